using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography;
using alvonor.Services;
using System.Runtime.CompilerServices;

namespace alvonor.Wrappers
{
    /// <summary>
    /// Resolves runtime type and field handles from metadata tokens against this assembly's first
    /// module.
    /// </summary>
    class MappingProducerWrapper
    {
        /// <summary>
        /// Module handle that every token lookup below is resolved against. It is set once, by the
        /// type initializer.
        /// </summary>
        internal static System.ModuleHandle m_InvocationProccesor;
        private static object DisableTag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MappingProducerWrapper()
        {
            // Makes sure the resource handler is installed before any token lookup.
            EnableTag();
            // Takes the module at index 0 of this assembly, which is the manifest module, so
            // tokens must come from that module's metadata.
            m_InvocationProccesor = ((Module[])UpdateTag(ReflectTag(typeof(MappingProducerWrapper).TypeHandle).Assembly))[0].ModuleHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ManageParams(int token)
        {
            return m_InvocationProccesor.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle OrderParams(int token)
        {
            return m_InvocationProccesor.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MapTag()
        {
            return DisableTag == null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MappingProducerWrapper ResolveTag()
        {
            return (MappingProducerWrapper)DisableTag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableTag()
        {
            alvonor.Services.ProxyService.RestartInstance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ReflectTag(RuntimeTypeHandle b)
        {
            return Type.GetTypeFromHandle(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UpdateTag(object b)
        {
            return ((Assembly)b).GetModules();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MappingProducerWrapper()
        {
        }
    }
}
