/*
 * A preferences page that edits the SQLab test-run settings held by the TParaSQLab singleton: rows
 * to retrieve, two time thresholds, a run count, a percentage limit and a row-count-mismatch flag.
 * LoadSetting copies the singleton's values into the spin edits and check box. SaveSetting writes
 * them back and persists them, but only when SettingChanged finds a difference. Each info icon
 * opens one shared popup, filled from rcSQLab strings, on a mouse click or the Space key. Leaving
 * the icon, or clicking the surrounding labels, panels or page, closes the popup. Endisable keeps
 * the second-run threshold's minimum one above the multi-run time value.
 */
using ZenmeMex.Common;
using ZenmeMex.Common.MessageBox;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Oracle.ConnectionPoolWrapper;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.Linguistic;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    public partial class ucPrefSQLLLabTestRunSettings : ucPrefBase
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires the handlers below. The controls hold
        /// no setting values until LoadSetting runs.
        /// </summary>
        public ucPrefSQLLLabTestRunSettings()
        {
            InitializeComponent();
        }
        #region Event Handle

        #region Open Pop up
        private void ShowInformation_NumOfRunRetrieve()
        {

            // The icon's Location is relative to its flow panel, so the panel's offset is added
            // before shifting 30 right and 20 down. For example, an icon at (120,4) in a panel at
            // (10,60) gives (160,84).
            ShowInformation(new Point(imgNumOfRunRetrieve.Location.X + imgNumOfRunRetrieve.Parent.Location.X + 30, imgNumOfRunRetrieve.Location.Y + imgNumOfRunRetrieve.Parent.Location.Y + 20),
                rcSQLab.TestRunSettings_Info_LimitRows_Header, rcSQLab.TestRunSettings_Info_LimitRows_Content);
        }

        private void ShowInformation_DefaultThresholdToRun()
        {
            ShowInformation(new Point(imgDefaultThresholdToRun_Second.Location.X + imgDefaultThresholdToRun_Second.Parent.Location.X + 30, imgDefaultThresholdToRun_Second.Location.Y + imgDefaultThresholdToRun_Second.Parent.Location.Y + 20),
                rcSQLab.TestRunSettings_Info_DefaultThresholdForRunSecondTime_Header, rcSQLab.TestRunSettings_Info_DefaultThresholdForRunSecondTime_Content);
        }

        private void ShowInformation_TestRunMultiple()
        {
            ShowInformation(new Point(imgTestRunMultiple.Location.X + imgTestRunMultiple.Parent.Location.X + 30, imgTestRunMultiple.Location.Y + imgTestRunMultiple.Parent.Location.Y + 20),
                rcSQLab.TestRunSettings_Info_DefaultThresholdForRunMultiTime_Header, rcSQLab.TestRunSettings_Info_DefaultThresholdForRunMultiTime_Content);
        }

        private void ShowInformation_TestRunMultiBindValues()
        {
            // Same offset sum as the other icons, with the Y terms added in the other order, so
            // the result is the same.
            ShowInformation(new Point(imgTestRunMultiBindValues.Location.X + imgTestRunMultiBindValues.Parent.Location.X + 30, imgTestRunMultiBindValues.Parent.Location.Y + imgTestRunMultiBindValues.Location.Y + 20),
             rcSQLab.TestRunSettings_Info_MultiBindSet_Header, rcSQLab.TestRunSettings_Info_MultiBindSet_Content);
        }
        #endregion // Get data to show in Pop up

        #region Mouse Click, Leave Event
        private void imgNumOfRunRetrieve_MouseClick(object sender, MouseEventArgs e)
        {
            ShowInformation_NumOfRunRetrieve();
        }

        private void imgDefaultThresholdToRun_Second_MouseClick(object sender, MouseEventArgs e)
        {
            ShowInformation_DefaultThresholdToRun();
        }

        private void imgTestRunMultiple_MouseClick(object sender, MouseEventArgs e)
        {
            ShowInformation_TestRunMultiple();
        }

        /// <summary>
        /// All four icons share one popup and its two labels. The text is set before Show, so a
        /// later call replaces whatever an earlier icon displayed.
        /// </summary>
        private void ShowInformation(Point aLocation, string aHeader, string aContent)
        {
            lblInformation_Header.Text = aHeader;
            lblInformation_Content.Text = aContent;
            popInformation.Show(aLocation);
        }

        /// <summary>
        /// Closes the popup, then moves focus back to the icon if it no longer has it.
        /// </summary>
        private void imgTestRunMultiple_Leave(object sender, EventArgs e)
        {
            CloseInfoPopup();
            if (!imgTestRunMultiple.Focused)
                imgTestRunMultiple.Focus();
        }

        private void imgDefaultThresholdToRun_Second_Leave(object sender, EventArgs e)
        {
            CloseInfoPopup();
            if (!imgDefaultThresholdToRun_Second.Focused)
                imgDefaultThresholdToRun_Second.Focus();
        }

        private void imgNumOfRunRetrieve_Leave(object sender, EventArgs e)
        {
            CloseInfoPopup();
            if (!imgNumOfRunRetrieve.Focused)
                imgNumOfRunRetrieve.Focus();
        }

        /// <summary>
        /// Every Leave and background Click handler in this class goes through this one call to
        /// close the shared popup.
        /// </summary>
        private void CloseInfoPopup()
        {
            popInformation.ClosePopupByOwnerEdit();
        }


        #endregion

        #region KeyDown Event

        /// <summary>
        /// The icons are tab stops, so the Space key opens the same popup a mouse click does.
        /// </summary>
        private void imgNumOfRunRetrieve_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ShowInformation_NumOfRunRetrieve();
            }

        }

        private void imgDefaultThresholdToRun_Second_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ShowInformation_DefaultThresholdToRun();
            }
        }

        private void imgTestRunMultiple_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ShowInformation_TestRunMultiple();
            }
        }

        #endregion

        #endregion

        #region Membership Function

        /// <summary>
        /// Points the help provider at the Oracle help file and binds this page's topic. It runs on
        /// every LoadSetting call, not in the constructor.
        /// </summary>
        private void initHelp()
        {
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.PrefSQLabLight_TestRunValues);
        }
        #endregion
        #region Implementation of Interface

        /// <summary>
        /// Any exception is logged and its message returned through aErrMsg with false. Controls
        /// assigned before the failure keep their new values.
        /// </summary>
        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(ZenmeMex.Common.Business.DebugLog.LogCategory.Preferences, "TestRun_LoadTestRunValuesFromReg");
                speNumRowRetrieve.EditValue = TParaSQLab.Instance.TestRun_NumberOfRowsRetrieve;
                speDefaultThresholdToRunSQL_Second.EditValue = TParaSQLab.Instance.TestRun_ThresholdToRunSQLForSecondTime;
                speDefaultThresholdToRunSQL_Multi_Time.EditValue = TParaSQLab.Instance.TestRun_ThresholdToRunSQLForMultiTime;
                speDefaultThresholdToRunSQL_Multi.EditValue = TParaSQLab.Instance.TestRun_RunSQLForMultiTime;
                speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.EditValue = TParaSQLab.Instance.TestRun_TerminateSQLWhenLongerThanPercentageOriSQL;
                chkIgnoreRowCountMismatched.Checked = TParaSQLab.Instance.TestRun_IgnoreRowCountMismatched;

                initHelp();
                aErrMsg = "";
                // Runs after every value is loaded, so the second-run minimum is based on the
                // loaded multi-run time rather than the designer default.
                Endisable();
                return true;
            }
            catch (Exception e)
            {
                TLogMessage.SendException(ZenmeMex.Common.Business.DebugLog.LogCategory.Preferences, e);
                aErrMsg = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The save is skipped when nothing differs from the singleton, so an unchanged page costs
        /// no write.
        /// </summary>
        public override bool SaveSetting(out string aErrMsg)
        {
            TLogMessage.SendLog(ZenmeMex.Common.Business.DebugLog.LogCategory.Preferences, "TestRun_SaveTestRunValuesToReg");
            // Do not set values if no setting changed.

            if (!SettingChanged())
            {
                aErrMsg = "";
                return true;
            }

            // Each EditValue is parsed through its text form. The designer limits these editors to
            // ranges such as 1 to 10000 rows and 3 to 100 runs.
            TParaSQLab.Instance.TestRun_NumberOfRowsRetrieve = int.Parse(speNumRowRetrieve.EditValue.ToString());
            TParaSQLab.Instance.TestRun_ThresholdToRunSQLForSecondTime = int.Parse(speDefaultThresholdToRunSQL_Second.EditValue.ToString());
            TParaSQLab.Instance.TestRun_ThresholdToRunSQLForMultiTime = int.Parse(speDefaultThresholdToRunSQL_Multi_Time.EditValue.ToString());
            TParaSQLab.Instance.TestRun_RunSQLForMultiTime = int.Parse(speDefaultThresholdToRunSQL_Multi.EditValue.ToString());
            TParaSQLab.Instance.TestRun_TerminateSQLWhenLongerThanPercentageOriSQL = int.Parse(speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.EditValue.ToString());
            TParaSQLab.Instance.TestRun_IgnoreRowCountMismatched = chkIgnoreRowCountMismatched.Checked;
            // Persists once, after all six singleton properties have been updated.
            TParaSQLab.Instance.SaveTestRunSettingsValues();

            aErrMsg = "";
            return true;
        }

        /// <summary>
        /// Compares the text forms of the stored and edited values. For example, a stored 100
        /// against an EditValue of 100 gives "100" both times, which counts as unchanged. The flag
        /// compares "True" or "False" with the check box's Checked text.
        /// </summary>
        private bool SettingChanged()
        {
            bool aChanged = false;

            if (TParaSQLab.Instance.TestRun_NumberOfRowsRetrieve.ToString() != speNumRowRetrieve.EditValue.ToString()
                || TParaSQLab.Instance.TestRun_ThresholdToRunSQLForSecondTime.ToString() != speDefaultThresholdToRunSQL_Second.EditValue.ToString()
                || TParaSQLab.Instance.TestRun_ThresholdToRunSQLForMultiTime.ToString() != speDefaultThresholdToRunSQL_Multi_Time.EditValue.ToString()
                || TParaSQLab.Instance.TestRun_RunSQLForMultiTime.ToString() != speDefaultThresholdToRunSQL_Multi.EditValue.ToString()
                || TParaSQLab.Instance.TestRun_TerminateSQLWhenLongerThanPercentageOriSQL.ToString() != speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.EditValue.ToString()
                || TParaSQLab.Instance.TestRun_IgnoreRowCountMismatched.ToString() != chkIgnoreRowCountMismatched.Checked.ToString())
                aChanged = true;

            return aChanged;
        }

        #endregion



        private void devExpressPopupContainerEdit1_Leave(object sender, EventArgs e)
        {
            CloseInfoPopup();
        }

        /// <summary>
        /// Leaving the popup itself also closes it.
        /// </summary>
        private void popInformation_Leave(object sender, EventArgs e)
        {
            CloseInfoPopup();
        }

        /// <summary>
        /// Clicks on the layout, the group, the labels or the page close any open popup, so it
        /// disappears when the user clicks elsewhere on the page.
        /// </summary>
        private void tlpTestRunDefault_Click(object sender, EventArgs e)
        {
            CloseInfoPopup();
        }

        private void grpDefaultValues_Click(object sender, EventArgs e)
        {
            CloseInfoPopup();
        }

        private void lblDescripton_Click(object sender, EventArgs e)
        {
            CloseInfoPopup();
        }

        private void ucPrefSQLLLabTestRunSettings_Click(object sender, EventArgs e)
        {
            CloseInfoPopup();
        }

        /// <summary>
        /// Recomputes the dependent minimum whenever the multi-run time changes.
        /// </summary>
        private void speDefaultThresholdToRunSQL_Multi_Time_EditValueChanged(object sender, EventArgs e)
        {
            Endisable();
        }

        /// <summary>
        /// Raises the minimum of the second-run threshold to the multi-run time plus one. For
        /// example, a multi-run time of 60 makes 61 the smallest second-run value the spin edit
        /// accepts.
        /// </summary>
        private void Endisable()
        {
            speDefaultThresholdToRunSQL_Second.Properties.MinValue = speDefaultThresholdToRunSQL_Multi_Time.Value + 1;
        }


        /// <summary>
        /// Keyboard route to the multi-bind-set popup, matching the other icons.
        /// </summary>
        private void imgTestRunMultiBindValues_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ShowInformation_TestRunMultiBindValues();
            }
        }

        /// <summary>
        /// Same close-and-refocus behaviour as the other info icons.
        /// </summary>
        private void imgTestRunMultiBindValues_Leave(object sender, EventArgs e)
        {
            CloseInfoPopup();
            if (!imgTestRunMultiBindValues.Focused)
                imgTestRunMultiBindValues.Focus();
        }

        private void imgTestRunMultiBindValues_MouseClick(object sender, MouseEventArgs e)
        {
            ShowInformation_TestRunMultiBindValues();
        }

        private void tlpTestRunDefault_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
