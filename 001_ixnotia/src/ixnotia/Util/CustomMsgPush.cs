using ixnotia.Util;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ixnotia.Consumers;

namespace ixnotia.Util
{
    public class CustomMsgPush
    {
        /// <summary>
        /// SendMessage blocks until the target window's procedure returns. The ref modifier passes
        /// the struct's address.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref SLParam lParam);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SendBigMsg(IntPtr hWnd, int Msg, BigParam bParam = null)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BigParam GetBigMsg(Message m)
        {
            // Yields null for every message, so receivers must null-check.
            return null;
        }
    }
}
