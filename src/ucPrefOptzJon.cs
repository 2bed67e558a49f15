/*
 * Backs a preferences page whose sixteen check boxes mirror the join-hint flags held on the shared
 * TParaOptz.Instance object. LoadSetting copies each flag into its box, and SaveSetting copies the
 * boxes back and then persists the group; outside session mode it skips that work when
 * SettingChanged finds no difference. UpdateSetting sets the boxes from an XML "Join Order" group
 * without touching TParaOptz, so those values only reach the flags through a later SaveSetting.
 * UpdateControl locks or unlocks the whole grid depending on whether the selected mode is
 * "Custom", and SelectedHints counts the boxes currently ticked.
 */
using DevExpress.XtraEditors;
using ZenmeMex.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.Foundation;
using ZenmeMex.Oracle.Common;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using ZenmeMex.Preferences;
using DebugLog = ZenmeMex.Common.Business.DebugLog;

namespace ZenmeMex.Oracle.SQLab
{
    public partial class ucPrefOptzJon : ucSessionPrefBase
    {
              
        /// <summary>
        /// InitializeComponent creates every check box and label and wires the Load handler, so
        /// none of the other members can be used before this runs.
        /// </summary>
        public ucPrefOptzJon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pushes each TParaOptz flag into its matching box through the base-class SetCheckBox,
        /// then configures help. Any exception is logged and returned as the message with false,
        /// and in that case initHelp is not reached.
        /// </summary>
        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(DebugLog.LogCategory.Preferences, FModule + ": Load Setting");

                SetCheckBox(chkLeading, TParaOptz.Instance.HintLeading);
                SetCheckBox(chkUseHash, TParaOptz.Instance.HintUseHash);
                SetCheckBox(chkNoUseHash, TParaOptz.Instance.HintNoUseHash);
                SetCheckBox(chkUseMerge, TParaOptz.Instance.HintUseMerge);
                SetCheckBox(chkNoUseMerge, TParaOptz.Instance.HintNoUseMerge);
                SetCheckBox(chkUseNL, TParaOptz.Instance.HintUseNL);
                SetCheckBox(chkNoUseNL, TParaOptz.Instance.HintNoUseNL);
                SetCheckBox(chkUseNLWithIndex, TParaOptz.Instance.HintUseNLWithIndex);
                SetCheckBox(chkHashSJ, TParaOptz.Instance.HintHashSJ);
                SetCheckBox(chkHashAJ, TParaOptz.Instance.HintHashAJ);
                SetCheckBox(chkMergeSJ, TParaOptz.Instance.HintMergeSJ);
                SetCheckBox(chkMergeAJ, TParaOptz.Instance.HintMergeAJ);
                SetCheckBox(chkNLSJ, TParaOptz.Instance.HintNLSJ);
                SetCheckBox(chkNLAJ, TParaOptz.Instance.HintNLAJ);
                SetCheckBox(chkOrdered, TParaOptz.Instance.HintOrdered);
                SetCheckBox(chkStar, TParaOptz.Instance.HintStar);
                initHelp();
                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(DebugLog.LogCategory.Preferences, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Performs no checks on the boxes, so even opposing pairs such as use and no-use hash may
        /// both be ticked. Invalid is returned only if something inside the try throws.
        /// </summary>
        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(DebugLog.LogCategory.Preferences, FModule + ": Validate input.");              

                aErrMsg = "";
                return ValidateResult.Valid;
            }
            catch (Exception ex)
            {
                aErrMsg = ex.Message;
                TLogMessage.SendException(DebugLog.LogCategory.Preferences, ex);
                return ValidateResult.Invalid;
            }
        }

        /// <summary>
        /// Returns true with an empty message both when values were written and when the write was
        /// skipped. A thrown exception gives false and its message.
        /// </summary>
        public override bool SaveSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(DebugLog.LogCategory.Preferences, FModule + ": Save setting.");
                // Session-based pages always write, even if nothing differs; other pages first
                // compare the boxes with the stored flags.
                if (!IsSessionBased)
                {
                    // Skip saving setting if there is nothing changed
                    if (!SettingChanged())
                    {
                        aErrMsg = "";
                        return true;
                    }
                }

