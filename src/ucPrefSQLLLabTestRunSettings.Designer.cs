namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefSQLLLabTestRunSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefSQLLLabTestRunSettings));
            this.baseTableLayoutPanel3 = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.grpDefaultValues = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            this.popInformation = new ZenmeMex.Common.DevExpressPopupContainerControl();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.lblInformation_Content = new DevExpress.XtraEditors.LabelControl();
            this.lblInformation_Header = new DevExpress.XtraEditors.LabelControl();
            this.tlpTestRunDefault = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.flpDefaultThresholdToRunSQL_Second = new ZenmeMex.Common.VSFlowLayoutPanel();
            this.lblDefaultThresholdToRunSQL_Second = new DevExpress.XtraEditors.LabelControl();
            this.imgDefaultThresholdToRun_Second = new DevExpress.XtraEditors.PictureEdit();
            this.speDefaultThresholdToRunSQL_Multi = new DevExpress.XtraEditors.SpinEdit();
            this.vsFlowLayoutPanel6 = new ZenmeMex.Common.VSFlowLayoutPanel();
            this.flpDefaultThresholdToRunSQL_Multi = new DevExpress.XtraEditors.LabelControl();
            this.vsFlowLayoutPanel5 = new ZenmeMex.Common.VSFlowLayoutPanel();
            this.lblTestRunMulti = new DevExpress.XtraEditors.LabelControl();
            this.imgTestRunMultiple = new DevExpress.XtraEditors.PictureEdit();
            this.lblDescripton = new DevExpress.XtraEditors.LabelControl();
            this.speNumRowRetrieve = new DevExpress.XtraEditors.SpinEdit();
            this.speDefaultThresholdToRunSQL_Multi_Time = new DevExpress.XtraEditors.SpinEdit();
            this.speDefaultThresholdToRunSQL_Second = new DevExpress.XtraEditors.SpinEdit();
            this.flpDefaultThresholdToRunSQL_Multi_Time = new ZenmeMex.Common.VSFlowLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.flpNumRowRetrieve = new ZenmeMex.Common.VSFlowLayoutPanel();
            this.lblNumRowRetrieve = new DevExpress.XtraEditors.LabelControl();
            this.imgNumOfRunRetrieve = new DevExpress.XtraEditors.PictureEdit();
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL = new DevExpress.XtraEditors.SpinEdit();
            this.vsFlowLayoutPanel1 = new ZenmeMex.Common.VSFlowLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.imgTestRunMultiBindValues = new DevExpress.XtraEditors.PictureEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkIgnoreRowCountMismatched = new DevExpress.XtraEditors.CheckEdit();
            this.vsFlowLayoutPanel2 = new ZenmeMex.Common.VSFlowLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            this.baseTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaultValues)).BeginInit();
            this.grpDefaultValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popInformation)).BeginInit();
            this.popInformation.SuspendLayout();
            this.baseTableLayoutPanel1.SuspendLayout();
            this.tlpTestRunDefault.SuspendLayout();
            this.flpDefaultThresholdToRunSQL_Second.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgDefaultThresholdToRun_Second.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToRunSQL_Multi.Properties)).BeginInit();
            this.vsFlowLayoutPanel6.SuspendLayout();
            this.vsFlowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTestRunMultiple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speNumRowRetrieve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToRunSQL_Multi_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToRunSQL_Second.Properties)).BeginInit();
            this.flpDefaultThresholdToRunSQL_Multi_Time.SuspendLayout();
            this.flpNumRowRetrieve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNumOfRunRetrieve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties)).BeginInit();
            this.vsFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTestRunMultiBindValues.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreRowCountMismatched.Properties)).BeginInit();
            this.vsFlowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            resources.ApplyResources(this.grpContent, "grpContent");
            // 
            // pnlSpace
            // 
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            // 
            // baseTableLayoutPanel3
            // 
            resources.ApplyResources(this.baseTableLayoutPanel3, "baseTableLayoutPanel3");
            this.baseTableLayoutPanel3.Controls.Add(this.grpDefaultValues, 0, 0);
            this.baseTableLayoutPanel3.Name = "baseTableLayoutPanel3";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel3, ((bool)(resources.GetObject("baseTableLayoutPanel3.ShowHelp"))));
            // 
            // grpDefaultValues
            // 
            this.grpDefaultValues.AppearanceCaption.Options.UseTextOptions = true;
            this.grpDefaultValues.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.grpDefaultValues, "grpDefaultValues");
            this.grpDefaultValues.Controls.Add(this.popInformation);
            this.grpDefaultValues.Controls.Add(this.tlpTestRunDefault);
            this.grpDefaultValues.Controls.Add(this.vsFlowLayoutPanel2);
            this.grpDefaultValues.Name = "grpDefaultValues";
            this.hpOptions.SetShowHelp(this.grpDefaultValues, ((bool)(resources.GetObject("grpDefaultValues.ShowHelp"))));
            this.grpDefaultValues.Click += new System.EventHandler(this.grpDefaultValues_Click);
            // 
            // popInformation
            // 
            this.popInformation.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.popInformation.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.popInformation, "popInformation");
            this.popInformation.Controls.Add(this.baseTableLayoutPanel1);
            this.popInformation.CustomPopupFormBackColor = System.Drawing.Color.GhostWhite;
            this.popInformation.Name = "popInformation";
            this.popInformation.PopupFormMinSize = new System.Drawing.Size(220, 220);
            this.hpOptions.SetShowHelp(this.popInformation, ((bool)(resources.GetObject("popInformation.ShowHelp"))));
            this.popInformation.Leave += new System.EventHandler(this.popInformation_Leave);
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.BackColor = System.Drawing.Color.GhostWhite;
            this.baseTableLayoutPanel1.Controls.Add(this.lblInformation_Content, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblInformation_Header, 0, 0);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // lblInformation_Content
            // 
            resources.ApplyResources(this.lblInformation_Content, "lblInformation_Content");
            this.lblInformation_Content.Name = "lblInformation_Content";
            this.hpOptions.SetShowHelp(this.lblInformation_Content, ((bool)(resources.GetObject("lblInformation_Content.ShowHelp"))));
            // 
            // lblInformation_Header
            // 
            this.lblInformation_Header.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInformation_Header.Appearance.Font")));
            this.lblInformation_Header.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblInformation_Header.Appearance.Options.UseFont = true;
            this.lblInformation_Header.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblInformation_Header, "lblInformation_Header");
            this.lblInformation_Header.Name = "lblInformation_Header";
            this.hpOptions.SetShowHelp(this.lblInformation_Header, ((bool)(resources.GetObject("lblInformation_Header.ShowHelp"))));
            // 
            // tlpTestRunDefault
            // 
            resources.ApplyResources(this.tlpTestRunDefault, "tlpTestRunDefault");
            this.tlpTestRunDefault.Controls.Add(this.flpDefaultThresholdToRunSQL_Second, 0, 4);
            this.tlpTestRunDefault.Controls.Add(this.speDefaultThresholdToRunSQL_Multi, 1, 8);
            this.tlpTestRunDefault.Controls.Add(this.vsFlowLayoutPanel6, 0, 8);
            this.tlpTestRunDefault.Controls.Add(this.vsFlowLayoutPanel5, 0, 7);
            this.tlpTestRunDefault.Controls.Add(this.lblDescripton, 0, 0);
            this.tlpTestRunDefault.Controls.Add(this.speNumRowRetrieve, 1, 2);
            this.tlpTestRunDefault.Controls.Add(this.speDefaultThresholdToRunSQL_Multi_Time, 1, 9);
            this.tlpTestRunDefault.Controls.Add(this.speDefaultThresholdToRunSQL_Second, 1, 4);
            this.tlpTestRunDefault.Controls.Add(this.flpDefaultThresholdToRunSQL_Multi_Time, 0, 9);
            this.tlpTestRunDefault.Controls.Add(this.flpNumRowRetrieve, 0, 2);
            this.tlpTestRunDefault.Controls.Add(this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL, 1, 13);
            this.tlpTestRunDefault.Controls.Add(this.vsFlowLayoutPanel1, 0, 12);
            this.tlpTestRunDefault.Controls.Add(this.flowLayoutPanel1, 0, 13);
            this.tlpTestRunDefault.Controls.Add(this.chkIgnoreRowCountMismatched, 0, 14);
            this.tlpTestRunDefault.Name = "tlpTestRunDefault";
            this.hpOptions.SetShowHelp(this.tlpTestRunDefault, ((bool)(resources.GetObject("tlpTestRunDefault.ShowHelp"))));
            this.tlpTestRunDefault.Click += new System.EventHandler(this.tlpTestRunDefault_Click);
            this.tlpTestRunDefault.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpTestRunDefault_Paint);
            // 
            // flpDefaultThresholdToRunSQL_Second
            // 
            resources.ApplyResources(this.flpDefaultThresholdToRunSQL_Second, "flpDefaultThresholdToRunSQL_Second");
            this.flpDefaultThresholdToRunSQL_Second.Controls.Add(this.lblDefaultThresholdToRunSQL_Second);
            this.flpDefaultThresholdToRunSQL_Second.Controls.Add(this.imgDefaultThresholdToRun_Second);
            this.flpDefaultThresholdToRunSQL_Second.Name = "flpDefaultThresholdToRunSQL_Second";
            this.hpOptions.SetShowHelp(this.flpDefaultThresholdToRunSQL_Second, ((bool)(resources.GetObject("flpDefaultThresholdToRunSQL_Second.ShowHelp"))));
            this.flpDefaultThresholdToRunSQL_Second.TabStop = true;
            // 
            // lblDefaultThresholdToRunSQL_Second
            // 
            resources.ApplyResources(this.lblDefaultThresholdToRunSQL_Second, "lblDefaultThresholdToRunSQL_Second");
            this.lblDefaultThresholdToRunSQL_Second.Name = "lblDefaultThresholdToRunSQL_Second";
            this.hpOptions.SetShowHelp(this.lblDefaultThresholdToRunSQL_Second, ((bool)(resources.GetObject("lblDefaultThresholdToRunSQL_Second.ShowHelp"))));
            this.lblDefaultThresholdToRunSQL_Second.Click += new System.EventHandler(this.lblDescripton_Click);
            // 
            // imgDefaultThresholdToRun_Second
            // 
            resources.ApplyResources(this.imgDefaultThresholdToRun_Second, "imgDefaultThresholdToRun_Second");
            this.imgDefaultThresholdToRun_Second.Name = "imgDefaultThresholdToRun_Second";
            this.imgDefaultThresholdToRun_Second.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgDefaultThresholdToRun_Second.Properties.Appearance.Options.UseBackColor = true;
            this.imgDefaultThresholdToRun_Second.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hpOptions.SetShowHelp(this.imgDefaultThresholdToRun_Second, ((bool)(resources.GetObject("imgDefaultThresholdToRun_Second.ShowHelp"))));
            this.imgDefaultThresholdToRun_Second.TabStop = true;
            this.imgDefaultThresholdToRun_Second.KeyDown += new System.Windows.Forms.KeyEventHandler(this.imgDefaultThresholdToRun_Second_KeyDown);
            this.imgDefaultThresholdToRun_Second.Leave += new System.EventHandler(this.imgDefaultThresholdToRun_Second_Leave);
            this.imgDefaultThresholdToRun_Second.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imgDefaultThresholdToRun_Second_MouseClick);
            // 
            // speDefaultThresholdToRunSQL_Multi
            // 
            resources.ApplyResources(this.speDefaultThresholdToRunSQL_Multi, "speDefaultThresholdToRunSQL_Multi");
            this.speDefaultThresholdToRunSQL_Multi.Name = "speDefaultThresholdToRunSQL_Multi";
            this.speDefaultThresholdToRunSQL_Multi.Properties.Appearance.Options.UseTextOptions = true;
            this.speDefaultThresholdToRunSQL_Multi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speDefaultThresholdToRunSQL_Multi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speDefaultThresholdToRunSQL_Multi.Properties.Mask.EditMask = resources.GetString("speDefaultThresholdToRunSQL_Multi.Properties.Mask.EditMask");
            this.speDefaultThresholdToRunSQL_Multi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speDefaultThresholdToRunSQL_Multi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speDefaultThresholdToRunSQL_Multi.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.speDefaultThresholdToRunSQL_Multi.Properties.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.hpOptions.SetShowHelp(this.speDefaultThresholdToRunSQL_Multi, ((bool)(resources.GetObject("speDefaultThresholdToRunSQL_Multi.ShowHelp"))));
            // 
            // vsFlowLayoutPanel6
            // 
            resources.ApplyResources(this.vsFlowLayoutPanel6, "vsFlowLayoutPanel6");
            this.vsFlowLayoutPanel6.Controls.Add(this.flpDefaultThresholdToRunSQL_Multi);
            this.vsFlowLayoutPanel6.Name = "vsFlowLayoutPanel6";
            this.hpOptions.SetShowHelp(this.vsFlowLayoutPanel6, ((bool)(resources.GetObject("vsFlowLayoutPanel6.ShowHelp"))));
            // 
            // flpDefaultThresholdToRunSQL_Multi
            // 
            resources.ApplyResources(this.flpDefaultThresholdToRunSQL_Multi, "flpDefaultThresholdToRunSQL_Multi");
            this.flpDefaultThresholdToRunSQL_Multi.Name = "flpDefaultThresholdToRunSQL_Multi";
            this.hpOptions.SetShowHelp(this.flpDefaultThresholdToRunSQL_Multi, ((bool)(resources.GetObject("flpDefaultThresholdToRunSQL_Multi.ShowHelp"))));
            this.flpDefaultThresholdToRunSQL_Multi.Click += new System.EventHandler(this.lblDescripton_Click);
            // 
            // vsFlowLayoutPanel5
            // 
            resources.ApplyResources(this.vsFlowLayoutPanel5, "vsFlowLayoutPanel5");
            this.tlpTestRunDefault.SetColumnSpan(this.vsFlowLayoutPanel5, 2);
            this.vsFlowLayoutPanel5.Controls.Add(this.lblTestRunMulti);
            this.vsFlowLayoutPanel5.Controls.Add(this.imgTestRunMultiple);
            this.vsFlowLayoutPanel5.Name = "vsFlowLayoutPanel5";
            this.hpOptions.SetShowHelp(this.vsFlowLayoutPanel5, ((bool)(resources.GetObject("vsFlowLayoutPanel5.ShowHelp"))));
            this.vsFlowLayoutPanel5.TabStop = true;
            // 
            // lblTestRunMulti
            // 
            resources.ApplyResources(this.lblTestRunMulti, "lblTestRunMulti");
            this.lblTestRunMulti.Name = "lblTestRunMulti";
            this.hpOptions.SetShowHelp(this.lblTestRunMulti, ((bool)(resources.GetObject("lblTestRunMulti.ShowHelp"))));
            this.lblTestRunMulti.Click += new System.EventHandler(this.lblDescripton_Click);
            // 
            // imgTestRunMultiple
            // 
            resources.ApplyResources(this.imgTestRunMultiple, "imgTestRunMultiple");
            this.imgTestRunMultiple.Name = "imgTestRunMultiple";
            this.imgTestRunMultiple.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgTestRunMultiple.Properties.Appearance.Options.UseBackColor = true;
            this.imgTestRunMultiple.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hpOptions.SetShowHelp(this.imgTestRunMultiple, ((bool)(resources.GetObject("imgTestRunMultiple.ShowHelp"))));
            this.imgTestRunMultiple.TabStop = true;
            this.imgTestRunMultiple.KeyDown += new System.Windows.Forms.KeyEventHandler(this.imgTestRunMultiple_KeyDown);
            this.imgTestRunMultiple.Leave += new System.EventHandler(this.imgTestRunMultiple_Leave);
            this.imgTestRunMultiple.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imgTestRunMultiple_MouseClick);
            // 
            // lblDescripton
            // 
            resources.ApplyResources(this.lblDescripton, "lblDescripton");
            this.tlpTestRunDefault.SetColumnSpan(this.lblDescripton, 2);
            this.lblDescripton.Name = "lblDescripton";
            this.hpOptions.SetShowHelp(this.lblDescripton, ((bool)(resources.GetObject("lblDescripton.ShowHelp"))));
            this.lblDescripton.Click += new System.EventHandler(this.lblDescripton_Click);
            // 
            // speNumRowRetrieve
            // 
            resources.ApplyResources(this.speNumRowRetrieve, "speNumRowRetrieve");
            this.speNumRowRetrieve.Name = "speNumRowRetrieve";
            this.speNumRowRetrieve.Properties.Appearance.Options.UseTextOptions = true;
            this.speNumRowRetrieve.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speNumRowRetrieve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speNumRowRetrieve.Properties.Mask.EditMask = resources.GetString("speNumRowRetrieve.Properties.Mask.EditMask");
            this.speNumRowRetrieve.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speNumRowRetrieve.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speNumRowRetrieve.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.speNumRowRetrieve.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hpOptions.SetShowHelp(this.speNumRowRetrieve, ((bool)(resources.GetObject("speNumRowRetrieve.ShowHelp"))));
            // 
            // speDefaultThresholdToRunSQL_Multi_Time
            // 
            resources.ApplyResources(this.speDefaultThresholdToRunSQL_Multi_Time, "speDefaultThresholdToRunSQL_Multi_Time");
            this.speDefaultThresholdToRunSQL_Multi_Time.Name = "speDefaultThresholdToRunSQL_Multi_Time";
            this.speDefaultThresholdToRunSQL_Multi_Time.Properties.Appearance.Options.UseTextOptions = true;
            this.speDefaultThresholdToRunSQL_Multi_Time.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speDefaultThresholdToRunSQL_Multi_Time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speDefaultThresholdToRunSQL_Multi_Time.Properties.Mask.EditMask = resources.GetString("speDefaultThresholdToRunSQL_Multi_Time.Properties.Mask.EditMask");
            this.speDefaultThresholdToRunSQL_Multi_Time.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speDefaultThresholdToRunSQL_Multi_Time.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speDefaultThresholdToRunSQL_Multi_Time.Properties.MaxValue = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.speDefaultThresholdToRunSQL_Multi_Time.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hpOptions.SetShowHelp(this.speDefaultThresholdToRunSQL_Multi_Time, ((bool)(resources.GetObject("speDefaultThresholdToRunSQL_Multi_Time.ShowHelp"))));
            this.speDefaultThresholdToRunSQL_Multi_Time.EditValueChanged += new System.EventHandler(this.speDefaultThresholdToRunSQL_Multi_Time_EditValueChanged);
            // 
            // speDefaultThresholdToRunSQL_Second
            // 
            resources.ApplyResources(this.speDefaultThresholdToRunSQL_Second, "speDefaultThresholdToRunSQL_Second");
            this.speDefaultThresholdToRunSQL_Second.Name = "speDefaultThresholdToRunSQL_Second";
            this.speDefaultThresholdToRunSQL_Second.Properties.Appearance.Options.UseTextOptions = true;
            this.speDefaultThresholdToRunSQL_Second.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speDefaultThresholdToRunSQL_Second.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speDefaultThresholdToRunSQL_Second.Properties.Mask.EditMask = resources.GetString("speDefaultThresholdToRunSQL_Second.Properties.Mask.EditMask");
            this.speDefaultThresholdToRunSQL_Second.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speDefaultThresholdToRunSQL_Second.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speDefaultThresholdToRunSQL_Second.Properties.MaxValue = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.speDefaultThresholdToRunSQL_Second.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hpOptions.SetShowHelp(this.speDefaultThresholdToRunSQL_Second, ((bool)(resources.GetObject("speDefaultThresholdToRunSQL_Second.ShowHelp"))));
            // 
            // flpDefaultThresholdToRunSQL_Multi_Time
            // 
            resources.ApplyResources(this.flpDefaultThresholdToRunSQL_Multi_Time, "flpDefaultThresholdToRunSQL_Multi_Time");
            this.flpDefaultThresholdToRunSQL_Multi_Time.Controls.Add(this.labelControl4);
            this.flpDefaultThresholdToRunSQL_Multi_Time.Name = "flpDefaultThresholdToRunSQL_Multi_Time";
            this.hpOptions.SetShowHelp(this.flpDefaultThresholdToRunSQL_Multi_Time, ((bool)(resources.GetObject("flpDefaultThresholdToRunSQL_Multi_Time.ShowHelp"))));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.hpOptions.SetShowHelp(this.labelControl4, ((bool)(resources.GetObject("labelControl4.ShowHelp"))));
            this.labelControl4.Click += new System.EventHandler(this.lblDescripton_Click);
            // 
            // flpNumRowRetrieve
            // 
            resources.ApplyResources(this.flpNumRowRetrieve, "flpNumRowRetrieve");
            this.flpNumRowRetrieve.Controls.Add(this.lblNumRowRetrieve);
            this.flpNumRowRetrieve.Controls.Add(this.imgNumOfRunRetrieve);
            this.flpNumRowRetrieve.Name = "flpNumRowRetrieve";
            this.hpOptions.SetShowHelp(this.flpNumRowRetrieve, ((bool)(resources.GetObject("flpNumRowRetrieve.ShowHelp"))));
            this.flpNumRowRetrieve.TabStop = true;
            // 
            // lblNumRowRetrieve
            // 
            resources.ApplyResources(this.lblNumRowRetrieve, "lblNumRowRetrieve");
            this.lblNumRowRetrieve.Name = "lblNumRowRetrieve";
            this.hpOptions.SetShowHelp(this.lblNumRowRetrieve, ((bool)(resources.GetObject("lblNumRowRetrieve.ShowHelp"))));
            this.lblNumRowRetrieve.Click += new System.EventHandler(this.lblDescripton_Click);
            // 
            // imgNumOfRunRetrieve
            // 
            resources.ApplyResources(this.imgNumOfRunRetrieve, "imgNumOfRunRetrieve");
            this.imgNumOfRunRetrieve.Name = "imgNumOfRunRetrieve";
            this.imgNumOfRunRetrieve.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgNumOfRunRetrieve.Properties.Appearance.Options.UseBackColor = true;
            this.imgNumOfRunRetrieve.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hpOptions.SetShowHelp(this.imgNumOfRunRetrieve, ((bool)(resources.GetObject("imgNumOfRunRetrieve.ShowHelp"))));
            this.imgNumOfRunRetrieve.TabStop = true;
            this.imgNumOfRunRetrieve.KeyDown += new System.Windows.Forms.KeyEventHandler(this.imgNumOfRunRetrieve_KeyDown);
            this.imgNumOfRunRetrieve.Leave += new System.EventHandler(this.imgNumOfRunRetrieve_Leave);
            this.imgNumOfRunRetrieve.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imgNumOfRunRetrieve_MouseClick);
            // 
            // speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL
            // 
            resources.ApplyResources(this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL, "speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL");
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Name = "speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL";
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.Appearance.Options.UseTextOptions = true;
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.Mask.EditMask = resources.GetString("speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.Mask.EditMask");
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hpOptions.SetShowHelp(this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL, ((bool)(resources.GetObject("speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.ShowHelp"))));
            // 
            // vsFlowLayoutPanel1
            // 
            resources.ApplyResources(this.vsFlowLayoutPanel1, "vsFlowLayoutPanel1");
            this.vsFlowLayoutPanel1.Controls.Add(this.labelControl3);
            this.vsFlowLayoutPanel1.Controls.Add(this.imgTestRunMultiBindValues);
            this.vsFlowLayoutPanel1.Name = "vsFlowLayoutPanel1";
            this.vsFlowLayoutPanel1.TabStop = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.hpOptions.SetShowHelp(this.labelControl3, ((bool)(resources.GetObject("labelControl3.ShowHelp"))));
            // 
            // imgTestRunMultiBindValues
            // 
            resources.ApplyResources(this.imgTestRunMultiBindValues, "imgTestRunMultiBindValues");
            this.imgTestRunMultiBindValues.Name = "imgTestRunMultiBindValues";
            this.imgTestRunMultiBindValues.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgTestRunMultiBindValues.Properties.Appearance.Options.UseBackColor = true;
            this.imgTestRunMultiBindValues.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hpOptions.SetShowHelp(this.imgTestRunMultiBindValues, ((bool)(resources.GetObject("imgTestRunMultiBindValues.ShowHelp"))));
            this.imgTestRunMultiBindValues.TabStop = true;
            this.imgTestRunMultiBindValues.KeyDown += new System.Windows.Forms.KeyEventHandler(this.imgTestRunMultiBindValues_KeyDown);
            this.imgTestRunMultiBindValues.Leave += new System.EventHandler(this.imgTestRunMultiBindValues_Leave);
            this.imgTestRunMultiBindValues.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imgTestRunMultiBindValues_MouseClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.hpOptions.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
            // 
            // chkIgnoreRowCountMismatched
            // 
            resources.ApplyResources(this.chkIgnoreRowCountMismatched, "chkIgnoreRowCountMismatched");
            this.chkIgnoreRowCountMismatched.Name = "chkIgnoreRowCountMismatched";
            this.chkIgnoreRowCountMismatched.Properties.Appearance.Options.UseFont = true;
            this.chkIgnoreRowCountMismatched.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIgnoreRowCountMismatched.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkIgnoreRowCountMismatched.Properties.Caption = resources.GetString("chkIgnoreRowCountMismatched.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIgnoreRowCountMismatched, ((bool)(resources.GetObject("chkIgnoreRowCountMismatched.ShowHelp"))));
            // 
            // vsFlowLayoutPanel2
            // 
            resources.ApplyResources(this.vsFlowLayoutPanel2, "vsFlowLayoutPanel2");
            this.vsFlowLayoutPanel2.Controls.Add(this.labelControl2);
            this.vsFlowLayoutPanel2.Controls.Add(this.pictureEdit2);
            this.vsFlowLayoutPanel2.Name = "vsFlowLayoutPanel2";
            this.hpOptions.SetShowHelp(this.vsFlowLayoutPanel2, ((bool)(resources.GetObject("vsFlowLayoutPanel2.ShowHelp"))));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.hpOptions.SetShowHelp(this.labelControl2, ((bool)(resources.GetObject("labelControl2.ShowHelp"))));
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.Name = "pictureEdit2";
            this.hpOptions.SetShowHelp(this.pictureEdit2, ((bool)(resources.GetObject("pictureEdit2.ShowHelp"))));
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.baseTableLayoutPanel3);
            this.Name = "ucPrefSQLLLabTestRunSettings";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Click += new System.EventHandler(this.ucPrefSQLLLabTestRunSettings_Click);
            this.Controls.SetChildIndex(this.grpContent, 0);
            this.Controls.SetChildIndex(this.pnlSpace, 0);
            this.Controls.SetChildIndex(this.baseTableLayoutPanel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            this.baseTableLayoutPanel3.ResumeLayout(false);
            this.baseTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaultValues)).EndInit();
            this.grpDefaultValues.ResumeLayout(false);
            this.grpDefaultValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popInformation)).EndInit();
            this.popInformation.ResumeLayout(false);
            this.popInformation.PerformLayout();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.tlpTestRunDefault.ResumeLayout(false);
            this.tlpTestRunDefault.PerformLayout();
            this.flpDefaultThresholdToRunSQL_Second.ResumeLayout(false);
            this.flpDefaultThresholdToRunSQL_Second.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgDefaultThresholdToRun_Second.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToRunSQL_Multi.Properties)).EndInit();
            this.vsFlowLayoutPanel6.ResumeLayout(false);
            this.vsFlowLayoutPanel6.PerformLayout();
            this.vsFlowLayoutPanel5.ResumeLayout(false);
            this.vsFlowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTestRunMultiple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speNumRowRetrieve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToRunSQL_Multi_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToRunSQL_Second.Properties)).EndInit();
            this.flpDefaultThresholdToRunSQL_Multi_Time.ResumeLayout(false);
            this.flpDefaultThresholdToRunSQL_Multi_Time.PerformLayout();
            this.flpNumRowRetrieve.ResumeLayout(false);
            this.flpNumRowRetrieve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNumOfRunRetrieve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL.Properties)).EndInit();
            this.vsFlowLayoutPanel1.ResumeLayout(false);
            this.vsFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTestRunMultiBindValues.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreRowCountMismatched.Properties)).EndInit();
            this.vsFlowLayoutPanel2.ResumeLayout(false);
            this.vsFlowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel3;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl grpDefaultValues;
        private ZenmeMex.Common.BaseTableLayoutPanel tlpTestRunDefault;
        private DevExpress.XtraEditors.SpinEdit speDefaultThresholdToRunSQL_Multi_Time;
        private ZenmeMex.Common.VSFlowLayoutPanel flpNumRowRetrieve;
        private DevExpress.XtraEditors.LabelControl lblNumRowRetrieve;
        private DevExpress.XtraEditors.PictureEdit imgNumOfRunRetrieve;
        private ZenmeMex.Common.VSFlowLayoutPanel flpDefaultThresholdToRunSQL_Multi_Time;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit speNumRowRetrieve;
        private DevExpress.XtraEditors.LabelControl lblDescripton;
        private ZenmeMex.Common.VSFlowLayoutPanel vsFlowLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private ZenmeMex.Common.VSFlowLayoutPanel flpDefaultThresholdToRunSQL_Second;
        private DevExpress.XtraEditors.LabelControl lblDefaultThresholdToRunSQL_Second;
        private DevExpress.XtraEditors.PictureEdit imgDefaultThresholdToRun_Second;
        private DevExpress.XtraEditors.SpinEdit speDefaultThresholdToRunSQL_Multi;
        private ZenmeMex.Common.VSFlowLayoutPanel vsFlowLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl flpDefaultThresholdToRunSQL_Multi;
        private ZenmeMex.Common.VSFlowLayoutPanel vsFlowLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl lblTestRunMulti;
        private DevExpress.XtraEditors.PictureEdit imgTestRunMultiple;
        private DevExpress.XtraEditors.SpinEdit speDefaultThresholdToRunSQL_Second;
        private ZenmeMex.Common.DevExpressPopupContainerControl popInformation;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblInformation_Content;
        private DevExpress.XtraEditors.LabelControl lblInformation_Header;
        private System.Windows.Forms.HelpProvider hpOptions;
        private DevExpress.XtraEditors.SpinEdit speDefaultThresholdToCustomTestRunMultiBindSetPercentageOriSQL;
        private ZenmeMex.Common.VSFlowLayoutPanel vsFlowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit imgTestRunMultiBindValues;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkIgnoreRowCountMismatched;
    }
}
