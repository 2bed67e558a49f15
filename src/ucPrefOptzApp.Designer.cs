namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefOptzApp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefOptzApp));
            this.lblWarningMain = new DevExpress.XtraEditors.LabelControl();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.chkAllRows = new DevExpress.XtraEditors.CheckEdit();
            this.lblAllRows = new DevExpress.XtraEditors.LabelControl();
            this.chkFirstRows = new DevExpress.XtraEditors.CheckEdit();
            this.chkFirstRowsN = new DevExpress.XtraEditors.CheckEdit();
            this.chkRule = new DevExpress.XtraEditors.CheckEdit();
            this.chkCPUCosting = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoCPUCosting = new DevExpress.XtraEditors.CheckEdit();
            this.lblFirstRows = new DevExpress.XtraEditors.LabelControl();
            this.lblFirstRowsN = new DevExpress.XtraEditors.LabelControl();
            this.lblRule = new DevExpress.XtraEditors.LabelControl();
            this.lblCPUCosting = new DevExpress.XtraEditors.LabelControl();
            this.lblNoCPUCosting = new DevExpress.XtraEditors.LabelControl();
            this.speFirstRowsN = new DevExpress.XtraEditors.SpinEdit();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstRowsN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCPUCosting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoCPUCosting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speFirstRowsN.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("grpContent.Appearance.Font")));
            this.grpContent.Appearance.Options.UseFont = true;
            this.grpContent.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpContent.AppearanceCaption.Font")));
            this.grpContent.AppearanceCaption.Options.UseFont = true;
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grpContent.Controls.Add(this.baseTableLayoutPanel1);
            resources.ApplyResources(this.grpContent, "grpContent");
            this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            // 
            // pnlSpace
            // 
            this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            this.pnlSpace.Appearance.Options.UseFont = true;
            this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            // 
            // lblWarningMain
            // 
            resources.ApplyResources(this.lblWarningMain, "lblWarningMain");
            this.lblWarningMain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningMain.Appearance.ForeColor")));
            this.baseTableLayoutPanel1.SetColumnSpan(this.lblWarningMain, 3);
            this.lblWarningMain.Name = "lblWarningMain";
            this.hpOptions.SetShowHelp(this.lblWarningMain, ((bool)(resources.GetObject("lblWarningMain.ShowHelp"))));
            // 
            // chkAllRows
            // 
            resources.ApplyResources(this.chkAllRows, "chkAllRows");
            this.chkAllRows.Name = "chkAllRows";
            this.chkAllRows.Properties.Appearance.Options.UseFont = true;
            this.chkAllRows.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllRows.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkAllRows.Properties.Caption = resources.GetString("chkAllRows.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkAllRows, ((bool)(resources.GetObject("chkAllRows.ShowHelp"))));
            // 
            // lblAllRows
            // 
            resources.ApplyResources(this.lblAllRows, "lblAllRows");
            this.lblAllRows.Name = "lblAllRows";
            this.hpOptions.SetShowHelp(this.lblAllRows, ((bool)(resources.GetObject("lblAllRows.ShowHelp"))));
            // 
            // chkFirstRows
            // 
            resources.ApplyResources(this.chkFirstRows, "chkFirstRows");
            this.chkFirstRows.Name = "chkFirstRows";
            this.chkFirstRows.Properties.Appearance.Options.UseFont = true;
            this.chkFirstRows.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFirstRows.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkFirstRows.Properties.Caption = resources.GetString("chkFirstRows.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkFirstRows, ((bool)(resources.GetObject("chkFirstRows.ShowHelp"))));
            // 
            // chkFirstRowsN
            // 
            resources.ApplyResources(this.chkFirstRowsN, "chkFirstRowsN");
            this.chkFirstRowsN.Name = "chkFirstRowsN";
            this.chkFirstRowsN.Properties.Appearance.Options.UseFont = true;
            this.chkFirstRowsN.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFirstRowsN.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkFirstRowsN.Properties.Caption = resources.GetString("chkFirstRowsN.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkFirstRowsN, ((bool)(resources.GetObject("chkFirstRowsN.ShowHelp"))));
            this.chkFirstRowsN.CheckedChanged += new System.EventHandler(this.chkFirstRowsN_CheckedChanged);
            this.chkFirstRowsN.EnabledChanged += new System.EventHandler(this.chkFirstRowsN_EnabledChanged);
            // 
            // chkRule
            // 
            resources.ApplyResources(this.chkRule, "chkRule");
            this.chkRule.Name = "chkRule";
            this.chkRule.Properties.Appearance.Options.UseFont = true;
            this.chkRule.Properties.Appearance.Options.UseTextOptions = true;
            this.chkRule.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkRule.Properties.Caption = resources.GetString("chkRule.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkRule, ((bool)(resources.GetObject("chkRule.ShowHelp"))));
            // 
            // chkCPUCosting
            // 
            resources.ApplyResources(this.chkCPUCosting, "chkCPUCosting");
            this.chkCPUCosting.Name = "chkCPUCosting";
            this.chkCPUCosting.Properties.Appearance.Options.UseFont = true;
            this.chkCPUCosting.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCPUCosting.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkCPUCosting.Properties.Caption = resources.GetString("chkCPUCosting.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkCPUCosting, ((bool)(resources.GetObject("chkCPUCosting.ShowHelp"))));
            // 
            // chkNoCPUCosting
            // 
            resources.ApplyResources(this.chkNoCPUCosting, "chkNoCPUCosting");
            this.chkNoCPUCosting.Name = "chkNoCPUCosting";
            this.chkNoCPUCosting.Properties.Appearance.Options.UseFont = true;
            this.chkNoCPUCosting.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoCPUCosting.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoCPUCosting.Properties.Caption = resources.GetString("chkNoCPUCosting.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoCPUCosting, ((bool)(resources.GetObject("chkNoCPUCosting.ShowHelp"))));
            // 
            // lblFirstRows
            // 
            resources.ApplyResources(this.lblFirstRows, "lblFirstRows");
            this.lblFirstRows.Name = "lblFirstRows";
            this.hpOptions.SetShowHelp(this.lblFirstRows, ((bool)(resources.GetObject("lblFirstRows.ShowHelp"))));
            // 
            // lblFirstRowsN
            // 
            resources.ApplyResources(this.lblFirstRowsN, "lblFirstRowsN");
            this.lblFirstRowsN.Name = "lblFirstRowsN";
            this.hpOptions.SetShowHelp(this.lblFirstRowsN, ((bool)(resources.GetObject("lblFirstRowsN.ShowHelp"))));
            // 
            // lblRule
            // 
            resources.ApplyResources(this.lblRule, "lblRule");
            this.lblRule.Name = "lblRule";
            this.hpOptions.SetShowHelp(this.lblRule, ((bool)(resources.GetObject("lblRule.ShowHelp"))));
            // 
            // lblCPUCosting
            // 
            resources.ApplyResources(this.lblCPUCosting, "lblCPUCosting");
            this.lblCPUCosting.Name = "lblCPUCosting";
            this.hpOptions.SetShowHelp(this.lblCPUCosting, ((bool)(resources.GetObject("lblCPUCosting.ShowHelp"))));
            // 
            // lblNoCPUCosting
            // 
            resources.ApplyResources(this.lblNoCPUCosting, "lblNoCPUCosting");
            this.lblNoCPUCosting.Name = "lblNoCPUCosting";
            this.hpOptions.SetShowHelp(this.lblNoCPUCosting, ((bool)(resources.GetObject("lblNoCPUCosting.ShowHelp"))));
            // 
            // speFirstRowsN
            // 
            resources.ApplyResources(this.speFirstRowsN, "speFirstRowsN");
            this.speFirstRowsN.Name = "speFirstRowsN";
            this.speFirstRowsN.Properties.Appearance.Options.UseTextOptions = true;
            this.speFirstRowsN.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speFirstRowsN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speFirstRowsN.Properties.Mask.EditMask = resources.GetString("speFirstRowsN.Properties.Mask.EditMask");
            this.speFirstRowsN.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speFirstRowsN.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speFirstRowsN, ((bool)(resources.GetObject("speFirstRowsN.ShowHelp"))));
            this.speFirstRowsN.EnabledChanged += new System.EventHandler(this.speFirstRowsN_EnabledChanged);
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.chkAllRows, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblWarningMain, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.lblRule, 2, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.chkRule, 0, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.lblAllRows, 2, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoCPUCosting, 2, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.chkCPUCosting, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoCPUCosting, 0, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.speFirstRowsN, 1, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.lblCPUCosting, 2, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkFirstRows, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.lblFirstRows, 2, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.chkFirstRowsN, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.lblFirstRowsN, 2, 3);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // ucPrefOptzApp
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefOptzApp.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefOptzApp";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefOptzApp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstRowsN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCPUCosting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoCPUCosting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speFirstRowsN.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWarningMain;
        private System.Windows.Forms.HelpProvider hpOptions;
        private DevExpress.XtraEditors.SpinEdit speFirstRowsN;
        private DevExpress.XtraEditors.LabelControl lblNoCPUCosting;
        private DevExpress.XtraEditors.LabelControl lblCPUCosting;
        private DevExpress.XtraEditors.LabelControl lblFirstRowsN;
        private DevExpress.XtraEditors.LabelControl lblRule;
        private DevExpress.XtraEditors.CheckEdit chkAllRows;
        private DevExpress.XtraEditors.LabelControl lblAllRows;
        private DevExpress.XtraEditors.LabelControl lblFirstRows;
        private DevExpress.XtraEditors.CheckEdit chkFirstRows;
        private DevExpress.XtraEditors.CheckEdit chkNoCPUCosting;
        private DevExpress.XtraEditors.CheckEdit chkFirstRowsN;
        private DevExpress.XtraEditors.CheckEdit chkCPUCosting;
        private DevExpress.XtraEditors.CheckEdit chkRule;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;



    }
}
