/*
 * Shows one check box that mirrors the shared TParaPrac.Instance.ShowBestPractice setting, and
 * writes it back to the registry only when the user has changed it. LoadSetting copies the stored
 * value into the box and sets up help. SaveSetting compares the box with the stored value; only
 * when they differ does it assign the new value and call SaveShowPracticeToReg. The comparison
 * result is kept in FShowBPChanged, so the caller can read ShowBPChanged after saving. Failures in
 * load or save are logged, returned as the message and reported as false.
 */
using System;
using System.Windows.Forms;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    public class ucPrefPracShow : ucPrefBase
    {
        private System.ComponentModel.IContainer components;
        private string FModule = "Optimization - Best Practice - General";
        /// <summary>
        /// Only SettingChanged sets this, so it stays false until the first SaveSetting call and
        /// afterwards holds the result of the latest comparison.
        /// </summary>
        private bool FShowBPChanged = false;
        private HelpProvider hpOptions;
        private DevExpress.XtraEditors.CheckEdit chkShowBestPractice;

        public ucPrefPracShow()
        {
            InitializeComponent();
        }

        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Appl, "Best Practice - General: Load Setting");
                SetCheckBox(chkShowBestPractice, TParaPrac.Instance.ShowBestPractice);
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

        /// <summary>
        /// A single check box cannot hold an out-of-range value, so input is always accepted.
        /// </summary>
        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            aErrMsg = "";
            return ValidateResult.Ok;
        }

        public override bool SaveSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.Appl, FModule + ": Save setting.");

                // The comparison must run before the assignment below; writing first would make
                // the stored value equal the box, and no change would be recorded.
                if (!SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }

                TParaPrac.Instance.ShowBestPractice.Value = chkShowBestPractice.Checked;
                TParaPrac.Instance.SaveShowPracticeToReg();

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
            TLogMessage.SendLog(LogCategory.Appl, FModule + ": SettingChanged");

            FShowBPChanged = (TParaPrac.Instance.ShowBestPractice.Value != chkShowBestPractice.Checked);

            return FShowBPChanged;
        }

        private void initHelp()
        {
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.OptionsOraclePractice);
        }

        public bool ShowBPChanged
        {
            get
            {
                return FShowBPChanged;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefPracShow));
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.chkShowBestPractice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBestPractice.Properties)).BeginInit();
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
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grpContent.Controls.Add(this.chkShowBestPractice);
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
            // hpOptions
            // 
            resources.ApplyResources(this.hpOptions, "hpOptions");
            // 
            // chkShowBestPractice
            // 
            resources.ApplyResources(this.chkShowBestPractice, "chkShowBestPractice");
            this.hpOptions.SetHelpKeyword(this.chkShowBestPractice, resources.GetString("chkShowBestPractice.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this.chkShowBestPractice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkShowBestPractice.HelpNavigator"))));
            this.hpOptions.SetHelpString(this.chkShowBestPractice, resources.GetString("chkShowBestPractice.HelpString"));
            this.chkShowBestPractice.Name = "chkShowBestPractice";
            this.chkShowBestPractice.Properties.AccessibleDescription = resources.GetString("chkShowBestPractice.Properties.AccessibleDescription");
            this.chkShowBestPractice.Properties.AccessibleName = resources.GetString("chkShowBestPractice.Properties.AccessibleName");
            this.chkShowBestPractice.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("chkShowBestPractice.Properties.Appearance.GradientMode")));
            this.chkShowBestPractice.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("chkShowBestPractice.Properties.Appearance.Image")));
            this.chkShowBestPractice.Properties.Appearance.Options.UseTextOptions = true;
            this.chkShowBestPractice.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkShowBestPractice.Properties.AutoHeight = ((bool)(resources.GetObject("chkShowBestPractice.Properties.AutoHeight")));
            this.chkShowBestPractice.Properties.Caption = resources.GetString("chkShowBestPractice.Properties.Caption");
            this.chkShowBestPractice.Properties.DisplayValueChecked = resources.GetString("chkShowBestPractice.Properties.DisplayValueChecked");
            this.chkShowBestPractice.Properties.DisplayValueGrayed = resources.GetString("chkShowBestPractice.Properties.DisplayValueGrayed");
            this.chkShowBestPractice.Properties.DisplayValueUnchecked = resources.GetString("chkShowBestPractice.Properties.DisplayValueUnchecked");
            // 
            // ucPrefPracShow
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefPracShow.Appearance.Font")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("ucPrefPracShow.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ucPrefPracShow.Appearance.Image")));
            this.Appearance.Options.UseFont = true;
            this.hpOptions.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpOptions.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpOptions.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "ucPrefPracShow";
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBestPractice.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
