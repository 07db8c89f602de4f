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
        // 整个进程共用一个库连接
        static readonly LiteDatabase s_Db = new LiteDatabase(Path.Combine(SystemHelper.AppPath, AppConst.LiteDBName));

        public ILiteCollection<BaiduSearchIndex_Search> Database { get; }

        public DbContext(string name)
        {
            Database = s_Db.GetCollection<BaiduSearchIndex_Search>(name.Replace('.', '_'));
        }

        public void Dispose()
        {
            s_Db.Checkpoint();
        }
    }
}
