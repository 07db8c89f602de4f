namespace dalmetia
{
    /// <summary>
    /// 界面设置
    /// </summary>
    public class Optimize
    {
        /// <summary>
        /// Default is built once, so SystemTheme holds the skin name current when the type is first
        /// used.
        /// </summary>
        public static Optimize Default { get; } = new Optimize();

        /// <summary>
        /// 系统皮肤名称
        /// </summary>
        public string SystemTheme { get; set; } = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
    }
}
