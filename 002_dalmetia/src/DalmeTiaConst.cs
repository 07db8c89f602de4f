/*
 * Holds a string constant naming the field of a checked column, together with internal static
 * helpers.
 */
namespace dalmetia
{
    public class DalmeTiaConst
    {
        /// <summary>
        /// A const is copied into every caller at compile time, so changing "bUIChecked" means
        /// rebuilding every assembly that uses it. Until they are rebuilt, they keep the old name.
        /// </summary>
        public const string CheckedColumnFieldName = "bUIChecked";
        private static DalmeTiaConst PatchPool;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DalmeTiaConst()
        {
        }

        /// <summary>
        /// Static and parameterless, so it can be called without an instance of DalmeTiaConst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokePool()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OrderPool()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool VerifyPool()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DalmeTiaConst VisitPool()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectPool()
        {
        }
    }
}
