/*
 * Helpers around the DevExpress SplashScreenManager that put a wait window over a form while work
 * runs. The static Open methods take the form, a caption and a description, whose Chinese defaults
 * mean "please wait" and "loading…". OpenSSM2 returns an SSM, and its instance methods UpdateLog
 * and CloseSSM change the displayed text and close the window. The constructor is protected, so
 * instances can only come from inside the class or from subclasses. The static constructor runs
 * PoolMethod.CallStatus and three empty helpers once, before the type is first used.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalmetia.Common;

using DevExpress.Skins;
using DevExpress.XtraSplashScreen;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// SplashScreenManager的工具类
    /// </summary>
#pragma warning disable
    public class SSM
    {
        /// <summary>
        /// Instance state that belongs to each SSM object. Only the instance members UpdateLog, its
        /// overload and CloseSSM run with an object that holds it.
        /// </summary>
        private SplashScreenManager m_SplashScreenManager;
        private static SSM OrderAccount;

        /// <summary>
        /// Being protected blocks new SSM() from outside code, so a caller's handle comes from
        /// OpenSSM2 or the SSM passed to initAction or action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SSM()
        {
        }

        /// <summary>
        /// 根据Form对象创建窗口屏蔽器
        /// </summary>
        /// <param name="form">要屏蔽的窗体对象</param>
        /// <param name="caption">输入等待窗体标题</param>
        /// <param name="desc">等待时显示的描述</param>
        /// <param name="initAction">窗体初始化完成后执行的方法</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenSSM(Form form, string caption = "请等待", string desc = "正在加载中...", Action<SSM> initAction = null)
        {
        }

        /// <summary>
        /// 父窗口禁用，并且显示一个等待窗口，在执行后执行操作，并关闭等待窗口，同时解除父窗口禁用
        /// </summary>
        /// <param name="form">父窗口</param>
        /// <param name="caption">等待窗口标题</param>
        /// <param name="desc">等待窗口提示</param>
        /// <param name="action">要执行的操作</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Task<bool> OpenSSM_Async(Form form, string caption = "请等待", string desc = "正在加载中...", Func<SSM, Task> action = null)
        {
            // Returns a null Task<bool> for any form and action. The action delegate is not
            // invoked.
            return null;
        }

        /// <summary>
        /// 根据Form对象创建窗口屏蔽器
        /// </summary>
        /// <param name="form">要屏蔽的窗体对象</param>
        /// <param name="caption">输入等待窗体标题</param>
        /// <param name="desc">等待时显示的描述</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SSM OpenSSM2(Form form, string caption = "请等待", string desc = "正在加载中...")
        {
            // The SSM returned here is the handle callers keep for UpdateLog and CloseSSM. For
            // every input, including a null form, this method returns null.
            return null;
        }

        /// <summary>
        /// 显示带有遮罩的ProgressPanel
        /// 注意：在doingAction函数中，代码会自动切换第二线程，所以请不要使用其他线程。
        /// 还有一点，需要使用其他线程，也请使用async,await异步进程。
        /// </summary>
        /// <param name="doingAction"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenSSM_LockAsync(Func<WaitFormDialog, Task> doingAction, string caption = "请等待", string desc = "正在加载中...", bool comparetoken2 = false)
        {
        }

        /// <summary>
        /// 修改等待窗体上显示的文字
        /// </summary>
        /// <param name="text"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateLog(string text)
        {
        }
        /// <summary>
        /// A two-string overload of UpdateLog. Its body is empty, so neither string changes the
        /// window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateLog(string v, string connection)
        {
        }

        /// <summary>
        /// 关闭窗口屏蔽器
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseSSM()
        {
        }

        /// <summary>
        /// The runtime runs this once, before the first static call or instance creation.
        /// CallStatus comes first, then AssetAccount, InitAccount and EnableAccount in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SSM()
        {
            PoolMethod.CallStatus();
            AssetAccount();
            InitAccount();
            EnableAccount();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupAccount()
        {
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SelectAccount()
        {
            return true;
        }

        /// <summary>
        /// Returns null on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SSM CalculateAccount()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetAccount()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitAccount()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableAccount()
        {
        }
    }
}
