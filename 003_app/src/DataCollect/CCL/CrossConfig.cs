using System.Drawing;
using System.Windows.Forms;

namespace DataCollect.CCL
{
    /// <summary>
    /// 界面公共配置
    /// </summary>
    public class CrossConfig
    {
        // 日志中关键词的最大长度
        public const int ConstMaxTag = 10;

        public const string Const_FONT_TYPE_KAITI = "KaiTi";

        // 批量关键词的标记与分隔符
        public const string LIST = ",";
        /// <summary>
        /// Must stay the same character as LIST: one is the string form, this is the char for
        /// Split.
        /// </summary>
        public const char _CrossSplit = ',';

        public const string Tab_Home_Cell_BaiduIndexSearch = "搜索指数";
        public const string Tab_Home_Cell_BaiduIndexGraph = "需求图谱";

        // 背景图片目录与文件
        public static string gStrImgPath = "images/";
        public const string ImageScaleByCenter = "background.png";

        // 导出后自动打开 Excel
        public static bool gbAutoOpenExportExcel = false;

        // 当前查询记录的标识
        public static long gId;

        /// <summary>
        /// Primary monitor only, with the taskbar area included.
        /// </summary>
        public static Size GetScreenSize()
        {
            return Screen.PrimaryScreen.Bounds.Size;
        }
    }
}
