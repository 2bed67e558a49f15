// Stand-in for DevExpress (not served by any registry here): check edit, radio group and track bar
// on plain WinForms (owner-drawn check/radio glyphs, a hosted TrackBar).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Checked toggles by click/Space or in code; CheckStyle Radio + RadioGroupIndex makes sibling
    // check edits of the same group exclusive.
    public class CheckEdit : BaseEdit
    {
        bool isChecked;
        public CheckEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            TabStop = true;
            SetEditValue(false);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public override string Text
        {
            get => (base.Properties as RepositoryItemCheckEdit)?.Caption ?? "";
            set { if (base.Properties is RepositoryItemCheckEdit p) p.Caption = value; }
        }
        /// <summary>
        /// Only a bool or a string that parses as true checks the box; any other value unchecks it.
        /// DevExpress instead compares EditValue with Properties.ValueChecked and ValueUnchecked
        /// and supports a grayed third state, which this stub lacks.
        /// </summary>
        public override object EditValue { get => base.EditValue; set => Checked = value is bool b ? b : value is string s && bool.TryParse(s, out var v) && v; }

        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && InRadioGroup && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is CheckEdit other && other.InRadioGroup && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                            other.Checked = false;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                SetEditValue(value);
            }
        }
        bool InRadioGroup => Properties.CheckStyle == CheckStyles.Radio && Properties.RadioGroupIndex >= 0;

        void Toggle() { if (!Properties.ReadOnly) Checked = InRadioGroup || !Checked; }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left && Properties.AllowFocused) Focus(); }
        protected override void OnClick(EventArgs e) { Toggle(); base.OnClick(e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); if (e.KeyCode == Keys.Space && !e.Handled) Toggle(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); AccessibleName = Properties.AccessibleName ?? AccessibleName; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            const int glyph = 13;
            var a = Properties.Appearance;
            var flags = a.TextFlags(TextFormatFlags.VerticalCenter, false);
            var box = new Rectangle(1, (Height - glyph) / 2, glyph, glyph);
            var state = (isChecked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? ButtonState.Normal : ButtonState.Inactive);
            if (Properties.CheckStyle == CheckStyles.Radio) ControlPaint.DrawRadioButton(e.Graphics, box, state);
            else ControlPaint.DrawCheckBox(e.Graphics, box, state);
            var text = new Rectangle(glyph + 5, 0, Math.Max(0, Width - glyph - 6), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, flags);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, text);
        }
    }

    // Owner-drawn radio items stacked vertically; SelectedIndex is -1 until an item is chosen.
    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;
        public RadioGroup()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            TabStop = true;
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                Invalidate();
                SetEditValue(value >= 0 ? Properties.Items[value].Value : null);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count && index < 0; i++)
                    if (Equals(Properties.Items[i].Value, value)) index = i;
                SelectedIndex = index;
            }
        }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (selectedIndex >= Properties.Items.Count) SelectedIndex = -1;
        }

        Rectangle ItemBounds(int i)
        {
            int n = Math.Max(1, Properties.Items.Count);
            int h = Math.Max(Font.Height + 4, (ClientSize.Height - 4) / n);
            return new Rectangle(2, 2 + i * h, Math.Max(0, ClientSize.Width - 4), h);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var r = ItemBounds(i);
                var glyph = new Rectangle(r.X, r.Y + (r.Height - 13) / 2, 13, 13);
                var state = (i == selectedIndex ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? ButtonState.Normal : ButtonState.Inactive);
                ControlPaint.DrawRadioButton(e.Graphics, glyph, state);
                var text = new Rectangle(r.X + 18, r.Y, Math.Max(0, r.Width - 18), r.Height);
                TextRenderer.DrawText(e.Graphics, Properties.Items[i].ToString(), Font, text, Enabled ? ForeColor : SystemColors.GrayText,
                    Properties.Appearance.TextFlags(TextFormatFlags.VerticalCenter, true));
                if (i == Math.Max(0, selectedIndex) && Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, text);
            }
            if (Properties.BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || Properties.ReadOnly) return;
            Focus();
            for (int i = 0; i < Properties.Items.Count; i++)
                if (ItemBounds(i).Contains(e.Location)) { SelectedIndex = i; break; }
        }
        protected override bool IsInputKey(Keys keyData) =>
            keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left) SelectedIndex = Math.Max(0, selectedIndex - 1);
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right) SelectedIndex = Math.Min(Properties.Items.Count - 1, selectedIndex + 1);
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
    }

    // int Value kept within Properties.Minimum..Maximum; every change (code or slider) raises
    // EditValueChanged on the control and on Properties.
    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar bar = new TrackBar();
        bool syncing;
        public TrackBarControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            bar.AutoSize = false;
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
            Inner = bar;
            ForwardKeys(bar);
            bar.ValueChanged += (s, e) => { if (!syncing) Value = bar.Value; };
            SetEditValue(0);
            OnPropertiesChanged();
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemTrackBar();
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        protected override Size DefaultSize => new Size(200, 45);

        public int Value
        {
            get => base.EditValue is int i ? i : 0;
            set
            {
                var p = Properties;
                int lo = Math.Min(p.Minimum, p.Maximum), hi = Math.Max(p.Minimum, p.Maximum);
                SetEditValue(Math.Max(lo, Math.Min(hi, value)));
            }
        }
        public override object EditValue { get => base.EditValue; set => Value = value == null || value is DBNull ? 0 : Convert.ToInt32(value); }

        internal override void UpdateDisplay()
        {
            syncing = true;
            try { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value)); } finally { syncing = false; }
        }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Properties;
            syncing = true;
            try
            {
                bar.SetRange(Math.Min(p.Minimum, p.Maximum), Math.Max(p.Minimum, p.Maximum));
                bar.LargeChange = Math.Max(1, p.LargeChange);
                bar.TickStyle = p.TickStyle;
                bar.TabStop = p.AllowFocused;
                if (p.Appearance.Options.UseBackColor && p.Appearance.BackColor.A == 255) bar.BackColor = p.Appearance.BackColor;
            }
            finally { syncing = false; }
            Value = Value;
            UpdateDisplay();
        }
    }
}
