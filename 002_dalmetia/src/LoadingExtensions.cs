/*
 * Shows and removes a DevExpress wait form while a form loads. WaitLoading returns the manager it
 * created, and that manager is later passed to CloseWaitForm. Both methods swallow every
 * exception, so a splash failure never stops the caller.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using dalmetia.Common;
namespace dalmetia
{
    /// <summary>
    /// 窗体载入时等待动画的生成和移除
    /// </summary>
    public class LoadingExtensions
    {

        /// <summary>
        /// 显示等待动画
        /// </summary>
        /// <param name="form">主窗体</param>
        /// <param name="caption">动画标题</param>
        /// <param name="desc">动画文本内容</param>
        /// <returns></returns>
        public static SplashScreenManager WaitLoading(Form form, string caption = "请等待", string desc = "加载中...")
        {
            // The manager shows the WaitLoading form type and is tied to the given parent form.
            SplashScreenManager result = new SplashScreenManager(form, typeof(WaitLoading));
            try
            {
                // Any splash form that is already open is closed first; passing false means no
                // exception is raised when none is open.
                SplashScreenManager.CloseForm(false);
                result.ShowWaitForm();
                result.SetWaitFormDescription(desc);
                result.SetWaitFormCaption(caption);
            }
            catch (Exception)
            { }
            // The manager is returned even when showing the wait form failed.
            return result;
        }

        /// <summary>
        /// 移除动画
        /// </summary>
        public static void CloseWaitForm(SplashScreenManager manager)
        {
            try
            {
                manager.CloseWaitForm();
                // After the manager's own wait form closes, any remaining splash form is also
                // closed.
                SplashScreenManager.CloseForm();
            }
            catch (Exception)
            { }
        }
    }
}
