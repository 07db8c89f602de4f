/*
 * Defines an attribute for properties that takes a remark string. The constructor discards spec,
 * the protected setter stores nothing and the getter returns null, so Remark is null on every
 * instance. The internal static members return true or null, or do nothing, and have no shared
 * state or call order.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// Restricted to properties, so applying it to a class or a field is a compile error.
    /// AllowMultiple's default of false allows one instance per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RemarkAttribute : Attribute
    {
        private String _Proc;

        private static RemarkAttribute PatchMapping;

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            // default(string) is null, so [Remark("x")] still reads back as null and
            // string.IsNullOrEmpty on it returns true.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default(string); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected set { }
        }

        /// <summary>
        /// spec is not stored, so _Proc keeps its default of null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RemarkAttribute(String spec)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SelectMapping()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RemarkAttribute TestMapping()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExcludeMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FillMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RestartMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FlushMapping()
        {
        }
    }
}