                // Every one of the sixteen flags is assigned before the persistence call below, so
                // the saved group always reflects the full set of boxes at once.
                TParaOptz.Instance.HintLeading.Value = chkLeading.Checked;
                TParaOptz.Instance.HintUseHash.Value = chkUseHash.Checked;
                TParaOptz.Instance.HintNoUseHash.Value = chkNoUseHash.Checked;
                TParaOptz.Instance.HintUseMerge.Value = chkUseMerge.Checked;
                TParaOptz.Instance.HintNoUseMerge.Value = chkNoUseMerge.Checked;
                TParaOptz.Instance.HintUseNL.Value = chkUseNL.Checked;
                TParaOptz.Instance.HintNoUseNL.Value = chkNoUseNL.Checked;
                TParaOptz.Instance.HintUseNLWithIndex.Value = chkUseNLWithIndex.Checked;
                TParaOptz.Instance.HintHashSJ.Value = chkHashSJ.Checked;
                TParaOptz.Instance.HintHashAJ.Value = chkHashAJ.Checked;
                TParaOptz.Instance.HintMergeSJ.Value = chkMergeSJ.Checked;
                TParaOptz.Instance.HintMergeAJ.Value = chkMergeAJ.Checked;
                TParaOptz.Instance.HintNLSJ.Value = chkNLSJ.Checked;
                TParaOptz.Instance.HintNLAJ.Value = chkNLAJ.Checked;
                TParaOptz.Instance.HintOrdered.Value = chkOrdered.Checked;
                TParaOptz.Instance.HintStar.Value = chkStar.Checked;  

