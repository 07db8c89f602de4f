/*
 * Declares structs and enums shaped for Win32 interop. Structs use sequential layout by default,
 * so fields sit in memory in declaration order. ImageListColorFlags is uint-backed so that
 * 0xFFFFFFFF fits. KeyModifiers is a bit-flag set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixnotia.Win32
{
    /// <summary>
    /// With sequential layout the bytes run Blue, Green, Red, Alpha, which a little-endian 32-bit
    /// read sees as 0xAARRGGBB.
    /// </summary>
    public struct ARGB
    {
        public byte Blue;
        public byte Green;
        public byte Red;
        public byte Alpha;
    }
    public struct BLENDFUNCTION
    {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }
    public enum ImageListColorFlags : uint
    {
        CLR_NONE = 0xFFFFFFFF,
        CLR_DEFAULT = 0xFF000000,
        /// <summary>
        /// CLR_HILIGHT aliases CLR_DEFAULT, so both are 0xFF000000 and compare equal.
        /// </summary>
        CLR_HILIGHT = CLR_DEFAULT,
    }
    public struct KeyBoardHookStruct
    {
        public int vkCode;
        public int scanCode;
        public int flags;
        public int time;
        public int dwExtraInfo;
    }
    public struct MouseHookStruct
    {
        public POINT Point;
        public int MouseData;
        public int Flags;
        public int Time;
        public int ExtraInfo;
    }
    /// <summary>
    /// Each value is a distinct power of two, so modifiers combine with |; for example Ctrl | Shift
    /// is 6.
    /// </summary>
    [Flags]
    public enum KeyModifiers
    {
        None = 0,
        Alt = 1,
        Ctrl = 2,
        Shift = 4,
        WindowsKey = 8
    }
}
