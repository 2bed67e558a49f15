// Stand-in for DevExpress (not served by any registry here): user control, panel, group, label and
// popup container on plain WinForms containers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }
    public enum LabelAutoSizeMode { None, Vertical }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; PerformLayout(); Invalidate(); } }
        internal bool HasBorder => borderStyle != BorderStyles.NoBorder;

        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; if (HasBorder) r.Inflate(-1, -1); return r; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HasBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// Empty in this stub, so settings changed between BeginInit and EndInit apply at once
        /// rather than being deferred until EndInit as DevExpress does.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A panel with a caption band; children are laid out below the caption.
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl() { AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); }; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }

        Font CaptionFont => AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;
        int CaptionHeight => showCaption ? CaptionFont.Height + 6 : 0;

        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; int h = CaptionHeight; r.Y += h; r.Height = Math.Max(0, r.Height - h); return r; }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var band = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.Options.UseBackColor && !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : SystemColors.ControlLight))
                e.Graphics.FillRectangle(b, band);
            var fore = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
            band.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, band, Enabled ? fore : SystemColors.GrayText,
                AppearanceCaption.TextFlags(TextFormatFlags.VerticalCenter, false));
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    // Sizes itself to its text at once (AutoSize is on by default); with Wrap text options it keeps
    // its width and grows downwards. The sizing is done here, not by Label, so it is the same on
    // every runtime.
    public class LabelControl : Label
    {
        bool autoSize = true, fitting;
        int setWidth;
        public LabelControl() { base.AutoSize = false; Appearance.Changed += (s, e) => ApplyAppearance(); FitSize(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        bool Wraps => Appearance.Options.UseTextOptions && Appearance.TextOptions.WordWrap == WordWrap.Wrap;

        public override bool AutoSize { get => autoSize; set { autoSize = value; base.AutoSize = false; FitSize(); } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            const TextFormatFlags flags = TextFormatFlags.NoPrefix;
            if (!Wraps) return TextRenderer.MeasureText(Text, Font, Size.Empty, flags | TextFormatFlags.SingleLine) + Padding.Size + new Size(1, 0);
            int w = proposedSize.Width > 1 && proposedSize.Width < int.MaxValue ? proposedSize.Width : setWidth > 0 ? setWidth : Width;
            var text = TextRenderer.MeasureText(Text, Font, new Size(Math.Max(1, w - Padding.Horizontal), int.MaxValue), flags | TextFormatFlags.WordBreak);
            return new Size(w, text.Height + Padding.Vertical);
        }
        void FitSize()
        {
            if (!autoSize || fitting) return;
            fitting = true;
            try { Size = GetPreferredSize(Size.Empty); } finally { fitting = false; }
        }
        // The width last given by a caller (designer, layout) is the wrapping width.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!fitting && (specified & BoundsSpecified.Width) != 0) setWidth = width;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }
        protected override void OnPaddingChanged(EventArgs e) { base.OnPaddingChanged(e); FitSize(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); FitSize(); }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions)
                switch (Appearance.TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: TextAlign = ContentAlignment.TopCenter; break;
                    case HorzAlignment.Far: TextAlign = ContentAlignment.TopRight; break;
                    default: TextAlign = ContentAlignment.TopLeft; break;
                }
            FitSize();
        }
    }

    // Hidden until its owner edit drops it down (or a caller shows it in place).
    public class PopupContainerControl : PanelControl
    {
        ToolStripDropDown drop;
        ToolStripControlHost host;
        public PopupContainerControl() { Visible = false; }

        internal void ShowPopup(Control owner)
        {
            if (drop == null)
            {
                drop = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false };
                host = new ToolStripControlHost(this) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
                drop.Items.Add(host);
            }
            var size = new Size(Math.Max(Width, owner.Width), Height);
            Visible = true;
            host.Size = size;
            drop.Size = size;
            drop.Show(owner, new Point(0, owner.Height));
        }
        internal bool IsPopupOpen => drop != null && drop.Visible;

        public void ClosePopupByOwnerEdit()
        {
            if (IsPopupOpen) drop.Close();
            else Visible = false;
        }
    }
}
