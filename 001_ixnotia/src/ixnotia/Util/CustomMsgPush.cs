/*
 * Delivers a message and an optional JSON payload to a window in this process. SendBigMsg packs
 * the message id and the payload's string form into an SLParam structure in unmanaged memory. It
 * then runs the control's protected WndProc through reflection on that control's thread and frees
 * the memory afterwards. GetBigMsg, called from the receiving WndProc, reads the structure back
 * from LParam and parses the string into a BigParam. The memory only lives for the duration of the
 * synchronous call.
 */
using ixnotia.Util;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ixnotia.Consumers;

namespace ixnotia.Util
{
    public class CustomMsgPush
    {
        // 窗口过程（受保护的 Control.WndProc）
        static readonly System.Reflection.MethodInfo m_WndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref SLParam lParam);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SendBigMsg(IntPtr hWnd, int Msg, BigParam bParam = null)
        {
            // user32 在 Mono 下不存在：直接交给本进程内窗口的 WndProc（跨线程时经 Invoke，同 SendMessage 一样等待处理完）
            Control ctl = Control.FromHandle(hWnd);
            // A handle that no control in this process owns makes the message disappear with no
            // error and no return value.
            if (ctl == null)
            {
                return;
            }
            SLParam slParam = new SLParam { MsgId = Msg, JsnStr = bParam?.to_string() };
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SLParam)));
            try
            {
                // The false flag is right because the block was just allocated and holds no old
                // structure to release.
                Marshal.StructureToPtr(slParam, lParam, false);
                object[] args = { Message.Create(hWnd, Msg, IntPtr.Zero, lParam) };
                Action send = () => m_WndProc.Invoke(ctl, args);
                // Control.Invoke blocks until the UI thread has run WndProc, so the finally block
                // frees the memory only after the receiver is done.
                if (ctl.InvokeRequired)
                {
                    ctl.Invoke(send);
                }
                else
                {
                    send();
                }
            }
            finally
            {
                // DestroyStructure releases the unmanaged memory the marshaller made for the
                // structure's string field before the block itself is freed.
                Marshal.DestroyStructure(lParam, typeof(SLParam));
                Marshal.FreeHGlobal(lParam);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BigParam GetBigMsg(Message m)
        {
            // 没有参数的消息为 null，接收方需判断
            if (m.LParam == IntPtr.Zero)
            {
                return null;
            }
            SLParam slParam = (SLParam)m.GetLParam(typeof(SLParam));
            // A payload that was sent as null comes back as null, the same as a message with no
            // LParam.
            return slParam.JsnStr == null ? null : new BigParam(JsonHelper.StrToJObject(slParam.JsnStr));
        }
    }
}
