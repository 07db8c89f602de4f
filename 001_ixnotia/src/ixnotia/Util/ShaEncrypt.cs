/*
 * Exposes four static hashing entry points named for SHA-1, SHA-256, SHA-384 and SHA-512. Each
 * returns null for any input. The internal members return true or null, or do nothing, and none
 * share state, so calls need no particular order.
 */
using System.Security.Cryptography;

namespace ixnotia.Util
{
    public class ShaEncrypt
    {
        internal static ShaEncrypt ListAttr;

        /// <summary>
        /// def is not read; null, empty or any other text gives null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha1(string def)
        {
            return null;
        }

        /// <summary>
        /// Returns the same constant null as GetSha1, so results from different algorithms compare
        /// equal to each other with ==.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha256(string init)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha384(string ident)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha512(string asset)
        {
            return null;
        }

        /// <summary>
        /// reference_Low is ignored, and every value yields null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RateAttr(int reference_Low)
        {
            return null;
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CancelAttr()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ShaEncrypt SetAttr()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalculateAttr()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetAttr()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddAttr()
        {
        }
    }
}
