// Stand-in for the vendor library's small helpers (not the vendor's code): opening addresses with
// the system's opener, clearing a memo, a background image, a passthrough password decoder and a
// scrolling marquee label.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace bstlib
{
    public enum EDirectionType
    {
        Const_DIRECTION_LEFT = 1,
        Const_DIRECTION_MIDDLE = 2,
        Const_DIRECTION_RIGHT = 3,
    }

    public class AppAction
    {
        /// <summary>
        /// 用系统默认程序打开地址
        /// </summary>
        public static void RunByDefaultMethod(string url)
        {
            OpenBySystem(url);
        }

        /// <summary>
        /// 系统的打开程序：Mono 下 Process.Start(url) 找不到它，所以在 Unix 上直接运行 xdg-open；
        /// 没有打开程序时只在错误输出中说明
        /// </summary>
        internal static void OpenBySystem(string url)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
                }
                else
                {
                    Process.Start(url);
                }
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                Console.Error.WriteLine("无法用系统程序打开 " + url + "：" + ex.Message);
            }
        }

        public void StartUrlByFillForm(Control target, bool focused)
        {
            if (focused)
            {
                target.Focus();
            }
        }
    }

    public class AppWeb
    {
        /// <summary>
        /// 在外部浏览器中打开地址
        /// </summary>
        public void LoadByChromeMethod(string url, bool newWindow)
        {
            AppAction.OpenBySystem(url);
        }

        public void ClearBrowserCache()
        {
        }
    }

    public class AppLog
    {
        public static void bstWaitClearMemoEdit(Control memo)
        {
            memo.Text = "";
        }
    }

    public class AppManageForm
    {
        public void BackGroundImageByDefaultMethod(Control target, string path)
        {
            if (System.IO.File.Exists(path))
            {
                target.BackgroundImage = Image.FromFile(path);
                target.BackgroundImageLayout = ImageLayout.Center;
            }
        }
    }

    public class DataSecurity
    {
        /// <summary>
        /// 账号文件中的密码以明文保存
        /// </summary>
        public static string DeCode(string text)
        {
            return text;
        }
    }

    public class File
    {
        public static void CheckLinkFixMethod()
        {
        }
    }

    /// <summary>
    /// 跑马灯：标签放进容器，由计时器移动，约两秒后移除
    /// </summary>
    public class Marquee
    {
        readonly Control m_Container;
        readonly Label m_Label;
        readonly Timer m_Timer = new Timer { Interval = 50 };

        public Marquee(Control container, Label label)
        {
            m_Container = container;
            m_Label = label;
        }

        public void MarqueeRun(EDirectionType direction)
        {
            m_Container.Controls.Add(m_Label);
            m_Label.BringToFront();
            int step = direction == EDirectionType.Const_DIRECTION_LEFT ? -4 : direction == EDirectionType.Const_DIRECTION_RIGHT ? 4 : 0;
            m_Label.Left = (m_Container.Width - m_Label.Width) / 2;
            int ticks = 0;
            m_Timer.Tick += (s, e) =>
            {
                m_Label.Left += step;
                if (++ticks >= 40)
                {
                    m_Timer.Stop();
                    m_Container.Controls.Remove(m_Label);
                }
            };
            m_Timer.Start();
        }
    }
}

namespace bstlib.Utils
{
    /// <summary>
    /// 偏好设置的键
    /// </summary>
    public class ConstPreference
    {
        public const string LastUpdate_Detail = "LastUpdate_Detail";
        public const string LastProtocol_Text = "LastProtocol_Text";
    }
}
