using ZenmeMex.Oracle.Common;
using ZenmeMex.Common;

namespace ZenmeMex.Oracle.SQLab
{
	partial class ucPrefOptzOth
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefOptzOth));
			this.lblSpreadMinAnalysis = new DevExpress.XtraEditors.LabelControl();
			this.chkSpreadMinAnalysis = new DevExpress.XtraEditors.CheckEdit();
			this.lblDynamicSampling = new DevExpress.XtraEditors.LabelControl();
			this.chkDynamicSampling = new DevExpress.XtraEditors.CheckEdit();
			this.lblNoPushPred = new DevExpress.XtraEditors.LabelControl();
			this.chkNoPushPred = new DevExpress.XtraEditors.CheckEdit();
			this.lblNoPushSubq = new DevExpress.XtraEditors.LabelControl();
			this.chkNoPushSubq = new DevExpress.XtraEditors.CheckEdit();
			this.lblPushPred = new DevExpress.XtraEditors.LabelControl();
			this.chkPushPred = new DevExpress.XtraEditors.CheckEdit();
			this.lblPushSubq = new DevExpress.XtraEditors.LabelControl();
			this.chkPushSubq = new DevExpress.XtraEditors.CheckEdit();
			this.lblOrderedPredicates = new DevExpress.XtraEditors.LabelControl();
			this.chkOrderedPredicates = new DevExpress.XtraEditors.CheckEdit();
			this.lblDriveSite = new DevExpress.XtraEditors.LabelControl();
			this.chkDriveSite = new DevExpress.XtraEditors.CheckEdit();
			this.lblWarningMain = new DevExpress.XtraEditors.LabelControl();
			this.hpOptions = new System.Windows.Forms.HelpProvider();
			this.baseTableLayoutPanel1 = new BaseTableLayoutPanel();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.chkPXJoinFilter = new DevExpress.XtraEditors.CheckEdit();
			this.chkNoPXJoinFilter = new DevExpress.XtraEditors.CheckEdit();
			this.chkModelMinAnalysis = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
			this.grpContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSpreadMinAnalysis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDynamicSampling.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoPushPred.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoPushSubq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPushPred.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPushSubq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOrderedPredicates.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDriveSite.Properties)).BeginInit();
			this.baseTableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPXJoinFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoPXJoinFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModelMinAnalysis.Properties)).BeginInit();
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
			this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
			resources.ApplyResources(this.grpContent, "grpContent");
			// 
			// pnlSpace
			// 
			this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
			this.pnlSpace.Appearance.Options.UseFont = true;
			this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
			// 
			// lblSpreadMinAnalysis
			// 
			resources.ApplyResources(this.lblSpreadMinAnalysis, "lblSpreadMinAnalysis");
			this.lblSpreadMinAnalysis.Name = "lblSpreadMinAnalysis";
			this.hpOptions.SetShowHelp(this.lblSpreadMinAnalysis, ((bool)(resources.GetObject("lblSpreadMinAnalysis.ShowHelp"))));
			// 
			// chkSpreadMinAnalysis
			// 
			resources.ApplyResources(this.chkSpreadMinAnalysis, "chkSpreadMinAnalysis");
			this.chkSpreadMinAnalysis.Name = "chkSpreadMinAnalysis";
			this.chkSpreadMinAnalysis.Properties.Appearance.Options.UseFont = true;
			this.chkSpreadMinAnalysis.Properties.Appearance.Options.UseTextOptions = true;
			this.chkSpreadMinAnalysis.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkSpreadMinAnalysis.Properties.Caption = resources.GetString("chkSpreadMinAnalysis.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkSpreadMinAnalysis, ((bool)(resources.GetObject("chkSpreadMinAnalysis.ShowHelp"))));
			// 
			// lblDynamicSampling
			// 
			resources.ApplyResources(this.lblDynamicSampling, "lblDynamicSampling");
			this.lblDynamicSampling.Name = "lblDynamicSampling";
			this.hpOptions.SetShowHelp(this.lblDynamicSampling, ((bool)(resources.GetObject("lblDynamicSampling.ShowHelp"))));
			// 
			// chkDynamicSampling
			// 
			resources.ApplyResources(this.chkDynamicSampling, "chkDynamicSampling");
			this.chkDynamicSampling.Name = "chkDynamicSampling";
			this.chkDynamicSampling.Properties.Appearance.Options.UseFont = true;
			this.chkDynamicSampling.Properties.Appearance.Options.UseTextOptions = true;
			this.chkDynamicSampling.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkDynamicSampling.Properties.Caption = resources.GetString("chkDynamicSampling.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkDynamicSampling, ((bool)(resources.GetObject("chkDynamicSampling.ShowHelp"))));
			// 
			// lblNoPushPred
			// 
			resources.ApplyResources(this.lblNoPushPred, "lblNoPushPred");
			this.lblNoPushPred.Name = "lblNoPushPred";
			this.hpOptions.SetShowHelp(this.lblNoPushPred, ((bool)(resources.GetObject("lblNoPushPred.ShowHelp"))));
			// 
			// chkNoPushPred
			// 
			resources.ApplyResources(this.chkNoPushPred, "chkNoPushPred");
			this.chkNoPushPred.Name = "chkNoPushPred";
			this.chkNoPushPred.Properties.Appearance.Options.UseFont = true;
			this.chkNoPushPred.Properties.Appearance.Options.UseTextOptions = true;
			this.chkNoPushPred.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkNoPushPred.Properties.Caption = resources.GetString("chkNoPushPred.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkNoPushPred, ((bool)(resources.GetObject("chkNoPushPred.ShowHelp"))));
			// 
			// lblNoPushSubq
			// 
			resources.ApplyResources(this.lblNoPushSubq, "lblNoPushSubq");
			this.lblNoPushSubq.Name = "lblNoPushSubq";
			this.hpOptions.SetShowHelp(this.lblNoPushSubq, ((bool)(resources.GetObject("lblNoPushSubq.ShowHelp"))));
			// 
			// chkNoPushSubq
			// 
			resources.ApplyResources(this.chkNoPushSubq, "chkNoPushSubq");
			this.chkNoPushSubq.Name = "chkNoPushSubq";
			this.chkNoPushSubq.Properties.Appearance.Options.UseFont = true;
			this.chkNoPushSubq.Properties.Appearance.Options.UseTextOptions = true;
			this.chkNoPushSubq.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkNoPushSubq.Properties.Caption = resources.GetString("chkNoPushSubq.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkNoPushSubq, ((bool)(resources.GetObject("chkNoPushSubq.ShowHelp"))));
			// 
			// lblPushPred
			// 
			resources.ApplyResources(this.lblPushPred, "lblPushPred");
			this.lblPushPred.Name = "lblPushPred";
			this.hpOptions.SetShowHelp(this.lblPushPred, ((bool)(resources.GetObject("lblPushPred.ShowHelp"))));
			// 
			// chkPushPred
			// 
			resources.ApplyResources(this.chkPushPred, "chkPushPred");
			this.chkPushPred.Name = "chkPushPred";
			this.chkPushPred.Properties.Appearance.Options.UseFont = true;
			this.chkPushPred.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPushPred.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkPushPred.Properties.Caption = resources.GetString("chkPushPred.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkPushPred, ((bool)(resources.GetObject("chkPushPred.ShowHelp"))));
			// 
			// lblPushSubq
			// 
			resources.ApplyResources(this.lblPushSubq, "lblPushSubq");
			this.lblPushSubq.Name = "lblPushSubq";
			this.hpOptions.SetShowHelp(this.lblPushSubq, ((bool)(resources.GetObject("lblPushSubq.ShowHelp"))));
			// 
			// chkPushSubq
			// 
			resources.ApplyResources(this.chkPushSubq, "chkPushSubq");
			this.chkPushSubq.Name = "chkPushSubq";
			this.chkPushSubq.Properties.Appearance.Options.UseFont = true;
			this.chkPushSubq.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPushSubq.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkPushSubq.Properties.Caption = resources.GetString("chkPushSubq.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkPushSubq, ((bool)(resources.GetObject("chkPushSubq.ShowHelp"))));
			// 
			// lblOrderedPredicates
			// 
			resources.ApplyResources(this.lblOrderedPredicates, "lblOrderedPredicates");
			this.lblOrderedPredicates.Name = "lblOrderedPredicates";
			this.hpOptions.SetShowHelp(this.lblOrderedPredicates, ((bool)(resources.GetObject("lblOrderedPredicates.ShowHelp"))));
			// 
			// chkOrderedPredicates
			// 
			resources.ApplyResources(this.chkOrderedPredicates, "chkOrderedPredicates");
			this.chkOrderedPredicates.Name = "chkOrderedPredicates";
			this.chkOrderedPredicates.Properties.Appearance.Options.UseFont = true;
			this.chkOrderedPredicates.Properties.Appearance.Options.UseTextOptions = true;
			this.chkOrderedPredicates.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkOrderedPredicates.Properties.Caption = resources.GetString("chkOrderedPredicates.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkOrderedPredicates, ((bool)(resources.GetObject("chkOrderedPredicates.ShowHelp"))));
			// 
			// lblDriveSite
			// 
			resources.ApplyResources(this.lblDriveSite, "lblDriveSite");
			this.lblDriveSite.Name = "lblDriveSite";
			this.hpOptions.SetShowHelp(this.lblDriveSite, ((bool)(resources.GetObject("lblDriveSite.ShowHelp"))));
			// 
			// chkDriveSite
			// 
			resources.ApplyResources(this.chkDriveSite, "chkDriveSite");
			this.chkDriveSite.Name = "chkDriveSite";
			this.chkDriveSite.Properties.Appearance.Options.UseFont = true;
			this.chkDriveSite.Properties.Appearance.Options.UseTextOptions = true;
			this.chkDriveSite.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkDriveSite.Properties.Caption = resources.GetString("chkDriveSite.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkDriveSite, ((bool)(resources.GetObject("chkDriveSite.ShowHelp"))));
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
			this.baseTableLayoutPanel1.Controls.Add(this.chkPushPred, 0, 1);
			this.baseTableLayoutPanel1.Controls.Add(this.lblWarningMain, 0, 0);
			this.baseTableLayoutPanel1.Controls.Add(this.labelControl3, 1, 11);
			this.baseTableLayoutPanel1.Controls.Add(this.labelControl1, 1, 10);
			this.baseTableLayoutPanel1.Controls.Add(this.chkNoPushPred, 0, 2);
			this.baseTableLayoutPanel1.Controls.Add(this.labelControl2, 1, 9);
			this.baseTableLayoutPanel1.Controls.Add(this.chkPXJoinFilter, 0, 10);
			this.baseTableLayoutPanel1.Controls.Add(this.chkPushSubq, 0, 3);
			this.baseTableLayoutPanel1.Controls.Add(this.lblOrderedPredicates, 1, 8);
			this.baseTableLayoutPanel1.Controls.Add(this.lblSpreadMinAnalysis, 1, 7);
			this.baseTableLayoutPanel1.Controls.Add(this.chkNoPXJoinFilter, 0, 11);
			this.baseTableLayoutPanel1.Controls.Add(this.lblDynamicSampling, 1, 6);
			this.baseTableLayoutPanel1.Controls.Add(this.lblPushSubq, 1, 3);
			this.baseTableLayoutPanel1.Controls.Add(this.chkNoPushSubq, 0, 4);
			this.baseTableLayoutPanel1.Controls.Add(this.lblDriveSite, 1, 5);
			this.baseTableLayoutPanel1.Controls.Add(this.chkModelMinAnalysis, 0, 9);
			this.baseTableLayoutPanel1.Controls.Add(this.lblNoPushSubq, 1, 4);
			this.baseTableLayoutPanel1.Controls.Add(this.lblNoPushPred, 1, 2);
			this.baseTableLayoutPanel1.Controls.Add(this.lblPushPred, 1, 1);
			this.baseTableLayoutPanel1.Controls.Add(this.chkDriveSite, 0, 5);
			this.baseTableLayoutPanel1.Controls.Add(this.chkDynamicSampling, 0, 6);
			this.baseTableLayoutPanel1.Controls.Add(this.chkSpreadMinAnalysis, 0, 7);
			this.baseTableLayoutPanel1.Controls.Add(this.chkOrderedPredicates, 0, 8);
			this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
			this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			this.hpOptions.SetShowHelp(this.labelControl3, ((bool)(resources.GetObject("labelControl3.ShowHelp"))));
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			this.hpOptions.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			this.hpOptions.SetShowHelp(this.labelControl2, ((bool)(resources.GetObject("labelControl2.ShowHelp"))));
			// 
			// chkPXJoinFilter
			// 
			resources.ApplyResources(this.chkPXJoinFilter, "chkPXJoinFilter");
			this.chkPXJoinFilter.Name = "chkPXJoinFilter";
			this.chkPXJoinFilter.Properties.Appearance.Options.UseFont = true;
			this.chkPXJoinFilter.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPXJoinFilter.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkPXJoinFilter.Properties.Caption = resources.GetString("chkPXJoinFilter.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkPXJoinFilter, ((bool)(resources.GetObject("chkPXJoinFilter.ShowHelp"))));
			// 
			// chkNoPXJoinFilter
			// 
			resources.ApplyResources(this.chkNoPXJoinFilter, "chkNoPXJoinFilter");
			this.chkNoPXJoinFilter.Name = "chkNoPXJoinFilter";
			this.chkNoPXJoinFilter.Properties.Appearance.Options.UseFont = true;
			this.chkNoPXJoinFilter.Properties.Appearance.Options.UseTextOptions = true;
			this.chkNoPXJoinFilter.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkNoPXJoinFilter.Properties.Caption = resources.GetString("chkNoPXJoinFilter.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkNoPXJoinFilter, ((bool)(resources.GetObject("chkNoPXJoinFilter.ShowHelp"))));
			// 
			// chkModelMinAnalysis
			// 
			resources.ApplyResources(this.chkModelMinAnalysis, "chkModelMinAnalysis");
			this.chkModelMinAnalysis.Name = "chkModelMinAnalysis";
			this.chkModelMinAnalysis.Properties.Appearance.Options.UseFont = true;
			this.chkModelMinAnalysis.Properties.Appearance.Options.UseTextOptions = true;
			this.chkModelMinAnalysis.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkModelMinAnalysis.Properties.Caption = resources.GetString("chkModelMinAnalysis.Properties.Caption");
			this.hpOptions.SetShowHelp(this.chkModelMinAnalysis, ((bool)(resources.GetObject("chkModelMinAnalysis.ShowHelp"))));
			// 
			// ucPrefOptzOth
			// 
			this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefOptzOth.Appearance.Font")));
			this.Appearance.Options.UseFont = true;
			resources.ApplyResources(this, "$this");
			this.Name = "ucPrefOptzOth";
			this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Load += new System.EventHandler(this.ucPrefOptzOth_Load);
			((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
			this.grpContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSpreadMinAnalysis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDynamicSampling.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoPushPred.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoPushSubq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPushPred.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPushSubq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOrderedPredicates.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDriveSite.Properties)).EndInit();
			this.baseTableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPXJoinFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoPXJoinFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModelMinAnalysis.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
