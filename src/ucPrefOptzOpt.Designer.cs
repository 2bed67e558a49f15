namespace ZenmeMex.Oracle.SQLab {
    using System.ComponentModel;
    
    
    partial class ucPrefOptzOpt {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefOptzOpt));
            this.speOptTransformLevel = new DevExpress.XtraEditors.SpinEdit();
            this.chkOptNoMerge = new DevExpress.XtraEditors.CheckEdit();
            this.chkOptTransformView = new DevExpress.XtraEditors.CheckEdit();
            this.chkOptMerge = new DevExpress.XtraEditors.CheckEdit();
            this.chkOptIgnoreSysViews = new DevExpress.XtraEditors.CheckEdit();
            this.labLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblWarningView = new DevExpress.XtraEditors.LabelControl();
            this.grpQuery = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            this.chkOptTransformQuery = new DevExpress.XtraEditors.CheckEdit();
            this.lblWarningQuery = new DevExpress.XtraEditors.LabelControl();
            this.grpJoin = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            this.rdgOptJoin = new ZenmeMex.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.devExpressGroupControl1 = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            this.baseTableLayoutPanel2 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speOptTransformLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptNoMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptTransformView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptIgnoreSysViews.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQuery)).BeginInit();
            this.grpQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptTransformQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpJoin)).BeginInit();
            this.grpJoin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgOptJoin.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devExpressGroupControl1)).BeginInit();
            this.devExpressGroupControl1.SuspendLayout();
            this.baseTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.grpContent, "grpContent");
            this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            // 
            // pnlSpace
            // 
            this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            this.pnlSpace.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            // 
            // speOptTransformLevel
            // 
            resources.ApplyResources(this.speOptTransformLevel, "speOptTransformLevel");
            this.speOptTransformLevel.Name = "speOptTransformLevel";
            this.speOptTransformLevel.Properties.Appearance.Options.UseTextOptions = true;
            this.speOptTransformLevel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speOptTransformLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speOptTransformLevel.Properties.Mask.EditMask = resources.GetString("speOptTransformLevel.Properties.Mask.EditMask");
            this.speOptTransformLevel.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speOptTransformLevel.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speOptTransformLevel, ((bool)(resources.GetObject("speOptTransformLevel.ShowHelp"))));
            // 
            // chkOptNoMerge
            // 
            resources.ApplyResources(this.chkOptNoMerge, "chkOptNoMerge");
            this.baseTableLayoutPanel2.SetColumnSpan(this.chkOptNoMerge, 2);
            this.chkOptNoMerge.Name = "chkOptNoMerge";
            this.chkOptNoMerge.Properties.Appearance.Options.UseFont = true;
            this.chkOptNoMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOptNoMerge.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkOptNoMerge.Properties.Caption = resources.GetString("chkOptNoMerge.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkOptNoMerge, ((bool)(resources.GetObject("chkOptNoMerge.ShowHelp"))));
            // 
            // chkOptTransformView
            // 
            resources.ApplyResources(this.chkOptTransformView, "chkOptTransformView");
            this.baseTableLayoutPanel2.SetColumnSpan(this.chkOptTransformView, 2);
            this.chkOptTransformView.Name = "chkOptTransformView";
            this.chkOptTransformView.Properties.Appearance.Options.UseFont = true;
            this.chkOptTransformView.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOptTransformView.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkOptTransformView.Properties.Caption = resources.GetString("chkOptTransformView.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkOptTransformView, ((bool)(resources.GetObject("chkOptTransformView.ShowHelp"))));
            this.chkOptTransformView.CheckedChanged += new System.EventHandler(this.chkOptTransformView_CheckedChanged);
            this.chkOptTransformView.Click += new System.EventHandler(this.chkOptTransformView_Click);
            // 
            // chkOptMerge
            // 
            resources.ApplyResources(this.chkOptMerge, "chkOptMerge");
            this.baseTableLayoutPanel2.SetColumnSpan(this.chkOptMerge, 2);
            this.chkOptMerge.Name = "chkOptMerge";
            this.chkOptMerge.Properties.Appearance.Options.UseFont = true;
            this.chkOptMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOptMerge.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkOptMerge.Properties.Caption = resources.GetString("chkOptMerge.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkOptMerge, ((bool)(resources.GetObject("chkOptMerge.ShowHelp"))));
            // 
            // chkOptIgnoreSysViews
            // 
            resources.ApplyResources(this.chkOptIgnoreSysViews, "chkOptIgnoreSysViews");
            this.baseTableLayoutPanel2.SetColumnSpan(this.chkOptIgnoreSysViews, 2);
            this.chkOptIgnoreSysViews.Name = "chkOptIgnoreSysViews";
            this.chkOptIgnoreSysViews.Properties.Appearance.Options.UseFont = true;
            this.chkOptIgnoreSysViews.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOptIgnoreSysViews.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkOptIgnoreSysViews.Properties.Caption = resources.GetString("chkOptIgnoreSysViews.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkOptIgnoreSysViews, ((bool)(resources.GetObject("chkOptIgnoreSysViews.ShowHelp"))));
            // 
            // labLevel
            // 
            resources.ApplyResources(this.labLevel, "labLevel");
            this.labLevel.Name = "labLevel";
            this.hpOptions.SetShowHelp(this.labLevel, ((bool)(resources.GetObject("labLevel.ShowHelp"))));
            // 
            // lblWarningView
            // 
            resources.ApplyResources(this.lblWarningView, "lblWarningView");
            this.lblWarningView.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningView.Appearance.ForeColor")));
            this.baseTableLayoutPanel2.SetColumnSpan(this.lblWarningView, 2);
            this.lblWarningView.Name = "lblWarningView";
            this.hpOptions.SetShowHelp(this.lblWarningView, ((bool)(resources.GetObject("lblWarningView.ShowHelp"))));
            // 
            // grpQuery
            // 
            resources.ApplyResources(this.grpQuery, "grpQuery");
            this.grpQuery.Controls.Add(this.chkOptTransformQuery);
            this.grpQuery.Controls.Add(this.lblWarningQuery);
            this.grpQuery.Name = "grpQuery";
            this.hpOptions.SetShowHelp(this.grpQuery, ((bool)(resources.GetObject("grpQuery.ShowHelp"))));
            // 
            // chkOptTransformQuery
            // 
            resources.ApplyResources(this.chkOptTransformQuery, "chkOptTransformQuery");
            this.chkOptTransformQuery.Name = "chkOptTransformQuery";
            this.chkOptTransformQuery.Properties.Appearance.Options.UseFont = true;
            this.chkOptTransformQuery.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOptTransformQuery.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkOptTransformQuery.Properties.Caption = resources.GetString("chkOptTransformQuery.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkOptTransformQuery, ((bool)(resources.GetObject("chkOptTransformQuery.ShowHelp"))));
            // 
            // lblWarningQuery
            // 
            this.lblWarningQuery.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningQuery.Appearance.ForeColor")));
            resources.ApplyResources(this.lblWarningQuery, "lblWarningQuery");
            this.lblWarningQuery.Name = "lblWarningQuery";
            this.hpOptions.SetShowHelp(this.lblWarningQuery, ((bool)(resources.GetObject("lblWarningQuery.ShowHelp"))));
            // 
            // grpJoin
            // 
            resources.ApplyResources(this.grpJoin, "grpJoin");
            this.grpJoin.Controls.Add(this.rdgOptJoin);
            this.grpJoin.Name = "grpJoin";
            this.hpOptions.SetShowHelp(this.grpJoin, ((bool)(resources.GetObject("grpJoin.ShowHelp"))));
            // 
            // rdgOptJoin
            // 
            resources.ApplyResources(this.rdgOptJoin, "rdgOptJoin");
            this.rdgOptJoin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rdgOptJoin.Name = "rdgOptJoin";
            this.rdgOptJoin.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rdgOptJoin.Properties.Appearance.BackColor")));
            this.rdgOptJoin.Properties.Appearance.Options.UseBackColor = true;
            this.rdgOptJoin.Properties.Appearance.Options.UseFont = true;
            this.rdgOptJoin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgOptJoin.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdgOptJoin.Properties.Items"), resources.GetString("rdgOptJoin.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdgOptJoin.Properties.Items2"), resources.GetString("rdgOptJoin.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdgOptJoin.Properties.Items4"), resources.GetString("rdgOptJoin.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdgOptJoin.Properties.Items6"), resources.GetString("rdgOptJoin.Properties.Items7"))});
            this.hpOptions.SetShowHelp(this.rdgOptJoin, ((bool)(resources.GetObject("rdgOptJoin.ShowHelp"))));
            this.rdgOptJoin.Spacing = new System.Drawing.Point(3, 9);
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.grpJoin, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.grpQuery, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.devExpressGroupControl1, 0, 0);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // devExpressGroupControl1
            // 
            this.devExpressGroupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.devExpressGroupControl1.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.devExpressGroupControl1, "devExpressGroupControl1");
            this.devExpressGroupControl1.Controls.Add(this.baseTableLayoutPanel2);
            this.devExpressGroupControl1.Name = "devExpressGroupControl1";
            this.hpOptions.SetShowHelp(this.devExpressGroupControl1, ((bool)(resources.GetObject("devExpressGroupControl1.ShowHelp"))));
            // 
            // baseTableLayoutPanel2
            // 
            resources.ApplyResources(this.baseTableLayoutPanel2, "baseTableLayoutPanel2");
            this.baseTableLayoutPanel2.Controls.Add(this.chkOptNoMerge, 0, 5);
            this.baseTableLayoutPanel2.Controls.Add(this.lblWarningView, 0, 0);
            this.baseTableLayoutPanel2.Controls.Add(this.labLevel, 0, 2);
            this.baseTableLayoutPanel2.Controls.Add(this.chkOptMerge, 0, 4);
            this.baseTableLayoutPanel2.Controls.Add(this.chkOptTransformView, 0, 1);
            this.baseTableLayoutPanel2.Controls.Add(this.chkOptIgnoreSysViews, 0, 3);
            this.baseTableLayoutPanel2.Controls.Add(this.speOptTransformLevel, 1, 2);
            this.baseTableLayoutPanel2.Name = "baseTableLayoutPanel2";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel2, ((bool)(resources.GetObject("baseTableLayoutPanel2.ShowHelp"))));
            // 
            // ucPrefOptzOpt
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefOptzOpt.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.baseTableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(0, 455);
            this.Name = "ucPrefOptzOpt";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefOptzOpt_Load);
            this.Controls.SetChildIndex(this.grpContent, 0);
            this.Controls.SetChildIndex(this.pnlSpace, 0);
            this.Controls.SetChildIndex(this.baseTableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speOptTransformLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptNoMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptTransformView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptIgnoreSysViews.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQuery)).EndInit();
            this.grpQuery.ResumeLayout(false);
            this.grpQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptTransformQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpJoin)).EndInit();
            this.grpJoin.ResumeLayout(false);
            this.grpJoin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgOptJoin.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devExpressGroupControl1)).EndInit();
            this.devExpressGroupControl1.ResumeLayout(false);
            this.devExpressGroupControl1.PerformLayout();
            this.baseTableLayoutPanel2.ResumeLayout(false);
            this.baseTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion
        private DevExpress.XtraEditors.SpinEdit speOptTransformLevel;
        private DevExpress.XtraEditors.CheckEdit chkOptMerge;
        private DevExpress.XtraEditors.CheckEdit chkOptIgnoreSysViews;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl grpQuery;
        private DevExpress.XtraEditors.LabelControl lblWarningQuery;
        private DevExpress.XtraEditors.LabelControl lblWarningView;
        private DevExpress.XtraEditors.CheckEdit chkOptTransformView;
        private DevExpress.XtraEditors.LabelControl labLevel;
        private DevExpress.XtraEditors.CheckEdit chkOptNoMerge;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl grpJoin;
        private DevExpress.XtraEditors.CheckEdit chkOptTransformQuery;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressRadioGroup rdgOptJoin;
        private System.Windows.Forms.HelpProvider hpOptions;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel2;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl devExpressGroupControl1;
    }
}
