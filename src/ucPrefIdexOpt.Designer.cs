namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefIdexOpt
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefIdexOpt));
            this.speIndexSampling = new DevExpress.XtraEditors.SpinEdit();
            this.lblIndexSampling = new DevExpress.XtraEditors.LabelControl();
            this.speIndexRecord = new DevExpress.XtraEditors.SpinEdit();
            this.lblIndexRecord = new DevExpress.XtraEditors.LabelControl();
            this.speComposition = new DevExpress.XtraEditors.SpinEdit();
            this.lblComposition = new DevExpress.XtraEditors.LabelControl();
            this.speCombination = new DevExpress.XtraEditors.SpinEdit();
            this.lblCombination = new DevExpress.XtraEditors.LabelControl();
            this.chkEvaluate = new DevExpress.XtraEditors.CheckEdit();
            this.chkEliminate = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseFirstRows = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseAllRows = new DevExpress.XtraEditors.CheckEdit();
            this.chkCostBase = new DevExpress.XtraEditors.CheckEdit();
            this.lbllnlbRetIdxSel = new DevExpress.XtraEditors.LabelControl();
            this.lblWarningOpt = new DevExpress.XtraEditors.LabelControl();
            this.grpQuota = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            this.tlpQuota = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.lblIndexSearch = new DevExpress.XtraEditors.LabelControl();
            this.lblWarningQuota = new DevExpress.XtraEditors.LabelControl();
            this.speIndexSetSearch = new DevExpress.XtraEditors.SpinEdit();
            this.lblIndexSetSearch = new DevExpress.XtraEditors.LabelControl();
            this.speIndexSearch = new DevExpress.XtraEditors.SpinEdit();
            this.grdIndexName = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.edtIndexPrefix = new DevExpress.XtraEditors.TextEdit();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.tlpOption = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.baseTableLayoutPanel2 = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.grpOptions = new ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexRecord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speComposition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCombination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvaluate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEliminate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFirstRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAllRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQuota)).BeginInit();
            this.grpQuota.SuspendLayout();
            this.tlpQuota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSetSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIndexName)).BeginInit();
            this.grdIndexName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIndexPrefix.Properties)).BeginInit();
            this.tlpOption.SuspendLayout();
            this.baseTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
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
            resources.ApplyResources(this.grpContent, "grpContent");
            this.grpContent.ShowCaption = false;
            this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            // 
            // pnlSpace
            // 
            this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            this.pnlSpace.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            // 
            // speIndexSampling
            // 
            resources.ApplyResources(this.speIndexSampling, "speIndexSampling");
            this.speIndexSampling.Name = "speIndexSampling";
            this.speIndexSampling.Properties.Appearance.Options.UseTextOptions = true;
            this.speIndexSampling.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speIndexSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speIndexSampling.Properties.Mask.EditMask = resources.GetString("speIndexSampling.Properties.Mask.EditMask");
            this.speIndexSampling.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speIndexSampling.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speIndexSampling, ((bool)(resources.GetObject("speIndexSampling.ShowHelp"))));
            // 
            // lblIndexSampling
            // 
            resources.ApplyResources(this.lblIndexSampling, "lblIndexSampling");
            this.lblIndexSampling.Name = "lblIndexSampling";
            this.hpOptions.SetShowHelp(this.lblIndexSampling, ((bool)(resources.GetObject("lblIndexSampling.ShowHelp"))));
            // 
            // speIndexRecord
            // 
            resources.ApplyResources(this.speIndexRecord, "speIndexRecord");
            this.speIndexRecord.Name = "speIndexRecord";
            this.speIndexRecord.Properties.Appearance.Options.UseTextOptions = true;
            this.speIndexRecord.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speIndexRecord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speIndexRecord.Properties.Mask.EditMask = resources.GetString("speIndexRecord.Properties.Mask.EditMask");
            this.speIndexRecord.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speIndexRecord.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speIndexRecord, ((bool)(resources.GetObject("speIndexRecord.ShowHelp"))));
            // 
            // lblIndexRecord
            // 
            resources.ApplyResources(this.lblIndexRecord, "lblIndexRecord");
            this.lblIndexRecord.Name = "lblIndexRecord";
            this.hpOptions.SetShowHelp(this.lblIndexRecord, ((bool)(resources.GetObject("lblIndexRecord.ShowHelp"))));
            // 
            // speComposition
            // 
            resources.ApplyResources(this.speComposition, "speComposition");
            this.speComposition.Name = "speComposition";
            this.speComposition.Properties.Appearance.Options.UseTextOptions = true;
            this.speComposition.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speComposition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speComposition.Properties.Mask.EditMask = resources.GetString("speComposition.Properties.Mask.EditMask");
            this.speComposition.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speComposition.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speComposition, ((bool)(resources.GetObject("speComposition.ShowHelp"))));
            // 
            // lblComposition
            // 
            resources.ApplyResources(this.lblComposition, "lblComposition");
            this.lblComposition.Name = "lblComposition";
            this.hpOptions.SetShowHelp(this.lblComposition, ((bool)(resources.GetObject("lblComposition.ShowHelp"))));
            // 
            // speCombination
            // 
            resources.ApplyResources(this.speCombination, "speCombination");
            this.speCombination.Name = "speCombination";
            this.speCombination.Properties.Appearance.Options.UseTextOptions = true;
            this.speCombination.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speCombination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speCombination.Properties.Mask.EditMask = resources.GetString("speCombination.Properties.Mask.EditMask");
            this.speCombination.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speCombination.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speCombination, ((bool)(resources.GetObject("speCombination.ShowHelp"))));
            // 
            // lblCombination
            // 
            resources.ApplyResources(this.lblCombination, "lblCombination");
            this.lblCombination.Name = "lblCombination";
            this.hpOptions.SetShowHelp(this.lblCombination, ((bool)(resources.GetObject("lblCombination.ShowHelp"))));
            // 
            // chkEvaluate
            // 
            resources.ApplyResources(this.chkEvaluate, "chkEvaluate");
            this.tlpOption.SetColumnSpan(this.chkEvaluate, 2);
            this.chkEvaluate.Name = "chkEvaluate";
            this.chkEvaluate.Properties.Appearance.Options.UseFont = true;
            this.chkEvaluate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkEvaluate.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkEvaluate.Properties.Caption = resources.GetString("chkEvaluate.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkEvaluate, ((bool)(resources.GetObject("chkEvaluate.ShowHelp"))));
            // 
            // chkEliminate
            // 
            resources.ApplyResources(this.chkEliminate, "chkEliminate");
            this.tlpOption.SetColumnSpan(this.chkEliminate, 2);
            this.chkEliminate.Name = "chkEliminate";
            this.chkEliminate.Properties.Appearance.Options.UseFont = true;
            this.chkEliminate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkEliminate.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkEliminate.Properties.Caption = resources.GetString("chkEliminate.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkEliminate, ((bool)(resources.GetObject("chkEliminate.ShowHelp"))));
            // 
            // chkUseFirstRows
            // 
            resources.ApplyResources(this.chkUseFirstRows, "chkUseFirstRows");
            this.tlpOption.SetColumnSpan(this.chkUseFirstRows, 2);
            this.chkUseFirstRows.Name = "chkUseFirstRows";
            this.chkUseFirstRows.Properties.Appearance.Options.UseFont = true;
            this.chkUseFirstRows.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseFirstRows.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseFirstRows.Properties.Caption = resources.GetString("chkUseFirstRows.Properties.Caption");
            this.chkUseFirstRows.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkUseFirstRows.Properties.RadioGroupIndex = 0;
            this.hpOptions.SetShowHelp(this.chkUseFirstRows, ((bool)(resources.GetObject("chkUseFirstRows.ShowHelp"))));
            this.chkUseFirstRows.TabStop = false;
            // 
            // chkUseAllRows
            // 
            resources.ApplyResources(this.chkUseAllRows, "chkUseAllRows");
            this.tlpOption.SetColumnSpan(this.chkUseAllRows, 2);
            this.chkUseAllRows.Name = "chkUseAllRows";
            this.chkUseAllRows.Properties.Appearance.Options.UseFont = true;
            this.chkUseAllRows.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseAllRows.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseAllRows.Properties.Caption = resources.GetString("chkUseAllRows.Properties.Caption");
            this.chkUseAllRows.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkUseAllRows.Properties.RadioGroupIndex = 0;
            this.hpOptions.SetShowHelp(this.chkUseAllRows, ((bool)(resources.GetObject("chkUseAllRows.ShowHelp"))));
            // 
            // chkCostBase
            // 
            resources.ApplyResources(this.chkCostBase, "chkCostBase");
            this.tlpOption.SetColumnSpan(this.chkCostBase, 2);
            this.chkCostBase.Name = "chkCostBase";
            this.chkCostBase.Properties.Appearance.Options.UseFont = true;
            this.chkCostBase.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCostBase.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkCostBase.Properties.Caption = resources.GetString("chkCostBase.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkCostBase, ((bool)(resources.GetObject("chkCostBase.ShowHelp"))));
            this.chkCostBase.CheckedChanged += new System.EventHandler(this.chkCostBase_CheckedChanged);
            // 
            // lbllnlbRetIdxSel
            // 
            resources.ApplyResources(this.lbllnlbRetIdxSel, "lbllnlbRetIdxSel");
            this.lbllnlbRetIdxSel.Name = "lbllnlbRetIdxSel";
            this.hpOptions.SetShowHelp(this.lbllnlbRetIdxSel, ((bool)(resources.GetObject("lbllnlbRetIdxSel.ShowHelp"))));
            // 
            // lblWarningOpt
            // 
            resources.ApplyResources(this.lblWarningOpt, "lblWarningOpt");
            this.lblWarningOpt.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningOpt.Appearance.ForeColor")));
            this.tlpOption.SetColumnSpan(this.lblWarningOpt, 2);
            this.lblWarningOpt.Name = "lblWarningOpt";
            this.hpOptions.SetShowHelp(this.lblWarningOpt, ((bool)(resources.GetObject("lblWarningOpt.ShowHelp"))));
            // 
            // grpQuota
            // 
            resources.ApplyResources(this.grpQuota, "grpQuota");
            this.grpQuota.Controls.Add(this.tlpQuota);
            this.grpQuota.Name = "grpQuota";
            this.hpOptions.SetShowHelp(this.grpQuota, ((bool)(resources.GetObject("grpQuota.ShowHelp"))));
            // 
            // tlpQuota
            // 
            resources.ApplyResources(this.tlpQuota, "tlpQuota");
            this.tlpQuota.Controls.Add(this.lblIndexSearch, 0, 1);
            this.tlpQuota.Controls.Add(this.lblWarningQuota, 0, 0);
            this.tlpQuota.Controls.Add(this.speIndexSetSearch, 1, 2);
            this.tlpQuota.Controls.Add(this.lblIndexSetSearch, 0, 2);
            this.tlpQuota.Controls.Add(this.speIndexSearch, 1, 1);
            this.tlpQuota.Name = "tlpQuota";
            this.hpOptions.SetShowHelp(this.tlpQuota, ((bool)(resources.GetObject("tlpQuota.ShowHelp"))));
            // 
            // lblIndexSearch
            // 
            resources.ApplyResources(this.lblIndexSearch, "lblIndexSearch");
            this.lblIndexSearch.Name = "lblIndexSearch";
            this.hpOptions.SetShowHelp(this.lblIndexSearch, ((bool)(resources.GetObject("lblIndexSearch.ShowHelp"))));
            // 
            // lblWarningQuota
            // 
            resources.ApplyResources(this.lblWarningQuota, "lblWarningQuota");
            this.lblWarningQuota.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningQuota.Appearance.ForeColor")));
            this.tlpQuota.SetColumnSpan(this.lblWarningQuota, 2);
            this.lblWarningQuota.Name = "lblWarningQuota";
            this.hpOptions.SetShowHelp(this.lblWarningQuota, ((bool)(resources.GetObject("lblWarningQuota.ShowHelp"))));
            // 
            // speIndexSetSearch
            // 
            resources.ApplyResources(this.speIndexSetSearch, "speIndexSetSearch");
            this.speIndexSetSearch.Name = "speIndexSetSearch";
            this.speIndexSetSearch.Properties.Appearance.Options.UseTextOptions = true;
            this.speIndexSetSearch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speIndexSetSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speIndexSetSearch.Properties.Mask.EditMask = resources.GetString("speIndexSetSearch.Properties.Mask.EditMask");
            this.speIndexSetSearch.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speIndexSetSearch.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speIndexSetSearch, ((bool)(resources.GetObject("speIndexSetSearch.ShowHelp"))));
            // 
            // lblIndexSetSearch
            // 
            resources.ApplyResources(this.lblIndexSetSearch, "lblIndexSetSearch");
            this.lblIndexSetSearch.Name = "lblIndexSetSearch";
            this.hpOptions.SetShowHelp(this.lblIndexSetSearch, ((bool)(resources.GetObject("lblIndexSetSearch.ShowHelp"))));
            // 
            // speIndexSearch
            // 
            resources.ApplyResources(this.speIndexSearch, "speIndexSearch");
            this.speIndexSearch.Name = "speIndexSearch";
            this.speIndexSearch.Properties.Appearance.Options.UseTextOptions = true;
            this.speIndexSearch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.speIndexSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speIndexSearch.Properties.Mask.EditMask = resources.GetString("speIndexSearch.Properties.Mask.EditMask");
            this.speIndexSearch.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speIndexSearch.Properties.Mask.UseMaskAsDisplayFormat")));
            this.hpOptions.SetShowHelp(this.speIndexSearch, ((bool)(resources.GetObject("speIndexSearch.ShowHelp"))));
            // 
            // grdIndexName
            // 
            resources.ApplyResources(this.grdIndexName, "grdIndexName");
            this.grdIndexName.Controls.Add(this.panelControl2);
            this.grdIndexName.Name = "grdIndexName";
            this.hpOptions.SetShowHelp(this.grdIndexName, ((bool)(resources.GetObject("grdIndexName.ShowHelp"))));
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.edtIndexPrefix);
            this.panelControl2.Name = "panelControl2";
            this.hpOptions.SetShowHelp(this.panelControl2, ((bool)(resources.GetObject("panelControl2.ShowHelp"))));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.hpOptions.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // edtIndexPrefix
            // 
            resources.ApplyResources(this.edtIndexPrefix, "edtIndexPrefix");
            this.edtIndexPrefix.Name = "edtIndexPrefix";
            this.edtIndexPrefix.Properties.Appearance.Options.UseTextOptions = true;
            this.edtIndexPrefix.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtIndexPrefix.Properties.MaxLength = 12;
            this.hpOptions.SetShowHelp(this.edtIndexPrefix, ((bool)(resources.GetObject("edtIndexPrefix.ShowHelp"))));
            this.edtIndexPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtIndexPrefix_KeyPress);
            // 
            // tlpOption
            // 
            resources.ApplyResources(this.tlpOption, "tlpOption");
            this.tlpOption.Controls.Add(this.lbllnlbRetIdxSel, 0, 1);
            this.tlpOption.Controls.Add(this.lblWarningOpt, 0, 0);
            this.tlpOption.Controls.Add(this.chkCostBase, 0, 6);
            this.tlpOption.Controls.Add(this.lblIndexSampling, 0, 2);
            this.tlpOption.Controls.Add(this.chkUseAllRows, 0, 7);
            this.tlpOption.Controls.Add(this.chkEliminate, 0, 9);
            this.tlpOption.Controls.Add(this.chkUseFirstRows, 0, 8);
            this.tlpOption.Controls.Add(this.chkEvaluate, 0, 10);
            this.tlpOption.Controls.Add(this.speIndexSampling, 1, 2);
            this.tlpOption.Controls.Add(this.speComposition, 1, 4);
            this.tlpOption.Controls.Add(this.lblIndexRecord, 0, 3);
            this.tlpOption.Controls.Add(this.lblCombination, 0, 5);
            this.tlpOption.Controls.Add(this.speCombination, 1, 5);
            this.tlpOption.Controls.Add(this.speIndexRecord, 1, 3);
            this.tlpOption.Controls.Add(this.lblComposition, 0, 4);
            this.tlpOption.Name = "tlpOption";
            this.hpOptions.SetShowHelp(this.tlpOption, ((bool)(resources.GetObject("tlpOption.ShowHelp"))));
            // 
            // baseTableLayoutPanel2
            // 
            resources.ApplyResources(this.baseTableLayoutPanel2, "baseTableLayoutPanel2");
            this.baseTableLayoutPanel2.Controls.Add(this.grdIndexName, 0, 2);
            this.baseTableLayoutPanel2.Controls.Add(this.grpQuota, 0, 1);
            this.baseTableLayoutPanel2.Controls.Add(this.grpOptions, 0, 0);
            this.baseTableLayoutPanel2.Name = "baseTableLayoutPanel2";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel2, ((bool)(resources.GetObject("baseTableLayoutPanel2.ShowHelp"))));
            // 
            // grpOptions
            // 
            this.grpOptions.AppearanceCaption.Options.UseTextOptions = true;
            this.grpOptions.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.grpOptions, "grpOptions");
            this.grpOptions.Controls.Add(this.tlpOption);
            this.grpOptions.Name = "grpOptions";
            this.hpOptions.SetShowHelp(this.grpOptions, ((bool)(resources.GetObject("grpOptions.ShowHelp"))));
            // 
            // ucPrefIdexOpt
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefIdexOpt.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.baseTableLayoutPanel2);
            this.MinimumSize = new System.Drawing.Size(0, 455);
            this.Name = "ucPrefIdexOpt";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefIdexOpt_Load);
            this.Controls.SetChildIndex(this.grpContent, 0);
            this.Controls.SetChildIndex(this.pnlSpace, 0);
            this.Controls.SetChildIndex(this.baseTableLayoutPanel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexRecord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speComposition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCombination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvaluate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEliminate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFirstRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAllRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQuota)).EndInit();
            this.grpQuota.ResumeLayout(false);
            this.grpQuota.PerformLayout();
            this.tlpQuota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSetSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speIndexSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIndexName)).EndInit();
            this.grdIndexName.ResumeLayout(false);
            this.grdIndexName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtIndexPrefix.Properties)).EndInit();
            this.tlpOption.ResumeLayout(false);
            this.baseTableLayoutPanel2.ResumeLayout(false);
            this.baseTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit speIndexSampling;
        private DevExpress.XtraEditors.LabelControl lblIndexSampling;
        private DevExpress.XtraEditors.SpinEdit speIndexRecord;
        private DevExpress.XtraEditors.LabelControl lblIndexRecord;
        private DevExpress.XtraEditors.SpinEdit speComposition;
        private DevExpress.XtraEditors.LabelControl lblComposition;
        private DevExpress.XtraEditors.SpinEdit speCombination;
        private DevExpress.XtraEditors.LabelControl lblCombination;
        private DevExpress.XtraEditors.LabelControl lbllnlbRetIdxSel;
        private DevExpress.XtraEditors.CheckEdit chkUseFirstRows;
        private DevExpress.XtraEditors.CheckEdit chkUseAllRows;
        private DevExpress.XtraEditors.CheckEdit chkCostBase;
        private DevExpress.XtraEditors.CheckEdit chkEvaluate;
        private DevExpress.XtraEditors.CheckEdit chkEliminate;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl grpQuota;
        private DevExpress.XtraEditors.SpinEdit speIndexSetSearch;
        private DevExpress.XtraEditors.LabelControl lblIndexSetSearch;
        private DevExpress.XtraEditors.SpinEdit speIndexSearch;
        private DevExpress.XtraEditors.LabelControl lblIndexSearch;
        private DevExpress.XtraEditors.LabelControl lblWarningQuota;
        private DevExpress.XtraEditors.LabelControl lblWarningOpt;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl grdIndexName;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit edtIndexPrefix;
        private System.Windows.Forms.HelpProvider hpOptions;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private ZenmeMex.Common.BaseTableLayoutPanel tlpOption;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel2;
        private ZenmeMex.Common.DevExpressCtrls.DevExpressGroupControl grpOptions;
        private ZenmeMex.Common.BaseTableLayoutPanel tlpQuota;
    }
}
