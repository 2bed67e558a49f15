namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefOptzJon
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string FModule = "Optimization - Intelligence - Join Order Hints";
        private DevExpress.XtraEditors.LabelControl lblWarningMain;
        private DevExpress.XtraEditors.CheckEdit chkLeading;
        private DevExpress.XtraEditors.LabelControl lblLeading;
        private DevExpress.XtraEditors.LabelControl lblNLSJ;
        private DevExpress.XtraEditors.CheckEdit chkNLSJ;
        private DevExpress.XtraEditors.LabelControl lblMergeAJ;
        private DevExpress.XtraEditors.CheckEdit chkMergeAJ;
        private DevExpress.XtraEditors.LabelControl lblMergeSJ;
        private DevExpress.XtraEditors.CheckEdit chkMergeSJ;
        private DevExpress.XtraEditors.LabelControl lblHashAJ;
        private DevExpress.XtraEditors.CheckEdit chkHashAJ;
        private DevExpress.XtraEditors.LabelControl lblHashSJ;
        private DevExpress.XtraEditors.CheckEdit chkHashSJ;
        private DevExpress.XtraEditors.LabelControl lblUseNLWithIndex;
        private DevExpress.XtraEditors.CheckEdit chkUseNLWithIndex;
        private DevExpress.XtraEditors.LabelControl lblNoUseNL;
        private DevExpress.XtraEditors.CheckEdit chkNoUseNL;
        private DevExpress.XtraEditors.LabelControl lblUseNL;
        private DevExpress.XtraEditors.CheckEdit chkUseNL;
        private DevExpress.XtraEditors.LabelControl lblNoUseMerge;
        private DevExpress.XtraEditors.CheckEdit chkNoUseMerge;
        private DevExpress.XtraEditors.LabelControl lblUseMerge;
        private DevExpress.XtraEditors.CheckEdit chkUseMerge;
        private DevExpress.XtraEditors.LabelControl lblNoUseHash;
        private DevExpress.XtraEditors.CheckEdit chkNoUseHash;
        private DevExpress.XtraEditors.LabelControl lblUseHash;
        private DevExpress.XtraEditors.CheckEdit chkUseHash;
        private DevExpress.XtraEditors.CheckEdit chkStar;
        private DevExpress.XtraEditors.CheckEdit chkOrdered;
        private DevExpress.XtraEditors.CheckEdit chkNLAJ;
        private DevExpress.XtraEditors.LabelControl lblStar;
        private DevExpress.XtraEditors.LabelControl lblOrdered;
        private DevExpress.XtraEditors.LabelControl lblNLAJ;
        private System.Windows.Forms.HelpProvider hpOptions;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;

        /// <summary>
        /// 釋放任何使用中的資源。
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
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefOptzJon));
            this.lblStar = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdered = new DevExpress.XtraEditors.LabelControl();
            this.lblNLAJ = new DevExpress.XtraEditors.LabelControl();
            this.chkStar = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrdered = new DevExpress.XtraEditors.CheckEdit();
            this.chkNLAJ = new DevExpress.XtraEditors.CheckEdit();
            this.lblNLSJ = new DevExpress.XtraEditors.LabelControl();
            this.chkNLSJ = new DevExpress.XtraEditors.CheckEdit();
            this.lblMergeAJ = new DevExpress.XtraEditors.LabelControl();
            this.chkMergeAJ = new DevExpress.XtraEditors.CheckEdit();
            this.lblMergeSJ = new DevExpress.XtraEditors.LabelControl();
            this.chkMergeSJ = new DevExpress.XtraEditors.CheckEdit();
            this.lblHashAJ = new DevExpress.XtraEditors.LabelControl();
            this.chkHashAJ = new DevExpress.XtraEditors.CheckEdit();
            this.lblHashSJ = new DevExpress.XtraEditors.LabelControl();
            this.chkHashSJ = new DevExpress.XtraEditors.CheckEdit();
            this.lblUseNLWithIndex = new DevExpress.XtraEditors.LabelControl();
            this.chkUseNLWithIndex = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoUseNL = new DevExpress.XtraEditors.LabelControl();
            this.chkNoUseNL = new DevExpress.XtraEditors.CheckEdit();
            this.lblUseNL = new DevExpress.XtraEditors.LabelControl();
            this.chkUseNL = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoUseMerge = new DevExpress.XtraEditors.LabelControl();
            this.chkNoUseMerge = new DevExpress.XtraEditors.CheckEdit();
            this.lblUseMerge = new DevExpress.XtraEditors.LabelControl();
            this.chkUseMerge = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoUseHash = new DevExpress.XtraEditors.LabelControl();
            this.chkNoUseHash = new DevExpress.XtraEditors.CheckEdit();
            this.lblUseHash = new DevExpress.XtraEditors.LabelControl();
            this.chkUseHash = new DevExpress.XtraEditors.CheckEdit();
            this.lblLeading = new DevExpress.XtraEditors.LabelControl();
            this.chkLeading = new DevExpress.XtraEditors.CheckEdit();
            this.lblWarningMain = new DevExpress.XtraEditors.LabelControl();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNLAJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNLSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeAJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHashAJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHashSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNLWithIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseNL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseHash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseHash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeading.Properties)).BeginInit();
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
            // lblStar
            // 
            resources.ApplyResources(this.lblStar, "lblStar");
            this.lblStar.Name = "lblStar";
            this.hpOptions.SetShowHelp(this.lblStar, ((bool)(resources.GetObject("lblStar.ShowHelp"))));
            // 
            // lblOrdered
            // 
            resources.ApplyResources(this.lblOrdered, "lblOrdered");
            this.lblOrdered.Name = "lblOrdered";
            this.hpOptions.SetShowHelp(this.lblOrdered, ((bool)(resources.GetObject("lblOrdered.ShowHelp"))));
            // 
            // lblNLAJ
            // 
            resources.ApplyResources(this.lblNLAJ, "lblNLAJ");
            this.lblNLAJ.Name = "lblNLAJ";
            this.hpOptions.SetShowHelp(this.lblNLAJ, ((bool)(resources.GetObject("lblNLAJ.ShowHelp"))));
            // 
            // chkStar
            // 
            resources.ApplyResources(this.chkStar, "chkStar");
            this.chkStar.Name = "chkStar";
            this.chkStar.Properties.Appearance.Options.UseFont = true;
            this.chkStar.Properties.Appearance.Options.UseTextOptions = true;
            this.chkStar.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkStar.Properties.Caption = resources.GetString("chkStar.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkStar, ((bool)(resources.GetObject("chkStar.ShowHelp"))));
            // 
            // chkOrdered
            // 
            resources.ApplyResources(this.chkOrdered, "chkOrdered");
            this.chkOrdered.Name = "chkOrdered";
            this.chkOrdered.Properties.Appearance.Options.UseFont = true;
            this.chkOrdered.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOrdered.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkOrdered.Properties.Caption = resources.GetString("chkOrdered.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkOrdered, ((bool)(resources.GetObject("chkOrdered.ShowHelp"))));
            // 
            // chkNLAJ
            // 
            resources.ApplyResources(this.chkNLAJ, "chkNLAJ");
            this.chkNLAJ.Name = "chkNLAJ";
            this.chkNLAJ.Properties.Appearance.Options.UseFont = true;
            this.chkNLAJ.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNLAJ.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNLAJ.Properties.Caption = resources.GetString("chkNLAJ.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNLAJ, ((bool)(resources.GetObject("chkNLAJ.ShowHelp"))));
            // 
            // lblNLSJ
            // 
            resources.ApplyResources(this.lblNLSJ, "lblNLSJ");
            this.lblNLSJ.Name = "lblNLSJ";
            this.hpOptions.SetShowHelp(this.lblNLSJ, ((bool)(resources.GetObject("lblNLSJ.ShowHelp"))));
            // 
            // chkNLSJ
            // 
            resources.ApplyResources(this.chkNLSJ, "chkNLSJ");
            this.chkNLSJ.Name = "chkNLSJ";
            this.chkNLSJ.Properties.Appearance.Options.UseFont = true;
            this.chkNLSJ.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNLSJ.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNLSJ.Properties.Caption = resources.GetString("chkNLSJ.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNLSJ, ((bool)(resources.GetObject("chkNLSJ.ShowHelp"))));
            // 
            // lblMergeAJ
            // 
            resources.ApplyResources(this.lblMergeAJ, "lblMergeAJ");
            this.lblMergeAJ.Name = "lblMergeAJ";
            this.hpOptions.SetShowHelp(this.lblMergeAJ, ((bool)(resources.GetObject("lblMergeAJ.ShowHelp"))));
            // 
            // chkMergeAJ
            // 
            resources.ApplyResources(this.chkMergeAJ, "chkMergeAJ");
            this.chkMergeAJ.Name = "chkMergeAJ";
            this.chkMergeAJ.Properties.Appearance.Options.UseFont = true;
            this.chkMergeAJ.Properties.Appearance.Options.UseTextOptions = true;
            this.chkMergeAJ.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkMergeAJ.Properties.Caption = resources.GetString("chkMergeAJ.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkMergeAJ, ((bool)(resources.GetObject("chkMergeAJ.ShowHelp"))));
            // 
            // lblMergeSJ
            // 
            resources.ApplyResources(this.lblMergeSJ, "lblMergeSJ");
            this.lblMergeSJ.Name = "lblMergeSJ";
            this.hpOptions.SetShowHelp(this.lblMergeSJ, ((bool)(resources.GetObject("lblMergeSJ.ShowHelp"))));
            // 
            // chkMergeSJ
            // 
            resources.ApplyResources(this.chkMergeSJ, "chkMergeSJ");
            this.chkMergeSJ.Name = "chkMergeSJ";
            this.chkMergeSJ.Properties.Appearance.Options.UseFont = true;
            this.chkMergeSJ.Properties.Appearance.Options.UseTextOptions = true;
            this.chkMergeSJ.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkMergeSJ.Properties.Caption = resources.GetString("chkMergeSJ.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkMergeSJ, ((bool)(resources.GetObject("chkMergeSJ.ShowHelp"))));
            // 
            // lblHashAJ
            // 
            resources.ApplyResources(this.lblHashAJ, "lblHashAJ");
            this.lblHashAJ.Name = "lblHashAJ";
            this.hpOptions.SetShowHelp(this.lblHashAJ, ((bool)(resources.GetObject("lblHashAJ.ShowHelp"))));
            // 
            // chkHashAJ
            // 
            resources.ApplyResources(this.chkHashAJ, "chkHashAJ");
            this.chkHashAJ.Name = "chkHashAJ";
            this.chkHashAJ.Properties.Appearance.Options.UseFont = true;
            this.chkHashAJ.Properties.Appearance.Options.UseTextOptions = true;
            this.chkHashAJ.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkHashAJ.Properties.Caption = resources.GetString("chkHashAJ.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkHashAJ, ((bool)(resources.GetObject("chkHashAJ.ShowHelp"))));
            // 
            // lblHashSJ
            // 
            resources.ApplyResources(this.lblHashSJ, "lblHashSJ");
            this.lblHashSJ.Name = "lblHashSJ";
            this.hpOptions.SetShowHelp(this.lblHashSJ, ((bool)(resources.GetObject("lblHashSJ.ShowHelp"))));
            // 
            // chkHashSJ
            // 
            resources.ApplyResources(this.chkHashSJ, "chkHashSJ");
            this.chkHashSJ.Name = "chkHashSJ";
            this.chkHashSJ.Properties.Appearance.Options.UseFont = true;
            this.chkHashSJ.Properties.Appearance.Options.UseTextOptions = true;
            this.chkHashSJ.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkHashSJ.Properties.Caption = resources.GetString("chkHashSJ.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkHashSJ, ((bool)(resources.GetObject("chkHashSJ.ShowHelp"))));
            // 
            // lblUseNLWithIndex
            // 
            resources.ApplyResources(this.lblUseNLWithIndex, "lblUseNLWithIndex");
            this.lblUseNLWithIndex.Name = "lblUseNLWithIndex";
            this.hpOptions.SetShowHelp(this.lblUseNLWithIndex, ((bool)(resources.GetObject("lblUseNLWithIndex.ShowHelp"))));
            // 
            // chkUseNLWithIndex
            // 
            resources.ApplyResources(this.chkUseNLWithIndex, "chkUseNLWithIndex");
            this.chkUseNLWithIndex.Name = "chkUseNLWithIndex";
            this.chkUseNLWithIndex.Properties.Appearance.Options.UseFont = true;
            this.chkUseNLWithIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseNLWithIndex.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseNLWithIndex.Properties.Caption = resources.GetString("chkUseNLWithIndex.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkUseNLWithIndex, ((bool)(resources.GetObject("chkUseNLWithIndex.ShowHelp"))));
            // 
            // lblNoUseNL
            // 
            resources.ApplyResources(this.lblNoUseNL, "lblNoUseNL");
            this.lblNoUseNL.Name = "lblNoUseNL";
            this.hpOptions.SetShowHelp(this.lblNoUseNL, ((bool)(resources.GetObject("lblNoUseNL.ShowHelp"))));
            // 
            // chkNoUseNL
            // 
            resources.ApplyResources(this.chkNoUseNL, "chkNoUseNL");
            this.chkNoUseNL.Name = "chkNoUseNL";
            this.chkNoUseNL.Properties.Appearance.Options.UseFont = true;
            this.chkNoUseNL.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoUseNL.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoUseNL.Properties.Caption = resources.GetString("chkNoUseNL.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoUseNL, ((bool)(resources.GetObject("chkNoUseNL.ShowHelp"))));
            // 
            // lblUseNL
            // 
            resources.ApplyResources(this.lblUseNL, "lblUseNL");
            this.lblUseNL.Name = "lblUseNL";
            this.hpOptions.SetShowHelp(this.lblUseNL, ((bool)(resources.GetObject("lblUseNL.ShowHelp"))));
            // 
            // chkUseNL
            // 
            resources.ApplyResources(this.chkUseNL, "chkUseNL");
            this.chkUseNL.Name = "chkUseNL";
            this.chkUseNL.Properties.Appearance.Options.UseFont = true;
            this.chkUseNL.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseNL.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseNL.Properties.Caption = resources.GetString("chkUseNL.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkUseNL, ((bool)(resources.GetObject("chkUseNL.ShowHelp"))));
            // 
            // lblNoUseMerge
            // 
            resources.ApplyResources(this.lblNoUseMerge, "lblNoUseMerge");
            this.lblNoUseMerge.Name = "lblNoUseMerge";
            this.hpOptions.SetShowHelp(this.lblNoUseMerge, ((bool)(resources.GetObject("lblNoUseMerge.ShowHelp"))));
            // 
            // chkNoUseMerge
            // 
            resources.ApplyResources(this.chkNoUseMerge, "chkNoUseMerge");
            this.chkNoUseMerge.Name = "chkNoUseMerge";
            this.chkNoUseMerge.Properties.Appearance.Options.UseFont = true;
            this.chkNoUseMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoUseMerge.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoUseMerge.Properties.Caption = resources.GetString("chkNoUseMerge.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoUseMerge, ((bool)(resources.GetObject("chkNoUseMerge.ShowHelp"))));
            // 
            // lblUseMerge
            // 
            resources.ApplyResources(this.lblUseMerge, "lblUseMerge");
            this.lblUseMerge.Name = "lblUseMerge";
            this.hpOptions.SetShowHelp(this.lblUseMerge, ((bool)(resources.GetObject("lblUseMerge.ShowHelp"))));
            // 
            // chkUseMerge
            // 
            resources.ApplyResources(this.chkUseMerge, "chkUseMerge");
            this.chkUseMerge.Name = "chkUseMerge";
            this.chkUseMerge.Properties.Appearance.Options.UseFont = true;
            this.chkUseMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseMerge.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseMerge.Properties.Caption = resources.GetString("chkUseMerge.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkUseMerge, ((bool)(resources.GetObject("chkUseMerge.ShowHelp"))));
            // 
            // lblNoUseHash
            // 
            resources.ApplyResources(this.lblNoUseHash, "lblNoUseHash");
            this.lblNoUseHash.Name = "lblNoUseHash";
            this.hpOptions.SetShowHelp(this.lblNoUseHash, ((bool)(resources.GetObject("lblNoUseHash.ShowHelp"))));
            // 
            // chkNoUseHash
            // 
            resources.ApplyResources(this.chkNoUseHash, "chkNoUseHash");
            this.chkNoUseHash.Name = "chkNoUseHash";
            this.chkNoUseHash.Properties.Appearance.Options.UseFont = true;
            this.chkNoUseHash.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoUseHash.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoUseHash.Properties.Caption = resources.GetString("chkNoUseHash.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoUseHash, ((bool)(resources.GetObject("chkNoUseHash.ShowHelp"))));
            // 
            // lblUseHash
            // 
            resources.ApplyResources(this.lblUseHash, "lblUseHash");
            this.lblUseHash.Name = "lblUseHash";
            this.hpOptions.SetShowHelp(this.lblUseHash, ((bool)(resources.GetObject("lblUseHash.ShowHelp"))));
            // 
            // chkUseHash
            // 
            resources.ApplyResources(this.chkUseHash, "chkUseHash");
            this.chkUseHash.Name = "chkUseHash";
            this.chkUseHash.Properties.Appearance.Options.UseFont = true;
            this.chkUseHash.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseHash.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseHash.Properties.Caption = resources.GetString("chkUseHash.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkUseHash, ((bool)(resources.GetObject("chkUseHash.ShowHelp"))));
            // 
            // lblLeading
            // 
            resources.ApplyResources(this.lblLeading, "lblLeading");
            this.lblLeading.Name = "lblLeading";
            this.hpOptions.SetShowHelp(this.lblLeading, ((bool)(resources.GetObject("lblLeading.ShowHelp"))));
            // 
            // chkLeading
            // 
            resources.ApplyResources(this.chkLeading, "chkLeading");
            this.chkLeading.Name = "chkLeading";
            this.chkLeading.Properties.Appearance.Options.UseFont = true;
            this.chkLeading.Properties.Appearance.Options.UseTextOptions = true;
            this.chkLeading.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkLeading.Properties.Caption = resources.GetString("chkLeading.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkLeading, ((bool)(resources.GetObject("chkLeading.ShowHelp"))));
            // 
            // lblWarningMain
            // 
            this.lblWarningMain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningMain.Appearance.ForeColor")));
            this.baseTableLayoutPanel1.SetColumnSpan(this.lblWarningMain, 2);
            resources.ApplyResources(this.lblWarningMain, "lblWarningMain");
            this.lblWarningMain.Name = "lblWarningMain";
            this.hpOptions.SetShowHelp(this.lblWarningMain, ((bool)(resources.GetObject("lblWarningMain.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.lblStar, 1, 16);
            this.baseTableLayoutPanel1.Controls.Add(this.lblWarningMain, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.chkLeading, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNLAJ, 1, 15);
            this.baseTableLayoutPanel1.Controls.Add(this.chkOrdered, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNLSJ, 1, 14);
            this.baseTableLayoutPanel1.Controls.Add(this.lblOrdered, 1, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.lblMergeAJ, 1, 13);
            this.baseTableLayoutPanel1.Controls.Add(this.chkUseHash, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.lblMergeSJ, 1, 12);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoUseHash, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkStar, 0, 16);
            this.baseTableLayoutPanel1.Controls.Add(this.lblHashAJ, 1, 11);
            this.baseTableLayoutPanel1.Controls.Add(this.chkUseMerge, 0, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.lblHashSJ, 1, 10);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNLAJ, 0, 15);
            this.baseTableLayoutPanel1.Controls.Add(this.lblUseNLWithIndex, 1, 9);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoUseMerge, 0, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoUseNL, 1, 8);
            this.baseTableLayoutPanel1.Controls.Add(this.chkUseNL, 0, 7);
            this.baseTableLayoutPanel1.Controls.Add(this.lblUseNL, 1, 7);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNLSJ, 0, 14);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoUseMerge, 1, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoUseNL, 0, 8);
            this.baseTableLayoutPanel1.Controls.Add(this.lblUseMerge, 1, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.chkUseNLWithIndex, 0, 9);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoUseHash, 1, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkMergeAJ, 0, 13);
            this.baseTableLayoutPanel1.Controls.Add(this.lblUseHash, 1, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.chkHashSJ, 0, 10);
            this.baseTableLayoutPanel1.Controls.Add(this.chkHashAJ, 0, 11);
            this.baseTableLayoutPanel1.Controls.Add(this.chkMergeSJ, 0, 12);
            this.baseTableLayoutPanel1.Controls.Add(this.lblLeading, 1, 1);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // ucPrefOptzJon
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefOptzJon.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefOptzJon";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefOptzJon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNLAJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNLSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeAJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHashAJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHashSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNLWithIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseNL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseHash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseHash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeading.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
