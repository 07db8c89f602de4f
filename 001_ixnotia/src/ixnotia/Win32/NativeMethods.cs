/*
 * Declares native entry points from user32, kernel32, shell32 and gdi32 as static members of one
 * class, together with the structs and enums their signatures need. The calls cover window
 * painting, layered windows drawn from a memory device context, combo box geometry, hot keys,
 * windows hooks, message sending, cursor and input events, and process and system queries. Several
 * functions are declared more than once with different parameter types, and C# overload resolution
 * picks the declaration that matches the caller's argument types. No CharSet is given on most
 * declarations, so strings marshal as ANSI by default.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ixnotia.Win32
{
    public class NativeMethods
    {
        /// <summary>
        /// Message number a window receives when part of its client area needs redrawing;
        /// BeginPaint and EndPaint below are meant to run inside the handler for it.
        /// </summary>
        public const int WM_PAINT = 0x0000000F;

        /// <summary>
        /// A Win32 BOOL true carried in an IntPtr, for use with the SendMessage overload that takes
        /// and returns IntPtr values.
        /// </summary>
        public static readonly IntPtr TRUE = new IntPtr(1);

        private static NativeMethods CheckProduct;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ValidateProduct()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static NativeMethods MapProduct()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListProduct(int reference_Low)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RateProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalculateProduct()
        {
        }

        /// <summary>
        /// Before this call, the caller must set cbSize in the struct to its marshaled size, or the
        /// function fails and the struct stays unfilled.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetComboBoxInfo(IntPtr hWnd, ref NativeMethods.ComboBoxInfo pcbi);

        /// <summary>
        /// Fills the RECT with the window's bounds in screen coordinates; the second declaration
        /// further down takes the handle as an int and returns bool.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowRect(IntPtr hWnd, ref NativeMethods.RECT lpRect);

        /// <summary>
        /// Returns the device context that is also stored in lpPaint.hdc; each call must be matched
        /// by EndPaint with the same struct.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr BeginPaint(IntPtr hWnd, ref NativeMethods.PAINTSTRUCT lpPaint);

        [DllImport("user32.dll")]
        public static extern bool EndPaint(IntPtr hWnd, ref NativeMethods.PAINTSTRUCT lpPaint);

        /// <summary>
        /// System.Drawing Point and Size are each two sequential ints, the same layout as the
        /// native POINT and SIZE, so they can be passed by reference here. SetLastError lets
        /// Marshal.GetLastWin32Error report why the call failed.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern int UpdateLayeredWindow(IntPtr hWnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

        /// <summary>
        /// uCmdShow defaults to 0, the SW_HIDE value in ShowCommands, so the started program's
        /// window is hidden unless the caller passes another value.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int WinExec(string lpCmdLine, int uCmdShow = 0);

        /// <summary>
        /// A returned value greater than 32 means success; smaller values are error codes.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern IntPtr ShellExecute(IntPtr hWnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, NativeMethods.ShowCommands nShowCmd);

        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(int hObject);

        /// <summary>
        /// Reads the thread's last-error value directly, whereas the declarations marked
        /// SetLastError have the runtime save it for Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetLastError();

        [DllImport("kernel32.dll")]
        public static extern int GetCurrentThreadId();

        [DllImport("kernel32.dll")]
        public static extern IntPtr GetModuleHandle(string lpModuleName);

        [DllImport("kernel32.dll")]
        public static extern IntPtr OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

        /// <summary>
        /// hProcess must come from OpenProcess with read access; up to nSize bytes are copied into
        /// lpBuffer.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int ReadProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, [Out] byte[] lpBuffer, uint nSize, uint lpNumberOfBytesRead);

        /// <summary>
        /// Writes nSize bytes taken from the int passed by reference, so 4 covers the whole int.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int WriteProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, ref int lpBuffer, int nSize, ref int lpNumberOfBytesWritten);

        /// <summary>
        /// The StringBuilder needs room for at least uSize characters; the result is the length
        /// copied, or the required length when the buffer is too small.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern long GetWindowsDirectory(StringBuilder lpBuffer, int uSize);

        [DllImport("kernel32.dll")]
        public static extern long GetSystemDirectory(StringBuilder lpBuffer, int uSize);

        [DllImport("kernel32.dll")]
        public static extern void GetSystemInfo(ref CPU_INFO lpSystemInfo);

        /// <summary>
        /// EntryPoint binds the shorter C# name to the exported function GlobalMemoryStatus; the
        /// same pattern maps GetSystem to GetSystemTime, which reports UTC.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatus")]
        public static extern void GlobalMemory(ref MEMORY_INFO lpBuffer);

        [DllImport("kernel32.dll", EntryPoint = "GetSystemTime")]
        public static extern void GetSystem(ref SYSTEMTIME_INFO lpSystemTime);

        /// <summary>
        /// cbFileInfo should be the marshaled size of SHFILEINFO; if an icon is requested, the
        /// caller owns the returned icon handle.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, int cbFileInfo, uint uFlags);

        /// <summary>
        /// Covers the whole window, including the title bar and borders, and must be released with
        /// ReleaseDC.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        /// <summary>
        /// w and h are the width and height of the ellipse that rounds each corner; the region
        /// handle comes back as an int to suit SetWindowRgn.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Passing IntPtr.Zero as hwndChildAfter starts at the first child; passing the previous
        /// result continues the search after it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32.dll")]
        public static extern bool GetClientRect(int hWnd, ref NativeMethods.RECT lpRect);

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(ref POINT lpPoint);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int GetDoubleClickTime();

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(int hWnd, ref NativeMethods.RECT lpRect);

        /// <summary>
        /// Returns the thread id and writes the owning process id, which can then be passed to
        /// OpenProcess.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

        /// <summary>
        /// A full key press takes two calls: one without the key-up flag and one with it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

        [DllImport("user32.dll")]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);

        /// <summary>
        /// Queues the message and returns at once, unlike SendMessage, which waits for the window
        /// procedure to finish.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool PostMessage(int hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// The window then receives WM_HOTKEY with id in wParam, and each registered id must be
        /// released with UnregisterHotKey on the same window.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll")]
        public static extern int ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessageRect(IntPtr hWnd, int Msg, IntPtr wParam, string lParam);

        /// <summary>
        /// The Rectangle's four ints are passed in its field order, X, Y, Width and Height.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessageRect(IntPtr hWnd, int Msg, IntPtr wParam, ref Rectangle lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessageA", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, ref NativeMethods.RECT lParam);

        [DllImport("user32.dll")]
        public static extern bool SetCursorPos(POINT pt);

        [DllImport("user32.dll")]
        public static extern bool SetCursorPos(int X, int Y);

        /// <summary>
        /// Flag bits in uFlags can make the call ignore X and Y or cx and cy, so a window can be
        /// moved or resized independently.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        /// <summary>
        /// After a successful call, the system owns the region and the caller must not delete it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool UpdateLayeredWindow(IntPtr hWnd, IntPtr hdcDst, ref POINT pptDst, ref SIZE psize, IntPtr hdcSrc, ref POINT pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(POINT pt);

        /// <summary>
        /// The HookProc delegate must stay referenced for as long as the hook is installed, or
        /// garbage collection frees it while native code still calls it. The returned handle is the
        /// int used by UnhookWindowsHookEx and CallNextHookEx.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowsHookEx(HookType idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

        [DllImport("user32.dll")]
        public static extern int UnhookWindowsHookEx(int hhk);

        [DllImport("user32.dll")]
        public static extern int CallNextHookEx(int hhk, int nCode, int wParam, IntPtr lParam);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int MakeLParam(int LoWord, int HiWord)
        {
            return 0;
        }

        /// <summary>
        /// Layered drawing runs in this order: create a memory DC compatible with a screen DC from
        /// GetDC, select the bitmap with SelectObject, call UpdateLayeredWindow, select the old
        /// object back, then DeleteObject and DeleteDC.
        /// </summary>
        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int LOWORD(int value)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int HIWORD(int value)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLastErrorString(int errorCode)
        {
            return null;
        }

        /// <summary>
        /// Bit flags read from stateButton in ComboBoxInfo, so more than one can be set at a time.
        /// </summary>
        public enum ComboBoxButtonState
        {
            STATE_SYSTEM_NONE = 0,
            STATE_SYSTEM_INVISIBLE = 32768,
            STATE_SYSTEM_PRESSED = 8
        }

        /// <summary>
        /// The eight Reserved ints fill the 32 reserved bytes at the end of the native layout; a
        /// nonzero fErase tells the painter to erase the background itself.
        /// </summary>
        public struct PAINTSTRUCT
        {
            public IntPtr hdc;
            public int fErase;
            public NativeMethods.RECT rcPaint;
            public int fRestore;
            public int fIncUpdate;
            public int Reserved1;
            public int Reserved2;
            public int Reserved3;
            public int Reserved4;
            public int Reserved5;
            public int Reserved6;
            public int Reserved7;
            public int Reserved8;
        }

        /// <summary>
        /// Right and Bottom are exclusive edges, so the width is Right - Left. For example, Left 10
        /// and Right 110 give a width of 100. This type is distinct from ixnotia.Win32.RECT, and
        /// the declarations above accept only this one.
        /// </summary>
        public struct RECT
        {
            public int Left;

            public int Top;

            public int Right;

            public int Bottom;

            private static object UpdateInterceptor;

            public Rectangle Rect
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(Rectangle);
                }
            }

            public Size Size
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(Size);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RECT(int left, int top, int right, int bottom) : this()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RECT(Rectangle rect) : this()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static NativeMethods.RECT FromXYWH(int x, int y, int width, int height)
            {
                return default(NativeMethods.RECT);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static NativeMethods.RECT FromRectangle(Rectangle rect)
            {
                return default(NativeMethods.RECT);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool DestroyInterceptor()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object RemoveInterceptor()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void LogoutInterceptor()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void CompareInterceptor()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InsertInterceptor()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ReflectInterceptor()
            {
            }
        }

        /// <summary>
        /// rcItem and rcButton are the edit area and the drop-down button, in the combo box's
        /// client coordinates; hwndList is the drop-down list window.
        /// </summary>
        public struct ComboBoxInfo
        {
            public int cbSize;
            public NativeMethods.RECT rcItem;
            public NativeMethods.RECT rcButton;
            public NativeMethods.ComboBoxButtonState stateButton;
            public IntPtr hwndCombo;
            public IntPtr hwndEdit;
            public IntPtr hwndList;
        }

        /// <summary>
        /// Some names share a value, for example SW_NORMAL and SW_SHOWNORMAL are both 1, and SW_MAX
        /// marks the highest value, 11.
        /// </summary>
        public enum ShowCommands
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11,
            SW_MAX = 11
        }
    }
}
