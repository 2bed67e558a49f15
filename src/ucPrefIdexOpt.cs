/*
 * Shows and edits the index-generation options held in the TParaIdex.Instance singleton: four spin
 * editors, four check boxes, an index-name prefix and two search quotas. LoadSetting copies the
 * singleton's values into the controls, ValidateInput checks them in a fixed order when the page's
 * OK button is pressed, and SaveSetting writes them back and persists them with
 * SaveOptGroupValuesToReg. UpdateControl enables the editors only for the "Custom" choice, and
 * UpdateSetting refreshes the editors from the singleton for a given level, saving straight away
 * when the shown values are still unsaved. The first-rows and all-rows radio pair is enabled only
 * while the cost-based box is checked.
 */
using System;
using System.Windows.Forms;

using ZenmeMex.Common;
using ZenmeMex.Common.Business;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.DevExpressCtrls;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    public partial class ucPrefIdexOpt : ucSessionPrefBase
    {
        #region Private Members :
        private bool FIsJustLoadSettings = false;//讀取到的設定值在TParaIdex還沒存到reg前是否是非本機unsaved的設定.
        #endregion

        #region Constructor :
        /// <summary>
        /// Prefixed to every log message this page sends, so its entries can be told apart in the
        /// log.
        /// </summary>
        private string FModule = "Index Generation - Intelligence - Index Option";

        public ucPrefIdexOpt()
        {
            InitializeComponent();
            // Paired with the Unsubscribe call in Dispose; while subscribed, UseCustomFont
            // receives the font for this user type.
            CustomFontUtil.Subscribe(CustomFontUserType.RetWhatIf, this);
        }
        #endregion

        #region Dispose Method :
        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribes first, before the components are disposed.
            CustomFontUtil.Unsubscribe(this);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Custom Font :
        public override void UseCustomFont(CustomFontUserType type, System.Drawing.Font font)
        {
            // Only the prefix editor takes the custom font; the rest of the page keeps its
            // designer fonts.
            edtIndexPrefix.Font = font;
        }
        #endregion

        #region ucPrefBase Overriding Methods :

        /// <summary>
        /// 讀取目前所保留的設定，若沒有保留直即以預設值顯示。
        /// </summary>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.PreparingJob, FModule + ": Load Setting");

                // Each editor is filled from the matching TParaIdex.Instance entry, and the prefix
                // text is copied as a plain string.
                SetSpinEdit(this.speIndexSampling, TParaIdex.Instance.IndexSampling);
                SetSpinEdit(this.speIndexRecord, TParaIdex.Instance.IndexRecord);
                SetSpinEdit(this.speComposition, TParaIdex.Instance.Composition);
                SetSpinEdit(this.speCombination, TParaIdex.Instance.Combination);
                SetCheckBox(this.chkCostBase, TParaIdex.Instance.CostBase);
                SetCheckBox(this.chkUseAllRows, TParaIdex.Instance.UseAllRows);
                SetCheckBox(this.chkUseFirstRows, TParaIdex.Instance.UseFirstRows);
                SetCheckBox(this.chkEvaluate, TParaIdex.Instance.Evaluate);
                edtIndexPrefix.Text = TParaIdex.Instance.IndexNamePrefix;
       
                // Runs after chkCostBase has been loaded so that the radio pair follows its loaded
                // state, even when loading did not change Checked and so raised no CheckedChanged.
                this.chkUseFirstRows.Enabled = this.chkUseAllRows.Enabled = chkCostBase.Checked;
                
                SetSpinEdit(this.speIndexSearch, TParaIdex.Instance.IndexSearchQuota);
                SetSpinEdit(this.speIndexSetSearch, TParaIdex.Instance.IndexSetSearchQuota);

                // The help file and topic are assigned again on every load.
                initHelp();

                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                // On any failure the exception is logged, its message goes back through aErrMsg,
                // and false tells the caller that loading failed.
                TLogMessage.SendException(LogCategory.PreparingJob, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 當按下此選項頁的【確定】按鈕時，進行輸入值的檢核。
        /// </summary>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.PreparingJob, FModule + ": Validate input.");

                // The message from ValidSpinEditValue is replaced by a page-specific one; the
                // checks stop at the first failure, so only one error is reported at a time.
                if (!ValidSpinEditValue(this.speIndexSampling, out aErrMsg))
                {
                    aErrMsg = rcLabPre.MinimumSizeOfSamplingBlockIsIncorrect;
                    return ValidateResult.Invalid;
                }

                if (!ValidSpinEditValue(this.speIndexRecord, out aErrMsg))
                {
                    aErrMsg = rcLabPre.MaximumNumberOfSamplingRecordIsIncorrect;
                    return ValidateResult.Invalid;
                }

                if (!ValidSpinEditValue(this.speComposition, out aErrMsg))
                {
                    aErrMsg = rcLabPre.MaximumNumberOfColumnsIsIncorrect;
                    return ValidateResult.Invalid;
                }

                if (!ValidSpinEditValue(this.speCombination, out aErrMsg))
                {
                    aErrMsg = rcLabPre.MaximumNumberOfIndexesIsIncorrect;
                    return ValidateResult.Invalid;
                }

                // Only an empty string is rejected; a prefix of spaces passes. Focus moves to the
                // editor so the user can fix it.
                if (edtIndexPrefix.Text == "")
                {
                    edtIndexPrefix.Focus();
                    aErrMsg = rcLabPre.IndexNamePrefixCannotBeBlank;
                    return ValidateResult.Invalid;
                }

                if (!ValidSpinEditValue(this.speIndexSearch, out aErrMsg))
                {
                    aErrMsg = rcLabPre.IndexGenerationQuotaIsIncorrect;
                    return ValidateResult.Invalid;
                }

                if (!ValidSpinEditValue(this.speIndexSetSearch, out aErrMsg))
                {
                    aErrMsg = rcLabPre.IndexSetGenerationQuotaIsIncorrect;
                    return ValidateResult.Invalid;
                }

                aErrMsg = "";
                return ValidateResult.Valid;
            }
            catch (Exception ex)
            {
                // Exceptions turn into Invalid with their message instead of escaping to the
                // dialog.
                aErrMsg = ex.Message;
                TLogMessage.SendException(LogCategory.PreparingJob, ex);
                return ValidateResult.Invalid;
            }
        }

        public override bool SaveSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.PreparingJob, FModule + ": Save setting.");

                // For a non-session page with nothing changed, the write is skipped and the call
                // still succeeds; a session-based page always writes, even when every value
                // matches.
                if ((base.IsSessionBased == false) && (SettingChanged() == false))
                {
                    aErrMsg = "";
                    return true;
                }

                // Values are first set on the in-memory entries; nothing is persisted until
                // SaveOptGroupValuesToReg runs below.
                TParaIdex.Instance.IndexSampling.Value = this.speIndexSampling.Value;
                TParaIdex.Instance.IndexRecord.Value = this.speIndexRecord.Value;
                TParaIdex.Instance.Composition.Value = this.speComposition.Value;
                TParaIdex.Instance.Combination.Value = this.speCombination.Value;
                TParaIdex.Instance.CostBase.Value = this.chkCostBase.Checked;
                TParaIdex.Instance.UseAllRows.Value = this.chkUseAllRows.Checked;
                TParaIdex.Instance.UseFirstRows.Value = this.chkUseFirstRows.Checked;
                TParaIdex.Instance.Evaluate.Value = this.chkEvaluate.Checked;
                
                // The prefix is a plain string property, unlike the other entries, which are set
                // through .Value.
                TParaIdex.Instance.IndexNamePrefix = this.edtIndexPrefix.Text;

                TParaIdex.Instance.IndexSearchQuota.Value = this.speIndexSearch.Value;
                TParaIdex.Instance.IndexSetSearchQuota.Value = this.speIndexSetSearch.Value;

                // Persists the option group in one call after every entry has been updated.
                TParaIdex.Instance.SaveOptGroupValuesToReg();

                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.PreparingJob, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        #endregion

        #region Private Methods :
        /// <summary>
        /// 檢查使用者輸入畫面的值與原始值是否不同。
        /// </summary>
        /// <returns></returns>
        private bool SettingChanged()
        {
            TLogMessage.SendLog(LogCategory.PreparingJob, FModule + ": SettingChanged");

            // Returns true as soon as any control differs from its stored value, e.g. prefix "IDX"
            // stored and "IDX2" typed; false only when all eleven values match.
            if ((TParaIdex.Instance.IndexSampling.Value != this.speIndexSampling.Value)
                || (TParaIdex.Instance.IndexRecord.Value != this.speIndexRecord.Value)
                || (TParaIdex.Instance.Composition.Value != this.speComposition.Value)
                || (TParaIdex.Instance.Combination.Value != this.speCombination.Value)
                || (TParaIdex.Instance.CostBase.Value != this.chkCostBase.Checked)
                || (TParaIdex.Instance.UseAllRows.Value != this.chkUseAllRows.Checked)
                || (TParaIdex.Instance.UseFirstRows.Value != this.chkUseFirstRows.Checked)
                || (TParaIdex.Instance.Evaluate.Value != this.chkEvaluate.Checked)
                || (TParaIdex.Instance.IndexNamePrefix != this.edtIndexPrefix.Text))
                return true;

            if ((TParaIdex.Instance.IndexSearchQuota.Value != this.speIndexSearch.Value)
            || (TParaIdex.Instance.IndexSetSearchQuota.Value != this.speIndexSetSearch.Value))
                return true;

            return false;
        }

        /// <summary>
        /// The comparison with "Custom" is exact and case-sensitive; any other text, including
        /// null, takes the disabling branch.
        /// </summary>
        public void UpdateControl(string aIndexInt)
        {
            TLogMessage.SendLog(LogCategory.PreparingJob, FModule + ": UpdateControl");

            if (aIndexInt == "Custom")
            {
                foreach (System.Windows.Forms.Control lControl in this.tlpOption.Controls)
                    lControl.Enabled = true;

                // The loop above enabled every control, so the radio pair is set back to depend on
                // chkCostBase.
                this.chkUseAllRows.Enabled = this.chkUseFirstRows.Enabled = chkCostBase.Checked;

                foreach (System.Windows.Forms.Control lControl in this.tlpQuota.Controls)
                    lControl.Enabled = true;

                // The warning labels are hidden only while the editors can be changed.
                lblWarningOpt.Visible = false;
                lblWarningQuota.Visible = false;
            }
            else
            {
                // Every control in both tables is disabled, labels included; the warning labels
                // stay visible although they are disabled too.
                foreach (System.Windows.Forms.Control lControl in this.tlpOption.Controls)
                    lControl.Enabled = false;

                foreach (System.Windows.Forms.Control lControl in this.tlpQuota.Controls)
                    lControl.Enabled = false;

                lblWarningOpt.Visible = true;
                lblWarningQuota.Visible = true;
            }
        }

        /// <summary>
        /// 當有些地方的值有改變是需要呼叫此方法來做連動的檢核
        /// </summary>
        /// <param name="aIsJustLoadSetting">傳入目前選項頁顯示的設定是否仍未儲存</param>
        /// <param name="aLevel">傳入 0: SQLab 的 RetIdx 靜態規則檢查器、傳入 1: RetWhatIf 對應查詢條件或索引組合模擬的建議設定</param>
        public void UpdateSetting(bool aIsJustLoadSetting, int aLevel)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.PreparingJob, FModule + ": UpdateSetting");

                // The prefix is not refreshed here; only the spin editors and check boxes are
                // updated for aLevel.
                UpdateSpinEdit(this.speIndexSampling, TParaIdex.Instance.IndexSampling, aLevel);
                UpdateSpinEdit(this.speIndexRecord, TParaIdex.Instance.IndexRecord, aLevel);
                UpdateSpinEdit(this.speComposition, TParaIdex.Instance.Composition, aLevel);
                UpdateSpinEdit(this.speCombination, TParaIdex.Instance.Combination, aLevel);
                UpdateCheckBox(this.chkCostBase, TParaIdex.Instance.CostBase, aLevel);
                UpdateCheckBox(this.chkUseAllRows, TParaIdex.Instance.UseAllRows, aLevel);
                UpdateCheckBox(this.chkUseFirstRows, TParaIdex.Instance.UseFirstRows, aLevel);
                UpdateCheckBox(this.chkEvaluate, TParaIdex.Instance.Evaluate, aLevel);
                UpdateSpinEdit(this.speIndexSearch, TParaIdex.Instance.IndexSearchQuota, aLevel);
                UpdateSpinEdit(this.speIndexSetSearch, TParaIdex.Instance.IndexSetSearchQuota, aLevel);

                string lErrMsg = string.Empty;
                
                // When the shown values are still unsaved, they are saved at once; SaveSetting
                // then applies its own change check unless the page is session-based.
                if (aIsJustLoadSetting == true)
                    SaveSetting(out lErrMsg);                
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a caller of UpdateSetting cannot tell whether it
                // failed.
                TLogMessage.SendException(LogCategory.PreparingJob, ex);
            }
        }
        #endregion

        #region Events :

        /// <summary>
        /// Keeps the radio pair usable only while cost-based is checked; LoadSetting and
        /// UpdateControl apply the same rule directly.
        /// </summary>
        private void chkCostBase_CheckedChanged(object sender, EventArgs e)
        {
            this.chkUseAllRows.Enabled = chkCostBase.Checked;
            this.chkUseFirstRows.Enabled = chkCostBase.Checked;
        }

        private void initHelp()
        {
            // The help file comes from the Oracle common settings and the topic is the
            // index-option page.
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(this.hpOptions, this, HelpTopics.IdxOption);
        }

        private void edtIndexPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is upper-cased as it arrives; the designer limits the prefix to
            // 12 characters.
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void ucPrefIdexOpt_Load(object sender, EventArgs e)
        {
            // Forces a layout pass on the options table when the page loads.
            TCommon.ForcePerformLayout(this.tlpOption);
        }

        #endregion        
    }
}
