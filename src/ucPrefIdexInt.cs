/*
 * Preference page for choosing between a custom index option and an intelligence level from 1 to
 * 5, set on a track bar below an illustrative chart. LoadSetting copies the values from
 * TParaIdex.Instance into the radio group and track bar, and SaveSetting writes them back and
 * persists them with SaveIntGroupValuesToReg. Changing the radio selection restyles the chart and
 * track bar panel, notifies subscribers through LevelChange and IndexIntChange, and rebuilds the
 * number labels under the track bar. FIsJustLoadSettings links load and save: it makes the first
 * SettingChanged check after the first load report a change, and SettingChanged clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ZenmeMex.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Preferences;
using ZenmeMex.Oracle.Common;
using ZenmeMex.MessageBox;

using DevExpress.XtraCharts;
using ZenmeMex.Common.DevExpressCtrls;

namespace ZenmeMex.Oracle.SQLab
{
    public partial class ucPrefIdexInt : ucSessionPrefBase
    {
        private string FModule = "Index Generation - Intelligence - Main";

        /// <summary>
        /// Holds the result of the last SettingChanged call and is exposed through ILChanged; it
        /// stays false when the page is session-based, because SaveSetting then never calls
        /// SettingChanged.
        /// </summary>
        private bool FSettingChanged = false;

        /// <summary>
        /// Raised by LoadSetting only when no radio item is selected yet, so only the first load
        /// forces the next save to write.
        /// </summary>
        public bool FIsJustLoadSettings = false;

        public delegate void LevelChangeHandler(int aCurLevel);

        /// <summary>
        /// Invoked with the current level (1 to 5) only while item 1 is selected: on load, on a
        /// selection change and on every track bar value change.
        /// </summary>
        public ucPrefIdexInt.LevelChangeHandler LevelChange;

        public delegate void IndexIntChangeHandler(string aIndexInt);

        /// <summary>
        /// Invoked with the selected item's Value after every selection change, whichever item is
        /// chosen.
        /// </summary>
        public ucPrefIdexInt.IndexIntChangeHandler IndexIntChange;

        public ucPrefIdexInt()
        {
            InitializeComponent();
        }

        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.User, FModule + ": Load Setting");
                this.FIsJustLoadSettings = true;
                // if SelectedIndex is not equal with -1, then set FIsJustLoadSettings=false;
                if (this.rdgCustomIndexInt.SelectedIndex != -1)
                {
                    this.FIsJustLoadSettings = false;
                }
                // Assigning the value raises EditValueChanged, so tkbIndexIntLevel_Scroll can
                // already fire LevelChange here if item 1 was selected before.
                this.tkbIndexIntLevel.Value = TParaIdex.Instance.IndexIntLevel;
                // Only the exact string "Custom" selects item 0; any other stored value selects
                // item 1.
                if (TParaIdex.Instance.CustomIndexInt == "Custom")
                {
                    this.rdgCustomIndexInt.SelectedIndex = 0;
                }
                else
                {
                    this.rdgCustomIndexInt.SelectedIndex = 1;
                    // if load setting show intelliLevel, show FBI+ costs in client too 
                    if (this.LevelChange != null)
                    {
                        this.LevelChange(this.tkbIndexIntLevel.Value);
                        string strMsg = string.Empty;
                        // Writes the loaded values straight back; on the first load
                        // FIsJustLoadSettings makes SettingChanged return true, so the write goes
                        // ahead. The error text is discarded.
                        this.SaveSetting(out strMsg);
                    }
                }
                this.initHelp();
                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.User, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.User, FModule + ": Validate input.");
                // The bounds come from the track bar itself, which the designer sets to 1 and 5.
                if (tkbIndexIntLevel.Value < tkbIndexIntLevel.Properties.Minimum ||
                    tkbIndexIntLevel.Value > tkbIndexIntLevel.Properties.Maximum)
                {
                    aErrMsg = rcLabPre.IntelligenceLevelIsIncorrect;
                    TLogMessage.SendWarning(LogCategory.User, aErrMsg);
                    this.tkbIndexIntLevel.Focus();
                    return ValidateResult.Failed;
                }
                aErrMsg = "";
                return ValidateResult.OK;
            }
            catch (Exception ex)
            {
                aErrMsg = ex.Message;
                TLogMessage.SendException(LogCategory.User, ex);
                return ValidateResult.Failed;
            }
        }

        public override bool SaveSetting(out string aErrMsg)
        {
            TLogMessage.SendLog(LogCategory.User, FModule + ": Save setting.");
            try
            {
                // When session-based the values are always written; otherwise && short-circuits,
                // so SettingChanged and its flag updates run only in the non-session case.
                if (!IsSessionBased && !SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }
                TParaIdex.Instance.CustomIndexInt = rdgCustomIndexInt.Properties.Items[rdgCustomIndexInt.SelectedIndex].Value.ToString();
                TParaIdex.Instance.IndexIntLevel = tkbIndexIntLevel.Value;
                TParaIdex.Instance.SaveIntGroupValuesToReg();
                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.User, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        private bool SettingChanged()
        {
            // A change is reported after a first load, or when the selected item's Value or the
            // level differs from what TParaIdex.Instance holds.
            FSettingChanged = (FIsJustLoadSettings) ||
                              (!object.Equals(rdgCustomIndexInt.Properties.Items[rdgCustomIndexInt.SelectedIndex].Value, TParaIdex.Instance.CustomIndexInt)) ||
                              (tkbIndexIntLevel.Value != TParaIdex.Instance.IndexIntLevel);
            // Clearing the flag makes the forced change count for one check only.
            FIsJustLoadSettings = false;
            return FSettingChanged;
        }

        private void rdgCustomIndexInt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 matches the "Custom" value in LoadSetting; the chart and track bar are
            // disabled and greyed because the level does not apply.
            if(this.rdgCustomIndexInt.SelectedIndex == 0) // Custom
            {
                this.chartControl1.Enabled = false;
                this.pnlCustomTrackBar1.Enabled = false;
                this.labDesc2.ForeColor = Color.FromArgb(150, 159, 198);

                this.chartControl1.AppearanceName = "Pastel Kit";
                this.chartControl1.Legend.TextColor = Color.LightGray;

                XYDiagram diagram = (XYDiagram)this.chartControl1.Diagram;
                diagram.AxisX.Label.TextColor = Color.LightGray;
                diagram.AxisX.Title.TextColor = Color.LightGray;
                diagram.AxisY.Label.TextColor = Color.LightGray;
                diagram.AxisY.Title.TextColor = Color.LightGray;

                // Series[0] is the single line series built in InitializeComponent, so the cast to
                // LineSeriesView holds.
                LineSeriesView lineSerVie_1 = (LineSeriesView)this.chartControl1.Series[0].View;   
                lineSerVie_1.Color = Color.LightGray;               
                lineSerVie_1.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
            }
            else
            {
                this.chartControl1.Enabled = true;
                this.pnlCustomTrackBar1.Enabled = true;
                this.labDesc2.ForeColor = Color.Black;

                this.chartControl1.AppearanceName = "In A Fog";
                this.chartControl1.Legend.TextColor = Color.Black;

                XYDiagram diagram = (XYDiagram)this.chartControl1.Diagram;
                diagram.AxisX.Label.TextColor = Color.Black;
                diagram.AxisX.Title.TextColor = Color.RoyalBlue;
                diagram.AxisY.Label.TextColor = Color.Black;
                diagram.AxisY.Title.TextColor = Color.RoyalBlue;

                LineSeriesView lineSerVie_1 = (LineSeriesView)this.chartControl1.Series[0].View;
                lineSerVie_1.Color = Color.CornflowerBlue;
                lineSerVie_1.LineMarkerOptions.FillStyle.FillMode = FillMode.Empty;

                // if load setting show intelliLevel, show FBI+ costs in client too 
                if (this.rdgCustomIndexInt.SelectedIndex == 1 && this.LevelChange != null)
                {
                    this.LevelChange(this.tkbIndexIntLevel.Value);
                }
            }
            // Raised for both items, after the restyling above.
            if (this.IndexIntChange != null)
            {
                this.IndexIntChange(this.rdgCustomIndexInt.Properties.Items[this.rdgCustomIndexInt.SelectedIndex].Value.ToString());
            }
            // The labels are recreated after every selection change, so they sit inside the panel
            // whose enabled state was just set.
            this.AddLabels();
        }

        private void AddLabels()
        {
            pnlCustomTrackBar1.SuspendLayout();
            // The old labels are disposed, so their handles are released.
            for (int i = pnlCustomTrackBar1.Controls.Count - 1; i >= 0; i--)
                if (pnlCustomTrackBar1.Controls[i] != this.tkbIndexIntLevel) pnlCustomTrackBar1.Controls[i].Dispose();
            // Disposing a child also takes it out of the collection; Clear and the re-add leave
            // the track bar as the only child before new labels are placed.
            pnlCustomTrackBar1.Controls.Clear();
            pnlCustomTrackBar1.Controls.Add(this.tkbIndexIntLevel); // remove labels and re-add it 
            List<string> values = new List<string>();
            for (int i = 1; i <= 5; i++)
            {
                values.Add(i.ToString());
            }
            double offsetX = 9; // based on track control
            int offsetY = 25;
            // The usable width is split into four equal steps for the five values; with a track
            // bar width of 200, cell is (200 - 18) / 4 = 45.5, giving label centres at 9, 54.5,
            // 100, 145.5 and 191.
            double cell = (tkbIndexIntLevel.Width - offsetX * 2) / (values.Count - 1);
            for (int i = 0; i < values.Count; i++)
            {
                DevExpress.XtraEditors.LabelControl lbl = new DevExpress.XtraEditors.LabelControl();
                lbl.Parent = pnlCustomTrackBar1;
                lbl.AutoSize = true;
                lbl.Font = TCommon.DefaultFont;
                lbl.Text = values[i];
                // The label is AutoSize with its text already set, so Width is known here;
                // subtracting half of it centres the label on its tick, and the cast truncates the
                // result.
                lbl.Location = new Point((int)(offsetX + cell * i - lbl.Width / 2), offsetY);
                lbl.BringToFront();
            }
            pnlCustomTrackBar1.ResumeLayout();
        }

        private void tkbIndexIntLevel_Scroll(object sender, EventArgs e)
        {
            // Level changes are only reported in the intelligence mode; while Custom is selected
            // the value is kept but not announced.
            if (this.rdgCustomIndexInt.SelectedIndex == 1 && this.LevelChange != null)
            {
                this.LevelChange(this.tkbIndexIntLevel.Value);
            }
        }

        private void initHelp()
        {
            this.hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(this.hpOptions, this, HelpTopics.SQLab_Index_Gen_Int);
        }

        public bool ILChanged
        {
            get
            {
                // Returns the value cached by the last SettingChanged call; it is not recomputed
                // here.
                return FSettingChanged;
            }
        }

        private void ucPrefIdexInt_Load(object sender, EventArgs e)
        {
            // The global message label is shown only when the page is not session-based.
            this.lblGlobalMsg.Visible = !IsSessionBased;
        }
    }
}
