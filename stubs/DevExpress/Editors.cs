// Stand-in for the DevExpress WinForms suite (not the real product): the editor controls of
// DevExpress.XtraEditors, each derived from the nearest System.Windows.Forms control and following
// its Properties (settings object) where the project sets them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum DropDownArrowStyle { Default, Show, Hide, SplitButton }
    public enum PopupShowMode { Default, Classic, Inplace }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(GraphicsCache cache, Rectangle bounds, int index, object item)
        { Cache = cache; Bounds = bounds; Index = index; Item = item; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public int Index { get; }
        public object Item { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode m_AutoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); TextAlign = ToContent(Appearance.TextOptions.HAlignment); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Without auto size an empty label keeps a usable width, as the suite's does.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => m_AutoSizeMode;
            set { m_AutoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; if (!AutoSize && Width == 0) Width = 75; }
        }
        public HorzAlignment TextAlignment { get => Appearance.TextOptions.HAlignment; set { Appearance.TextOptions.HAlignment = value; TextAlign = ToContent(value); } }
        public bool AllowHtmlString { get; set; }
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }
        public Color LineColor { get; set; }
        static ContentAlignment ToContent(HorzAlignment a)
        {
            return a == HorzAlignment.Center ? ContentAlignment.MiddleCenter : a == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
            ForeColor = Color.Blue;
            Appearance.Changed += (s, e) => { if (!Appearance.LinkColor.IsEmpty) ForeColor = Appearance.LinkColor; };
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A button that opens its drop-down menu below itself.</summary>
    public class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public PopupShowMode PopupShowMode { get; set; }
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public Component DropDownControl { get; set; }
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowDropDown();
        }
        public void ShowDropDown()
        {
            ArrowButtonClick?.Invoke(this, EventArgs.Empty);
            ShowDropDownControl?.Invoke(this, EventArgs.Empty);
            (DropDownControl as XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class TextEdit : TextBox
    {
        object m_EditValue;
        bool m_Setting;
        protected readonly RepositoryItem m_Properties;
        public TextEdit()
        {
            m_Properties = CreateProperties();
            m_Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }
        protected virtual RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)m_Properties;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => m_EditValue;
            set { m_EditValue = value; m_Setting = true; Text = value?.ToString() ?? ""; m_Setting = false; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!m_Setting) { m_EditValue = Text; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected virtual void ApplyProperties()
        {
            ReadOnly = m_Properties.ReadOnly;
            if (Properties.MaxLength > 0) MaxLength = Properties.MaxLength;
            BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            (ReadOnly && !m_Properties.AppearanceReadOnly.BackColor.IsEmpty ? m_Properties.AppearanceReadOnly : m_Properties.Appearance).ApplyTo(this);
        }
        /// <summary>A numeric mask lets through digits, sign, decimal point and control keys only.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)m_Properties;
    }

    public class SearchControl : TextEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSearchControl(); }
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)m_Properties;
    }

    /// <summary>A text box with its first editor button drawn at its right edge.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Button m_Button = new Button { Dock = DockStyle.Right, Width = 20, Text = "...", Cursor = Cursors.Default };
        public ButtonEdit()
        {
            Controls.Add(m_Button);
            m_Button.Click += (s, e) => { if (Properties.Buttons.Count > 0) PerformClick(Properties.Buttons[0]); };
            Properties.ButtonClick += (s, e) => ButtonClick?.Invoke(this, e);
            Properties.ButtonPressed += (s, e) => ButtonPressed?.Invoke(this, e);
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)m_Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event EventHandler QueryPopUp;
        public void PerformClick(EditorButton button) { RaiseButtonPressed(new ButtonPressedEventArgs(button)); }
        public void RaiseButtonPressed(ButtonPressedEventArgs e)
        {
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        public void RaisePopupControl() { QueryPopUp?.Invoke(this, EventArgs.Empty); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var b = Properties.Buttons.FirstOrDefault(x => x.Shortcut != null && x.Shortcut.Key == e.KeyData);
            if (b != null) { PerformClick(b); e.Handled = true; }
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            m_Button.Visible = Properties.Buttons.Count > 0 && Properties.Buttons[0].Visible;
        }
    }

    public class PopupContainerEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)m_Properties;
    }

    /// <summary>A text box listing the checked items; a click opens a menu of check boxes.</summary>
    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        public CheckedComboBoxEdit()
        {
            Properties.Items.CollectionChanged += (s, e) => RefreshText();
            QueryPopUp += (s, e) => ShowPopup();
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)m_Properties;
        public void ShowPopup()
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Properties.Items)
            {
                var mi = new ToolStripMenuItem(ItemText(item)) { CheckOnClick = true, Checked = item.CheckState == CheckState.Checked };
                var it = item;
                mi.CheckedChanged += (s, e) => { it.CheckState = mi.Checked ? CheckState.Checked : CheckState.Unchecked; RefreshText(); };
                menu.Items.Add(mi);
            }
            menu.Show(this, new Point(0, Height));
        }
        string ItemText(CheckedListBoxItem item)
        {
            var p = string.IsNullOrEmpty(Properties.DisplayMember) ? null : item.Value?.GetType().GetProperty(Properties.DisplayMember);
            return p != null ? p.GetValue(item.Value)?.ToString() : item.ToString();
        }
        void RefreshText()
        {
            EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(ItemText));
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        protected readonly RepositoryItemComboBox m_Properties;
        public ComboBoxEdit()
        {
            m_Properties = CreateProperties();
            m_Properties.PropertiesChanged += (s, e) => ApplyProperties();
            m_Properties.Items.CollectionChanged += (s, e) => { Items.Clear(); Items.AddRange(m_Properties.Items.ToArray()); };
        }
        protected virtual RepositoryItemComboBox CreateProperties() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties => m_Properties;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => SelectedItem ?? (object)Text;
            set { SelectedItem = value; if (SelectedItem == null) Text = value?.ToString() ?? ""; }
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); EditValueChanged?.Invoke(this, e); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (SelectedIndex < 0) EditValueChanged?.Invoke(this, e); }
        void ApplyProperties()
        {
            DropDownStyle = m_Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            MaxDropDownItems = Math.Max(1, m_Properties.DropDownRows);
            DrawMode = m_Properties.HasDrawItem ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            m_Properties.Appearance.ApplyTo(this);
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var args = new ListBoxDrawItemEventArgs(new GraphicsCache(e.Graphics), e.Bounds, e.Index, Items[e.Index]);
            m_Properties.RaiseDrawItem(this, args);
            if (!args.Handled) { e.DrawBackground(); TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, ForeColor, TextFormatFlags.Left); }
        }
    }

    public class MRUEdit : ComboBoxEdit
    {
        protected override RepositoryItemComboBox CreateProperties() { return new RepositoryItemMRUEdit(); }
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)m_Properties;
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.PropertiesChanged += (s, e) => { if (Properties.Caption != null) Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; };
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = Equals(value, Properties.ValueChecked) || (value is bool b && b);
        }
        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            Properties.RaiseCheckStateChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A number box whose up/down arrows raise the editor's ButtonClick.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit() { Minimum = -1000000000; Maximum = 1000000000; Properties.PropertiesChanged += (s, e) => ApplyProperties(); }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public event EventHandler EditValueChanged;
        public object EditValue { get => Value; set => Value = Convert.ToDecimal(value ?? 0m); }
        public override void UpButton() { base.UpButton(); Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.SpinUp))); }
        public override void DownButton() { base.DownButton(); Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.SpinDown))); }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
        void ApplyProperties()
        {
            if (Properties.MinValue != 0 || Properties.MaxValue != 0) { Minimum = Properties.MinValue; Maximum = Properties.MaxValue; }
            Increment = Properties.Increment;
            DecimalPlaces = Properties.IsFloatValue ? Math.Max(DecimalPlaces, 0) : 0;
            ReadOnly = Properties.ReadOnly;
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties.PropertiesChanged += (s, e) => SizeMode = ToMode(Properties.SizeMode); }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
        static PictureBoxSizeMode ToMode(PictureSizeMode m)
        {
            switch (m)
            {
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: return PictureBoxSizeMode.Zoom;
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: return PictureBoxSizeMode.StretchImage;
                default: return PictureBoxSizeMode.Normal;
            }
        }
    }

    public class DateEdit : DateTimePicker
    {
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public DateTime DateTime { get => Value; set => Value = value; }
        public object EditValue { get => Value; set { if (value is DateTime d) Value = d; } }
    }

    public class TimeEdit : DateTimePicker
    {
        public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        public RepositoryItemTimeEdit Properties { get; } = new RepositoryItemTimeEdit();
        public DateTime Time { get => Value; set => Value = value; }
        public object EditValue { get => Value; set { if (value is DateTime d) Value = d; } }
    }

    /// <summary>A progress bar that paints the text its CustomDisplayText handlers give.</summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties.PropertiesChanged += (s, e) => { Maximum = Properties.Maximum; Minimum = Properties.Minimum; Step = Properties.Step; }; }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position { get => Value; set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); Invalidate(); } }
        public string DisplayText => Properties.GetDisplayText(Position);
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && Properties.ShowTitle && IsHandleCreated)
                using (var g = CreateGraphics())
                    TextRenderer.DrawText(g, DisplayText, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class ListBoxControl : ListBox
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A checked list; like the suite's it accepts multi selection settings.</summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        public new SelectionMode SelectionMode { get; set; } = SelectionMode.One;
        public bool HideSelection { get; set; }
    }

    public class RadioGroup : GroupBox
    {
        int m_SelectedIndex = -1;
        public RadioGroup() { Properties.PropertiesChanged += (s, e) => Rebuild(); }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get => m_SelectedIndex;
            set
            {
                m_SelectedIndex = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get => m_SelectedIndex >= 0 && m_SelectedIndex < Properties.Items.Count ? Properties.Items[m_SelectedIndex].Value : null;
            set => SelectedIndex = Properties.Items.ToList().FindIndex(i => Equals(i.Value, value));
        }
        void Rebuild()
        {
            Controls.Clear();
            int x = 8;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, Left = x, Top = 16, AutoSize = true, Checked = i == m_SelectedIndex };
                rb.Click += (s, e) => SelectedIndex = index;
                Controls.Add(rb);
                x += rb.PreferredSize.Width + 12;
            }
        }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new void BeginInit() { }
        public new void EndInit() { }
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) SplitterDistance = value; } }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }
}
