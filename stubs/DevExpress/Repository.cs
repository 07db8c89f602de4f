// Stand-in for the DevExpress WinForms suite (not the real product): the editors' settings
// objects ("repository items"). An editor control owns one and follows its changes; a grid
// column may hold one as its cell editor.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool m_ReadOnly;
        int m_Lock;
        public RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceFocused, AppearanceDisabled, AppearanceReadOnly })
                a.Changed += (s, e) => OnPropertiesChanged();
        }
        /// <summary>Raised when a setting changes, so the owning editor can follow it.</summary>
        internal event EventHandler PropertiesChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ReadOnly { get => m_ReadOnly; set { m_ReadOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; }
        public object Tag { get; set; }
        public string NullText { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public void BeginUpdate() { m_Lock++; }
        public void EndUpdate() { if (--m_Lock <= 0) { m_Lock = 0; OnPropertiesChanged(); } }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        internal void OnPropertiesChanged() { if (m_Lock == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Text shown for a value, after the CustomDisplayText handlers.</summary>
        internal string GetDisplayText(object value)
        {
            var e = new CustomDisplayTextEventArgs(value?.ToString() ?? "");
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int m_MaxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public int MaxLength { get => m_MaxLength; set { m_MaxLength = value; OnPropertiesChanged(); } }
        BorderStyles m_BorderStyle;
        public BorderStyles BorderStyle { get => m_BorderStyle; set { m_BorderStyle = value; OnPropertiesChanged(); } }
        public System.Windows.Forms.Padding Padding { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton(ButtonPredefines.Glyph)); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupBorderStyles PopupBorderStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public SearchMode SearchMode { get; set; }
        public int DropDownRows { get; set; }
        public event ListBoxDrawItemEventHandler DrawItem;
        internal bool HasDrawItem => DrawItem != null;
        internal void RaiseDrawItem(object sender, ListBoxDrawItemEventArgs e) { DrawItem?.Invoke(sender, e); }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// ValueChecked and ValueUnchecked stay null until set, where DevExpress starts them at
        /// true and false.
        /// </summary>
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        // 网格里的勾选框不报告勾选变化
        public event EventHandler CheckStateChanged { add { } remove { } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode m_SizeMode;
        public PictureSizeMode SizeMode { get => m_SizeMode; set { m_SizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public bool ShowMenu { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int m_Maximum = 100;
        public bool ShowTitle { get; set; }
        public int Maximum { get => m_Maximum; set { m_Maximum = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemSearchControl : RepositoryItemButtonEdit { }
    public class RepositoryItemHypertextLabel : RepositoryItem { }
}
