namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefPracIdx
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblComputeSelectivity;
        private DevExpress.XtraEditors.SpinEdit speIdxPagesFrag;
        private System.Windows.Forms.Label lblIdxPagesFrag;
        private DevExpress.XtraEditors.SpinEdit speIdxDelLeafRowsPercent;
        private System.Windows.Forms.Label lblIdxDelLeafRowsPercent;
        private DevExpress.XtraEditors.SpinEdit speWarningSelectivity;
        private System.Windows.Forms.Label lblWarningSelectivity;
        private DevExpress.XtraEditors.SpinEdit speSamplePercent;
        private System.Windows.Forms.Label lblSamplePercent;
        private System.Windows.Forms.Label labUnbalanceIndexTree;
        private System.Windows.Forms.HelpProvider hpOptions;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbUnbalancedIndexTree;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbComputeSelectivity;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefPracIdx));
            this.lblComputeSelectivity = new System.Windows.Forms.Label();
            this.speIdxPagesFrag = new DevExpress.XtraEditors.SpinEdit();
            this.lblIdxPagesFrag = new System.Windows.Forms.Label();
            this.speIdxDelLeafRowsPercent = new DevExpress.XtraEditors.SpinEdit();
            this.lblIdxDelLeafRowsPercent = new System.Windows.Forms.Label();
            this.speWarningSelectivity = new DevExpress.XtraEditors.SpinEdit();
            this.lblWarningSelectivity = new System.Windows.Forms.Label();
            this.speSamplePercent = new DevExpress.XtraEditors.SpinEdit();
            this.lblSamplePercent = new System.Windows.Forms.Label();
            this.labUnbalanceIndexTree = new System.Windows.Forms.Label();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.cmbUnbalancedIndexTree = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbComputeSelectivity = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIdxPagesFrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIdxDelLeafRowsPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWarningSelectivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSamplePercent.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnbalancedIndexTree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComputeSelectivity.Properties)).BeginInit();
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
            // lblComputeSelectivity
            // 
            resources.ApplyResources(this.lblComputeSelectivity, "lblComputeSelectivity");
            this.lblComputeSelectivity.Name = "lblComputeSelectivity";
            this.hpOptions.SetShowHelp(this.lblComputeSelectivity, ((bool)(resources.GetObject("lblComputeSelectivity.ShowHelp"))));
            // 
            // speIdxPagesFrag
            // 
            resources.ApplyResources(this.speIdxPagesFrag, "speIdxPagesFrag");
            this.speIdxPagesFrag.Name = "speIdxPagesFrag";
            this.speIdxPagesFrag.Properties.Appearance.Options.UseTextOptions = true;
            this.speIdxPagesFrag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speIdxPagesFrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speIdxPagesFrag.Properties.Mask.EditMask = resources.GetString("speIdxPagesFrag.Properties.Mask.EditMask");
            this.speIdxPagesFrag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speIdxPagesFrag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speIdxPagesFrag, ((bool)(resources.GetObject("speIdxPagesFrag.ShowHelp"))));
            // 
            // lblIdxPagesFrag
            // 
            resources.ApplyResources(this.lblIdxPagesFrag, "lblIdxPagesFrag");
            this.lblIdxPagesFrag.Name = "lblIdxPagesFrag";
            this.hpOptions.SetShowHelp(this.lblIdxPagesFrag, ((bool)(resources.GetObject("lblIdxPagesFrag.ShowHelp"))));
            // 
            // speIdxDelLeafRowsPercent
            // 
            resources.ApplyResources(this.speIdxDelLeafRowsPercent, "speIdxDelLeafRowsPercent");
            this.speIdxDelLeafRowsPercent.Name = "speIdxDelLeafRowsPercent";
            this.speIdxDelLeafRowsPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.speIdxDelLeafRowsPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speIdxDelLeafRowsPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speIdxDelLeafRowsPercent.Properties.Mask.EditMask = resources.GetString("speIdxDelLeafRowsPercent.Properties.Mask.EditMask");
            this.speIdxDelLeafRowsPercent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speIdxDelLeafRowsPercent.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speIdxDelLeafRowsPercent, ((bool)(resources.GetObject("speIdxDelLeafRowsPercent.ShowHelp"))));
            // 
            // lblIdxDelLeafRowsPercent
            // 
            resources.ApplyResources(this.lblIdxDelLeafRowsPercent, "lblIdxDelLeafRowsPercent");
            this.lblIdxDelLeafRowsPercent.Name = "lblIdxDelLeafRowsPercent";
            this.hpOptions.SetShowHelp(this.lblIdxDelLeafRowsPercent, ((bool)(resources.GetObject("lblIdxDelLeafRowsPercent.ShowHelp"))));
            // 
            // speWarningSelectivity
            // 
            resources.ApplyResources(this.speWarningSelectivity, "speWarningSelectivity");
            this.speWarningSelectivity.Name = "speWarningSelectivity";
            this.speWarningSelectivity.Properties.Appearance.Options.UseTextOptions = true;
            this.speWarningSelectivity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speWarningSelectivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speWarningSelectivity.Properties.Mask.EditMask = resources.GetString("speWarningSelectivity.Properties.Mask.EditMask");
            this.speWarningSelectivity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speWarningSelectivity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speWarningSelectivity, ((bool)(resources.GetObject("speWarningSelectivity.ShowHelp"))));
            // 
            // lblWarningSelectivity
            // 
            resources.ApplyResources(this.lblWarningSelectivity, "lblWarningSelectivity");
            this.lblWarningSelectivity.Name = "lblWarningSelectivity";
            this.hpOptions.SetShowHelp(this.lblWarningSelectivity, ((bool)(resources.GetObject("lblWarningSelectivity.ShowHelp"))));
            // 
            // speSamplePercent
            // 
            resources.ApplyResources(this.speSamplePercent, "speSamplePercent");
            this.speSamplePercent.Name = "speSamplePercent";
            this.speSamplePercent.Properties.Appearance.Options.UseTextOptions = true;
            this.speSamplePercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speSamplePercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speSamplePercent.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.speSamplePercent.Properties.Mask.EditMask = resources.GetString("speSamplePercent.Properties.Mask.EditMask");
            this.speSamplePercent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speSamplePercent.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speSamplePercent, ((bool)(resources.GetObject("speSamplePercent.ShowHelp"))));
            // 
            // lblSamplePercent
            // 
            resources.ApplyResources(this.lblSamplePercent, "lblSamplePercent");
            this.lblSamplePercent.Name = "lblSamplePercent";
            this.hpOptions.SetShowHelp(this.lblSamplePercent, ((bool)(resources.GetObject("lblSamplePercent.ShowHelp"))));
            // 
            // labUnbalanceIndexTree
            // 
            resources.ApplyResources(this.labUnbalanceIndexTree, "labUnbalanceIndexTree");
            this.labUnbalanceIndexTree.Name = "labUnbalanceIndexTree";
            this.hpOptions.SetShowHelp(this.labUnbalanceIndexTree, ((bool)(resources.GetObject("labUnbalanceIndexTree.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.cmbUnbalancedIndexTree, 1, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIdxDelLeafRowsPercent, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.cmbComputeSelectivity, 1, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.labUnbalanceIndexTree, 0, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.lblSamplePercent, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.speIdxDelLeafRowsPercent, 1, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.lblWarningSelectivity, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.speIdxPagesFrag, 1, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblComputeSelectivity, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIdxPagesFrag, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.speWarningSelectivity, 1, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.speSamplePercent, 1, 4);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // cmbUnbalancedIndexTree
            // 
            resources.ApplyResources(this.cmbUnbalancedIndexTree, "cmbUnbalancedIndexTree");
            this.cmbUnbalancedIndexTree.Name = "cmbUnbalancedIndexTree";
            this.cmbUnbalancedIndexTree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUnbalancedIndexTree.Properties.Buttons"))))});
            this.cmbUnbalancedIndexTree.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cmbUnbalancedIndexTree.Properties.Items"), resources.GetString("cmbUnbalancedIndexTree.Properties.Items1"), ((int)(resources.GetObject("cmbUnbalancedIndexTree.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cmbUnbalancedIndexTree.Properties.Items3"), resources.GetString("cmbUnbalancedIndexTree.Properties.Items4"), ((int)(resources.GetObject("cmbUnbalancedIndexTree.Properties.Items5"))))});
            this.hpOptions.SetShowHelp(this.cmbUnbalancedIndexTree, ((bool)(resources.GetObject("cmbUnbalancedIndexTree.ShowHelp"))));
            // 
            // cmbComputeSelectivity
            // 
            resources.ApplyResources(this.cmbComputeSelectivity, "cmbComputeSelectivity");
            this.cmbComputeSelectivity.Name = "cmbComputeSelectivity";
            this.cmbComputeSelectivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbComputeSelectivity.Properties.Buttons"))))});
            this.cmbComputeSelectivity.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cmbComputeSelectivity.Properties.Items"), resources.GetString("cmbComputeSelectivity.Properties.Items1"), ((int)(resources.GetObject("cmbComputeSelectivity.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cmbComputeSelectivity.Properties.Items3"), resources.GetString("cmbComputeSelectivity.Properties.Items4"), ((int)(resources.GetObject("cmbComputeSelectivity.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cmbComputeSelectivity.Properties.Items6"), resources.GetString("cmbComputeSelectivity.Properties.Items7"), ((int)(resources.GetObject("cmbComputeSelectivity.Properties.Items8"))))});
            this.hpOptions.SetShowHelp(this.cmbComputeSelectivity, ((bool)(resources.GetObject("cmbComputeSelectivity.ShowHelp"))));
            // 
            // ucPrefPracIdx
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefPracIdx.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefPracIdx";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIdxPagesFrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIdxDelLeafRowsPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWarningSelectivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSamplePercent.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnbalancedIndexTree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComputeSelectivity.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
