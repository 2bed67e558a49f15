// Stand-in for DevExpress (not served by any registry here): the edit controls (text, memo, spin,
// combo boxes, popup and picture edits) built on plain WinForms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Common base: an edit value, its change event, the settings object and focus forwarding.
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        readonly RepositoryItem properties;
        object editValue;
        internal Control Inner;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
        }
        internal abstract RepositoryItem CreateProperties();
        public RepositoryItem Properties => properties;

        public virtual object EditValue { get => editValue; set => SetEditValue(value); }
        public event EventHandler EditValueChanged;

        internal void SetEditValue(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            UpdateDisplay();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
        internal virtual void UpdateDisplay() => Invalidate();
        internal virtual void OnPropertiesChanged() { properties?.Appearance.ApplyTo(this); Invalidate(); }

        protected override Size DefaultSize => new Size(100, 20);
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus) Inner.Focus();
        }
        internal void ForwardKeys(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.MouseClick += (s, e) => OnMouseClick(e);
        }
        /// <summary>
        /// Empty in this stub, so settings changed between BeginInit and EndInit take effect at
        /// once instead of being held until EndInit as DevExpress does.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        internal readonly TextBox box = new TextBox();
        internal bool syncing;
        string lastGood = "";

        public TextEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            box.Dock = DockStyle.Fill;
            box.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(box);
            Inner = box;
            box.TextChanged += (s, e) => { if (!syncing) BoxTextChanged(); };
            box.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) FilterKey(e); };
            box.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) BoxKeyDown(e); };
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.Leave += (s, e) => Commit();
            OnPropertiesChanged();
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text { get => box.Text; set => box.Text = value ?? ""; }

        internal virtual void BoxTextChanged()
        {
            if (!MaskAccepts(box.Text)) { SetBoxText(lastGood); return; }
            lastGood = box.Text;
            OnTextChanged(EventArgs.Empty);
            if (LiveEdit) SetEditValue(box.Text);
        }
        internal virtual bool LiveEdit => true;
        internal virtual void BoxKeyDown(KeyEventArgs e) { }
        internal virtual void Commit() { }
        internal virtual string DisplayText(object value) => Convert.ToString(value, CultureInfo.CurrentCulture);

        internal void SetBoxText(string text)
        {
            syncing = true;
            try { box.Text = text; lastGood = text; } finally { syncing = false; }
        }
        internal override void UpdateDisplay() => SetBoxText(DisplayText(EditValue));

        void FilterKey(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || box.ReadOnly) return;
            int start = Math.Min(box.SelectionStart, box.Text.Length);
            var candidate = box.Text.Remove(start, Math.Min(box.SelectionLength, box.Text.Length - start)).Insert(start, e.KeyChar.ToString());
            if (!MaskAccepts(candidate)) e.Handled = true;
        }

        internal virtual bool MaskAccepts(string text) => MaskFits(Properties.Mask, text, AllowsFraction);

        // RegEx masks must match the whole text; Numeric masks take digits, sign and separators.
        internal static bool MaskFits(MaskProperties m, string text, bool allowFraction)
        {
            if (text.Length == 0) return true;
            if (m.MaskType == MaskType.RegEx && m.EditMask.Length > 0)
            {
                try { return Regex.IsMatch(text, "^(?:" + m.EditMask + ")$"); }
                catch (ArgumentException) { return true; }
            }
            // Numeric masks here only filter characters, so the digit and decimal-place counts of
            // the EditMask format are not enforced while typing, unlike DevExpress's numeric mask
            // editing, which keeps the text within that format.
            if (m.MaskType == MaskType.Numeric)
            {
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                foreach (char c in text)
                    if (!char.IsDigit(c) && c != '-' && !(allowFraction && nf.NumberDecimalSeparator.IndexOf(c) >= 0) && nf.NumberGroupSeparator.IndexOf(c) < 0)
                        return false;
            }
            return true;
        }
        internal virtual bool AllowsFraction => true;

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Properties;
            // A MaxLength of 0 maps to TextBox's default of 32767 characters, while DevExpress
            // treats 0 as no limit.
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.ReadOnly = p.ReadOnly;
            box.TabStop = TabStop && p.AllowFocused;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            var a = p.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) box.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) box.ForeColor = a.ForeColor;
            if (a.Options.UseTextOptions)
                box.TextAlign = a.TextOptions.HAlignment == Utils.HorzAlignment.Far ? HorizontalAlignment.Right
                    : a.TextOptions.HAlignment == Utils.HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            UpdateDisplay();
        }
        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); box.TabStop = TabStop && Properties.AllowFocused; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { box.Multiline = true; box.AcceptsReturn = true; OnPropertiesChanged(); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (box.Multiline) { box.ScrollBars = Properties.ScrollBars; box.WordWrap = true; }
        }
    }

    // Decimal value within MinValue..MaxValue, stepped by Increment (buttons, Up/Down keys) or typed.
    public class SpinEdit : TextEdit
    {
        public SpinEdit()
        {
            var buttons = new SpinButtons(this) { Dock = DockStyle.Right, Width = 16 };
            Controls.Add(buttons);
            SetEditValue(0m);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        // EditValue keeps what code assigns (converted to decimal; null for empty); Value is clamped.
        public override object EditValue { get => base.EditValue; set => SetEditValue(Normalize(value)); }
        public decimal Value
        {
            get => base.EditValue is decimal d ? d : 0m;
            set => SetEditValue(Properties.Clamp(value));
        }

        static object Normalize(object v)
        {
            if (v == null || v is DBNull || (v is string s && s.Trim().Length == 0)) return null;
            if (v is decimal) return v;
            try
            {
                return v is string str ? decimal.Parse(str, NumberStyles.Number, CultureInfo.CurrentCulture)
                                       : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return v; }
        }

        internal override bool LiveEdit => false;
        internal override bool AllowsFraction => Properties.IsFloatValue;
        internal override string DisplayText(object value)
        {
            if (!(value is decimal d)) return base.DisplayText(value);
            var m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric && m.UseMaskAsDisplayFormat && m.EditMask.Length > 0)
                try { return d.ToString(m.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            return d.ToString(CultureInfo.CurrentCulture);
        }

        internal override void Commit()
        {
            var t = box.Text.Trim();
            if (t.Length == 0) SetEditValue(null);
            else if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out var d))
                Value = Properties.IsFloatValue ? d : Math.Round(d);
            UpdateDisplay();
        }
        internal void Step(int direction)
        {
            if (Properties.ReadOnly || !Enabled) return;
            Commit();
            Value = Value + direction * Properties.Increment;
        }
        internal override void BoxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) Commit();
        }

        /// <summary>
        /// One step per mouse press: holding a button does not repeat, and the mouse wheel does not
        /// step the value, unlike DevExpress's SpinEdit, which does both.
        /// </summary>
        sealed class SpinButtons : Control
        {
            readonly SpinEdit owner;
            public SpinButtons(SpinEdit owner) { this.owner = owner; SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.ResizeRedraw, true); }
            protected override void OnPaint(PaintEventArgs e)
            {
                int h = Height / 2;
                var state = owner.Enabled ? ButtonState.Normal : ButtonState.Inactive;
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, 0, Width, h), ScrollButton.Up, state);
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, h, Width, Height - h), ScrollButton.Down, state);
            }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button != MouseButtons.Left) return;
                owner.box.Focus();
                owner.Step(e.Y < Height / 2 ? 1 : -1);
            }
        }
    }

    // Shared drop-down list behaviour of ComboBoxEdit and ImageComboBoxEdit.
    public abstract class ComboEditBase : BaseEdit
    {
        internal readonly ComboBox combo = new ComboBox();
        bool syncing;
        protected ComboEditBase()
        {
            SetStyle(ControlStyles.Selectable, false);
            combo.Dock = DockStyle.Fill;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(combo);
            Inner = combo;
            ForwardKeys(combo);
            combo.SelectedIndexChanged += (s, e) => { if (!syncing) Picked(); };
            combo.TextChanged += (s, e) =>
            {
                if (!syncing && combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0) SetEditValue(combo.Text);
            };
        }
        internal abstract IList ItemList { get; }
        internal virtual object ItemValue(object item) => item;

        public int SelectedIndex
        {
            get => combo.SelectedIndex;
            set
            {
                if (value < -1 || value >= combo.Items.Count) value = -1;
                if (value == combo.SelectedIndex) return;
                Silently(() => combo.SelectedIndex = value);
                Picked();
            }
        }
        public event EventHandler SelectedIndexChanged;

        void Picked()
        {
            SetEditValue(combo.SelectedIndex >= 0 ? ItemValue(combo.SelectedItem) : combo.DropDownStyle == ComboBoxStyle.DropDown ? combo.Text : null);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
        void Silently(Action a) { syncing = true; try { a(); } finally { syncing = false; } }

        internal int IndexOfValue(object value)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                var v = ItemValue(combo.Items[i]);
                if (Equals(v, value) || (value != null && v != null && v.ToString() == value.ToString())) return i;
            }
            return -1;
        }
        internal override void UpdateDisplay()
        {
            Silently(() =>
            {
                int i = IndexOfValue(EditValue);
                if (combo.SelectedIndex != i) combo.SelectedIndex = i;
                if (i < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Convert.ToString(EditValue);
            });
        }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var items = ItemList;
            bool same = items.Count == combo.Items.Count;
            for (int i = 0; same && i < items.Count; i++) same = ReferenceEquals(items[i], combo.Items[i]) || Equals(items[i], combo.Items[i]);
            if (!same) Silently(() => { combo.Items.Clear(); foreach (var o in items) combo.Items.Add(o); });
            combo.TabStop = Properties.AllowFocused;
            UpdateDisplay();
        }
    }

    public class ComboBoxEdit : ComboEditBase
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        internal override IList ItemList => Properties.Items;
        public ComboBoxEdit() { OnPropertiesChanged(); }

        public override string Text
        {
            get => combo.Text;
            set
            {
                int i = IndexOfValue(value);
                if (i >= 0) SelectedIndex = i; else EditValue = value;
            }
        }
        internal override void OnPropertiesChanged()
        {
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            base.OnPropertiesChanged();
        }
    }

    // Items carry a value and a description; EditValue selects the item with that value.
    public class ImageComboBoxEdit : ComboEditBase
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        /// <summary>
        /// Items are listed only by their ToString text, the description. ImageIndex is never
        /// drawn, unlike DevExpress, which paints each item's image from the editor's image list.
        /// </summary>
        internal override IList ItemList => Properties.Items;
        internal override object ItemValue(object item) => (item as ImageComboBoxItem)?.Value;
        public ImageComboBoxEdit() { OnPropertiesChanged(); }
    }

    // A read-only text box with a drop button that opens Properties.PopupControl under the edit.
    public class PopupContainerEdit : BaseEdit
    {
        readonly TextBox box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        public PopupContainerEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            // A single fixed drop button is always added and Properties.Buttons is never read,
            // whereas DevExpress builds the edit's buttons from that collection.
            var button = new Button { Text = "\u25BE", Dock = DockStyle.Right, Width = 18, TabStop = false, FlatStyle = FlatStyle.Flat };
            Controls.Add(box);
            Controls.Add(button);
            Inner = box;
            button.Click += (s, e) => ShowPopup();
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup(); };
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        internal override void UpdateDisplay() => box.Text = Convert.ToString(EditValue);
        internal void ShowPopup() { if (Enabled) Properties.PopupControl?.ShowPopup(this); }
    }

    // Shows EditValue when it is an image; focusable so it can take keys.
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() { SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); TabStop = true; }
        internal override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only an Image value is drawn. A byte array EditValue, which DevExpress's PictureEdit
            // decodes and shows, draws nothing here.
            if (EditValue is Image img)
            {
                var r = ClientRectangle;
                float k = Math.Min(1f, Math.Min(r.Width / (float)img.Width, r.Height / (float)img.Height));
                int w = (int)(img.Width * k), h = (int)(img.Height * k);
                e.Graphics.DrawImage(img, (r.Width - w) / 2, (r.Height - h) / 2, w, h);
            }
            if (Properties.BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
        }
    }
}
