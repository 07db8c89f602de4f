using System;

namespace ixnotia.Win32
{
    // NativeMethods 中这些声明没有调用者，代码不读写这些类型的字段，只留类型本身
    public struct CPU_INFO
    {
    }

    public struct MEMORY_INFO
    {
    }

    public struct SYSTEMTIME_INFO
    {
    }

    public struct SHFILEINFO
    {
    }

    public enum HookType
    {
    }

    /// <summary>
    /// Parameters follow the usual hook order: code first, then wParam, then lParam.
    /// </summary>
    public delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);
}
