// Stand-in for the DevExpress WinForms suite (not the real product): the editor controls of
// DevExpress.XtraEditors, each derived from the nearest System.Windows.Forms control and following
// its Properties (settings object) where the project sets them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { None, Vertical }
    public enum DropDownArrowStyle { Show }
    public enum PopupShowMode { Inplace }
    public enum LineLocation { Top }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        internal ListBoxDrawItemEventArgs(GraphicsCache cache, Rectangle bounds, int index)
        { Cache = cache; Bounds = bounds; Index = index; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public int Index { get; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    }

    public class XtraUserControl : UserControl { }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class PanelControl : Panel { }

    public class GroupControl : GroupBox { }

    public class LabelControl : Label
    {
        LabelAutoSizeMode m_AutoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); TextAlign = ToContent(Appearance.TextOptions.HAlignment); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Without auto size an empty label keeps a usable width.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => m_AutoSizeMode;
            set { m_AutoSizeMode = value; AutoSize = false; if (Width == 0) Width = 75; }
        }
        public HorzAlignment TextAlignment { get => Appearance.TextOptions.HAlignment; set { Appearance.TextOptions.HAlignment = value; TextAlign = ToContent(value); } }
        public LineLocation LineLocation { get; set; }
        /// <summary>
        /// No line is painted in this stub; in DevExpress a visible line is drawn at LineLocation
        /// in LineColor.
        /// </summary>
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
    }

    public class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public PopupShowMode PopupShowMode { get; set; }
        public RepositoryItem Properties { get; } = new RepositoryItem();
        /// <summary>
        /// Only stored in this stub, so a click opens nothing; DevExpress shows this control as the
        /// button's drop-down.
        /// </summary>
        public Component DropDownControl { get; set; }
    }

    public class TextEdit : TextBox
    {
        object m_EditValue;
        bool m_Setting;
        internal readonly RepositoryItem m_Properties;
        public TextEdit()
        {
            m_Properties = CreateProperties();
            m_Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }
        internal virtual RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)m_Properties;
        public object EditValue
        {
            get => m_EditValue;
            set { m_EditValue = value; m_Setting = true; Text = value?.ToString() ?? ""; m_Setting = false; }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!m_Setting) m_EditValue = Text;
        }
        internal virtual void ApplyProperties()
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
            // The EditMask pattern is never checked in this stub, so several points or minus signs
            // get through; DevExpress enforces the mask.
            if (!e.Handled && Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        internal override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)m_Properties;
    }

    public class SearchControl : TextEdit
    {
        internal override RepositoryItem CreateProperties() { return new RepositoryItemSearchControl(); }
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
            Properties.ButtonPressed += (s, e) => ButtonPressed?.Invoke(this, e);
        }
        internal override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)m_Properties;
        public event ButtonPressedEventHandler ButtonPressed;
        void PerformClick(EditorButton button) { RaiseButtonPressed(new ButtonPressedEventArgs(button)); }
        public void RaiseButtonPressed(ButtonPressedEventArgs e)
        {
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        /// <summary>The stand-in's button editors have no popup.</summary>
        public void RaisePopupControl() { }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var b = Properties.Buttons.FirstOrDefault(x => x.Shortcut != null && x.Shortcut.Key == e.KeyData);
            if (b != null) { PerformClick(b); e.Handled = true; }
        }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            m_Button.Visible = Properties.Buttons.Count > 0;
        }
    }

    public class CheckedComboBoxEdit : ButtonEdit
    {
        internal override RepositoryItem CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)m_Properties;
    }

    public class ComboBoxEdit : ComboBox
    {
        internal readonly RepositoryItemComboBox m_Properties;
        public ComboBoxEdit()
        {
            m_Properties = CreateProperties();
            m_Properties.PropertiesChanged += (s, e) => ApplyProperties();
            m_Properties.Items.CollectionChanged += (s, e) => { Items.Clear(); Items.AddRange(m_Properties.Items.ToArray()); };
        }
        internal virtual RepositoryItemComboBox CreateProperties() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties => m_Properties;
        /// <summary>An index past the end of the list (e.g. 0 in an empty list) leaves the selection as it is.</summary>
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set { if (value < Items.Count) base.SelectedIndex = value; }
        }
        void ApplyProperties()
        {
            if (m_Properties.DropDownRows > 0) MaxDropDownItems = m_Properties.DropDownRows;
            DrawMode = m_Properties.HasDrawItem ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            m_Properties.Appearance.ApplyTo(this);
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var args = new ListBoxDrawItemEventArgs(new GraphicsCache(e.Graphics), e.Bounds, e.Index);
            m_Properties.RaiseDrawItem(this, args);
            if (!args.Handled) { e.DrawBackground(); TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, ForeColor, TextFormatFlags.Left); }
        }
    }

    public class MRUEdit : ComboBoxEdit
    {
        internal override RepositoryItemComboBox CreateProperties() { return new RepositoryItemMRUEdit(); }
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)m_Properties;
    }

    public class CheckEdit : CheckBox { }

    /// <summary>A number box whose up/down arrows raise the editor's ButtonClick.</summary>
    public class SpinEdit : NumericUpDown
    {
        /// <summary>
        /// This stub fixes the bounds at a billion either way; in DevExpress, MinValue and MaxValue
        /// both 0 by default, which leaves the value unbounded.
        /// </summary>
        public SpinEdit() { Minimum = -1000000000; Maximum = 1000000000; Properties.PropertiesChanged += (s, e) => ApplyProperties(); }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public object EditValue { get => Value; set => Value = Convert.ToDecimal(value ?? 0m); }
        public override void UpButton() { base.UpButton(); Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(Properties.Buttons[0])); }
        public override void DownButton() { base.DownButton(); Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(Properties.Buttons[0])); }
        void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties.PropertiesChanged += (s, e) => SizeMode = ToMode(Properties.SizeMode); }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        static PictureBoxSizeMode ToMode(PictureSizeMode m) { return m == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal; }
    }

    public class DateEdit : DateTimePicker
    {
        public DateTime DateTime { get => Value; set => Value = value; }
    }

    public class TimeEdit : DateTimePicker
    {
        public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        public DateTime Time { get => Value; set => Value = value; }
    }

    /// <summary>A progress bar that paints the text its CustomDisplayText handlers give.</summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties.PropertiesChanged += (s, e) => Maximum = Properties.Maximum; }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position { get => Value; set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); Invalidate(); } }
        string DisplayText => Properties.GetDisplayText(Position);
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && Properties.ShowTitle && IsHandleCreated)
                using (var g = CreateGraphics())
                    TextRenderer.DrawText(g, DisplayText, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class ListBoxControl : ListBox { }

    /// <summary>A checked list; like the suite's it accepts multi selection settings.</summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        /// <summary>
        /// Only stored in this stub, so the list stays single-select; DevExpress applies multiple
        /// selection modes to the list.
        /// </summary>
        public new SelectionMode SelectionMode { get; set; } = SelectionMode.One;
        public bool HideSelection { get; set; }
    }

    /// <summary>Radio buttons in a row; each layout sizes them to their text in the group's font and places them side by side.</summary>
    public class RadioGroup : GroupBox
    {
        int m_SelectedIndex = -1;
        public RadioGroup() { Properties.PropertiesChanged += (s, e) => Rebuild(); }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => m_SelectedIndex;
            set
            {
                m_SelectedIndex = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Checked = i == m_SelectedIndex };
                rb.Click += (s, e) => SelectedIndex = index;
                Controls.Add(rb);
            }
            PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 8;
            foreach (var rb in Controls.OfType<RadioButton>())
            {
                rb.Bounds = new Rectangle(new Point(x, 16), rb.PreferredSize);
                x += rb.Width + 12;
            }
        }
    }

    public class SplitContainerControl : SplitContainer
    {
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) SplitterDistance = value; } }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}
