/*
 * Shows fifteen query-transformation hint checkboxes and moves their states between the controls
 * and the shared TParaOptz.Instance parameters. LoadSetting copies each stored parameter into its
 * checkbox. SaveSetting copies the checkboxes back and persists the group, but skips that when the
 * page is not session-based and SettingChanged finds no difference. UpdateSetting applies values
 * from an XML option group to the checkboxes only, so nothing reaches TParaOptz until SaveSetting
 * runs. UpdateControl locks or unlocks the whole grid depending on whether the given string is
 * exactly "Custom", and SelectedHints counts the ticked boxes.
 */
namespace ZenmeMex.Oracle.SQLab
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using System.IO;
    using DevExpress.XtraEditors;
    using ZenmeMex.Common;
    using ZenmeMex.Preferences;
    using ZenmeMex.Common.DebugLog;
    using ZenmeMex.Oracle.Common;
    using Business = ZenmeMex.Common.Business;



    public partial class ucPrefOptzQry : ucSessionPrefBase
    {
        /// <summary>
        /// Container for designer components; it stays null here, and the designer's Dispose only
        /// disposes it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Prefix for every log message this page sends, so its entries can be told apart from
        /// other preference pages.
        /// </summary>
        private string FModule = "Optimization - Intelligence - Query Transformation Hints";

        public ucPrefOptzQry()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Load Setting

        /// <summary>
        /// Fills each checkbox from its hint parameter on the TParaOptz singleton, then wires up
        /// help. Any exception is logged and turned into false, with its message in aErrMsg;
        /// checkboxes set before the failure keep their new state.
        /// </summary>
        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(Business.DebugLog.LogCategory.ConfigurationSetting, FModule + ": Load Setting");
                SetCheckBox(this.chkStarTrans, TParaOptz.Instance.HintStarTrans);
                SetCheckBox(this.chkNoStarTrans, TParaOptz.Instance.HintNoStarTrans);
                SetCheckBox(this.chkUseConcat, TParaOptz.Instance.HintUseConcat);
                SetCheckBox(this.chkNoExpand, TParaOptz.Instance.HintNoExpand);
                SetCheckBox(this.chkMerge, TParaOptz.Instance.HintMerge);
                SetCheckBox(this.chkNoMerge, TParaOptz.Instance.HintNoMerge);
                SetCheckBox(this.chkRewrite, TParaOptz.Instance.HintRewrite);
                SetCheckBox(this.chkNoRewrite, TParaOptz.Instance.HintNoRewrite);
                SetCheckBox(this.chkFact, TParaOptz.Instance.HintFact);
                SetCheckBox(this.chkNoFact, TParaOptz.Instance.HintNoFact);
                SetCheckBox(this.chkNoQueryTrans, TParaOptz.Instance.HintNoQueryTrans);
                SetCheckBox(this.chkUnnest, TParaOptz.Instance.HintUnnest);
                SetCheckBox(this.chkNoUnnest, TParaOptz.Instance.HintNoUnnest);
                SetCheckBox(this.chkNoXMLQueryRewrite, TParaOptz.Instance.HintNoXMLQueryRewrite);
                SetCheckBox(this.chkNoXMLIndexRewrite, TParaOptz.Instance.HintNoXMLIndexRewrite);
                // Help is assigned again on every load, after the checkboxes are filled.
                initHelp();
                aErrMsg = "";

                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(Business.DebugLog.LogCategory.ConfigurationSetting, ex);

                aErrMsg = ex.Message;
                return false;
            }
        }

        #endregion

        #region ValidateInput

        /// <summary>
        /// Accepts any combination of checkboxes, including paired opposites such as chkMerge with
        /// chkNoMerge both ticked; it only logs and reports OK.
        /// </summary>
        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(Business.DebugLog.LogCategory.ConfigurationSetting, FModule + ": Validate input.");
                aErrMsg = "";
                return ValidateResult.OK;
            }
            catch (Exception ex)
            {
                aErrMsg = ex.Message;
                TLogMessage.SendException(Business.DebugLog.LogCategory.ConfigurationSetting, ex);
                return ValidateResult.Error;
            }
        }

        #endregion

        #region SaveSetting

        public override bool SaveSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(Business.DebugLog.LogCategory.ConfigurationSetting, FModule + ": Save setting.");
                // Session-based pages always write. Other pages return success early when every
                // checkbox matches its stored value, so SaveQryGroupValuesToReg is not called for
                // an unchanged page.
                if (!IsSessionBased && !SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }

                // All fifteen values are assigned before the group is saved, so a save always
                // stores the full set shown on the page.
                TParaOptz para = TParaOptz.Instance;
                para.HintStarTrans.Value = this.chkStarTrans.Checked;
                para.HintNoStarTrans.Value = this.chkNoStarTrans.Checked;
                para.HintUseConcat.Value = this.chkUseConcat.Checked;
                para.HintNoExpand.Value = this.chkNoExpand.Checked;
                para.HintMerge.Value = this.chkMerge.Checked;
                para.HintNoMerge.Value = this.chkNoMerge.Checked;
                para.HintRewrite.Value = this.chkRewrite.Checked;
                para.HintNoRewrite.Value = this.chkNoRewrite.Checked;
                para.HintFact.Value = this.chkFact.Checked;
                para.HintNoFact.Value = this.chkNoFact.Checked;
                para.HintNoQueryTrans.Value = this.chkNoQueryTrans.Checked;
                para.HintUnnest.Value = this.chkUnnest.Checked;
                para.HintNoUnnest.Value = this.chkNoUnnest.Checked;
                para.HintNoXMLIndexRewrite.Value = this.chkNoXMLIndexRewrite.Checked;
                para.HintNoXMLQueryRewrite.Value = this.chkNoXMLQueryRewrite.Checked;

                // Persists only after every value is set. If this call throws, the values on
                // TParaOptz.Instance have already changed while the method returns false.
                para.SaveQryGroupValuesToReg();
                aErrMsg = "";

                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(Business.DebugLog.LogCategory.ConfigurationSetting, ex);

                aErrMsg = ex.Message;
                return false;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Compares each stored value with its checkbox and stops at the first difference. For
        /// example, if only chkFact was ticked since loading, the HintFact comparison is true and
        /// the result is true.
        /// </summary>
        private bool SettingChanged()
        {
            TParaOptz para = TParaOptz.Instance;
            TLogMessage.SendLog(Business.DebugLog.LogCategory.ConfigurationSetting, FModule + ": SettingChanged");
            return para.HintStarTrans.Value != this.chkStarTrans.Checked ||
                para.HintNoStarTrans.Value != this.chkNoStarTrans.Checked ||
                para.HintUseConcat.Value != this.chkUseConcat.Checked ||
                para.HintNoExpand.Value != this.chkNoExpand.Checked ||
                para.HintMerge.Value != this.chkMerge.Checked ||
                para.HintNoMerge.Value != this.chkNoMerge.Checked ||
                para.HintRewrite.Value != this.chkRewrite.Checked ||
                para.HintNoRewrite.Value != this.chkNoRewrite.Checked ||
                para.HintFact.Value != this.chkFact.Checked ||
                para.HintNoFact.Value != this.chkNoFact.Checked ||
                para.HintNoQueryTrans.Value != this.chkNoQueryTrans.Checked ||
                para.HintUnnest.Value != this.chkUnnest.Checked ||
                para.HintNoUnnest.Value != this.chkNoUnnest.Checked ||
                para.HintNoXMLIndexRewrite.Value != this.chkNoXMLIndexRewrite.Checked ||
                para.HintNoXMLQueryRewrite.Value != this.chkNoXMLQueryRewrite.Checked;

        }

        private void initHelp()
        {
            // Sets the help file before the topic is assigned, so the topic is looked up in that
            // file.
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.SQLabOptimizerPreference_QueryTransformationHints);
        }

        #endregion

        /// <summary>
        /// Only the exact, case-sensitive string "Custom" enables the grid; any other value, null
        /// included, disables it.
        /// </summary>
        public void UpdateControl(string aOptzInt)
        {
            TLogMessage.SendLog(Business.DebugLog.LogCategory.ConfigurationSetting, FModule + ": UpdateControl");

            if (aOptzInt == "Custom")
            {
                // Enables every control in the table panel, the warning label among them, and
                // hides the warning.
                foreach (Control ct in this.baseTableLayoutPanel1.Controls)
                {
                    ct.Enabled = true;
                }
                this.lblWarningMain.Visible = false;
            }
            else
            {
                foreach (Control ct in this.baseTableLayoutPanel1.Controls)
                {
                    // lblWarningMain is itself a child of the panel, so it is disabled here too,
                    // yet it is made visible below.
                    ct.Enabled = false;
                }

                this.lblWarningMain.Visible = true;
            }
        }

        /// <summary>
        /// Applies values from an XML element to the checkboxes only; TParaOptz is left unchanged
        /// until SaveSetting. A null element throws on OuterXml before any checkbox changes.
        /// </summary>
        public void UpdateSetting(XmlElement aXmlNode)
        {
            TLogMessage.SendLog(Business.DebugLog.LogCategory.ConfigurationSetting, FModule + ": UpdateSetting");

            // Reads from a string copy of the element, so the reader's document starts at that
            // element rather than at its owner document.
            using (XmlReader r = XmlReader.Create(new StringReader(aXmlNode.OuterXml)))
            {
                // Moves the reader onto its first node so the group search has a position to start
                // from.
                r.Read();

                //get group setting
                string groupTitle = "Query Transformation";
                // When no option group with this title is found, the method ends and no checkbox
                // changes.
                if (TParaHelper.ReadToNode(r, TParaNodeType.Option, groupTitle))
                {
                    string optionTitle, optionValue;
                    // Incoming option titles must equal these literals exactly, character for
                    // character; a title that matches none of them is skipped without error.
                    string starTrans = "Set Star Transformation on";
                    string noStarTrans = "Set No Start Transformation";
                    string useConcat = "Set Use Concat on";
                    string noExpand = "Set No Expand on";
                    string merge = "Set Merge on";
                    string noMerge = "Set No Merge on";
                    string rewrite = "Set Rewrite on";
                    string noRewrite = "Set No Rewrite on";
                    string fact = "Set Fact on";
                    string noFact = "Set No Fact on";
                    string noQueryTrans = "Set No Query Transformation";
                    string unnest = "Set Unnest on";
                    string noUnnest = "Set No Unnest on";
                    string noXMLIndexRewrite = "Set No XML Index Rewrite on";
                    string noXMLQueryRewrite = "Set No XML Query Rewrite on";

                    // Repeats until ReadNextOption reports no further option. A title that appears
                    // twice is applied twice, so the later value wins.
                    while (TParaHelper.ReadNextOption(r, out optionTitle, out optionValue))
                    {
                        if (optionTitle == starTrans)
                        {
                            UpdateCheckBox(this.chkStarTrans, optionValue);
                        }
                        else if (optionTitle == noStarTrans)
                        {
                            UpdateCheckBox(this.chkNoStarTrans, optionValue);
                        }
                        else if (optionTitle == useConcat)
                        {
                            UpdateCheckBox(this.chkUseConcat, optionValue);
                        }
                        else if (optionTitle == noExpand)
                        {
                            UpdateCheckBox(this.chkNoExpand, optionValue);
                        }
                        else if (optionTitle == merge)
                        {
                            UpdateCheckBox(this.chkMerge, optionValue);
                        }
                        else if (optionTitle == noMerge)
                        {
                            UpdateCheckBox(this.chkNoMerge, optionValue);
                        }
                        else if (optionTitle == rewrite)
                        {
                            UpdateCheckBox(this.chkRewrite, optionValue);
                        }
                        else if (optionTitle == noRewrite)
                        {
                            UpdateCheckBox(this.chkNoRewrite, optionValue);
                        }
                        else if (optionTitle == fact)
                        {
                            UpdateCheckBox(this.chkFact, optionValue);
                        }
                        else if (optionTitle == noFact)
                        {
                            UpdateCheckBox(this.chkNoFact, optionValue);
                        }
                        else if (optionTitle == noQueryTrans)
                        {
                            UpdateCheckBox(this.chkNoQueryTrans, optionValue);
                        }
                        else if (optionTitle == unnest)
                        {
                            UpdateCheckBox(this.chkUnnest, optionValue);
                        }
                        else if (optionTitle == noUnnest)
                        {
                            UpdateCheckBox(this.chkNoUnnest, optionValue);
                        }
                        else if (optionTitle == noXMLIndexRewrite)
                        {
                            UpdateCheckBox(this.chkNoXMLIndexRewrite, optionValue);
                        }
                        else if (optionTitle == noXMLQueryRewrite)
                        {
                            UpdateCheckBox(this.chkNoXMLQueryRewrite, optionValue);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Counts the ticked hint boxes, so the result ranges from 0 to 15. For example, with
        /// chkMerge and chkNoUnnest ticked it returns 2.
        /// </summary>
        public int SelectedHints()
        {
            int i = 0;
            CheckEdit[] checkboxes = { chkStarTrans, chkNoStarTrans, chkUseConcat, chkNoExpand, chkMerge, chkNoMerge, chkRewrite, chkNoRewrite, chkFact, chkNoFact, chkNoQueryTrans, chkUnnest, chkNoUnnest, chkNoXMLIndexRewrite, chkNoXMLQueryRewrite };

            foreach(CheckEdit checkbox in checkboxes)
            {
                if (checkbox.Checked) i = i + 1;
            }

            return i;
        }

        private void ucPrefOptzQry_Load(object sender, EventArgs e)
        {
            // Forces the table panel to lay out its rows once the control has loaded.
            TCommon.ForcePerformLayout(this.baseTableLayoutPanel1);
        }
    }
}
