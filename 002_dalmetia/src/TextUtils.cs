namespace dalmetia
{
    /// <summary>
    /// 文本工具
    /// </summary>
    public static class TextUtils
    {
        /// <summary>
        /// 显示出来的标题文字：去掉助记符 "&amp;"，"&amp;&amp;" 显示为 "&amp;"
        /// </summary>
        public static string GetCaptionText(string text)
        {
            if (string.IsNullOrEmpty(text)) return text ?? string.Empty;
            return text.Replace("&&", "\0").Replace("&", "").Replace("\0", "&");
        }
    }
}
