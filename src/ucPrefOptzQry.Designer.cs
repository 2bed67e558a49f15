namespace ZenmeMex.Oracle.SQLab
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using ZenmeMex.Common;
    using ZenmeMex.Common.Business;
    using ZenmeMex.Common.Business.DebugLog;
    using System.Data;
    using DevExpress.XtraEditors;

    public partial class ucPrefOptzQry
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefOptzQry));
            this.lblNoUnnest = new DevExpress.XtraEditors.LabelControl();
            this.chkNoUnnest = new DevExpress.XtraEditors.CheckEdit();
            this.lblUnnest = new DevExpress.XtraEditors.LabelControl();
            this.chkUnnest = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoQueryTrans = new DevExpress.XtraEditors.LabelControl();
            this.chkNoQueryTrans = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoFact = new DevExpress.XtraEditors.LabelControl();
            this.chkNoFact = new DevExpress.XtraEditors.CheckEdit();
            this.lblFact = new DevExpress.XtraEditors.LabelControl();
            this.chkFact = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoRewrite = new DevExpress.XtraEditors.LabelControl();
            this.chkNoRewrite = new DevExpress.XtraEditors.CheckEdit();
            this.lblRewrite = new DevExpress.XtraEditors.LabelControl();
            this.chkRewrite = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoMerge = new DevExpress.XtraEditors.LabelControl();
            this.chkNoMerge = new DevExpress.XtraEditors.CheckEdit();
            this.lblMerge = new DevExpress.XtraEditors.LabelControl();
            this.chkMerge = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoExpand = new DevExpress.XtraEditors.LabelControl();
            this.chkNoExpand = new DevExpress.XtraEditors.CheckEdit();
            this.lblUseConcat = new DevExpress.XtraEditors.LabelControl();
            this.chkUseConcat = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoStarTrans = new DevExpress.XtraEditors.LabelControl();
            this.chkNoStarTrans = new DevExpress.XtraEditors.CheckEdit();
            this.lblStarTrans = new DevExpress.XtraEditors.LabelControl();
            this.chkStarTrans = new DevExpress.XtraEditors.CheckEdit();
            this.lblWarningMain = new DevExpress.XtraEditors.LabelControl();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkNoXMLIndexRewrite = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoXMLQueryRewrite = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUnnest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnnest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoQueryTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoRewrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRewrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoExpand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseConcat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoStarTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStarTrans.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoXMLIndexRewrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoXMLQueryRewrite.Properties)).BeginInit();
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
            // 
            // lblNoUnnest
            // 
            resources.ApplyResources(this.lblNoUnnest, "lblNoUnnest");
            this.lblNoUnnest.Name = "lblNoUnnest";
            this.hpOptions.SetShowHelp(this.lblNoUnnest, ((bool)(resources.GetObject("lblNoUnnest.ShowHelp"))));
            // 
            // chkNoUnnest
            // 
            resources.ApplyResources(this.chkNoUnnest, "chkNoUnnest");
            this.chkNoUnnest.Name = "chkNoUnnest";
            this.chkNoUnnest.Properties.Appearance.Options.UseFont = true;
            this.chkNoUnnest.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoUnnest.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoUnnest.Properties.Caption = resources.GetString("chkNoUnnest.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoUnnest, ((bool)(resources.GetObject("chkNoUnnest.ShowHelp"))));
            // 
            // lblUnnest
            // 
            resources.ApplyResources(this.lblUnnest, "lblUnnest");
            this.lblUnnest.Name = "lblUnnest";
            this.hpOptions.SetShowHelp(this.lblUnnest, ((bool)(resources.GetObject("lblUnnest.ShowHelp"))));
            // 
            // chkUnnest
            // 
            resources.ApplyResources(this.chkUnnest, "chkUnnest");
            this.chkUnnest.Name = "chkUnnest";
            this.chkUnnest.Properties.Appearance.Options.UseFont = true;
            this.chkUnnest.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUnnest.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUnnest.Properties.Caption = resources.GetString("chkUnnest.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkUnnest, ((bool)(resources.GetObject("chkUnnest.ShowHelp"))));
            // 
            // lblNoQueryTrans
            // 
            resources.ApplyResources(this.lblNoQueryTrans, "lblNoQueryTrans");
            this.lblNoQueryTrans.Name = "lblNoQueryTrans";
            this.hpOptions.SetShowHelp(this.lblNoQueryTrans, ((bool)(resources.GetObject("lblNoQueryTrans.ShowHelp"))));
            // 
            // chkNoQueryTrans
            // 
            resources.ApplyResources(this.chkNoQueryTrans, "chkNoQueryTrans");
            this.chkNoQueryTrans.Name = "chkNoQueryTrans";
            this.chkNoQueryTrans.Properties.Appearance.Options.UseFont = true;
            this.chkNoQueryTrans.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoQueryTrans.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoQueryTrans.Properties.Caption = resources.GetString("chkNoQueryTrans.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoQueryTrans, ((bool)(resources.GetObject("chkNoQueryTrans.ShowHelp"))));
            // 
            // lblNoFact
            // 
            resources.ApplyResources(this.lblNoFact, "lblNoFact");
            this.lblNoFact.Name = "lblNoFact";
            this.hpOptions.SetShowHelp(this.lblNoFact, ((bool)(resources.GetObject("lblNoFact.ShowHelp"))));
            // 
            // chkNoFact
            // 
            resources.ApplyResources(this.chkNoFact, "chkNoFact");
            this.chkNoFact.Name = "chkNoFact";
            this.chkNoFact.Properties.Appearance.Options.UseFont = true;
            this.chkNoFact.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoFact.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoFact.Properties.Caption = resources.GetString("chkNoFact.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoFact, ((bool)(resources.GetObject("chkNoFact.ShowHelp"))));
            // 
            // lblFact
            // 
            resources.ApplyResources(this.lblFact, "lblFact");
            this.lblFact.Name = "lblFact";
            this.hpOptions.SetShowHelp(this.lblFact, ((bool)(resources.GetObject("lblFact.ShowHelp"))));
            // 
            // chkFact
            // 
            resources.ApplyResources(this.chkFact, "chkFact");
            this.chkFact.Name = "chkFact";
            this.chkFact.Properties.Appearance.Options.UseFont = true;
            this.chkFact.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFact.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkFact.Properties.Caption = resources.GetString("chkFact.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkFact, ((bool)(resources.GetObject("chkFact.ShowHelp"))));
            // 
            // lblNoRewrite
            // 
            resources.ApplyResources(this.lblNoRewrite, "lblNoRewrite");
            this.lblNoRewrite.Name = "lblNoRewrite";
            this.hpOptions.SetShowHelp(this.lblNoRewrite, ((bool)(resources.GetObject("lblNoRewrite.ShowHelp"))));
            // 
            // chkNoRewrite
            // 
            resources.ApplyResources(this.chkNoRewrite, "chkNoRewrite");
            this.chkNoRewrite.Name = "chkNoRewrite";
            this.chkNoRewrite.Properties.Appearance.Options.UseFont = true;
            this.chkNoRewrite.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoRewrite.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoRewrite.Properties.Caption = resources.GetString("chkNoRewrite.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoRewrite, ((bool)(resources.GetObject("chkNoRewrite.ShowHelp"))));
            // 
            // lblRewrite
            // 
            resources.ApplyResources(this.lblRewrite, "lblRewrite");
            this.lblRewrite.Name = "lblRewrite";
            this.hpOptions.SetShowHelp(this.lblRewrite, ((bool)(resources.GetObject("lblRewrite.ShowHelp"))));
            // 
            // chkRewrite
            // 
            resources.ApplyResources(this.chkRewrite, "chkRewrite");
            this.chkRewrite.Name = "chkRewrite";
            this.chkRewrite.Properties.Appearance.Options.UseFont = true;
            this.chkRewrite.Properties.Appearance.Options.UseTextOptions = true;
            this.chkRewrite.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkRewrite.Properties.Caption = resources.GetString("chkRewrite.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkRewrite, ((bool)(resources.GetObject("chkRewrite.ShowHelp"))));
            // 
            // lblNoMerge
            // 
            resources.ApplyResources(this.lblNoMerge, "lblNoMerge");
            this.lblNoMerge.Name = "lblNoMerge";
            this.hpOptions.SetShowHelp(this.lblNoMerge, ((bool)(resources.GetObject("lblNoMerge.ShowHelp"))));
            // 
            // chkNoMerge
            // 
            resources.ApplyResources(this.chkNoMerge, "chkNoMerge");
            this.chkNoMerge.Name = "chkNoMerge";
            this.chkNoMerge.Properties.Appearance.Options.UseFont = true;
            this.chkNoMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoMerge.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoMerge.Properties.Caption = resources.GetString("chkNoMerge.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoMerge, ((bool)(resources.GetObject("chkNoMerge.ShowHelp"))));
            // 
            // lblMerge
            // 
            resources.ApplyResources(this.lblMerge, "lblMerge");
            this.lblMerge.Name = "lblMerge";
            this.hpOptions.SetShowHelp(this.lblMerge, ((bool)(resources.GetObject("lblMerge.ShowHelp"))));
            // 
            // chkMerge
            // 
            resources.ApplyResources(this.chkMerge, "chkMerge");
            this.chkMerge.Name = "chkMerge";
            this.chkMerge.Properties.Appearance.Options.UseFont = true;
            this.chkMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.chkMerge.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkMerge.Properties.Caption = resources.GetString("chkMerge.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkMerge, ((bool)(resources.GetObject("chkMerge.ShowHelp"))));
            // 
            // lblNoExpand
            // 
            resources.ApplyResources(this.lblNoExpand, "lblNoExpand");
            this.lblNoExpand.Name = "lblNoExpand";
            this.hpOptions.SetShowHelp(this.lblNoExpand, ((bool)(resources.GetObject("lblNoExpand.ShowHelp"))));
            // 
            // chkNoExpand
            // 
            resources.ApplyResources(this.chkNoExpand, "chkNoExpand");
            this.chkNoExpand.Name = "chkNoExpand";
            this.chkNoExpand.Properties.Appearance.Options.UseFont = true;
            this.chkNoExpand.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoExpand.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoExpand.Properties.Caption = resources.GetString("chkNoExpand.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoExpand, ((bool)(resources.GetObject("chkNoExpand.ShowHelp"))));
            // 
            // lblUseConcat
            // 
            resources.ApplyResources(this.lblUseConcat, "lblUseConcat");
            this.lblUseConcat.Name = "lblUseConcat";
            this.hpOptions.SetShowHelp(this.lblUseConcat, ((bool)(resources.GetObject("lblUseConcat.ShowHelp"))));
            // 
            // chkUseConcat
            // 
            resources.ApplyResources(this.chkUseConcat, "chkUseConcat");
            this.chkUseConcat.Name = "chkUseConcat";
            this.chkUseConcat.Properties.Appearance.Options.UseFont = true;
            this.chkUseConcat.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseConcat.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseConcat.Properties.Caption = resources.GetString("chkUseConcat.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkUseConcat, ((bool)(resources.GetObject("chkUseConcat.ShowHelp"))));
            // 
            // lblNoStarTrans
            // 
            resources.ApplyResources(this.lblNoStarTrans, "lblNoStarTrans");
            this.lblNoStarTrans.Name = "lblNoStarTrans";
            this.hpOptions.SetShowHelp(this.lblNoStarTrans, ((bool)(resources.GetObject("lblNoStarTrans.ShowHelp"))));
            // 
            // chkNoStarTrans
            // 
            resources.ApplyResources(this.chkNoStarTrans, "chkNoStarTrans");
            this.chkNoStarTrans.Name = "chkNoStarTrans";
            this.chkNoStarTrans.Properties.Appearance.Options.UseFont = true;
            this.chkNoStarTrans.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoStarTrans.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoStarTrans.Properties.Caption = resources.GetString("chkNoStarTrans.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoStarTrans, ((bool)(resources.GetObject("chkNoStarTrans.ShowHelp"))));
            // 
            // lblStarTrans
            // 
            resources.ApplyResources(this.lblStarTrans, "lblStarTrans");
            this.lblStarTrans.Name = "lblStarTrans";
            this.hpOptions.SetShowHelp(this.lblStarTrans, ((bool)(resources.GetObject("lblStarTrans.ShowHelp"))));
            // 
            // chkStarTrans
            // 
            resources.ApplyResources(this.chkStarTrans, "chkStarTrans");
            this.chkStarTrans.Name = "chkStarTrans";
            this.chkStarTrans.Properties.Appearance.Options.UseFont = true;
            this.chkStarTrans.Properties.Appearance.Options.UseTextOptions = true;
            this.chkStarTrans.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkStarTrans.Properties.Caption = resources.GetString("chkStarTrans.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkStarTrans, ((bool)(resources.GetObject("chkStarTrans.ShowHelp"))));
            // 
            // lblWarningMain
            // 
            resources.ApplyResources(this.lblWarningMain, "lblWarningMain");
            this.lblWarningMain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningMain.Appearance.ForeColor")));
            this.baseTableLayoutPanel1.SetColumnSpan(this.lblWarningMain, 2);
            this.lblWarningMain.Name = "lblWarningMain";
            this.hpOptions.SetShowHelp(this.lblWarningMain, ((bool)(resources.GetObject("lblWarningMain.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoQueryTrans, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblWarningMain, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoMerge, 1, 7);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoUnnest, 1, 13);
            this.baseTableLayoutPanel1.Controls.Add(this.lblMerge, 1, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.lblUnnest, 1, 12);
            this.baseTableLayoutPanel1.Controls.Add(this.lblStarTrans, 1, 8);
            this.baseTableLayoutPanel1.Controls.Add(this.labelControl2, 1, 14);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoStarTrans, 1, 9);
            this.baseTableLayoutPanel1.Controls.Add(this.lblFact, 1, 10);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoFact, 1, 11);
            this.baseTableLayoutPanel1.Controls.Add(this.labelControl1, 1, 15);
            this.baseTableLayoutPanel1.Controls.Add(this.chkUseConcat, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoXMLIndexRewrite, 0, 15);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoExpand, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.chkRewrite, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoXMLQueryRewrite, 0, 14);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoRewrite, 0, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoRewrite, 1, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.lblRewrite, 1, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkStarTrans, 0, 8);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoExpand, 1, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.chkMerge, 0, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoQueryTrans, 1, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoUnnest, 0, 13);
            this.baseTableLayoutPanel1.Controls.Add(this.lblUseConcat, 1, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoMerge, 0, 7);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoStarTrans, 0, 9);
            this.baseTableLayoutPanel1.Controls.Add(this.chkFact, 0, 10);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoFact, 0, 11);
            this.baseTableLayoutPanel1.Controls.Add(this.chkUnnest, 0, 12);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.hpOptions.SetShowHelp(this.labelControl2, ((bool)(resources.GetObject("labelControl2.ShowHelp"))));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.hpOptions.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
            // 
            // chkNoXMLIndexRewrite
            // 
            resources.ApplyResources(this.chkNoXMLIndexRewrite, "chkNoXMLIndexRewrite");
            this.chkNoXMLIndexRewrite.Name = "chkNoXMLIndexRewrite";
            this.chkNoXMLIndexRewrite.Properties.Appearance.Options.UseFont = true;
            this.chkNoXMLIndexRewrite.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoXMLIndexRewrite.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoXMLIndexRewrite.Properties.Caption = resources.GetString("chkNoXMLIndexRewrite.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoXMLIndexRewrite, ((bool)(resources.GetObject("chkNoXMLIndexRewrite.ShowHelp"))));
            // 
            // chkNoXMLQueryRewrite
            // 
            resources.ApplyResources(this.chkNoXMLQueryRewrite, "chkNoXMLQueryRewrite");
            this.chkNoXMLQueryRewrite.Name = "chkNoXMLQueryRewrite";
            this.chkNoXMLQueryRewrite.Properties.Appearance.Options.UseFont = true;
            this.chkNoXMLQueryRewrite.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoXMLQueryRewrite.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoXMLQueryRewrite.Properties.Caption = resources.GetString("chkNoXMLQueryRewrite.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoXMLQueryRewrite, ((bool)(resources.GetObject("chkNoXMLQueryRewrite.ShowHelp"))));
            // 
            // ucPrefOptzQry
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefOptzQry.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefOptzQry";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefOptzQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUnnest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnnest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoQueryTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoRewrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRewrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoExpand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseConcat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoStarTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStarTrans.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoXMLIndexRewrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoXMLQueryRewrite.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private DevExpress.XtraEditors.LabelControl lblWarningMain;
        private DevExpress.XtraEditors.CheckEdit chkStarTrans;
        private DevExpress.XtraEditors.LabelControl lblStarTrans;
        private DevExpress.XtraEditors.LabelControl lblNoUnnest;
        private DevExpress.XtraEditors.CheckEdit chkNoUnnest;
        private DevExpress.XtraEditors.LabelControl lblUnnest;
        private DevExpress.XtraEditors.CheckEdit chkUnnest;
        private DevExpress.XtraEditors.LabelControl lblNoQueryTrans;
        private DevExpress.XtraEditors.CheckEdit chkNoQueryTrans;
        private DevExpress.XtraEditors.LabelControl lblNoFact;
        private DevExpress.XtraEditors.CheckEdit chkNoFact;
        private DevExpress.XtraEditors.LabelControl lblFact;
        private DevExpress.XtraEditors.CheckEdit chkFact;
        private DevExpress.XtraEditors.LabelControl lblNoRewrite;
        private DevExpress.XtraEditors.CheckEdit chkNoRewrite;
        private DevExpress.XtraEditors.LabelControl lblRewrite;
        private DevExpress.XtraEditors.CheckEdit chkRewrite;
        private DevExpress.XtraEditors.LabelControl lblNoMerge;
        private DevExpress.XtraEditors.CheckEdit chkNoMerge;
        private DevExpress.XtraEditors.LabelControl lblMerge;
        private DevExpress.XtraEditors.CheckEdit chkMerge;
        private DevExpress.XtraEditors.LabelControl lblNoExpand;
        private DevExpress.XtraEditors.CheckEdit chkNoExpand;
        private DevExpress.XtraEditors.LabelControl lblUseConcat;
        private DevExpress.XtraEditors.CheckEdit chkUseConcat;
        private DevExpress.XtraEditors.LabelControl lblNoStarTrans;
        private DevExpress.XtraEditors.CheckEdit chkNoStarTrans;
        private HelpProvider hpOptions;
        private LabelControl labelControl1;
        private CheckEdit chkNoXMLIndexRewrite;
        private LabelControl labelControl2;
        private CheckEdit chkNoXMLQueryRewrite;
        private BaseTableLayoutPanel baseTableLayoutPanel1;
    }
}
