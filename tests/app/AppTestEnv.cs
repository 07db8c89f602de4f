using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataCollect.Helper;
using DataCollect.Models;

namespace Tests.app
{
    /// <summary>
    /// 程序测试的环境：配置、账号、Cookie、数据库等文件都放进一个临时目录
    /// </summary>
    public static class AppTestEnv
    {
        /// <summary>
        /// One directory per test run, shared by every test that touches this class.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "apptests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A static constructor runs once, before the first use of the class.
        /// </summary>
        static AppTestEnv()
        {
            Directory.CreateDirectory(Dir);
            // Tests write settings, so they work on a copy and the file beside the program stays
            // as it is.
            File.Copy(Path.Combine(SystemHelper.AppPath, "settings.json"), Path.Combine(Dir, "settings.json"));
            AppConfigModel.SettingsFile = Path.Combine(Dir, "settings.json");
            AccountModel.AccountFile = Path.Combine(Dir, "accounts.json");
            BaiduCookieModel.CookieFile = Path.Combine(Dir, "cookies.json");
            BaiduIndexApp.Tools.LocalUserConfHandler.ConfFile = Path.Combine(Dir, "userconf.json");
            global::alvonor.SQLiteHelper.DbFilePath = Path.Combine(Dir, "data.db");
            global::app.DbContext.DbFile = Path.Combine(Dir, "default.ldb");
            // This must come after SettingsFile is set, so the settings are read from the copy.
            ConstDef.m_Settings = new AppConfigModel();
        }

        /// <summary>
        /// 确保环境已建立；库文件路径指回本环境（数据访问的测试会把它换成自己的临时文件）
        /// </summary>
        public static void Init()
        {
            // Calling this also triggers the static constructor. It undoes the per-test database
            // path set by the data tests.
            global::alvonor.SQLiteHelper.DbFilePath = Path.Combine(Dir, "data.db");
        }

        /// <summary>
        /// 像程序启动时那样建立并显示主窗体
        /// </summary>
        public static global::app.FrmMain OpenMain()
        {
            Init();
            return Tests.dalmetia.UiThread.Run(() =>
            {
                var main = new global::app.FrmMain();
                main.Show();
                Application.DoEvents();
                return main;
            });
        }

        /// <summary>
        /// 关闭主窗体
        /// </summary>
        public static void CloseMain(global::app.FrmMain main)
        {
            Tests.dalmetia.UiThread.Run(() =>
            {
                main.Close();
                Application.DoEvents();
            });
        }

        /// <summary>
        /// 在 PATH 最前放一个假的系统打开程序 xdg-open（把参数逐行记到 record），执行 body 后还原 PATH
        /// </summary>
        public static void WithFakeOpener(string record, Action body)
        {
            string bin = Path.Combine(Dir, "opener-bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + record + "\n");
            // The script has to be executable before body runs, so the test waits for chmod to
            // finish.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // ':' is the Unix PATH separator. Putting bin first makes this opener win over any
            // real one.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                body();
            }
            finally
            {
                // PATH is restored even when body throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        /// <summary>
        /// 私有字段
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            // GetField does not return private fields declared in base classes. A wrong name gives
            // null and then a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// 调用私有方法
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            // GetMethod throws AmbiguousMatchException when the name is overloaded.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
