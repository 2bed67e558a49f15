namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefIdexTyp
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefIdexTyp));
            this.chkKeyCompressed = new DevExpress.XtraEditors.CheckEdit();
            this.chkParallelIndex = new DevExpress.XtraEditors.CheckEdit();
            this.chkBitmap = new DevExpress.XtraEditors.CheckEdit();
            this.chkBTree = new DevExpress.XtraEditors.CheckEdit();
            this.speParallelDeg = new DevExpress.XtraEditors.SpinEdit();
            this.speIndexSelectivity = new DevExpress.XtraEditors.SpinEdit();
            this.grpPlan = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            this.chkGetPlan = new DevExpress.XtraEditors.CheckEdit();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.labRange = new System.Windows.Forms.Label();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            this.pnlSpace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeyCompressed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParallelIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBitmap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBTree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speParallelDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSelectivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlan)).BeginInit();
            this.grpPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGetPlan.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grpContent.Controls.Add(this.baseTableLayoutPanel1);
            resources.ApplyResources(this.grpContent, "grpContent");
            this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            // 
            // pnlSpace
            // 
            this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            this.pnlSpace.Appearance.Options.UseFont = true;
            this.pnlSpace.Controls.Add(this.grpPlan);
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            // 
            // chkKeyCompressed
            // 
            resources.ApplyResources(this.chkKeyCompressed, "chkKeyCompressed");
            this.baseTableLayoutPanel1.SetColumnSpan(this.chkKeyCompressed, 2);
            this.chkKeyCompressed.Name = "chkKeyCompressed";
            this.chkKeyCompressed.Properties.Appearance.Options.UseFont = true;
            this.chkKeyCompressed.Properties.Appearance.Options.UseTextOptions = true;
            this.chkKeyCompressed.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkKeyCompressed.Properties.Caption = resources.GetString("chkKeyCompressed.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkKeyCompressed, ((bool)(resources.GetObject("chkKeyCompressed.ShowHelp"))));
            this.chkKeyCompressed.CheckedChanged += new System.EventHandler(this.chkKeyCompressed_CheckedChanged);
            // 
            // chkParallelIndex
            // 
            resources.ApplyResources(this.chkParallelIndex, "chkParallelIndex");
            this.chkParallelIndex.Name = "chkParallelIndex";
            this.chkParallelIndex.Properties.Appearance.Options.UseFont = true;
            this.chkParallelIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.chkParallelIndex.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkParallelIndex.Properties.Caption = resources.GetString("chkParallelIndex.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkParallelIndex, ((bool)(resources.GetObject("chkParallelIndex.ShowHelp"))));
            this.chkParallelIndex.CheckedChanged += new System.EventHandler(this.chkParallelIndex_CheckedChanged);
            // 
            // chkBitmap
            // 
            resources.ApplyResources(this.chkBitmap, "chkBitmap");
            this.baseTableLayoutPanel1.SetColumnSpan(this.chkBitmap, 2);
            this.chkBitmap.Name = "chkBitmap";
            this.chkBitmap.Properties.Appearance.Options.UseFont = true;
            this.chkBitmap.Properties.Appearance.Options.UseTextOptions = true;
            this.chkBitmap.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkBitmap.Properties.Caption = resources.GetString("chkBitmap.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkBitmap, ((bool)(resources.GetObject("chkBitmap.ShowHelp"))));
            // 
            // chkBTree
            // 
            resources.ApplyResources(this.chkBTree, "chkBTree");
            this.baseTableLayoutPanel1.SetColumnSpan(this.chkBTree, 2);
            this.chkBTree.Name = "chkBTree";
            this.chkBTree.Properties.Appearance.Options.UseFont = true;
            this.chkBTree.Properties.Appearance.Options.UseTextOptions = true;
            this.chkBTree.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkBTree.Properties.Caption = resources.GetString("chkBTree.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkBTree, ((bool)(resources.GetObject("chkBTree.ShowHelp"))));
            // 
            // speParallelDeg
            // 
            resources.ApplyResources(this.speParallelDeg, "speParallelDeg");
            this.speParallelDeg.Name = "speParallelDeg";
            this.speParallelDeg.Properties.Appearance.Options.UseTextOptions = true;
            this.speParallelDeg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speParallelDeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speParallelDeg.Properties.Mask.EditMask = resources.GetString("speParallelDeg.Properties.Mask.EditMask");
            this.speParallelDeg.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speParallelDeg.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speParallelDeg, ((bool)(resources.GetObject("speParallelDeg.ShowHelp"))));
            // 
            // speIndexSelectivity
            // 
            resources.ApplyResources(this.speIndexSelectivity, "speIndexSelectivity");
            this.speIndexSelectivity.Name = "speIndexSelectivity";
            this.speIndexSelectivity.Properties.Appearance.Options.UseTextOptions = true;
            this.speIndexSelectivity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speIndexSelectivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speIndexSelectivity.Properties.Mask.EditMask = resources.GetString("speIndexSelectivity.Properties.Mask.EditMask");
            this.speIndexSelectivity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speIndexSelectivity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speIndexSelectivity, ((bool)(resources.GetObject("speIndexSelectivity.ShowHelp"))));
            // 
            // grpPlan
            // 
            this.grpPlan.Controls.Add(this.chkGetPlan);
            resources.ApplyResources(this.grpPlan, "grpPlan");
            this.grpPlan.Name = "grpPlan";
            this.hpOptions.SetShowHelp(this.grpPlan, ((bool)(resources.GetObject("grpPlan.ShowHelp"))));
            // 
            // chkGetPlan
            // 
            resources.ApplyResources(this.chkGetPlan, "chkGetPlan");
            this.chkGetPlan.Name = "chkGetPlan";
            this.chkGetPlan.Properties.Appearance.Options.UseFont = true;
            this.chkGetPlan.Properties.Appearance.Options.UseTextOptions = true;
            this.chkGetPlan.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkGetPlan.Properties.Caption = resources.GetString("chkGetPlan.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkGetPlan, ((bool)(resources.GetObject("chkGetPlan.ShowHelp"))));
            // 
            // labRange
            // 
            resources.ApplyResources(this.labRange, "labRange");
            this.labRange.Name = "labRange";
            this.hpOptions.SetShowHelp(this.labRange, ((bool)(resources.GetObject("labRange.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.labRange, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkBTree, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.speIndexSelectivity, 1, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkKeyCompressed, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.chkBitmap, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.speParallelDeg, 1, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.chkParallelIndex, 0, 2);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // ucPrefIdexTyp
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefIdexTyp.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefIdexTyp";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefIdexTyp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            this.pnlSpace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkKeyCompressed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParallelIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBitmap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBTree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speParallelDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSelectivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlan)).EndInit();
            this.grpPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGetPlan.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkParallelIndex;
        private DevExpress.XtraEditors.CheckEdit chkBitmap;
        private DevExpress.XtraEditors.CheckEdit chkBTree;
        private DevExpress.XtraEditors.CheckEdit chkKeyCompressed;
        private DevExpress.XtraEditors.SpinEdit speParallelDeg;
        private DevExpress.XtraEditors.SpinEdit speIndexSelectivity;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl grpPlan;
        private DevExpress.XtraEditors.CheckEdit chkGetPlan;
        private System.Windows.Forms.HelpProvider hpOptions;
        private System.Windows.Forms.Label labRange;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
    }
}
