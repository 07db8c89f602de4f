/*
 * Stores a width and height as two sequential ints, the Win32 SIZE layout. The UpdateLayeredWindow
 * overload that takes POINT passes one of these by reference to give the layered window's size,
 * which the bitmap in the source device context has to cover.
 */
using System.Runtime.CompilerServices;

namespace ixnotia.Win32
{
    public struct SIZE
    {
        public int Width;

        public int Height;

        internal static object StopAnnotation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SIZE(int width, int height) : this()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConnectAnnotation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareAnnotation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CollectAnnotation()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResetAnnotation()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CustomizeAnnotation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalcAnnotation()
        {
        }
    }
}
