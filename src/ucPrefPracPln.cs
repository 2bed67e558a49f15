/*
 * A preferences page for editing two whole-number block-count thresholds, one for small tables and
 * one for big tables, whose stored values, minimums and maximums come from the TParaPrac
 * singleton. LoadSetting fills two spin editors from TParaPrac and attaches the help file.
 * ValidateInput checks each editor against the bounds it was given. SaveSetting writes both values
 * back to TParaPrac and persists them only when one of them differs from the stored value. Each
 * public method catches exceptions inside its try block and reports the outcome through its return
 * value plus the out error message.
 */
using System;
using System.Windows.Forms;
using ZenmeMex.Preferences;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Oracle.Common;

namespace ZenmeMex.Oracle.SQLab
{
    public class ucPrefPracPln : ucPrefBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SpinEdit speSmallTableBlocks;
        private System.Windows.Forms.Label lblSmallTableBlocks;
        private DevExpress.XtraEditors.SpinEdit speBigTableBlocks;
        private System.Windows.Forms.Label lblBigTableBlocks;
        private System.Windows.Forms.HelpProvider hpOptions;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;

        public ucPrefPracPln()
        {
            InitializeComponent();
        }

        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.eComponent, "Best Practice - Index: Load Setting");
                // The bounds are copied onto the editor before the value, so ValidateInput later
                // tests against the limits TParaPrac supplied here.
                this.speSmallTableBlocks.Properties.MinValue = TParaPrac.Instance.SmallTableBlocksMin;
                this.speSmallTableBlocks.Properties.MaxValue = TParaPrac.Instance.SmallTableBlocksMax;
                this.speSmallTableBlocks.Value = TParaPrac.Instance.SmallTableBlocks;

                this.speBigTableBlocks.Properties.MinValue = TParaPrac.Instance.BigTableBlocksMin;
                this.speBigTableBlocks.Properties.MaxValue = TParaPrac.Instance.BigTableBlocksMax;
                this.speBigTableBlocks.Value = TParaPrac.Instance.BigTableBlocks;

                // Help is wired only here, so the page has no help file until LoadSetting has run.
                initHelp();

                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.eComponent, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.eComponent, "Best Practice - Index: Validate input.");

                // The range is inclusive. With bounds 1 and 100, a value of 100 passes and 101
                // fails. The small-table editor is checked first, so if both values are out of
                // range, only it is reported and focused.
                if (this.speSmallTableBlocks.Value >= this.speSmallTableBlocks.Properties.MinValue &&
                    this.speSmallTableBlocks.Value <= this.speSmallTableBlocks.Properties.MaxValue)
                { }
                else
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.eComponent, aErrMsg);
                    this.speSmallTableBlocks.Focus();
                    return ValidateResult.eInvalid;
                }

                // Reached only when the small-table value is in range. It applies the same
                // inclusive test to the big-table editor.
                if (this.speBigTableBlocks.Value >= this.speBigTableBlocks.Properties.MinValue &&
                    this.speBigTableBlocks.Value <= this.speBigTableBlocks.Properties.MaxValue)
                { }
                else
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.eComponent, aErrMsg);
                    this.speBigTableBlocks.Focus();
                    return ValidateResult.eInvalid;
                }

                aErrMsg = "";
                return ValidateResult.eValid;
            }
            catch (Exception ex)
            {
                // Any exception during validation counts as invalid input, and its message becomes
                // the error text.
                aErrMsg = ex.Message;
                TLogMessage.SendException(LogCategory.eComponent, ex);
                return ValidateResult.eInvalid;
            }
        }

        public override bool SaveSetting(out string aErrMsg)
        {
            TLogMessage.SendLog(LogCategory.eComponent, "Best Practice - Index: Save setting.");
            try
            {
                // When neither value differs from TParaPrac, the method returns success without
                // writing anything back.
                if (!this.SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }
                // The editor value is cast to int, which drops any fraction, so 12.7 is stored as
                // 12.
                TParaPrac.Instance.SmallTableBlocks = (int)this.speSmallTableBlocks.Value;
                TParaPrac.Instance.BigTableBlocks = (int)this.speBigTableBlocks.Value;
                // Both thresholds are assigned before this call, so the values just set are the
                // ones persisted.
                TParaPrac.Instance.SavePlanGroupValuesToReg();
                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.eComponent, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns true if either editor value is not equal to the stored int. For example, 12.7
        /// against a stored 12 counts as changed.
        /// </summary>
        private bool SettingChanged()
        {
            return this.speSmallTableBlocks.Value != TParaPrac.Instance.SmallTableBlocks ||
                   this.speBigTableBlocks.Value != TParaPrac.Instance.BigTableBlocks;
        }

        private void initHelp()
        {
            // Points the help provider at the help file, then links this control to its topic.
            this.hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(this.hpOptions, this, HelpTopics.Oracle_SQLab_Preferences_BestIndex);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components only on an explicit dispose, then lets
            // the base class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefPracPln));
            this.speSmallTableBlocks = new DevExpress.XtraEditors.SpinEdit();
            this.lblSmallTableBlocks = new System.Windows.Forms.Label();
            this.speBigTableBlocks = new DevExpress.XtraEditors.SpinEdit();
            this.lblBigTableBlocks = new System.Windows.Forms.Label();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSmallTableBlocks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBigTableBlocks.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            resources.ApplyResources(this.grpContent, "grpContent");
            this.grpContent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("grpContent.Appearance.Font")));
            this.grpContent.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grpContent.Appearance.GradientMode")));
            this.grpContent.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("grpContent.Appearance.Image")));
            this.grpContent.Appearance.Options.UseFont = true;
            this.grpContent.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpContent.AppearanceCaption.Font")));
            this.grpContent.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grpContent.AppearanceCaption.GradientMode")));
            this.grpContent.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("grpContent.AppearanceCaption.Image")));
            this.grpContent.AppearanceCaption.Options.UseFont = true;
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grpContent.Controls.Add(this.baseTableLayoutPanel1);
            this.hpOptions.SetHelpKeyword(this.grpContent, resources.GetString("grpContent.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.grpContent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpContent.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.grpContent, resources.GetString("grpContent.HelpString"));
            // 
            // pnlSpace
            // 
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            this.pnlSpace.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlSpace.Appearance.GradientMode")));
            this.pnlSpace.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pnlSpace.Appearance.Image")));
            this.pnlSpace.Appearance.Options.UseFont = true;
            this.hpOptions.SetHelpKeyword(this.pnlSpace, resources.GetString("pnlSpace.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.pnlSpace, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlSpace.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.pnlSpace, resources.GetString("pnlSpace.HelpString"));
            // 
            // speSmallTableBlocks
            // 
            resources.ApplyResources(this.speSmallTableBlocks, "speSmallTableBlocks");
            this.hpOptions.SetHelpKeyword(this.speSmallTableBlocks, resources.GetString("speSmallTableBlocks.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.speSmallTableBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("speSmallTableBlocks.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.speSmallTableBlocks, resources.GetString("speSmallTableBlocks.HelpString"));
            this.speSmallTableBlocks.Name = "speSmallTableBlocks";
            this.speSmallTableBlocks.Properties.AccessibleDescription = resources.GetString("speSmallTableBlocks.Properties.AccessibleDescription");
            this.speSmallTableBlocks.Properties.AccessibleName = resources.GetString("speSmallTableBlocks.Properties.AccessibleName");
            this.speSmallTableBlocks.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("speSmallTableBlocks.Properties.Appearance.GradientMode")));
            this.speSmallTableBlocks.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("speSmallTableBlocks.Properties.Appearance.Image")));
            this.speSmallTableBlocks.Properties.Appearance.Options.UseTextOptions = true;
            this.speSmallTableBlocks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speSmallTableBlocks.Properties.AutoHeight = ((bool)(resources.GetObject("speSmallTableBlocks.Properties.AutoHeight")));
            this.speSmallTableBlocks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speSmallTableBlocks.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("speSmallTableBlocks.Properties.Mask.AutoComplete")));
            this.speSmallTableBlocks.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("speSmallTableBlocks.Properties.Mask.BeepOnError")));
            this.speSmallTableBlocks.Properties.Mask.EditMask = resources.GetString("speSmallTableBlocks.Properties.Mask.EditMask");
            this.speSmallTableBlocks.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("speSmallTableBlocks.Properties.Mask.IgnoreMaskBlank")));
            this.speSmallTableBlocks.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("speSmallTableBlocks.Properties.Mask.MaskType")));
            this.speSmallTableBlocks.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("speSmallTableBlocks.Properties.Mask.PlaceHolder")));
            this.speSmallTableBlocks.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("speSmallTableBlocks.Properties.Mask.SaveLiteral")));
            this.speSmallTableBlocks.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("speSmallTableBlocks.Properties.Mask.ShowPlaceHolders")));
            this.speSmallTableBlocks.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speSmallTableBlocks.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speSmallTableBlocks.Properties.NullValuePrompt = resources.GetString("speSmallTableBlocks.Properties.NullValuePrompt");
            this.speSmallTableBlocks.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("speSmallTableBlocks.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblSmallTableBlocks
            // 
            resources.ApplyResources(this.lblSmallTableBlocks, "lblSmallTableBlocks");
            this.hpOptions.SetHelpKeyword(this.lblSmallTableBlocks, resources.GetString("lblSmallTableBlocks.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.lblSmallTableBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblSmallTableBlocks.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.lblSmallTableBlocks, resources.GetString("lblSmallTableBlocks.HelpString"));
            this.lblSmallTableBlocks.Name = "lblSmallTableBlocks";
            // 
            // speBigTableBlocks
            // 
            resources.ApplyResources(this.speBigTableBlocks, "speBigTableBlocks");
            this.hpOptions.SetHelpKeyword(this.speBigTableBlocks, resources.GetString("speBigTableBlocks.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.speBigTableBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("speBigTableBlocks.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.speBigTableBlocks, resources.GetString("speBigTableBlocks.HelpString"));
            this.speBigTableBlocks.Name = "speBigTableBlocks";
            this.speBigTableBlocks.Properties.AccessibleDescription = resources.GetString("speBigTableBlocks.Properties.AccessibleDescription");
            this.speBigTableBlocks.Properties.AccessibleName = resources.GetString("speBigTableBlocks.Properties.AccessibleName");
            this.speBigTableBlocks.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("speBigTableBlocks.Properties.Appearance.GradientMode")));
            this.speBigTableBlocks.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("speBigTableBlocks.Properties.Appearance.Image")));
            this.speBigTableBlocks.Properties.Appearance.Options.UseTextOptions = true;
            this.speBigTableBlocks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speBigTableBlocks.Properties.AutoHeight = ((bool)(resources.GetObject("speBigTableBlocks.Properties.AutoHeight")));
            this.speBigTableBlocks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speBigTableBlocks.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("speBigTableBlocks.Properties.Mask.AutoComplete")));
            this.speBigTableBlocks.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("speBigTableBlocks.Properties.Mask.BeepOnError")));
            this.speBigTableBlocks.Properties.Mask.EditMask = resources.GetString("speBigTableBlocks.Properties.Mask.EditMask");
            this.speBigTableBlocks.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("speBigTableBlocks.Properties.Mask.IgnoreMaskBlank")));
            this.speBigTableBlocks.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("speBigTableBlocks.Properties.Mask.MaskType")));
            this.speBigTableBlocks.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("speBigTableBlocks.Properties.Mask.PlaceHolder")));
            this.speBigTableBlocks.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("speBigTableBlocks.Properties.Mask.SaveLiteral")));
            this.speBigTableBlocks.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("speBigTableBlocks.Properties.Mask.ShowPlaceHolders")));
            this.speBigTableBlocks.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speBigTableBlocks.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speBigTableBlocks.Properties.NullValuePrompt = resources.GetString("speBigTableBlocks.Properties.NullValuePrompt");
            this.speBigTableBlocks.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("speBigTableBlocks.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblBigTableBlocks
            // 
            resources.ApplyResources(this.lblBigTableBlocks, "lblBigTableBlocks");
            this.hpOptions.SetHelpKeyword(this.lblBigTableBlocks, resources.GetString("lblBigTableBlocks.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.lblBigTableBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBigTableBlocks.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.lblBigTableBlocks, resources.GetString("lblBigTableBlocks.HelpString"));
            this.lblBigTableBlocks.Name = "lblBigTableBlocks";
            // 
            // hpOptions
            // 
            resources.ApplyResources(this.hpOptions, "hpOptions");
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.lblSmallTableBlocks, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.speBigTableBlocks, 1, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.speSmallTableBlocks, 1, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.lblBigTableBlocks, 0, 1);
            this.hpOptions.SetHelpKeyword(this.baseTableLayoutPanel1, resources.GetString("baseTableLayoutPanel1.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.baseTableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("baseTableLayoutPanel1.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.baseTableLayoutPanel1, resources.GetString("baseTableLayoutPanel1.HelpString"));
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            // 
            // ucPrefPracPln
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefPracPln.Appearance.Font")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ucPrefPracPln.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ucPrefPracPln.Appearance.Image")));
            this.Appearance.Options.UseFont = true;
            this.hpOptions.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpOptions.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "ucPrefPracPln";
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSmallTableBlocks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBigTableBlocks.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
