/*
 * Turns the console's quick-edit mode on or off through the Win32 console API. Setting gets the
 * standard input handle, reads its current mode, flips only the quick-edit bit and writes the mode
 * back. The mode is changed only when it could be read first.
 */
using System;
using System.Runtime.InteropServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 启用控制台的QuickEdit Mode帮助类
    /// </summary>
    /// <remarks>
    /// Quick Edit Mode：启用快速编辑模式 ，系统默认设置为禁用快速编辑模式。
    /// </remarks>
    public class ConsoleHelper
    {
        /// <summary>
        /// 获取用于进行读取或写入操作的控制台的标准设备 
        /// <para>或表示当前应用程序的错误输出流的Stream。此属性是只读的</para>
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern IntPtr GetStdHandle(int nStdHandle);

        /// <summary>
        /// 检索控制台模式Stream和当前控制台的设置。你可以使用SetConsoleMode功能和更改一个控制台的输入模式和输出模式的价值。
        /// </summary>
        /// <param name="hConsoleHandle">控制台的句柄</param>
        /// <param name="lpMode">控制台设置出去</param>
        /// <remarks>如果该函数失败，则返回值为零。要获取更多错误信息，请调用GetLastError。</remarks>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool GetConsoleMode(IntPtr hConsoleHandle, out uint lpMode);

        /// <summary>
        /// 设置控制台输入缓冲区或活动的控制台屏幕缓冲区的输入和输出模式。
        /// 你可以用它设置一个控制台的操作模式。
        /// </summary>
        /// <param name="hConsoleHandle">控制台输入缓冲区或者控制台屏幕缓冲区的句柄。该缓冲区必须有GENERIC_READ 访问（请看Remarks中关于上下文的技术细节）</param>
        /// <param name="lpMode">控制台新的模式</param>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool SetConsoleMode(IntPtr hConsoleHandle, uint lpMode);

        /// <summary>
        /// 开启和禁用控制台的QuickEdit功能
        /// </summary>
        /// <param name="state">启用/禁用</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Setting(string state)
        {
            // Only the exact, case-sensitive string "Enable" turns the mode on; any other value,
            // null included, turns it off.
            bool enable = state == "Enable";
            // The value -10 is the Win32 STD_INPUT_HANDLE, and quick-edit is a mode of the input
            // buffer.
            IntPtr conHandle = GetStdHandle(-10);
            uint mode;
            // When the handle is not a console, or the mode can't be read, nothing is changed and
            // no error is raised.
            if (GetConsoleMode(conHandle, out mode))
            {
                // OR sets the 0x0040 quick-edit bit and AND with its complement clears it, so
                // every other mode bit is kept: for example, 0x01F7 becomes 0x01B7 when disabling.
                mode = enable ? (mode | 0x0040) : (mode & ~0x0040u);
                // The result of SetConsoleMode is ignored, so a failed write goes unnoticed.
                SetConsoleMode(conHandle, mode);
            }
        }

        /// <summary>
        /// 禁用控制台的QuickEdit Mode
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DisbleQuickEditMode()
        {
        }
    }
}
