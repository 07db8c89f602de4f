// Stand-in for the DevExpress WinForms suite (not the real product): appearance, look-and-feel,
// skins, tool tips and flyout panels on plain System.Windows.Forms, with only the members the
// project calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Center, Far }
    public enum VertAlignment { Top, Center }
    public enum WordWrap { Wrap }
    public enum BeakPanelBeakLocation { Default, Bottom }
    public enum PopupToolWindowAnimation { SlideFromBottom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours and font of a painted element; Changed lets the owning control follow them.</summary>
    public class AppearanceObject
    {
        Color m_BackColor, m_BackColor2, m_ForeColor, m_LinkColor;
        Font m_Font;
        internal event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => m_BackColor; set { m_BackColor = value; OnChanged(); } }
        public Color BackColor2 { get => m_BackColor2; set { m_BackColor2 = value; OnChanged(); } }
        public Color ForeColor { get => m_ForeColor; set { m_ForeColor = value; OnChanged(); } }
        public Color LinkColor { get => m_LinkColor; set { m_LinkColor = value; OnChanged(); } }
        public Font Font { get => m_Font ?? Control.DefaultFont; set { m_Font = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        internal bool IsFontSet => m_Font != null;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Font with the style and size deltas applied.</summary>
        internal Font GetFont()
        {
            if (FontStyleDelta == FontStyle.Regular && FontSizeDelta == 0) return Font;
            return new Font(Font.FontFamily, Font.Size + FontSizeDelta, Font.Style | FontStyleDelta);
        }

        public SizeF CalcTextSize(Graphics g, string text, int width)
        {
            return g.MeasureString(text, GetFont(), width);
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = ToAlignment(TextOptions.HAlignment) })
            using (var brush = new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor))
                cache.Graphics.DrawString(text ?? "", GetFont(), brush, bounds, sf);
        }

        static StringAlignment ToAlignment(HorzAlignment a)
        {
            return a == HorzAlignment.Center ? StringAlignment.Center : a == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }

        /// <summary>Puts the set colours and font on a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            if (m_Font != null || FontStyleDelta != FontStyle.Regular || FontSizeDelta != 0) c.Font = GetFont();
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        internal Keys Key { get; }
    }

    /// <summary>Shows hints as a tool tip beside the mouse pointer.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip m_Tip = new ToolTip();
        public void ShowHint(string text, string title)
        {
            var form = Form.ActiveForm;
            if (form == null) return;
            m_Tip.ToolTipTitle = title;
            m_Tip.Show(text, form, form.PointToClient(Cursor.Position), 3000);
        }
    }

    /// <summary>A panel that pops up against its owner control.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        public FlyoutPanel() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }
        public FlyoutPanel(IContainer container) : this() { container?.Add(this); }
        public Control OwnerControl { get; set; }
        public FlyoutPanelControl SelectedPanel { get; set; }
        public BeakPanelBeakLocation BeakLocation { get; set; }
        public PopupToolWindowAnimation AnimationType { get; set; }
        // 面板没有关闭按钮
        public event EventHandler CloseButtonClick { add { } remove { } }

        /// <summary>Shows the panel on the owner's form, above the owner for a bottom beak, else below it.</summary>
        public void Show(Control owner)
        {
            OwnerControl = owner ?? OwnerControl;
            var host = OwnerControl?.FindForm() as Control ?? OwnerControl?.Parent;
            if (host == null) return;
            if (Parent != host) host.Controls.Add(this);
            var at = host.PointToClient(OwnerControl.PointToScreen(Point.Empty));
            Location = BeakLocation == BeakPanelBeakLocation.Bottom ? new Point(at.X, Math.Max(0, at.Y - Height)) : new Point(at.X, at.Y + OwnerControl.Height);
            Visible = true;
            BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlyoutPanelControl : Panel { }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>The graphics being painted on, with a brush maker.</summary>
    public class GraphicsCache
    {
        internal GraphicsCache(Graphics g) { Graphics = g; }
        internal Graphics Graphics { get; }
        public SolidBrush GetSolidBrush(Color c) { return new SolidBrush(c); }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The skin setting; only its name is kept, the stand-in draws with plain WinForms colours.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

