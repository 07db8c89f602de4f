// Stand-in for the DevExpress WinForms suite (not the real product): editor buttons, item
// collections and the small enums and event types of DevExpress.XtraEditors.Controls.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Combo, SpinLeft }
    public enum BorderStyles { Default, NoBorder }
    public enum PictureSizeMode { Clip, Zoom }
    public enum SearchMode { OnlyInPopup }
    public enum TextEditStyles { DisableTextEditor }
    public enum PopupBorderStyles { Default }

    public class EditorButton
    {
        internal EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public KeyShortcut Shortcut { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        internal CustomDisplayTextEventArgs(string displayText) { DisplayText = displayText; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>A list that tells its owner editor when it changes.</summary>
    public class ChangingCollection<T> : Collection<T>
    {
        internal event EventHandler CollectionChanged;
        void OnChanged() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        public void AddRange(System.Collections.IEnumerable items) { foreach (T i in items) Items.Add(i); OnChanged(); }
    }

    public class ComboBoxItemCollection : ChangingCollection<object> { }

    public class CheckedListBoxItem
    {
        internal CheckedListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public CheckState CheckState { get; set; }
        public string Description { get; set; }
    }

    public class CheckedListBoxItemCollection : ChangingCollection<CheckedListBoxItem>
    {
        public void Add(object value) { base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public void Add(object value, string description) { base.Add(new CheckedListBoxItem(value) { Description = description }); }
    }

    public class RadioGroupItem
    {
        /// <summary>
        /// The value is dropped in this stub, so an item keeps only its description; DevExpress
        /// keeps it in the item's Value.
        /// </summary>
        public RadioGroupItem(object value, string description) { Description = description; }
        internal string Description { get; }
    }

    public class RadioGroupItemCollection : ChangingCollection<RadioGroupItem> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Optimistic }
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
