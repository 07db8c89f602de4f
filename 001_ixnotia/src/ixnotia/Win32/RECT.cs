/*
 * Stores a rectangle as four sequential ints in Win32 RECT order, Left, Top, Right and Bottom. It
 * is a separate type from the RECT nested in NativeMethods, so values don't convert between the
 * two, and the NativeMethods declarations accept only the nested one. Right and Bottom are edges,
 * not extents: Left 5 and Right 25 give a width of 20.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ixnotia.Win32
{
    public struct RECT
    {
        public int Left;

        public int Top;

        public int Right;

        public int Bottom;

        private static object CountAnnotation;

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
        public RECT(Rectangle value) : this()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintAnnotation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteAnnotation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VerifyAnnotation()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartAnnotation()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PostAnnotation()
        {
        }
    }
}
