using System.Drawing;

namespace app
{
    /// <summary>
    /// 写库日志的颜色
    /// </summary>
    public class WriteLogColor
    {
        // 出错
        public static readonly Color Error = Color.Red;
        // 写入失败
        public static readonly Color Failed = Color.OrangeRed;
        // 进度
        public static readonly Color Progress = Color.Gray;
    }
}