                // Runs only after all assignments succeed; if one of them throws, the catch
                // returns false and this write never happens.
                TParaOptz.Instance.SaveJonGroupValuesToReg();

                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(DebugLog.LogCategory.Preferences, ex);
                aErrMsg = ex.Message;
                return false;
            }            
        }

        /// <summary>
        /// Returns false only when all sixteen flag values equal their boxes, and true if any
        /// single pair differs. For example, with only chkStar changed, the last comparison fails
        /// and the result is true. When a hint is added, it must be added here as well as in the
        /// load, save and count lists.
        /// </summary>
        bool SettingChanged()
        {
            TLogMessage.SendLog(DebugLog.LogCategory.Preferences, FModule + ": SettingChanged");

            if (TParaOptz.Instance.HintLeading.Value == chkLeading.Checked &&
                TParaOptz.Instance.HintUseHash.Value == chkUseHash.Checked &&
                TParaOptz.Instance.HintNoUseHash.Value == chkNoUseHash.Checked &&
                TParaOptz.Instance.HintUseMerge.Value == chkUseMerge.Checked &&
                TParaOptz.Instance.HintNoUseMerge.Value == chkNoUseMerge.Checked &&
                TParaOptz.Instance.HintUseNL.Value == chkUseNL.Checked &&
                TParaOptz.Instance.HintNoUseNL.Value == chkNoUseNL.Checked &&
                TParaOptz.Instance.HintUseNLWithIndex.Value == chkUseNLWithIndex.Checked &&
                TParaOptz.Instance.HintHashSJ.Value == chkHashSJ.Checked &&
                TParaOptz.Instance.HintHashAJ.Value == chkHashAJ.Checked &&
                TParaOptz.Instance.HintMergeSJ.Value == chkMergeSJ.Checked &&
                TParaOptz.Instance.HintMergeAJ.Value == chkMergeAJ.Checked &&
                TParaOptz.Instance.HintNLSJ.Value == chkNLSJ.Checked &&
                TParaOptz.Instance.HintNLAJ.Value == chkNLAJ.Checked &&
                TParaOptz.Instance.HintOrdered.Value == chkOrdered.Checked &&
                TParaOptz.Instance.HintStar.Value == chkStar.Checked)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The mode is compared with "Custom" using exact, case-sensitive equality, so any other
        /// text, including null or "custom", disables the grid.
        /// </summary>
        public void UpdateControl(string aOptzInt)
        {
            TLogMessage.SendLog(DebugLog.LogCategory.Preferences, FModule + ": UpdateControl");

            if (aOptzInt == "Custom")
            {
                // Loops over the direct children of the layout panel only, and lblWarningMain is
                // one of them. In the non-custom branch the warning label is therefore disabled
                // and shown at the same time.
                foreach (Control lcControl in baseTableLayoutPanel1.Controls)
                {
                    lcControl.Enabled = true;
                }

                lblWarningMain.Visible = false;
            }
            else
            {
                foreach (Control lcControl in baseTableLayoutPanel1.Controls)
                {
                    lcControl.Enabled = false;
                }

                lblWarningMain.Visible = true;
            }
        }

        /// <summary>
        /// Applies option values from an XML element to the boxes only. The stored TParaOptz flags
        /// stay unchanged until SaveSetting runs. If the "Join Order" group is absent, no box
        /// changes, and options whose caption matches none of the sixteen strings are skipped.
        /// </summary>
        public void UpdateSetting(XmlElement aXmlNode)
        {
            TLogMessage.SendLog(DebugLog.LogCategory.Preferences, FModule + ": UpdateSetting");
            string lcCaption;
            string lcValue;
            // Captions are matched against these literals with exact string equality, so the
            // spelling, letter case and trailing " on" must match the XML text character for
            // character.
            string cmdLeading = "Set Leading on";
            string cmdUseHash = "Set Use Hash on";
            string cmdNoUseHash = "Set No Use Hash";
            string cmdUseMerge = "Set Use Merge on";
            string cmdNoUseMerge = "Set No Use Merge";
            string cmdUseNL = "Set Use NL on";
            string cmdNoUseNl = "Set No Use Nl";
            string cmdUseNLWithIndex = "Set Use Nl With Index on";
            string cmdHashSJ = "Set Hash Semi-Join on";
            string cmdHashAJ = "Set Hash Anti-Join on";
            string cmdMergeSJ = "Set Merge Semi-Join on";
            string cmdMergeAJ = "Set Merge Anti-Join on";
            string cmdNLSJ = "Set NL Semi-Join on";
            string cmdNLAJ = "Set NL Anti-Join on";
            string cmdOrdered = "Set Ordered on";
            string cmdStar = "Set Star on";  

            // The element is re-serialized through OuterXml so it can be read forward-only with an
            // independent XmlReader, which the using block disposes.
            using (XmlReader lcXmlReader = XmlReader.Create(new System.IO.StringReader(aXmlNode.OuterXml)))
            {
                // Moves the reader onto the root element before the helper searches for the group.
                lcXmlReader.Read();

                string configStr = "Join Order";
                if (TParaHelper.ReadToNode(lcXmlReader, TParaNodeType.Group, configStr))
                {
                    // Each pass yields one caption/value pair, and the loop stops when the helper
                    // returns false. A caption that appears twice is applied twice, so the later
                    // value wins.
                    while (TParaHelper.ReadNextOption(lcXmlReader, out lcCaption, out lcValue))
                    {
                        if (lcCaption == cmdLeading)
                        {
                            UpdateCheckBox(chkLeading, lcValue);
                        }
                        else if (lcCaption == cmdUseHash)
                        {
                            UpdateCheckBox(chkUseHash, lcValue);
                        }
                        else if (lcCaption == cmdNoUseHash)
                        {
                            UpdateCheckBox(chkNoUseHash, lcValue);
                        }
                        else if (lcCaption == cmdUseMerge)
                        {
                            UpdateCheckBox(chkUseMerge, lcValue);
                        }
                        else if (lcCaption == cmdNoUseMerge)
                        {
                            UpdateCheckBox(chkNoUseMerge, lcValue);
                        }
                        else if (lcCaption == cmdUseNL)
                        {
                            UpdateCheckBox(chkUseNL, lcValue);
                        }
                        else if (lcCaption == cmdNoUseNl)
                        {
                            UpdateCheckBox(chkNoUseNL, lcValue);
                        }
                        else if (lcCaption == cmdUseNLWithIndex)
                        {
                            UpdateCheckBox(chkUseNLWithIndex, lcValue);
                        }
                        else if (lcCaption == cmdHashSJ)
                        {
                            UpdateCheckBox(chkHashSJ, lcValue);
                        }
                        else if (lcCaption == cmdHashAJ)
                        {
                            UpdateCheckBox(chkHashAJ, lcValue);
                        }
                        else if (lcCaption == cmdMergeSJ)
                        {
                            UpdateCheckBox(chkMergeSJ, lcValue);
                        }
                        else if (lcCaption == cmdMergeAJ)
                        {
                            UpdateCheckBox(chkMergeAJ, lcValue);
                        }
                        else if (lcCaption == cmdNLSJ)
                        {
                            UpdateCheckBox(chkNLSJ, lcValue);
                        }
                        else if (lcCaption == cmdNLAJ)
                        {
                            UpdateCheckBox(chkNLAJ, lcValue);
                        }
                        else if (lcCaption == cmdOrdered)
                        {
                            UpdateCheckBox(chkOrdered, lcValue);
                        }
                        else if (lcCaption == cmdStar)
                        {
                            UpdateCheckBox(chkStar, lcValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the ticked boxes as they are now on screen, not the saved flags, so the result
        /// ranges from 0 to 16. For example, with only Leading and Ordered ticked the loop
        /// increments twice and returns 2.
        /// </summary>
        public int SelectedHints()
        {
            int Count = 0;

            List<CheckEdit> CheckEdits = new List<CheckEdit> { chkLeading, chkUseHash, chkNoUseHash, chkUseMerge, chkNoUseMerge, chkUseNL, chkNoUseNL, chkUseNLWithIndex,
                        chkHashSJ, chkHashAJ, chkMergeSJ, chkMergeAJ, chkNLSJ, chkNLAJ, chkOrdered, chkStar};

            foreach (var chk in CheckEdits)
            {
                if (chk.Checked)
                {
                    Count++;
                }
            }

            return Count;
        }

        /// <summary>
        /// Called at the end of LoadSetting; it sets the help file first and then assigns this
        /// page's topic through it.
        /// </summary>
        void initHelp()
        {
            // configure help file 
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.Options_Jon);
        }


        /// <summary>
        /// Forces the table panel to lay out once the control has loaded.
        /// </summary>
        private void ucPrefOptzJon_Load(object sender, EventArgs e)
        {
            TCommon.ForcePerformLayout(baseTableLayoutPanel1);
        }
    }
}
