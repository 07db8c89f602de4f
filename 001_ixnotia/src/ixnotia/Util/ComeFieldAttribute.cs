/*
 * Defines an attribute for properties that takes a source string, but it keeps no state. The
 * constructor, the getter and the protected setter neither store nor read anything, so ComeField
 * reads back as null. The internal static members return fixed results (true or null) or do
 * nothing, and they need no call order.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// AttributeUsage limits this attribute to properties. Because AllowMultiple is left at its
    /// default of false, a property can carry at most one instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFieldAttribute : Attribute
    {
        private String _Map;

        private static ComeFieldAttribute ChangeMapping;

        /// <summary>
        /// 来源
        /// </summary>
        public String ComeField
        {
            // Returns default(string), which is null, on every instance. So [ComeField("x")] still
            // reads back as null, and any lookup of the source name through this attribute yields
            // null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected set { }
        }

        /// <summary>
        /// The value argument is accepted but not kept anywhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ComeFieldAttribute(String value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool LoginMapping()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ComeFieldAttribute ManageMapping()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AssetMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnableMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisableMapping()
        {
        }
    }
}
