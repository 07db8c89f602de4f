/*
 * Stores a coordinate pair as two sequential ints, the Win32 POINT layout, so it can be passed
 * directly to the cursor, WindowFromPoint and layered-window declarations in NativeMethods. X
 * grows to the right and Y grows downward, in screen or client coordinates depending on the call.
 */
using System.Runtime.CompilerServices;

namespace ixnotia.Win32
{
    public struct POINT
    {
        public int X;

        public int Y;

        private static object GetProduct;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public POINT(int x, int y) : this()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IncludeProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RegisterProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddProduct()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatProduct()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RevertProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FindAnnotation()
        {
        }
    }
}
