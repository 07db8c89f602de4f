// Stand-in for the DevExpress WinForms suite (not the real product): editor buttons, item
// collections and the small enums and event types of DevExpress.XtraEditors.Controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Combo, SpinLeft, SpinRight, SpinUp, SpinDown, Ellipsis, Plus, Minus, Delete, OK, Search, Clear, DropDown, Undo, Redo }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum SearchMode { Default, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>A list that tells its owner editor when it changes.</summary>
    public class ChangingCollection<T> : Collection<T>
    {
        public event EventHandler CollectionChanged;
        protected void OnChanged() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        public void AddRange(System.Collections.IEnumerable items) { foreach (T i in items) Items.Add(i); OnChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }
    }

    public class ComboBoxItemCollection : ChangingCollection<object> { }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value, string description = null, CheckState state = CheckState.Unchecked) { Value = value; Description = description; CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }

    public class CheckedListBoxItemCollection : ChangingCollection<CheckedListBoxItem>
    {
        public void Add(object value) { Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public void Add(object value, string description) { Add(new CheckedListBoxItem(value, description)); }
        public void Add(object value, bool isChecked) { Add(new CheckedListBoxItem(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked)); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : ChangingCollection<RadioGroupItem> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
