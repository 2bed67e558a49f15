// Stand-in for DevExpress (not served by any registry here): a line chart control on plain WinForms
// that paints its series points as lines with markers, point/axis labels, axis titles and a legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// DevExpress's FillMode also has Gradient and Hatch; this stub has only Empty and Solid.
    /// </summary>
    public enum FillMode { Empty, Solid }
    /// <summary>
    /// DevExpress's ScaleType also has Numerical and DateTime; this stub has only Qualitative and
    /// Auto, and OnPaint ignores ArgumentScaleType.
    /// </summary>
    public enum ScaleType { Qualitative, Auto }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }

    public class ChartElement : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class Diagram : ChartElement { }
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        /// <summary>
        /// Tickmarks, MinorCount and VisibleInPanesSerializable are only stored; OnPaint draws
        /// gridlines but no major or minor tickmarks, and it has a single pane.
        /// </summary>
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public WholeRange WholeRange { get; } = new WholeRange();
        public int MinorCount { get; set; } = 2;
        public string VisibleInPanesSerializable { get; set; } = "";
    }
    public class AxisLabel { public Color TextColor { get; set; } }
    public class AxisTitle
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public bool Visible { get => Visibility == DefaultBoolean.True; set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
    }
    public class Tickmarks
    {
        public bool Visible { get; set; } = true;
        public bool MinorVisible { get; set; } = true;
    }
    public class WholeRange { public bool AutoSideMargins { get; set; } = true; }

    public class Legend
    {
        public string Name { get; set; } = "";
        public Color TextColor { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
    }

    public class PolygonFillStyle { public FillMode FillMode { get; set; } }
    public class RectangleFillStyle { public FillMode FillMode { get; set; } }
    public class Marker { public PolygonFillStyle FillStyle { get; } = new PolygonFillStyle(); }

    public class SeriesViewBase : ChartElement { }
    public class LineSeriesView : SeriesViewBase
    {
        public Color Color { get; set; }
        public Marker LineMarkerOptions { get; } = new Marker();
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class SeriesLabelBase : ChartElement { }
    public class PointSeriesLabel : SeriesLabelBase
    {
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public int LineLength { get; set; } = 10;
        public DefaultBoolean LineVisibility { get; set; } = DefaultBoolean.Default;
        public bool LineVisible { get => LineVisibility != DefaultBoolean.False; set => LineVisibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
    }

    public class SeriesBase : ChartElement
    {
        public SeriesViewBase View { get; set; } = new LineSeriesView();
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
    }

    public class Series : SeriesBase
    {
        internal ChartControl Chart;
        public Series() { Points = new SeriesPointCollection(this); }
        public string Name { get; set; } = "";
        public SeriesPointCollection Points { get; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values) { Argument = argument; Values = values ?? new object[0]; }
        internal object Argument { get; }
        internal object[] Values { get; }
        internal double Value => Values.Length > 0 && Values[0] != null ? Convert.ToDouble(Values[0], CultureInfo.InvariantCulture) : 0;
    }

    public class SeriesPointCollection : Internal.ListBase<SeriesPoint>
    {
        internal SeriesPointCollection(Series owner) { Changed += (s, e) => owner.Chart?.Invalidate(); }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Chart = chart; chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        Diagram diagram = new XYDiagram();
        string appearanceName = "";
        public ChartControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Series = new SeriesCollection(this);
            BackColor = Color.White;
        }
        protected override Size DefaultSize => new Size(300, 200);

        /// <summary>
        /// Only triggers a repaint; series colors come from the fixed Palette, unlike DevExpress,
        /// where the appearance name changes the chart's look.
        /// </summary>
        public string AppearanceName { get => appearanceName; set { appearanceName = value ?? ""; Invalidate(); } }
        public string AppearanceNameSerializable { get => AppearanceName; set => AppearanceName = value; }
        /// <summary>
        /// Stored but never read, so hovering shows no crosshair, unlike DevExpress, where this
        /// switches the crosshair on or off.
        /// </summary>
        public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;
        public Diagram Diagram { get => diagram; set { diagram = value; Invalidate(); } }
        public Legend Legend { get; } = new Legend();
        public SeriesCollection Series { get; }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set { Series.Clear(); foreach (var s in value ?? new Series[0]) Series.Add(s); }
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Invalidate();

        static readonly Color[] Palette = { Color.CornflowerBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange };
        Color Or(Color c, Color fallback) => c.IsEmpty ? fallback : c;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var xy = diagram as XYDiagram ?? new XYDiagram();
            var args = new List<string>();
            // Points are placed by the distinct text of their arguments, in first-seen order, even
            // when the arguments are numbers or dates, unlike DevExpress, which places numerical
            // and date arguments by value.
            foreach (var s in Series) foreach (var p in s.Points) { var a = Convert.ToString(p.Argument, CultureInfo.CurrentCulture); if (!args.Contains(a)) args.Add(a); }
            var values = Series.SelectMany(s => s.Points).Select(p => p.Value).ToList();
            double max = values.Count > 0 ? Math.Max(values.Max(), 0) : 1, min = values.Count > 0 ? Math.Min(values.Min(), 0) : 0;
            if (max <= min) max = min + 1;
            Font font = Font;
            double step = NiceStep((max - min) / Math.Max(1, Math.Min(5, (Height - 3 * font.Height - 30) / (font.Height + 6))));
            max = Math.Ceiling(max / step) * step;
            min = Math.Floor(min / step) * step;

            var named = Series.Where(s => !string.IsNullOrEmpty(s.Name)).ToList();
            int legendH = named.Count > 0 ? font.Height + 6 : 0;
            Font yTitleFont = xy.AxisY.Title.Font ?? font, xTitleFont = xy.AxisX.Title.Font ?? font;
            int yLabelW = new[] { min, max }.Max(v => TextRenderer.MeasureText(Fmt(v), font).Width);
            int left = 8 + yLabelW + (xy.AxisY.Title.Visible ? yTitleFont.Height + 4 : 0);
            int bottom = 8 + font.Height + (xy.AxisX.Title.Visible ? xTitleFont.Height + 4 : 0);
            var plot = new Rectangle(left, 8 + legendH, Math.Max(1, Width - left - 12), Math.Max(1, Height - bottom - 16 - legendH));

            Color yText = Or(xy.AxisY.Label.TextColor, ForeColor), xText = Or(xy.AxisX.Label.TextColor, ForeColor);
            using (var axisPen = new Pen(Color.Gray))
            using (var gridPen = new Pen(Color.Gainsboro))
            {
                for (double v = min; v <= max + step / 2; v += step)
                {
                    int y = Y(v);
                    g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    TextRenderer.DrawText(g, Fmt(v), font, new Rectangle(0, y - font.Height / 2, left - 4, font.Height), yText, TextFormatFlags.Right);
                }
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
            for (int i = 0; i < args.Count; i++)
            {
                int x = X(i);
                TextRenderer.DrawText(g, args[i], font, new Rectangle(x - 40, plot.Bottom + 3, 80, font.Height), xText, TextFormatFlags.HorizontalCenter);
            }
            if (xy.AxisX.Title.Visible)
                TextRenderer.DrawText(g, xy.AxisX.Title.Text, xTitleFont, new Rectangle(plot.Left, plot.Bottom + font.Height + 6, plot.Width, xTitleFont.Height + 2),
                    Or(xy.AxisX.Title.TextColor, ForeColor), TextFormatFlags.HorizontalCenter);
            if (xy.AxisY.Title.Visible)
            {
                var state = g.Save();
                g.TranslateTransform(4, plot.Top + plot.Height / 2f);
                g.RotateTransform(-90);
                using (var b = new SolidBrush(Or(xy.AxisY.Title.TextColor, ForeColor)))
                using (var sf = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(xy.AxisY.Title.Text, yTitleFont, b, 0, 0, sf);
                g.Restore(state);
            }

            for (int si = 0; si < Series.Count; si++)
            {
                var s = Series[si];
                // Any view that is not a LineSeriesView is drawn as a line in a palette color,
                // unlike DevExpress, which renders each series by its view type.
                var view = s.View as LineSeriesView ?? new LineSeriesView();
                var color = Or(view.Color, Palette[si % Palette.Length]);
                var pts = s.Points.Select(p => new Point(X(args.IndexOf(Convert.ToString(p.Argument, CultureInfo.CurrentCulture))), Y(p.Value))).ToArray();
                using (var pen = new Pen(color, 2))
                using (var fill = new SolidBrush(view.LineMarkerOptions.FillStyle.FillMode == FillMode.Solid ? color : BackColor))
                {
                    if (pts.Length > 1) g.DrawLines(pen, pts);
                    if (view.MarkerVisibility != DefaultBoolean.False)
                        foreach (var p in pts) { var r = new Rectangle(p.X - 4, p.Y - 4, 8, 8); g.FillEllipse(fill, r); g.DrawEllipse(pen, r); }
                }
                // Labels appear only when LabelsVisibility is True, as plain text above each
                // point; the label's FillStyle, LineLength and LineVisible are ignored, so no
                // connector line is drawn.
                if (s.LabelsVisibility == DefaultBoolean.True)
                    for (int i = 0; i < pts.Length; i++)
                        TextRenderer.DrawText(g, Fmt(s.Points[i].Value), font, new Rectangle(pts[i].X - 40, pts[i].Y - font.Height - 6, 80, font.Height), ForeColor, TextFormatFlags.HorizontalCenter);
            }

            // Each entry is a 20-pixel line mark and its name, with 20 pixels between entries.
            var entryW = named.Select(s => 40 + TextRenderer.MeasureText(s.Name, font).Width).ToList();
            // The legend is always drawn in a row above the plot, and only for named series;
            // LeftOutside and RightOutside do not place it beside the diagram as DevExpress does.
            int lx = Legend.AlignmentHorizontal <= LegendAlignmentHorizontal.Left ? plot.Left
                   : Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Center ? plot.Left + plot.Width / 2 - 60 : plot.Right - (entryW.Sum() - 20);
            for (int k = 0; k < named.Count; k++)
            {
                var s = named[k];
                var c = Or((s.View as LineSeriesView)?.Color ?? Color.Empty, Palette[Series.IndexOf(s) % Palette.Length]);
                using (var pen = new Pen(c, 2)) g.DrawLine(pen, lx, 8 + font.Height / 2, lx + 16, 8 + font.Height / 2);
                TextRenderer.DrawText(g, s.Name, font, new Point(lx + 20, 8), Or(Legend.TextColor, ForeColor));
                lx += entryW[k];
            }

            int X(int i) => args.Count <= 1 ? plot.Left + plot.Width / 2
                : xy.AxisX.WholeRange.AutoSideMargins ? plot.Left + (int)((i + 0.5) * plot.Width / args.Count)
                : plot.Left + i * plot.Width / (args.Count - 1);
            int Y(double v) => plot.Bottom - (int)((v - min) / (max - min) * plot.Height);
        }

        static string Fmt(double v) => v.ToString("#,0.##", CultureInfo.CurrentCulture);
        static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
        }
    }
}
