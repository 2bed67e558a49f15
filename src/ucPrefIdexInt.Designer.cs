namespace ZenmeMex.Oracle.SQLab
{
    partial class ucPrefIdexInt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefIdexInt));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("1", new object[] { 20D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("2", new object[] { 30D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("3", new object[] { 80D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint("4", new object[] { 100D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint("5", new object[] { 160D });
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.rdgCustomIndexInt = new ZenmeMex.Common.DevExpressCtrls.DevExpressRadioGroup();
            this.tkbIndexIntLevel = new DevExpress.XtraEditors.TrackBarControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.pnlCustomTrackBar1 = new DevExpress.XtraEditors.PanelControl();
            this.labDesc2 = new DevExpress.XtraEditors.LabelControl();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            this.lblGlobalMsg = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCustomIndexInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbIndexIntLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbIndexIntLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustomTrackBar1)).BeginInit();
            this.pnlCustomTrackBar1.SuspendLayout();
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
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            // rdgCustomIndexInt
            // 
            resources.ApplyResources(this.rdgCustomIndexInt, "rdgCustomIndexInt");
            this.rdgCustomIndexInt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rdgCustomIndexInt.Name = "rdgCustomIndexInt";
            this.rdgCustomIndexInt.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rdgCustomIndexInt.Properties.Appearance.BackColor")));
            this.rdgCustomIndexInt.Properties.Appearance.Options.UseBackColor = true;
            this.rdgCustomIndexInt.Properties.Appearance.Options.UseFont = true;
            this.rdgCustomIndexInt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgCustomIndexInt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdgCustomIndexInt.Properties.Items"), resources.GetString("rdgCustomIndexInt.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdgCustomIndexInt.Properties.Items2"), resources.GetString("rdgCustomIndexInt.Properties.Items3"))});
            this.hpOptions.SetShowHelp(this.rdgCustomIndexInt, ((bool)(resources.GetObject("rdgCustomIndexInt.ShowHelp"))));
            this.rdgCustomIndexInt.Spacing = new System.Drawing.Point(3, 9);
            this.rdgCustomIndexInt.SelectedIndexChanged += new System.EventHandler(this.rdgCustomIndexInt_SelectedIndexChanged);
            // 
            // tkbIndexIntLevel
            // 
            resources.ApplyResources(this.tkbIndexIntLevel, "tkbIndexIntLevel");
            this.tkbIndexIntLevel.Name = "tkbIndexIntLevel";
            this.tkbIndexIntLevel.Properties.AllowFocused = false;
            this.tkbIndexIntLevel.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("tkbIndexIntLevel.Properties.Appearance.BackColor")));
            this.tkbIndexIntLevel.Properties.Appearance.Options.UseBackColor = true;
            this.tkbIndexIntLevel.Properties.LargeChange = 1;
            this.tkbIndexIntLevel.Properties.LookAndFeel.SkinName = "Caramel";
            this.tkbIndexIntLevel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tkbIndexIntLevel.Properties.Maximum = 5;
            this.tkbIndexIntLevel.Properties.Minimum = 1;
            this.tkbIndexIntLevel.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tkbIndexIntLevel.Properties.EditValueChanged += new System.EventHandler(this.tkbIndexIntLevel_Scroll);
            this.hpOptions.SetShowHelp(this.tkbIndexIntLevel, ((bool)(resources.GetObject("tkbIndexIntLevel.ShowHelp"))));
            this.tkbIndexIntLevel.Value = 1;
            // 
            // chartControl1
            // 
            this.chartControl1.AppearanceNameSerializable = "In A Fog";
            this.chartControl1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Cursor = System.Windows.Forms.Cursors.Default;
            xyDiagram1.AxisX.MinorCount = 1;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.Title.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            xyDiagram1.AxisX.Title.Text = resources.GetString("resource.Text");
            xyDiagram1.AxisX.Title.TextColor = System.Drawing.Color.RoyalBlue;
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Tickmarks.Visible = false;
            xyDiagram1.AxisY.Title.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            xyDiagram1.AxisY.Title.Text = resources.GetString("resource.Text1");
            xyDiagram1.AxisY.Title.TextColor = System.Drawing.Color.RoyalBlue;
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = true;
            this.chartControl1.Diagram = xyDiagram1;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("chartControl1.Legend.AlignmentHorizontal")));
            this.chartControl1.Name = "chartControl1";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            pointSeriesLabel1.LineLength = 19;
            pointSeriesLabel1.LineVisible = false;
            series1.Label = pointSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series1, "series1");
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2,
            seriesPoint3,
            seriesPoint4,
            seriesPoint5});
            lineSeriesView1.Color = System.Drawing.Color.CornflowerBlue;
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.View = lineSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl1.SeriesTemplate.View = lineSeriesView2;
            this.hpOptions.SetShowHelp(this.chartControl1, ((bool)(resources.GetObject("chartControl1.ShowHelp"))));
            this.chartControl1.TabStop = false;
            // 
            // pnlCustomTrackBar1
            // 
            resources.ApplyResources(this.pnlCustomTrackBar1, "pnlCustomTrackBar1");
            this.pnlCustomTrackBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCustomTrackBar1.Controls.Add(this.tkbIndexIntLevel);
            this.pnlCustomTrackBar1.Name = "pnlCustomTrackBar1";
            this.hpOptions.SetShowHelp(this.pnlCustomTrackBar1, ((bool)(resources.GetObject("pnlCustomTrackBar1.ShowHelp"))));
            // 
            // labDesc2
            // 
            resources.ApplyResources(this.labDesc2, "labDesc2");
            this.labDesc2.Name = "labDesc2";
            this.hpOptions.SetShowHelp(this.labDesc2, ((bool)(resources.GetObject("labDesc2.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.lblGlobalMsg, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.pnlCustomTrackBar1, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chartControl1, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.labDesc2, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.rdgCustomIndexInt, 0, 1);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // lblGlobalMsg
            // 
            resources.ApplyResources(this.lblGlobalMsg, "lblGlobalMsg");
            this.lblGlobalMsg.Name = "lblGlobalMsg";
            this.hpOptions.SetShowHelp(this.lblGlobalMsg, ((bool)(resources.GetObject("lblGlobalMsg.ShowHelp"))));
            // 
            // ucPrefIdexInt
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefIdexInt.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefIdexInt";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefIdexInt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCustomIndexInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbIndexIntLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbIndexIntLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustomTrackBar1)).EndInit();
            this.pnlCustomTrackBar1.ResumeLayout(false);
            this.pnlCustomTrackBar1.PerformLayout();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.baseTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TrackBarControl tkbIndexIntLevel;
        public ZenmeMex.Common.DevExpressCtrls.DevExpressRadioGroup rdgCustomIndexInt;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.HelpProvider hpOptions;
        private DevExpress.XtraEditors.PanelControl pnlCustomTrackBar1;
        private DevExpress.XtraEditors.LabelControl labDesc2;
        private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblGlobalMsg;
    }
}
