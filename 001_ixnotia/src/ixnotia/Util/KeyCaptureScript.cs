/*
 * Reads keys without echoing them and passes each one to the handler until it returns true. Ctrl+C
 * is cancelled so it doesn't end the process.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 回车和ctrl+c处理
    /// </summary>
    public class KeyCaptureScript
    {
        public static void DoKeyCapture(Func<ConsoleKeyInfo,bool> handler)
        {
            if (handler == null) return;
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
            };
            ConsoleKeyInfo consoleKeyInfo;
            do
            {
                consoleKeyInfo = Console.ReadKey(true);
            } while (!handler(consoleKeyInfo));
        }
    }
}
