// Stand-in for DevExpress (not served by any registry here): repository items (editor settings),
// masks, editor buttons and item collections, kept as plain objects that notify their editor.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Internal
{
    // A collection that reports every change and takes whole arrays.
    public class ListBase<T> : Collection<T>
    {
        internal event EventHandler Changed;
        void Fire() => Changed?.Invoke(this, EventArgs.Empty);
        public void AddRange(T[] items) { foreach (var i in items) Items.Add(i); Fire(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Fire(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Fire(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Fire(); }
        protected override void ClearItems() { base.ClearItems(); Fire(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }
    public enum AutoCompleteType { Default }

    public class MaskProperties
    {
        internal event EventHandler Changed;
        string editMask = "";
        MaskType maskType;
        bool useMaskAsDisplayFormat;
        public string EditMask { get => editMask; set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public MaskType MaskType { get => maskType; set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get => useMaskAsDisplayFormat; set { useMaskAsDisplayFormat = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// These six settings are only stored and no edit here reads them, so autocomplete, error
        /// beeps, placeholders, mask blanks and literal saving have no effect, whereas DevExpress's
        /// mask engine acts on them.
        /// </summary>
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo }
    public enum CheckStyles { Standard, Radio }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Only caption, enabled and visible are kept. Width, image, shortcut, appearance, tooltip
        /// and the other arguments are dropped, and none of the edits here draws these buttons,
        /// while DevExpress renders each one from these values.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, object superTip, bool enableImageTransparency) : this(kind)
        { Caption = caption; Visible = visible; Enabled = enabled; }
        internal ButtonPredefines Kind { get; }
        internal string Caption { get; }
        internal bool Visible { get; } = true;
        internal bool Enabled { get; } = true;
    }

    public class EditorButtonCollection : Internal.ListBase<EditorButton> { }
    public class ComboBoxItemCollection : Internal.ListBase<object> { }
    public class ImageComboBoxItemCollection : Internal.ListBase<ImageComboBoxItem> { }
    public class RadioGroupItemCollection : Internal.ListBase<RadioGroupItem> { }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        bool readOnly, allowFocused = true;
        BorderStyles borderStyle;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public string Name { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AutoHeight and the accessible name and description are only stored; no edit here applies
        /// them, while DevExpress sizes the edit's height to its font under AutoHeight and gives
        /// the accessible texts to the control.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public bool AllowFocused { get => allowFocused; set { allowFocused = value; OnChanged(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }

        public event EventHandler Enter;
        public event EventHandler EditValueChanged;
        internal void RaiseEnter(object sender) => Enter?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemCollection : Internal.ListBase<RepositoryItem> { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        CheckStyles checkStyle;
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnChanged(); } }
        public int RadioGroupIndex { get; set; } = -1;
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnChanged(); } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
        /// <summary>
        /// The prompt is stored but never shown; DevExpress draws this text inside an empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        // No limit while both bounds are 0; an upper bound below the lower one is ignored.
        internal decimal Clamp(decimal v)
        {
            if (minValue == 0 && maxValue == 0) return v;
            if (v < minValue) v = minValue;
            if (maxValue >= minValue && v > maxValue) v = maxValue;
            return v;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10, largeChange = 5;
        TickStyle tickStyle = TickStyle.BottomRight;
        public int Minimum { get => minimum; set { minimum = value; OnChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public int LargeChange { get => largeChange; set { largeChange = value; OnChanged(); } }
        public TickStyle TickStyle { get => tickStyle; set { tickStyle = value; OnChanged(); } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
