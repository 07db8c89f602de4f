using System.Drawing;

namespace app
{
    /// <summary>
    /// 写库日志的颜色
    /// </summary>
    public class MergeHelper
    {
        // 出错
        public static readonly Color Block = Color.Red;
        // 写入失败
        public static readonly Color AICode = Color.OrangeRed;
        // 进度
        public static readonly Color Children = Color.Gray;
    }
}
