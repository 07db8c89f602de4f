using System;
using System.IO;
using System.Windows.Forms;
using DataCollect.Helper;

namespace app
{
    static class Program
    {
        /// <summary>
        /// 程序入口：日志、配置、启动、主窗体、结束
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure(log4net.LogManager.GetRepository(typeof(MyFileAppender).Assembly),
                new FileInfo(Path.Combine(SystemHelper.AppPath, "log4net.config")));
            AppStart.GetRef().SetLog(AppLog.SystemLog);

            // 数据库文件来自配置
            settings.SQLITE_DB_NAME = Path.Combine(SystemHelper.AppPath, ConstDef.m_Settings.SqliteDbName);
            alvonor.SQLiteHelper.DbFilePath = settings.SQLITE_DB_NAME;

            Application.EnableVisualStyles();
            AppStart.GetRef().DoStart();
            Application.Run(new FrmMain());
            AppStart.GetRef().DoEnd();
        }
    }
}
