/*
 * Preference page that moves the optimization settings between the shared TParaOptz singleton and
 * its check boxes, spin edit and join radio group. LoadSetting copies each stored value into its
 * control, ValidateInput checks the transformation level, and SaveSetting writes the controls back
 * and calls the group save only when the page is session based or some value differs.
 * UpdateControl locks or unlocks the view controls depending on whether the chosen intelligence
 * level is "Custom", and UpdateSetting applies option values read from an XML section. The
 * transform-view check box gates its dependent controls both at load time and whenever it changes,
 * unless the view warning label is showing.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using ZenmeMex.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab {
    public partial class ucPrefOptzOpt : ucSessionPrefBase {
        /// <summary>
        /// Prefix for every log line written by this page.
        /// </summary>
        private string FModule = "Optimization - Intelligence - Optimization";

        /// <summary>
        /// Constructor
        /// </summary>
        public ucPrefOptzOpt() {
            InitializeComponent();
        }

        #region Implementation of base class
        public override bool LoadSetting(out string aErrMsg) {
            try {
                TLogMessage.SendLog(LogCategory.PREFERENCE, $"{FModule}: Load Setting");

                SetCheckBox(chkOptTransformView, TParaOptz.Instance.OptTransformView);
                SetSpinEdit(speOptTransformLevel, TParaOptz.Instance.OptTransformLevel);
                SetCheckBox(chkOptIgnoreSysViews, TParaOptz.Instance.OptIgnoreSysViews);
                SetCheckBox(chkOptMerge, TParaOptz.Instance.OptMerge);
                SetCheckBox(chkOptNoMerge, TParaOptz.Instance.OptNoMerge);

                // Runs after the transform-view box is loaded so the dependents mirror its stored
                // state; a stored false disables the level label and spin edit,
                // ignore-system-views, MERGE and NO_MERGE.
                chkOptNoMerge.Enabled = labLevel.Enabled =
                    speOptTransformLevel.Enabled = chkOptIgnoreSysViews.Enabled = 
                    chkOptMerge.Enabled = chkOptTransformView.Checked;

                SetCheckBox(chkOptTransformQuery, TParaOptz.Instance.OptTransformQuery);

                SetRadioGroup(rdgOptJoin, TParaOptz.Instance.OptTableJoin);
                // Sets the help file and topic each time settings are loaded.
                initHelp();
                aErrMsg = "";

                return true;
            } catch (Exception exc) {
                TLogMessage.SendException(LogCategory.PREFERENCE, exc);
                aErrMsg = exc.Message;
                return false;
            }
        }

        public override ValidateResult ValidateInput(out string aErrMsg) {
            try {
                TLogMessage.SendLog(LogCategory.PREFERENCE, $"{FModule}: Validate input.");

                // The message from ValidSpinEditValue is replaced by a fixed localized text, so
                // callers always see the same wording for a bad level.
                if (!ValidSpinEditValue(speOptTransformLevel, out aErrMsg)) {
                    aErrMsg = rcLabPre.TransformationLevelIsIncorrect;
                    return ValidateResult.Fail;
                }
                aErrMsg = "";
                return ValidateResult.Pass;
            } catch (Exception exc) {
                aErrMsg = exc.Message;
                TLogMessage.SendException(LogCategory.PREFERENCE, exc);
                return ValidateResult.Fail;
            }
        }

        public override bool SaveSetting(out string aErrMsg) {
            try {
                TLogMessage.SendLog(LogCategory.PREFERENCE, $"{FModule}: Save setting.");

                // A page that is not session based and has nothing changed reports success without
                // touching TParaOptz; a session-based page always writes.
                if (false == IsSessionBased && false == SettingChanged()) {
                    aErrMsg = "";
                    return true;
                }

                TParaOptz.Instance.OptTransformView.Value = chkOptTransformView.Checked;
                TParaOptz.Instance.OptTransformLevel.Value = speOptTransformLevel.Value;
                TParaOptz.Instance.OptIgnoreSysViews.Value = chkOptIgnoreSysViews.Checked;
                TParaOptz.Instance.OptMerge.Value = chkOptMerge.Checked;
                TParaOptz.Instance.OptNoMerge.Value = chkOptNoMerge.Checked;
                TParaOptz.Instance.OptTransformQuery.Value = chkOptTransformQuery.Checked;
                // Stores the Value of the selected radio item, not its caption text.
                TParaOptz.Instance.OptTableJoin.Value = rdgOptJoin.Properties.Items[rdgOptJoin.SelectedIndex].Value.ToString();

                // Called only after all seven values are assigned, so an exception in an earlier
                // assignment skips the save entirely.
                TParaOptz.Instance.SaveOptGroupValuesToReg();

                aErrMsg = "";
                return true;
            } catch (Exception exc) {
                TLogMessage.SendException(LogCategory.PREFERENCE, exc);
                aErrMsg = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Compares each stored value with its control and returns true at the first difference;
        /// false means all seven match.
        /// </summary>
        private bool SettingChanged() {
            TLogMessage.SendLog(LogCategory.PREFERENCE, $"{FModule}: SettingChanged");
            if (TParaOptz.Instance.OptTransformView.Value != chkOptTransformView.Checked
                || TParaOptz.Instance.OptTransformLevel.Value != speOptTransformLevel.Value
                || TParaOptz.Instance.OptIgnoreSysViews.Value != chkOptIgnoreSysViews.Checked
                || TParaOptz.Instance.OptMerge.Value != chkOptMerge.Checked
                || TParaOptz.Instance.OptNoMerge.Value != chkOptNoMerge.Checked) {
                return true;
            }

            if (TParaOptz.Instance.OptTransformQuery.Value != chkOptTransformQuery.Checked) {
                return true;
            }

            // object.Equals is used because the radio item's Value is typed as object while the
            // stored join value is compared as is.
            if (!object.Equals(TParaOptz.Instance.OptTableJoin.Value, rdgOptJoin.Properties.Items[rdgOptJoin.SelectedIndex].Value)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the exact string "Custom" unlocks the view controls; any other value, including
        /// null, disables every control in the view panel and shows both warnings. The join group
        /// is enabled in both cases.
        /// </summary>
        public void UpdateControl(string aOptzInt) {
            TLogMessage.SendLog(LogCategory.PREFERENCE, $"{FModule}: UpdateControl");
            if (aOptzInt == "Custom") {
                foreach (Control em in baseTableLayoutPanel2.Controls) {
                    em.Enabled = true;
                }

                // Re-applies the transform-view gating after the blanket enable, so an unchecked
                // box still keeps its dependents disabled.
                chkOptNoMerge.Enabled = labLevel.Enabled =
                    speOptTransformLevel.Enabled = chkOptIgnoreSysViews.Enabled = 
                    chkOptMerge.Enabled = chkOptTransformView.Checked;

                // The CheckedChanged handler only gates dependents while this label is hidden, so
                // hiding it here is what lets later clicks take effect.
                lblWarningView.Visible = false;
                lblWarningQuery.Visible = false;

                chkOptTransformQuery.Enabled = true;
            } else {
                foreach (Control em in baseTableLayoutPanel2.Controls) {
                    em.Enabled = false;
                }

                lblWarningView.Visible = true;
                lblWarningQuery.Visible = true;

                chkOptTransformQuery.Enabled = false;
            }

            rdgOptJoin.Enabled = true;
        }

        public void UpdateSetting(XmlElement aXmlNode) {
            TLogMessage.SendLog(LogCategory.PREFERENCE, $"{FModule}: UpdateSetting");
            // Reads the element's outer XML and looks for the "Optimization" section; if it is
            // absent no control changes.
            using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(aXmlNode.OuterXml))) {
                reader.Read();
                string section = "Optimization";
                if (TParaHelper.ReadToNode(reader, TParaNodeType.Section, section)) {
                    string optionName, optionValue;

                    string optTransformView = "Set Transform View to Inline View on";
                    string optTransformLevel = "Transformation Level";
                    string lOptIgnoreSysViews = "Set Ignore System Views on";
                    string optMerge = "Set Inline View Optimization MERGE on";
                    string optNoMerge = "Set Inline View Optimization NO_MERGE on";

                    string lOptTransformQuery = "Set Transform Query to Inline View on";

                    // Options are matched by exact name; names not listed here are skipped.
                    while (TParaHelper.ReadNextOption(reader, out optionName, out optionValue)) {
                        if (optionName == optTransformView) {
                            UpdateCheckBox(chkOptTransformView, optionValue);
                        } else if (optionName == optTransformLevel) {
                            UpdateSpinEdit(speOptTransformLevel, optionValue);
                        } else if (optionName == lOptIgnoreSysViews) {
                            UpdateCheckBox(chkOptIgnoreSysViews, optionValue);
                        } else if (optionName == optMerge) {
                            UpdateCheckBox(chkOptMerge, optionValue);
                        } else if (optionName == optNoMerge) {
                            UpdateCheckBox(chkOptNoMerge, optionValue);
                        }

                        if (optionName == lOptTransformQuery) {
                            UpdateCheckBox(chkOptTransformQuery, optionValue);
                        }

                        // The join selection comes from the stored TParaOptz value, not from the
                        // XML, and is reapplied after every option read; with no options it is
                        // left untouched.
                        UpdateRadioGroup(rdgOptJoin, TParaOptz.Instance.OptTableJoin.Value);
                    }
                }
            }
        }

        private void chkOptTransformView_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// While the view warning is visible the dependents are left as they are, so a locked
        /// non-Custom page stays disabled when the box changes.
        /// </summary>
        private void chkOptTransformView_CheckedChanged(object sender, EventArgs e) {
            bool lEnabled = chkOptTransformView.Checked;

            if (lblWarningView.Visible == false) {
                speOptTransformLevel.Enabled = lEnabled;
                chkOptIgnoreSysViews.Enabled = lEnabled;
                chkOptMerge.Enabled = lEnabled;
                chkOptNoMerge.Enabled = lEnabled;
                labLevel.Enabled = lEnabled;
            }
        }

        private void initHelp() {
            // Points the help provider at the Oracle help file before assigning this page's topic.
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.Optimization_Intelligence_Optimization);
        }
        #endregion

        private void ucPrefOptzOpt_Load(object sender, EventArgs e) {
            // Forces a layout pass of the inner view panel once the control has loaded.
            TCommon.ForcePerformLayout(baseTableLayoutPanel2);
        }
    }
}
