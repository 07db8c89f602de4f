using System.Drawing;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 标签消息：成功为绿色，失败为红色，提示用给定的颜色名
    /// </summary>
    public static class LabelEx
    {
        public static void WriteSuccInfo(LabelControl label, string text)
        {
            WriteInfo(label, text, Color.Green);
        }

        public static void WriteFailedInfo(LabelControl label, string text)
        {
            WriteInfo(label, text, Color.Red);
        }

        /// <summary>
        /// 颜色名如 "BLUE"；不认识的名称用黑色
        /// </summary>
        public static void WriteTipInfo(LabelControl label, string text, string colorName)
        {
            // An unknown name gives a color with IsKnownColor false, which falls back to black;
            // system color names also count as known.
            Color c = Color.FromName(colorName ?? "");
            WriteInfo(label, text, c.IsKnownColor ? c : Color.Black);
        }

        public static void ClearInfo(LabelControl label)
        {
            label.Text = string.Empty;
        }

        /// <summary>
        /// 固定大小，文字垂直居中
        /// </summary>
        public static void SetCenterVerticalStyle(LabelControl label)
        {
            // AutoSizeMode None keeps the label's set size, which leaves VAlignment room to center
            // the text.
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            label.TextAlign = ContentAlignment.MiddleLeft;
        }

        static void WriteInfo(LabelControl label, string text, Color color)
        {
            label.Appearance.ForeColor = color;
            // Set explicitly so the appearance uses this ForeColor instead of the default.
            label.Appearance.Options.UseForeColor = true;
            label.Text = text;
        }
    }
}
