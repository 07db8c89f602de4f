using System;
using System.IO;
using LiteDB;
using DataCollect.Helper;

namespace app
{
    /// <summary>
    /// 表格列配置的本地库（LiteDB，程序旁的 default.ldb），每个配置类一个集合
    /// </summary>
    public class DbContext : IDisposable
    {
        /// <summary>
        /// 库文件（测试可改，须在第一次使用前）
        /// </summary>
        public static string DbFile { get; set; } = Path.Combine(SystemHelper.AppPath, AppConst.LiteDBName);

        // 整个进程共用一个库连接，第一次使用时打开
        static readonly Lazy<LiteDatabase> s_Db = new Lazy<LiteDatabase>(() => new LiteDatabase(DbFile));

        public ILiteCollection<BaiduSearchIndex_Search> Database { get; }

        public DbContext(string name)
        {
            // Dots become underscores, e.g. "Grid.Conf" opens collection "Grid_Conf", so names
            // differing only by '.' versus '_' share one collection. A null name throws here.
            Database = s_Db.Value.GetCollection<BaiduSearchIndex_Search>(name.Replace('.', '_'));
        }

        /// <summary>
        /// 共用的库连接一直开着，这里没有要释放的
        /// </summary>
        public void Dispose()
        {
        }
    }
}
