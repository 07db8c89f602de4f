/*
 * Gathers string constants shared across the app: file names, a relative config path and fixed
 * text keys.
 */
using ixnotia.Util;

namespace app
{
    /// <summary>
    /// 系统全局变量类
    /// </summary>
    public class AppConst
    {
        /// <summary>
        /// 更新程序文件名
        /// </summary>
        public const string UPDATE_APP_PATH = @"Update.exe";

        public const string AGENT_SO_FILE = "agent.so";

        public const string FILE_LOCK_EXT = "lock.ext";

        /// <summary>
        /// Relative path, so it resolves against the process's current working directory rather
        /// than the executable's folder.
        /// </summary>
        public const string FILE_REMEM_JSN = @"./confb/remem.a";
        public const string BindTabIndex = "BindTabIndex";
        public const string CheckColName = "col_chk";
        /// <summary>
        /// Boolean flags kept as uppercase text; an ordinal comparison against these is
        /// case-sensitive.
        /// </summary>
        public const string TRUE = "TRUE";
        public const string FALSE = "FALSE";
        public const string sub_path = "sub_path";
        public const string save_name = "save_name";
        public const string img_url = "img_url";
        public const string img_name = "img_name";
        public const string referer = "referer";
        public const string main_name = "main_name";
        public const string vedio = "video";
        public const string sku_name = "sku_name";
        public const string LAST_COLLECTED_FNAME = "last.prods";
        public const string LiteDBName = @"default.ldb";
    }

}
