/*
 * Defines an attribute for properties that carries a flag. The flag given to the constructor is
 * discarded, and HasNewName reads true on every instance because the getter returns a constant and
 * the protected setter stores nothing. The internal static members return true or null, or do
 * nothing, and touch no shared state.
 */
using System;

namespace ixnotia.Util
{
    [AttributeUsage(AttributeTargets.Property)]
    public class HasNewNameAttribute : Attribute
    {
        private bool m_ParameterEvent;

        private static HasNewNameAttribute ForgotMapping;

        /// <summary>
        /// 是否有新（api）名称
        /// </summary>
        public bool HasNewName
        {
            // Returns true whatever the constructor received. For example, [HasNewName(false)] and
            // [HasNewName(true)] both read back as true, so branching on this flag always takes
            // the true path.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected set { }
        }

        /// <summary>
        /// removedef is not stored, so m_ParameterEvent keeps its default value of false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HasNewNameAttribute(bool removedef)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdateMapping()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static HasNewNameAttribute DestroyMapping()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogoutMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CompareMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InsertMapping()
        {
        }
    }
}
