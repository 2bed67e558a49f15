/*
 * Shows six optimizer approach hint checkboxes and a row count for the FIRST_ROWS(N) hint, and
 * moves their values to and from the shared TParaOptz.Instance settings. LoadSetting copies each
 * stored value into its editor, ValidateInput checks the spin value, and SaveSetting writes the
 * editors back and then calls SaveAppGroupValuesToReg. UpdateControl locks the page unless the
 * mode is "Custom", and UpdateSetting applies options read from an XML group. Several event
 * handlers keep the row-count spin editor enabled only while its hint checkbox is both enabled and
 * checked.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

using DevExpress.XtraEditors;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common;
using ZenmeMex.Preferences;


namespace ZenmeMex.Oracle.SQLab
{
    public partial class ucPrefOptzApp : ucSessionPrefBase
    {
        /// <summary>
        /// Prefix for every log message this page sends.
        /// </summary>
        private string FModule = "Optimization - Intelligence - Optimization Approach Hints";
        public ucPrefOptzApp()
        {
            InitializeComponent();
        }
        #region IPreferenceControl Members
        /// <summary>
        /// Reports failure by returning false with the exception message; success leaves aErrMsg
        /// empty.
        /// </summary>
        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Opz, FModule + ": Load Setting");
                SetCheckBox(chkAllRows, TParaOptz.Instance.HintAllRows);
                SetCheckBox(chkFirstRows, TParaOptz.Instance.HintFirstRows);
                SetCheckBox(chkFirstRowsN, TParaOptz.Instance.HintFirstRowsN);
                SetSpinEdit(speFirstRowsN, TParaOptz.Instance.ValueFirstRowsN);
                SetCheckBox(chkRule, TParaOptz.Instance.HintRule);
                SetCheckBox(chkCPUCosting, TParaOptz.Instance.HintCPUCosting);
                SetCheckBox(chkNoCPUCosting, TParaOptz.Instance.HintNoCPUCosting);
                // Sets the spin editor straight from the checkbox's checked state, without looking
                // at whether the checkbox is enabled.
                speFirstRowsN.Enabled = chkFirstRowsN.Checked;

                // Help setup runs on every load, not only the first one.
                initHelp();

                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Opz, ex);
                aErrMsg = ex.Message;
                return false;
            }
            
        }
        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Opz, FModule + ": Validate input.");
                // Any message from ValidSpinEditValue is overwritten by the fixed resource text,
                // so callers never see the inner message.
                if (!ValidSpinEditValue(speFirstRowsN, out aErrMsg))
                {
                    aErrMsg = rcLabPre.ParameterForFIRST_ROWSNIsIncorrect;
                    return ValidateResult.IsIncorrect;
                }

                aErrMsg = "";
                return ValidateResult.IsOk;
            }
            catch (Exception ex)
            {
                aErrMsg = ex.Message;
                TLogMessage.SendException(LogCategory.Opz, ex);
                return ValidateResult.IsIncorrect;
            }
        }
        public override bool SaveSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Opz, FModule + ": Save setting.");
                // Session-based pages always write the values; other pages skip the write when no
                // editor differs from the stored values. Either path returns true.
                if (!IsSessionBased && !SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }

               TParaOptz.Instance.HintAllRows.Value = chkAllRows.Checked;
               TParaOptz.Instance.HintFirstRows.Value = chkFirstRows.Checked;
               TParaOptz.Instance.HintFirstRowsN.Value = chkFirstRowsN.Checked;
               // The row count is stored even when the FIRST_ROWS(N) hint is unchecked.
               TParaOptz.Instance.ValueFirstRowsN.Value = speFirstRowsN.Value;
               TParaOptz.Instance.HintRule.Value = chkRule.Checked;
               TParaOptz.Instance.HintCPUCosting.Value = chkCPUCosting.Checked;
               TParaOptz.Instance.HintNoCPUCosting.Value = chkNoCPUCosting.Checked;

                TParaOptz.Instance.SaveAppGroupValuesToReg();


                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Opz, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        #endregion

        // Description: Check the setting whether has been changed or not.
        private bool SettingChanged()
        {
            TLogMessage.SendLog(LogCategory.Opz, FModule + ": SettingChanged");
            // Compares each of the seven stored values with its editor; any single difference
            // makes the result true.
            return
                TParaOptz.Instance.HintAllRows.Value != chkAllRows.Checked ||
                TParaOptz.Instance.HintFirstRows.Value != chkFirstRows.Checked ||
                TParaOptz.Instance.HintFirstRowsN.Value != chkFirstRowsN.Checked ||
                TParaOptz.Instance.ValueFirstRowsN.Value != speFirstRowsN.Value ||
                TParaOptz.Instance.HintRule.Value != chkRule.Checked ||
                TParaOptz.Instance.HintCPUCosting.Value != chkCPUCosting.Checked ||
                TParaOptz.Instance.HintNoCPUCosting.Value != chkNoCPUCosting.Checked;
        }

        public void EnableControls(bool aValue)
        {
            chkAllRows.Enabled = aValue; lblAllRows.Enabled = aValue;
            chkCPUCosting.Enabled = aValue; lblCPUCosting.Enabled = aValue;
            chkFirstRows.Enabled = aValue; lblFirstRows.Enabled = aValue;
            chkFirstRowsN.Enabled = speFirstRowsN.Enabled = aValue; lblFirstRowsN.Enabled = aValue;
            chkNoCPUCosting.Enabled = aValue; lblNoCPUCosting.Enabled = aValue;
            chkRule.Enabled = aValue; lblRule.Enabled = aValue;
            // Example: aValue false with the checkbox checked. This line enables the spin editor,
            // its EnabledChanged handler sees the disabled checkbox and turns it off again, so the
            // editor ends disabled.
            speFirstRowsN.Enabled = chkFirstRowsN.Checked;
        
        }// End of EnableControls

         public void UpdateControl(string aOptzInt)
         {
             TLogMessage.SendLog(LogCategory.Opz, FModule + ": UpdateControl");
             // The match is case-sensitive. Any value other than exactly "Custom" disables the
             // whole table panel, including the warning label, and shows that label.
             if (aOptzInt == "Custom")
             {
                 // Enabling controls in collection order can briefly enable the spin editor, but
                 // the EnabledChanged handlers leave it enabled only if the FIRST_ROWS(N) checkbox
                 // is checked.
                 foreach (Control ctrl in baseTableLayoutPanel1.Controls)
                 {
                     ctrl.Enabled = true;
                 }
                 lblWarningMain.Visible = false;
             }
             else
             {
                 foreach (Control ctrl in baseTableLayoutPanel1.Controls)
                 {
                     ctrl.Enabled = false;
                 }
                 lblWarningMain.Visible = true;
             }
         }

        public void UpdateSetting(XmlElement aXmlNode)
        {
            TLogMessage.SendLog(LogCategory.Opz, FModule + ": UpdateSetting");

            // A separate reader over the element's outer XML is used, so the caller's node is
            // never moved or changed.
            using (XmlReader reader = XmlReader.Create(new StringReader(aXmlNode.OuterXml)))
            {
                // Moves the reader onto the root element before the group search starts.
                reader.Read();

                string approachHint = "Approach Hints";
                // If the "Approach Hints" group is not found, no editor changes.
                if (TParaHelper.ReadToNode(reader, TParaNodeType.Group, approachHint))
                {
                    string option, valStr;
                    string allRows = "Set All Rows on";
                    string firstRows = "Set First Rows on";
                    string firstRowsN = "Set First Rows(N) on";
                    string rule = "Set Rule on";
                    string cpuCosting = "Set CPU Costing on";
                    string noCPUCosting = "Set No CPU Costing";

                    // Option names must match these strings exactly. Unknown options are skipped,
                    // and no option here sets the row count.
                    while (TParaHelper.ReadNextOption(reader, out option, out valStr))
                    {
                        if (option == allRows)
                        {
                            UpdateCheckBox(chkAllRows, valStr);
                        }
                        else if (option == firstRows)
                        {
                            UpdateCheckBox(chkFirstRows, valStr);
                        }
                        else if (option == firstRowsN)
                        {
                            UpdateCheckBox(chkFirstRowsN, valStr);
                        }
                        else if (option == rule)
                        {
                            UpdateCheckBox(chkRule, valStr);
                        }
                        else if (option == cpuCosting)
                        {
                            UpdateCheckBox(chkCPUCosting, valStr);
                        }
                        else if (option == noCPUCosting)
                        {
                            UpdateCheckBox(chkNoCPUCosting, valStr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the checked hint boxes, giving a value from 0 to 6. For example, All Rows and
        /// Rule checked gives 2. The spin value plays no part.
        /// </summary>
        public int SelectedHints()
        {
            int result = 0;
            CheckEdit[] chks = { chkAllRows, chkFirstRows, chkFirstRowsN, chkRule, chkCPUCosting, chkNoCPUCosting };
            foreach (CheckEdit chk in chks)
            {
                if (chk.Checked) { result += 1; };
            }
            return result; 
       }

        private void chkFirstRowsN_CheckedChanged(object sender, EventArgs e)
        {
            // All three handlers go through the same rule, so checking the box and changing either
            // control's enabled state keep the spin editor consistent.
            EndisableSpeFirstRowsN();
        }

        private void initHelp()
        {
            // The help file has to be assigned before the topic is attached to this control.
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.Preferences_Optimization_OptApp);
        }

        private void speFirstRowsN_EnabledChanged(object sender, EventArgs e)
        {
            EndisableSpeFirstRowsN();
        }

        private void chkFirstRowsN_EnabledChanged(object sender, EventArgs e)
        {
            EndisableSpeFirstRowsN();
        }

        /// <summary>
        /// A disabled checkbox always forces the spin editor off. Otherwise the spin editor follows
        /// the checked state, and it is only reassigned when it differs.
        /// </summary>
        private void EndisableSpeFirstRowsN()
        {
            if (chkFirstRowsN.Enabled)
            {
                if (speFirstRowsN.Enabled != chkFirstRowsN.Checked)
                {
                    speFirstRowsN.Enabled = chkFirstRowsN.Checked;
                }
            }
            else
            {
                speFirstRowsN.Enabled = false;
            }
        }

        private void ucPrefOptzApp_Load(object sender, EventArgs e)
        {
            // Forces a layout pass on the table panel when the control loads.
            TCommon.ForcePerformLayout(baseTableLayoutPanel1);
        }


    }//  End of Class
}
