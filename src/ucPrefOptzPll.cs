/*
 * Binds the parallel execution hint preferences held in TParaOptz.Instance to a page of four hint
 * check boxes and two degree spin editors. LoadSetting copies the stored values into the controls,
 * ValidateInput checks both degree editors, and SaveSetting writes all six values back and
 * persists them through SavePllGroupValuesToReg. UpdateSetting applies check-box values taken from
 * an XML options element, and UpdateControl and EnableControls switch controls on and off from
 * outside. In every enabling path a degree editor and its label follow the check box beside them,
 * as the CheckedChanged handlers do on each click.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;

using ZenmeMex.Common;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.Business.DebugLog;

using ZenmeMex.Preferences;
using ZenmeMex.Oracle.Common;

namespace ZenmeMex.Oracle.SQLab
{
    public partial class ucPrefOptzPll : ucSessionPrefBase
    {
        /// <summary>
        /// Prefix for every debug log line this page sends, so its messages can be told apart from
        /// other preference pages.
        /// </summary>
        private string FModule = "Optimization - Intelligence - Parallel Execution Hints";

        public ucPrefOptzPll()
        {
            InitializeComponent();
        }

        #region [Override]
        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Debug, FModule + ": Load Setting");

                // The four hint flags go to check boxes and the two degrees to spin editors
                // through the base class helpers; the degree editors are enabled afterwards from
                // the just-loaded check states.
                SetCheckBox(chkParallel, TParaOptz.Instance.HintParallel);
                SetSpinEdit(speParallelDeg, TParaOptz.Instance.ParallelDegree);
                SetCheckBox(chkParallelIndex, TParaOptz.Instance.HintParallelIndex);
                SetSpinEdit(speParallelIndexDeg, TParaOptz.Instance.ParallelIndexDegree);
                SetCheckBox(chkNoParallel, TParaOptz.Instance.HintNoParallel);
                SetCheckBox(chkNoParallelIndex, TParaOptz.Instance.HintNoParallelIndex);

                speParallelDeg.Enabled = chkParallel.Checked;
                speParallelIndexDeg.Enabled = chkParallelIndex.Checked;

                // Help is wired on each load, after the controls hold their values.
                initHelp();
                aErrMsg = "";
                return true;
            }
            catch (Exception E)
            {
                TLogMessage.SendException(LogCategory.Debug, E);
                aErrMsg = E.Message;
                return false;
            }
        }

        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Debug, FModule + ": Validate input.");

                // The helper's own message is dropped in favour of a resource text that names
                // which degree is wrong; the parallel degree is checked first, so if both are bad
                // only its message is returned.
                if (!ValidSpinEditValue(speParallelDeg, out aErrMsg))
                {
                    aErrMsg = rcLabPre.ParrallelDegreeIsIncorrect;
                    return ValidateResult.Failure;
                }
                if (!ValidSpinEditValue(speParallelIndexDeg, out aErrMsg))
                {
                    aErrMsg = rcLabPre.ParrallelIndexDegreeIsIncorrect;
                    return ValidateResult.Failure;
                }

                aErrMsg = "";
                return ValidateResult.Success;
            }
            catch (Exception E)
            {
                aErrMsg = E.Message;
                TLogMessage.SendException(LogCategory.Debug, E);
                return ValidateResult.Failure;
            }

        }

        public override bool SaveSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Debug, FModule + ": Save setting.");

                // A session-based page always writes its values; any other page returns early when
                // SettingChanged finds all six controls equal to the stored values.
                if (!this.IsSessionBased && !this.SettingChanged())
                {
                    //there is no changed, do nothing.
                    aErrMsg = "";
                    return true;
                }

                TParaOptz.Instance.HintParallel.Value = chkParallel.Checked;
                TParaOptz.Instance.ParallelDegree.Value = speParallelDeg.Value;
                TParaOptz.Instance.HintParallelIndex.Value = chkParallelIndex.Checked;
                TParaOptz.Instance.ParallelIndexDegree.Value = speParallelIndexDeg.Value;
                TParaOptz.Instance.HintNoParallel.Value = chkNoParallel.Checked;
                TParaOptz.Instance.HintNoParallelIndex.Value = chkNoParallelIndex.Checked;

                // The six values are set on the shared instance first, then stored in one call, so
                // a failure partway leaves the instance updated but not persisted.
                TParaOptz.Instance.SavePllGroupValuesToReg();
                
                aErrMsg = "";

                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Debug, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns true as soon as any one of the four flags or two degrees differs from the value
        /// held in TParaOptz.Instance.
        /// </summary>
        private bool SettingChanged()
        {
            TLogMessage.SendLog(LogCategory.Debug, FModule + ": SettingChanged");
            if (
                (TParaOptz.Instance.HintParallel.Value != chkParallel.Checked) ||
                (TParaOptz.Instance.ParallelDegree.Value != speParallelDeg.Value) ||
                (TParaOptz.Instance.HintParallelIndex.Value != chkParallelIndex.Checked) ||
                (TParaOptz.Instance.ParallelIndexDegree.Value != speParallelIndexDeg.Value) ||
                (TParaOptz.Instance.HintNoParallel.Value != chkNoParallel.Checked) ||
                (TParaOptz.Instance.HintNoParallelIndex.Value != chkNoParallelIndex.Checked))
                return true;

            else
                return false;
        }

        /// <summary>
        /// Only the check boxes and their labels take aValue; each degree editor and its label take
        /// the state of their check box instead, whatever aValue is.
        /// </summary>
        public void EnableControls(bool aValue)
        {
            chkNoParallel.Enabled = aValue;
            lblNoParallel.Enabled = aValue;
            chkParallel.Enabled = aValue;
            lblParallel.Enabled = aValue;
            chkParallelIndex.Enabled = aValue;
            lblParallelIndex.Enabled = aValue;
            chkNoParallelIndex.Enabled = aValue;
            lblNoParallelIndex.Enabled = aValue;
            speParallelDeg.Enabled = chkParallel.Checked ;
            lblDeg1.Enabled = chkParallel.Checked;
            speParallelIndexDeg.Enabled = chkParallelIndex.Checked;
            lblDeg2.Enabled = chkParallelIndex.Checked;
        }

        public void UpdateControl(string aOptzInt)
        {
            TLogMessage.SendLog(LogCategory.Debug, FModule + ": UpdateControl");
            // Only the exact text "Custom" unlocks the page; any other value, null included,
            // disables it and shows the warning label.
            if (aOptzInt == "Custom")
            {
                // The loop covers every control in the table, the warning label included, which is
                // then hidden.
                foreach (Control c in this.baseTableLayoutPanel1.Controls)
                {
                    // The degree editors are skipped here, and follow their check boxes below and
                    // through the CheckedChanged handlers.
                    if ((c != speParallelDeg) && (c != speParallelIndexDeg))
                        c.Enabled = true;
                }
                speParallelDeg.Enabled = chkParallel.Checked;
                speParallelIndexDeg.Enabled = chkParallelIndex.Checked;
                lblWarningMain.Visible = false;
            }
            else
            {
                foreach (Control c in this.baseTableLayoutPanel1.Controls)
                {
                    if ((c != speParallelDeg) && (c != speParallelIndexDeg))
                        c.Enabled = false;
                }
                // Both degree editors are forced off here, because with their check boxes disabled
                // the handlers would otherwise leave them in their old state.
                speParallelDeg.Enabled = speParallelIndexDeg.Enabled = false;
                lblWarningMain.Visible = true;
            }
        }

        public void UpdateSetting(System.Xml.XmlElement aXmlNode)
        {
            TLogMessage.SendLog(LogCategory.Debug, FModule + ": UpdateSetting");
            string strParallelElement = "Parallel Execution";
            // The element is re-read from its OuterXml so a forward-only reader can scan it
            // without moving any reader the caller holds.
            using (XmlReader reader = System.Xml.XmlReader.Create(new StringReader(aXmlNode.OuterXml)))
            {
                reader.Read();
                // If no "Parallel Execution" element is found, no control is changed.
                if (TParaHelper.ReadToNode(reader, TParaNodeType.Element, strParallelElement))
                {
                    string optionName, optionValue;

                    string optParallel = "Set Parallel Query Optimization on";
                    string optParallelIndex = "Set Parallel Index on";
                    string optNoParallel = "Set No Parallel Query Optimization on";
                    string optNoParallelIndex = "Set No Parallel Index on";

                    // Each option name is matched against the four hint options; unknown names are
                    // skipped, and no degree value is read from the XML, so the spin editors keep
                    // what they had.
                    while (TParaHelper.ReadNextOption(reader, out optionName, out optionValue))
                    {
                        if (optionName == optParallel)
                        {
                            base.UpdateCheckBox(chkParallel, optionValue);
                            continue;    
                        }
                        if (optionName == optParallelIndex)
                        {
                            base.UpdateCheckBox(chkParallelIndex, optionValue);
                            continue;
                        }
                        if (optionName == optNoParallel)
                        {
                            base.UpdateCheckBox(chkNoParallel, optionValue);
                            continue;
                        }
                        if (optionName == optNoParallelIndex)
                        {
                            base.UpdateCheckBox(chkNoParallelIndex, optionValue);
                            continue;
                        }
                    }

                }
            }
        }
        #endregion

        #region [Private]
        /// <summary>
        /// Keeps the parallel degree editor and its label usable only while the parallel hint is
        /// checked.
        /// </summary>
        private void chkParallel_CheckedChanged(object sender, EventArgs e)
        {
            speParallelDeg.Enabled = chkParallel.Checked;
            lblDeg1.Enabled = chkParallel.Checked;
        }

        /// <summary>
        /// Keeps the parallel index degree editor and its label usable only while the parallel
        /// index hint is checked.
        /// </summary>
        private void chkParallelIndex_CheckedChanged(object sender, EventArgs e)
        {
            speParallelIndexDeg.Enabled = chkParallelIndex.Checked;
            lblDeg2.Enabled = chkParallelIndex.Checked;
        }
        #endregion 

        #region [Public]
        /// <summary>
        /// Counts the checked hint boxes among the four; for example, with chkParallel and
        /// chkNoParallelIndex checked and the other two clear it returns 2. The degree editors do
        /// not count.
        /// </summary>
        public int SelectedHints()
        {
            int i = 0;
            foreach (var c in new[] { chkParallel, chkParallelIndex, chkNoParallel, chkNoParallelIndex })
            {
                if (c.Checked)
                    i++;
            }
            return i;
        }
        #endregion

        private void initHelp()
        {
            // The help file is set before the topic is assigned, so the topic resolves against the
            // Oracle help file.
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.ucPrefOptzPll);
        }

        private void ucPrefOptzPll_Load(object sender, EventArgs e)
        {
            // Lays out the table panel again once the page is loaded, so its rows reflect the
            // sizes applied from resources.
            TCommon.ForcePerformLayout(this.baseTableLayoutPanel1);

        }
    }
}
