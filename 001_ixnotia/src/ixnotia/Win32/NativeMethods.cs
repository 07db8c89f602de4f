using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ixnotia.Win32
{
    /// <summary>
    /// Declarations for user32, kernel32, shell32 and gdi32 calls, plus the structures they take.
    /// The structures use the default sequential layout, so field order and field size must stay as
    /// the native side expects.
    /// </summary>
    public class NativeMethods
    {
        /// <summary>
        /// Message identifier of WM_PAINT, for comparing against incoming window messages.
        /// </summary>
        public const int WM_PAINT = 0x0000000F;

        /// <summary>
        /// Nonzero LRESULT value for handlers that report "true" through an IntPtr result.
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
        /// Set cbSize to Marshal.SizeOf(typeof(ComboBoxInfo)) before calling, or the call fails and
        /// the struct is left unfilled.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetComboBoxInfo(IntPtr var1, ref NativeMethods.ComboBoxInfo attr);

        [DllImport("user32.dll")]
        public static extern int GetWindowRect(IntPtr value, ref NativeMethods.RECT cfg);

        /// <summary>
        /// Pair every BeginPaint with an EndPaint on the same window, passing the same PAINTSTRUCT.
        /// Both are meant for handling WM_PAINT.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr BeginPaint(IntPtr first, ref NativeMethods.PAINTSTRUCT selection);

        [DllImport("user32.dll")]
        public static extern bool EndPaint(IntPtr def, ref NativeMethods.PAINTSTRUCT cont);

        /// <summary>
        /// With SetLastError = true, read the error code through Marshal.GetLastWin32Error right
        /// after the call. The overload taking POINT and SIZE has the same layout, because both are
        /// two ints.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern int UpdateLayeredWindow(IntPtr task, IntPtr selection, ref Point filter, ref Size def2, IntPtr ord3, ref Point visitor4, int def5, ref BLENDFUNCTION pred6, int mean_selection7);

        [DllImport("kernel32.dll")]
        public static extern int WinExec(string init, int max_pol = 0);

        [DllImport("shell32.dll")]
        public static extern IntPtr ShellExecute(IntPtr instance, string ord, string control, string reg2, string task3, NativeMethods.ShowCommands result4);

        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(int num_setup);

        [DllImport("kernel32.dll")]
        public static extern int GetLastError();

        [DllImport("kernel32.dll")]
        public static extern int GetCurrentThreadId();

        [DllImport("kernel32.dll")]
        public static extern IntPtr GetModuleHandle(string config);

        [DllImport("kernel32.dll")]
        public static extern IntPtr OpenProcess(int index_last, bool writeattr, int min_res);

        /// <summary>
        /// [Out] copies the filled bytes back into the managed array after the call. The requested
        /// size must not exceed the array length.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int ReadProcessMemory(IntPtr spec, IntPtr attr, [Out] byte[] filter, uint indexOfreference2, uint position_item3);

        [DllImport("kernel32.dll")]
        public static extern int WriteProcessMemory(IntPtr spec, IntPtr result, ref int third, int insert_CONT2At, ref int value3);

        /// <summary>
        /// The StringBuilder needs a capacity of at least the length passed in, because the system
        /// writes up to that many characters into it.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern long GetWindowsDirectory(StringBuilder first, int selection_start);

        [DllImport("kernel32.dll")]
        public static extern long GetSystemDirectory(StringBuilder i, int column_visitor);

        [DllImport("kernel32.dll")]
        public static extern void GetSystemInfo(ref CPU_INFO param);

        [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatus")]
        public static extern void GlobalMemory(ref MEMORY_INFO task);

        [DllImport("kernel32.dll", EntryPoint = "GetSystemTime")]
        public static extern void GetSystem(ref SYSTEMTIME_INFO setup);

        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string init, uint colmin, ref SHFILEINFO helper, int info2_offset, uint token3_Ptr);

        /// <summary>
        /// A DC from GetWindowDC or GetDC must be released with ReleaseDC, using the same window
        /// handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr config);

        /// <summary>
        /// Returns a region handle. Once SetWindowRgn accepts it, the system owns the region and
        /// the caller must not delete it.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern int CreateRoundRectRgn(int config, int flags_col, int remove_RESAt, int map2_offset, int size_value3, int num_v4);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string i, string token);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindowEx(IntPtr spec, IntPtr cust, string consumer, string asset2);

        [DllImport("user32.dll")]
        public static extern bool GetClientRect(int defmax, ref NativeMethods.RECT col);

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(ref POINT spec);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GetDC(IntPtr ident);

        [DllImport("user32.dll")]
        public static extern int GetDoubleClickTime();

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(int var1_end, ref NativeMethods.RECT selection);

        [DllImport("user32.dll")]
        public static extern int GetWindowThreadProcessId(IntPtr reference, out int connection);

        [DllImport("user32.dll")]
        public static extern void keybd_event(byte identLow, byte flagssecond, int indexOf_state, int row_counter2);

        [DllImport("user32.dll")]
        public static extern void mouse_event(int instancemin, int counter_Ptr, int consumer_counter, int param2_max, int flags_asset3);

        /// <summary>
        /// Queues the message and returns at once without waiting for it to be handled. Use
        /// SendMessage when a result is needed.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool PostMessage(int configcount, int cfg_Low, int start_dir, int pred2ID);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern int ReleaseDC(IntPtr def, IntPtr connection);

        /// <summary>
        /// Registration fails if another registration already holds the key combination. The id
        /// given here is the one UnregisterHotKey must receive.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr last, int sizecaller, KeyModifiers helper, Keys setup2);

        [DllImport("user32.dll")]
        public static extern int ReleaseCapture();

        /// <summary>
        /// The "A" entry point is the ANSI form, so the string is marshalled as ANSI text.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessageRect(IntPtr res, int remove_MAPAt, IntPtr temp, string x2);

        /// <summary>
        /// The Rectangle goes by pointer, so the receiver sees its fields in X, Y, Width, Height
        /// order.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessageRect(IntPtr var1, int selection_amount, IntPtr tag, ref Rectangle item2);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr init, uint pred_Y, IntPtr serv, IntPtr vis2);

        [DllImport("user32.dll", EntryPoint = "SendMessageA", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr ident, int max_visitor, int length_tag, int instance2_offset);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr res, int next_map, int templateamount, ref NativeMethods.RECT task2);

        [DllImport("user32.dll")]
        public static extern bool SetCursorPos(POINT setup);

        [DllImport("user32.dll")]
        public static extern bool SetCursorPos(int version_item, int position_visitor);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr i, int cfgamount, int proc, int indexinstance2, int spec3_High, int indexOf_pol4, uint def5offset);

        [DllImport("user32.dll")]
        public static extern int SetWindowRgn(IntPtr instance, int sum_cfg, bool iscomp);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr instance, int pred_Position);

        /// <summary>
        /// The first handle is the layered window. The point and size give its new screen position
        /// and extent.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool UpdateLayeredWindow(IntPtr last, IntPtr connection, ref POINT serv, ref SIZE first2, IntPtr init3, ref POINT selection4, int no_cfg5, ref BLENDFUNCTION ord6, int first7_size);

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(POINT res);

        /// <summary>
        /// Keep a reference to the HookProc delegate for as long as the hook is installed. If the
        /// garbage collector reclaims it, native code calls into a freed callback. A return value
        /// of 0 means the hook was not installed.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowsHookEx(HookType spec, HookProc vis, IntPtr util, int ident2_Position);

        [DllImport("user32.dll")]
        public static extern int UnhookWindowsHookEx(int first);

        /// <summary>
        /// Call this from the hook procedure so that other hooks in the chain still see the event.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int CallNextHookEx(int init, int position_vis, int flags_third, IntPtr value2);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int MakeLParam(int referenceoffset, int visitorZ)
        {
            return 0;
        }

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr CreateCompatibleDC(IntPtr i);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool DeleteDC(IntPtr info);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool DeleteObject(IntPtr ident);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr SelectObject(IntPtr item, IntPtr selection);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int LOWORD(int columnconfig)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int HIWORD(int no__value)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLastErrorString(int resmax)
        {
            return null;
        }

        /// <summary>
        /// Values match the STATE_SYSTEM constants the system reports in ComboBoxInfo.stateButton:
        /// 0x8000 is invisible and 0x8 is pressed.
        /// </summary>
        public enum ComboBoxButtonState
        {
            STATE_SYSTEM_NONE = 0,
            STATE_SYSTEM_INVISIBLE = 32768,
            STATE_SYSTEM_PRESSED = 8
        }

        /// <summary>
        /// Mirrors the native layout. The eight Reserved ints fill the 32-byte reserved area, so
        /// removing any of them shifts the struct size.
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
            public RECT(int offset_i, int visitor_Position, int previous_util, int insert_CALLER2At) : this()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RECT(Rectangle i) : this()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static NativeMethods.RECT FromXYWH(int length_def, int token_offset, int third_counter, int num_instance2)
            {
                return default(NativeMethods.RECT);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static NativeMethods.RECT FromRectangle(Rectangle key)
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
        /// cbSize comes first because the system checks it before writing the remaining fields.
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
        /// Several names share a value, for example SW_SHOWNORMAL and SW_NORMAL are both 1. SW_MAX
        /// equals the highest command, 11.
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
