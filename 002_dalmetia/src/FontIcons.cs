namespace dalmetia
{
    /// <summary>
    /// 图标字体中的图标。图标字体和它的字码表都在隐藏资源里，这里不含任何成员。
    /// </summary>
    public enum FontIcons
    {
    }
}
