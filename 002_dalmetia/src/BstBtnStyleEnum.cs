namespace dalmetia
{
    /// <summary>
    /// 选择按钮的底色
    /// </summary>
    public enum BstBtnStyleEnum
    {
        /// <summary>
        /// BstOptionBtn.DefaultColor paints White specially; every other member gives the system
        /// control color.
        /// </summary>
        Default = 0,
        White = 1,
        Blue = 2,
        Gray = 3,
    }
}
