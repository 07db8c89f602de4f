using System.Drawing;
using ixnotia.Util;

namespace app
{
    /// <summary>
    /// 向主窗体发送自定义消息（Mono 下没有 user32，经 CustomMsgPush 交给窗体的 WndProc）
    /// </summary>
    public class SendMessageHelper
    {
        public static void SendCustomMsg(int msg, int wParam, string text)
        {
            SendCustomMsg(msg, wParam, text, Color.Black);
        }

        public static void SendCustomMsg(int msg, int wParam, string text, Color color)
        {
            FrmMain main = FrmMain.GetRef();
            // 主窗体还没有建立或已关闭时，消息无处可去
            if (main == null || main.IsDisposed || !main.IsHandleCreated)
            {
                return;
            }
            BigParam param = new BigParam();
            param.Add("LogMsg", text);
            param.Add("LogColor", color.ToArgb());
            CustomMsgPush.SendBigMsg(main.Handle, msg, param);
        }
    }
}
