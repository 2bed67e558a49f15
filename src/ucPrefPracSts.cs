/*
 * Edits the shared TParaPrac.Instance.WarningStaleStats number through a spin editor whose range
 * comes from WarningStaleStatsMin and WarningStaleStatsMax. LoadSetting sets that range, then the
 * current value, then the help topic. ValidateInput checks the editor against the range that
 * LoadSetting set, so it depends on LoadSetting having run first. SaveSetting writes the value and
 * calls SaveStatsGroupValuesToReg only when the value differs from the stored one. Each method
 * catches exceptions, logs them and returns the message with a failure result.
 */
using System;
using System.Windows.Forms;
using ZenmeMex.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    public class ucPrefPracSts : ucPrefBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SpinEdit speWarningStaleStats;
        private System.Windows.Forms.Label lblWarningStaleStats;
        private HelpProvider hpOptions;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;

        public ucPrefPracSts()
        {
            InitializeComponent();
        }

        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Appl, "Best Practice - Index: Load Setting");
                // The bounds are set before the value, and ValidateInput later reads these same
                // bounds back from the editor.
                speWarningStaleStats.Properties.MinValue = TParaPrac.Instance.WarningStaleStatsMin;
                speWarningStaleStats.Properties.MaxValue = TParaPrac.Instance.WarningStaleStatsMax;
                speWarningStaleStats.Value = TParaPrac.Instance.WarningStaleStats;
                initHelp();

                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Appl, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Appl, "Best Practice - Index: Validate input.");

                // Both ends are inclusive: with a range of 1 to 30, 30 passes and 31 fails.
                if (speWarningStaleStats.Value < speWarningStaleStats.Properties.MinValue ||
                    speWarningStaleStats.Value > speWarningStaleStats.Properties.MaxValue)
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.Appl, aErrMsg);

                    // Focus moves to the editor so the user lands on the field that failed.
                    speWarningStaleStats.Focus();
                    return ValidateResult.Error;
                }

                aErrMsg = "";
                return ValidateResult.Ok;
            }
            catch (Exception ex)
            {
                aErrMsg = ex.Message;
                TLogMessage.SendException(LogCategory.Appl, ex);
                return ValidateResult.Error;
            }
        }

        public override bool SaveSetting(out string aErrMsg)
        {
            TLogMessage.SendLog(LogCategory.Appl, "Best Practice - Index: Save setting.");

            try
            {
                if (!SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }

                // The editor value is a decimal, and the cast drops any fraction, so 7.9 would be
                // stored as 7.
                TParaPrac.Instance.WarningStaleStats = (int)speWarningStaleStats.Value;
                TParaPrac.Instance.SaveStatsGroupValuesToReg();

                aErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Appl, ex);
                aErrMsg = ex.Message;
                return false;
            }
        }

        private bool SettingChanged()
        {
            // The int setting is widened to decimal for this comparison, so a fractional editor
            // value counts as a change even when its whole part matches.
            return speWarningStaleStats.Value != TParaPrac.Instance.WarningStaleStats;
        }

        private void initHelp()
        {
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.OptionsStatistics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefPracSts));
            this.speWarningStaleStats = new DevExpress.XtraEditors.SpinEdit();
            this.lblWarningStaleStats = new System.Windows.Forms.Label();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWarningStaleStats.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grpContent.Controls.Add(this.baseTableLayoutPanel1);
            this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            resources.ApplyResources(this.grpContent, "grpContent");
            // 
            // pnlSpace
            // 
            this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            this.pnlSpace.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            // 
            // speWarningStaleStats
            // 
            resources.ApplyResources(this.speWarningStaleStats, "speWarningStaleStats");
            this.speWarningStaleStats.Name = "speWarningStaleStats";
            this.speWarningStaleStats.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speWarningStaleStats.Properties.Mask.EditMask = resources.GetString("speWarningStaleStats.Properties.Mask.EditMask");
            this.speWarningStaleStats.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speWarningStaleStats.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speWarningStaleStats, ((bool)(resources.GetObject("speWarningStaleStats.ShowHelp"))));
            // 
            // lblWarningStaleStats
            // 
            resources.ApplyResources(this.lblWarningStaleStats, "lblWarningStaleStats");
            this.lblWarningStaleStats.Name = "lblWarningStaleStats";
            this.hpOptions.SetShowHelp(this.lblWarningStaleStats, ((bool)(resources.GetObject("lblWarningStaleStats.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.lblWarningStaleStats, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.speWarningStaleStats, 1, 0);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // ucPrefPracSts
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefPracSts.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefPracSts";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWarningStaleStats.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
