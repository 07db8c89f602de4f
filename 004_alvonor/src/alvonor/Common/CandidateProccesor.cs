using System.Runtime.CompilerServices;

namespace alvonor.Common
{
    /// <summary>
    /// Static holder whose type initializer runs the start-up steps below; instances only repeat
    /// the RestartTag step.
    /// </summary>
    class CandidateProccesor
    {
        /// <summary>
        /// Never read or written in the code shown here.
        /// </summary>
        private static bool _ValueProccesor;
        /// <summary>
        /// Never assigned here, so AwakeTag and ForgotTag observe whatever value it holds by
        /// default.
        /// </summary>
        private static object DestroyTag;

        /// <summary>
        /// NoInlining keeps each of these methods a separate call, so the order of the start-up
        /// steps stays as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static CandidateProccesor()
        {
            // CallProccesor runs before AssetTag and RestartTag.
            alvonor.Specifications.ProccesorComposerSpec.CallProccesor();
            AssetTag();
            RestartTag();
            // Hooking resource resolution comes last. RestartInstance ignores repeated calls, so
            // running it from several type initializers registers the handler once.
            alvonor.Services.ProxyService.RestartInstance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartTag()
        {
            alvonor.Specifications.ProccesorComposerSpec.DefineProccesor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AwakeTag()
        {
            return DestroyTag == null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CandidateProccesor ForgotTag()
        {
            return (CandidateProccesor)DestroyTag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetTag()
        {
            alvonor.Specifications.ProccesorComposerSpec.CountProccesor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveParams() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CandidateProccesor()
        {
            RestartTag();
        }
    }
}
