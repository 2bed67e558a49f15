namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefOptzPll
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefOptzPll));
            this.lblWarningMain = new DevExpress.XtraEditors.LabelControl();
            this.chkParallel = new DevExpress.XtraEditors.CheckEdit();
            this.lblParallel = new DevExpress.XtraEditors.LabelControl();
            this.lblNoParallelIndex = new DevExpress.XtraEditors.LabelControl();
            this.chkNoParallelIndex = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoParallel = new DevExpress.XtraEditors.LabelControl();
            this.chkNoParallel = new DevExpress.XtraEditors.CheckEdit();
            this.lblParallelIndex = new DevExpress.XtraEditors.LabelControl();
            this.chkParallelIndex = new DevExpress.XtraEditors.CheckEdit();
            this.lblDeg2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDeg1 = new DevExpress.XtraEditors.LabelControl();
            this.speParallelDeg = new DevExpress.XtraEditors.SpinEdit();
            this.speParallelIndexDeg = new DevExpress.XtraEditors.SpinEdit();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speParallelDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speParallelIndexDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoParallelIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoParallel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParallelIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParallel.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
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
            this.baseTableLayoutPanel1.SetColumnSpan(this.lblWarningMain, 4);
            this.lblWarningMain.Name = "lblWarningMain";
            this.hpOptions.SetShowHelp(this.lblWarningMain, ((bool)(resources.GetObject("lblWarningMain.ShowHelp"))));
            // 
            // chkParallel
            // 
            resources.ApplyResources(this.chkParallel, "chkParallel");
            this.chkParallel.Name = "chkParallel";
            this.chkParallel.Properties.Appearance.Options.UseFont = true;
            this.chkParallel.Properties.Appearance.Options.UseTextOptions = true;
            this.chkParallel.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkParallel.Properties.Caption = resources.GetString("chkParallel.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkParallel, ((bool)(resources.GetObject("chkParallel.ShowHelp"))));
            this.chkParallel.CheckedChanged += new System.EventHandler(this.chkParallel_CheckedChanged);
            // 
            // lblParallel
            // 
            resources.ApplyResources(this.lblParallel, "lblParallel");
            this.lblParallel.Name = "lblParallel";
            this.hpOptions.SetShowHelp(this.lblParallel, ((bool)(resources.GetObject("lblParallel.ShowHelp"))));
            // 
            // lblNoParallelIndex
            // 
            resources.ApplyResources(this.lblNoParallelIndex, "lblNoParallelIndex");
            this.lblNoParallelIndex.Name = "lblNoParallelIndex";
            this.hpOptions.SetShowHelp(this.lblNoParallelIndex, ((bool)(resources.GetObject("lblNoParallelIndex.ShowHelp"))));
            // 
            // chkNoParallelIndex
            // 
            resources.ApplyResources(this.chkNoParallelIndex, "chkNoParallelIndex");
            this.chkNoParallelIndex.Name = "chkNoParallelIndex";
            this.chkNoParallelIndex.Properties.Appearance.Options.UseFont = true;
            this.chkNoParallelIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoParallelIndex.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoParallelIndex.Properties.Caption = resources.GetString("chkNoParallelIndex.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoParallelIndex, ((bool)(resources.GetObject("chkNoParallelIndex.ShowHelp"))));
            // 
            // lblNoParallel
            // 
            resources.ApplyResources(this.lblNoParallel, "lblNoParallel");
            this.lblNoParallel.Name = "lblNoParallel";
            this.hpOptions.SetShowHelp(this.lblNoParallel, ((bool)(resources.GetObject("lblNoParallel.ShowHelp"))));
            // 
            // chkNoParallel
            // 
            resources.ApplyResources(this.chkNoParallel, "chkNoParallel");
            this.chkNoParallel.Name = "chkNoParallel";
            this.chkNoParallel.Properties.Appearance.Options.UseFont = true;
            this.chkNoParallel.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoParallel.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoParallel.Properties.Caption = resources.GetString("chkNoParallel.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoParallel, ((bool)(resources.GetObject("chkNoParallel.ShowHelp"))));
            // 
            // lblParallelIndex
            // 
            resources.ApplyResources(this.lblParallelIndex, "lblParallelIndex");
            this.lblParallelIndex.Name = "lblParallelIndex";
            this.hpOptions.SetShowHelp(this.lblParallelIndex, ((bool)(resources.GetObject("lblParallelIndex.ShowHelp"))));
            // 
            // chkParallelIndex
            // 
            resources.ApplyResources(this.chkParallelIndex, "chkParallelIndex");
            this.chkParallelIndex.Name = "chkParallelIndex";
            this.chkParallelIndex.Properties.Appearance.Options.UseFont = true;
            this.chkParallelIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.chkParallelIndex.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkParallelIndex.Properties.Caption = resources.GetString("chkParallelIndex.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkParallelIndex, ((bool)(resources.GetObject("chkParallelIndex.ShowHelp"))));
            this.chkParallelIndex.CheckedChanged += new System.EventHandler(this.chkParallelIndex_CheckedChanged);
            // 
            // lblDeg2
            // 
            resources.ApplyResources(this.lblDeg2, "lblDeg2");
            this.lblDeg2.Name = "lblDeg2";
            this.hpOptions.SetShowHelp(this.lblDeg2, ((bool)(resources.GetObject("lblDeg2.ShowHelp"))));
            // 
            // lblDeg1
            // 
            resources.ApplyResources(this.lblDeg1, "lblDeg1");
            this.lblDeg1.Name = "lblDeg1";
            this.hpOptions.SetShowHelp(this.lblDeg1, ((bool)(resources.GetObject("lblDeg1.ShowHelp"))));
            // 
            // speParallelDeg
            // 
            resources.ApplyResources(this.speParallelDeg, "speParallelDeg");
            this.speParallelDeg.Name = "speParallelDeg";
            this.speParallelDeg.Properties.Appearance.Options.UseTextOptions = true;
            this.speParallelDeg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speParallelDeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speParallelDeg.Properties.Mask.EditMask = resources.GetString("speParallelDeg.Properties.Mask.EditMask");
            this.speParallelDeg.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speParallelDeg.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speParallelDeg, ((bool)(resources.GetObject("speParallelDeg.ShowHelp"))));
            // 
            // speParallelIndexDeg
            // 
            resources.ApplyResources(this.speParallelIndexDeg, "speParallelIndexDeg");
            this.speParallelIndexDeg.Name = "speParallelIndexDeg";
            this.speParallelIndexDeg.Properties.Appearance.Options.UseTextOptions = true;
            this.speParallelIndexDeg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speParallelIndexDeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speParallelIndexDeg.Properties.Mask.EditMask = resources.GetString("speParallelIndexDeg.Properties.Mask.EditMask");
            this.speParallelIndexDeg.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speParallelIndexDeg.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speParallelIndexDeg, ((bool)(resources.GetObject("speParallelIndexDeg.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.chkParallel, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblWarningMain, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoParallelIndex, 3, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.lblParallelIndex, 3, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.speParallelDeg, 2, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoParallel, 3, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoParallel, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.lblParallel, 3, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.speParallelIndexDeg, 2, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.chkParallelIndex, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoParallelIndex, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.lblDeg1, 1, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblDeg2, 1, 3);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // ucPrefOptzPll
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefOptzPll.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefOptzPll";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefOptzPll_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speParallelDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speParallelIndexDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoParallelIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoParallel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParallelIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParallel.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWarningMain;
        private DevExpress.XtraEditors.CheckEdit chkParallel;
        private DevExpress.XtraEditors.LabelControl lblParallel;
        private DevExpress.XtraEditors.LabelControl lblNoParallelIndex;
        private DevExpress.XtraEditors.CheckEdit chkNoParallelIndex;
        private DevExpress.XtraEditors.LabelControl lblNoParallel;
        private DevExpress.XtraEditors.CheckEdit chkNoParallel;
        private DevExpress.XtraEditors.LabelControl lblParallelIndex;
        private DevExpress.XtraEditors.CheckEdit chkParallelIndex;
        private DevExpress.XtraEditors.LabelControl lblDeg2;
        private DevExpress.XtraEditors.LabelControl lblDeg1;
        private DevExpress.XtraEditors.SpinEdit speParallelDeg;
        private DevExpress.XtraEditors.SpinEdit speParallelIndexDeg;
        private System.Windows.Forms.HelpProvider hpOptions;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
    }
}
