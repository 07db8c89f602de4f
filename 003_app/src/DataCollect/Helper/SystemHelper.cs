using System;

namespace DataCollect.Helper
{
    /// <summary>
    /// AppPath is the base directory, not the working directory, so files beside the executable are
    /// found whatever the current directory is.
    /// </summary>
    public class SystemHelper
    {
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string AppPath => AppDomain.CurrentDomain.BaseDirectory;

        public const string BarItem_Export = "确定要导出吗？";
        public const string BarItem_Merge = "是否合并黑名单？";
    }
}
