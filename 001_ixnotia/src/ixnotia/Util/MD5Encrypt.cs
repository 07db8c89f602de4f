/*
 * Provides a static GetMd5 entry point for text, which returns null for any input without hashing
 * anything. The remaining internal members return true or null, or do nothing. They share no
 * state, so they have no required call order.
 */
namespace ixnotia.Util
{
    public class MD5Encrypt
    {
        private static MD5Encrypt DeleteAttr;

        /// <summary>
        /// 获取文本信息的MD5密文
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMd5(string i)
        {
            return null;
        }

        /// <summary>
        /// Any value of reference_Low returns null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateAttr(int reference_Low)
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call without reading any state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SortAttr()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static MD5Encrypt InterruptAttr()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SearchAttr()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CheckAttr()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ValidateAttr()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MapAttr()
        {
        }
    }
}
