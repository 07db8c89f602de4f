/*
 * Wraps a single DevExpress TextEdit, docked to fill the control, and draws a one-pixel line along
 * the bottom edge whose colour reflects focus and settings. The inner editor's Enter, Leave and
 * MouseLeave handlers invalidate the control, so OnPaint redraws the line in its current state.
 * Its Click, Leave and Validating handlers re-raise this control's own BtnClick, Leave and
 * Validating events with this control as sender, but only while ReadOnly is false; pressing Enter
 * runs the validating path as well. Text, EditValue, ReadOnly, NullValuePrompt and ForeColor pass
 * straight through to the editor and its properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 可设置底部边线颜色
    /// </summary>
    [DefaultEvent("BtnClick")]
    public partial class LineEditEx : XtraUserControl
    {
        /// <summary>
        /// Used for the bottom line only when EnabledMouseEffect is false and the editor is
        /// unfocused.
        /// </summary>
        private Color m_LineColor = SystemColors.ControlText;
        private bool ide_EnableMouseEffect = true;
        /// <summary>
        /// Holds the last fore colour set here or reported by the editor; it stays Color.Empty
        /// until one of those happens.
        /// </summary>
        private Color m_ForeColor;
        /// <summary>
        /// Backing delegates for the custom BtnClick, Leave and Validating events below, raised
        /// from the inner editor's handlers rather than by the base control.
        /// </summary>
        private EventHandler BtnClickEvent;
        private EventHandler ede_LeaveEvent;
        private EventHandler ede_ValidatingEvent;

        private static LineEditEx PostProperty;

        public LineEditEx()
        {
            InitializeComponent();
        }


        [Description("线条颜色")]
        [Category("自定义")]
        public Color LineColor
        {
            get => m_LineColor;
            // Invalidate so the bottom line repaints in the new colour at once.
            set { m_LineColor = value; Invalidate(); }
        }


        [Category("自定义"), Description("空文本时的提示信息")]
        public string NullValuePrompt { get => (ide_textEdit.Properties as RepositoryItemTextEdit).NullValuePrompt; set => (ide_textEdit.Properties as RepositoryItemTextEdit).NullValuePrompt = value; }

        [Description("是否启用鼠标效果")]
        [Category("自定义")]
        public bool EnabledMouseEffect { get => ide_EnableMouseEffect; set { ide_EnableMouseEffect = value; Invalidate(); } }

        /// <summary>
        /// Reads and writes go to the inner editor, so this control keeps no copy of the text.
        /// </summary>
        public override string Text { get => ide_textEdit.Text; set => ide_textEdit.Text = value; }

        public object EditValue { get => ide_textEdit.EditValue; set => ide_textEdit.EditValue = value; }

        [Description("读写ReadOnly值")]
        [Category("自定义")]
        public new bool ReadOnly
        {
            get
            {
                return (ide_textEdit.Properties as RepositoryItemTextEdit).ReadOnly;
            }
            set
            {
                // The read-only background is set before the flag itself: light blue when locking,
                // transparent when unlocking.
                if (value)
                {
                    (ide_textEdit.Properties as RepositoryItemTextEdit).AppearanceReadOnly.BackColor =
                        (ide_textEdit.Properties as RepositoryItemTextEdit).AppearanceReadOnly.BackColor2 = Color.LightBlue;
                }
                else
                {
                    (ide_textEdit.Properties as RepositoryItemTextEdit).AppearanceReadOnly.BackColor =
                      (ide_textEdit.Properties as RepositoryItemTextEdit).AppearanceReadOnly.BackColor2 = Color.Transparent;
                }
                (ide_textEdit.Properties as RepositoryItemTextEdit).ReadOnly = value;
            }
        }
        /// <summary>
        /// Assigning the editor's ForeColor also raises its ForeColorChanged, whose handler stores
        /// the same colour again and copies it into the normal and disabled appearances.
        /// </summary>
        [Category("自定义"), Description("字体颜色")]
        public new Color ForeColor { get => m_ForeColor; set => ide_textEdit.ForeColor = m_ForeColor = value; }


        /// <summary>
        /// Turns the editor into a fixed-point numeric field: the mask is "f" plus decimals, so the
        /// default 3 gives "f3" and three decimal places are shown; input is capped at 11
        /// characters and rejected keystrokes beep.
        /// </summary>
        public void BeUsedAsDecimal(int decimals = 3)
        {
            (TextEditControl.Properties as RepositoryItemTextEdit).Mask.BeepOnError = true;
            (TextEditControl.Properties as RepositoryItemTextEdit).Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            (TextEditControl.Properties as RepositoryItemTextEdit).Mask.ShowPlaceHolders = false;
            (TextEditControl.Properties as RepositoryItemTextEdit).Mask.UseMaskAsDisplayFormat = true;
            (TextEditControl.Properties as RepositoryItemTextEdit).Mask.EditMask = "f" + decimals;
            (TextEditControl.Properties as RepositoryItemTextEdit).MaxLength = 11;
            (TextEditControl.Properties as RepositoryItemTextEdit).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (ide_textEdit != null)
            {
                Rectangle bounds = ClientRectangle;
                // The line sits on the last pixel row (Height - 1); focused it stops 1 pixel short
                // of the right edge, unfocused 2 pixels short.
                int offset = 1;
                if (!ide_textEdit.Focused)
                {
                    offset = 2;

                    // With the mouse effect on, the unfocused line is faint gray and LineColor is
                    // ignored; the focused line always uses the fixed red tone below.
                    if (ide_EnableMouseEffect == true)
                    {
                        // ScaleColor scales alpha too, so the gray is drawn at about a quarter of
                        // its opacity.
                        Color grayColor = ScaleColor(SystemColors.GrayText, 0.25F);
                        using (Pen pen = new Pen(grayColor)) e.Graphics.DrawLine(pen, 0, bounds.Height - 1, bounds.Width - offset, bounds.Height - 1);
                    }
                    else
                    {
                        using (Pen pen = new Pen(LineColor)) e.Graphics.DrawLine(pen, 0, bounds.Height - 1, bounds.Width - offset, bounds.Height - 1);
                    }
                }
                else
                {
                    using (Pen pen = new Pen(Color.FromArgb(245, 108, 108))) e.Graphics.DrawLine(pen, 0, bounds.Height - 1, bounds.Width - offset, bounds.Height - 1);
                }
            }
        }

        [Description("按钮点击事件")]
        [Category("自定义")]
        public event EventHandler BtnClick
        {
            add
            {
                BtnClickEvent += value;
            }

            remove
            {
                BtnClickEvent -= value;
            }
        }
        [Category("自定义"), Description("当控件不再是窗体的活动控件时发生")]
        public new event EventHandler Leave
        {
            add
            {
                ede_LeaveEvent += value;
            }

            remove
            {
                ede_LeaveEvent -= value;
            }
        }
        [Description("当控件验证时发生")]
        [Category("自定义")]
        public new event EventHandler Validating
        {
            add
            {
                ede_ValidatingEvent += value;
            }

            remove
            {
                ede_ValidatingEvent -= value;
            }
        }

        private void ide_textEdit_Enter(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void ide_textEdit_MouseLeave(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void ide_textEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter calls the Validating handler directly, so Validating subscribers also fire on
            // each Enter press; the CancelEventArgs passed is never read.
            if (e.KeyChar == (char)Keys.Enter)
            {
                ide_textEdit_Validating(sender, new CancelEventArgs());
            }
        }

        private void ide_textEdit_Leave(object sender, EventArgs e)
        {
            // The repaint comes before the ReadOnly check, so the line drops its focused colour
            // even when the event is suppressed.
            Invalidate();
            if (ReadOnly == true)
            {
                return;
            }
            ede_LeaveEvent?.Invoke(this, new EventArgs());
        }

        private void ide_textEdit_Validating(object sender, CancelEventArgs e)
        {
            // A read-only editor raises none of this control's Validating, Leave or BtnClick
            // events.
            if (ReadOnly == true)
            {
                return;
            }
            ede_ValidatingEvent?.Invoke(this, new EventArgs());
        }

        private void ide_textEdit_ForeColorChanged(object sender, EventArgs e)
        {
            // Keeps m_ForeColor in step when the colour is changed directly through
            // TextEditControl, and copies it to the disabled appearance so disabled text keeps it.
            m_ForeColor = TextEditControl.ForeColor;
            ide_textEdit.Properties.AppearanceDisabled.ForeColor = TextEditControl.ForeColor;
            ide_textEdit.Properties.Appearance.ForeColor = TextEditControl.ForeColor;
        }

        private void ide_textEdit_Click(object sender, EventArgs e)
        {
            if (ReadOnly == true)
            {
                return;
            }
            BtnClickEvent?.Invoke(this, new EventArgs());
        }

        public void SetIdeaHeight()
        {
            if (ide_textEdit != null)
            {
                double height;
                // Measures one digit in the editor's font with a wide limit so it never wraps; the
                // result is rounded away from zero and 7 is added, so a measured 14.5 gives 15 and
                // a control height of 22.
                using (Graphics g = CreateGraphics()) height = ide_textEdit.Properties.Appearance.CalcTextSize(g, "0", 99999).Height;
                int newHeight = 7 + (int)Math.Round(height, MidpointRounding.AwayFromZero);

                // Going through 1 first makes the next assignment a real change, so resize and
                // layout run even when the new height equals the current one.
                Height = 1;
                Height = newHeight;
            }
        }

        private bool IsMouseEffectEnabled()
        {
            return ide_EnableMouseEffect;
        }

        /// <summary>
        /// Calls to this method are dropped at compile time unless TRACE or DEBUG is defined.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG")]
        public void PrintControlInfo()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used, making its calls in the order written.
        /// </summary>
        static LineEditEx()
        {
            dalmetia.Common.PoolMethod.CallStatus();
            UpdateProperty();
            RevertProperty();
            CancelIdentifier();
        }

        internal static void ManageProperty()
        {
        }

        internal static Object InstantiateProperty(int i_max)
        {
            return null;
        }

        internal static bool ViewProperty()
        {
            return true;
        }

        internal static LineEditEx WriteProperty()
        {
            return null;
        }

        /// <summary>
        /// When factor is at most 1, each channel, alpha included, is multiplied and truncated;
        /// (A255, R128, G128, B128) at 0.25 gives (63, 32, 32, 32). An empty colour stays empty.
        /// </summary>
        internal static Color ScaleColor(Color color, float factor)
        {
            if (color.IsEmpty)
            {
                return Color.Empty;
            }

            int alpha = factor > 1 ? (int)factor : (int)(color.A * factor);
            int red = factor > 1 ? (int)factor : (int)(color.R * factor);
            int green = factor > 1 ? (int)factor : (int)(color.G * factor);
            int blue = factor > 1 ? (int)factor : (int)(color.B * factor);
            return Color.FromArgb(
                alpha > 255 ? 255 : alpha,
                red > 255 ? 255 : red,
                green > 255 ? 255 : green,
                blue > 255 ? 255 : blue);
        }

        internal static void InsertProperty(Object first, Object second, Object third)
        {
        }

        internal static Object ForgotProperty(Object value)
        {
            return null;
        }

        internal static void UpdateProperty()
        {
        }

        internal static void RevertProperty()
        {
        }

        internal static void CancelIdentifier()
        {
        }
    }
}
