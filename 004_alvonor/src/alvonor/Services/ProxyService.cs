using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.IO;
using System.Security.Cryptography;
using alvonor.Wrappers;
using System.Runtime.CompilerServices;

namespace alvonor.Services
{
    partial class ProxyService
    {
        /// <summary>
        /// Resource names that the handler answers from the second assembly. It starts empty, so no
        /// name matches until it is filled.
        /// </summary>
        private static object _ReponseProccesor;
        /// <summary>
        /// Assembly that supplies those extra resources. It stays null until ComputeProccesor runs.
        /// </summary>
        private static object resolverProccesor;
        /// <summary>
        /// Guards lazy setup: ComputeProccesor runs only while this is false.
        /// </summary>
        private static bool adapterProccesor;
        /// <summary>
        /// Set on the first RestartInstance call so the ResourceResolve handler is added once per
        /// process.
        /// </summary>
        private static bool _ModelProccesor;

        // 保护运行时的资源装载不重建：只有声明、没有实现的分部方法，调用处由编译器去掉
        static partial void ComputeProccesor();

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ProxyService()
        {
            // An empty array rather than null, so the lookup loop runs zero times instead of
            // throwing.
            _ReponseProccesor = new string[0];
            resolverProccesor = null;
            adapterProccesor = false;
            _ModelProccesor = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartInstance()
        {
            if (!_ModelProccesor)
            {
                _ModelProccesor = true;
                // The constructor registers the handler; the instance itself is discarded.
                new ProxyService();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string[] RunProccesor(object param)
        {
            if (((Assembly)param) == SetDic(((MappingProducerWrapper.ManageParams((int)(0x0200007D))))).Assembly)
            {
                if (!adapterProccesor)
                {
                    // Setup must run first, because otherwise resolverProccesor is still null and
                    // the next lookup would throw.
                    ComputeProccesor();
                }
                System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
                result.AddRange(((Assembly)param).GetManifestResourceNames());
                result.AddRange(((Assembly)resolverProccesor).GetManifestResourceNames());
                return result.ToArray();
            }
            else
            {
                return ((Assembly)param).GetManifestResourceNames();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Assembly PublishProccesor(object asset, object caller)
        {
            if (!adapterProccesor)
            {
                ComputeProccesor();
            }
            String name = ((ResolveEventArgs)caller).Name;
            // Linear, case-sensitive exact match. With an empty list it always falls through to
            // null.
            for (int i = 0; i < ((Array)_ReponseProccesor).Length; i++)
            {
                if ((string)((object[])_ReponseProccesor)[i] == name)
                {
                    return (Assembly)resolverProccesor;
                }
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProxyService()
        {
            // The handler is bound to the current AppDomain only and is never removed.
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(PublishProccesor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type SetDic(RuntimeTypeHandle b)
        {
            return Type.GetTypeFromHandle(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SortDic(object b, object c)
        {
            return ((Assembly)b).GetManifestResourceStream((string)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDic(object b)
        {
            return ((alvonor.Specifications.ProccesorComposerSpec.ComposerProccesor)b).nnCRaRityw();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CountDic(object b, long c)
        {
            ((Stream)b).Position = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long CompareDic(object b)
        {
            return ((Stream)b).Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InsertDic(object b, int no_v)
        {
            return ((alvonor.Specifications.ProccesorComposerSpec.ComposerProccesor)b).InterruptProccesor(no_v);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ViewDic(object b)
        {
            return ProxyService.HelperIteratorAdapter.TestProccesor(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushDic(object b, object c)
        {
            ((Stream)b).CopyTo((Stream)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyDic(object b)
        {
            ((IDisposable)b).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CollectDic(object b)
        {
            return ((MemoryStream)b).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ChangeDic(object b)
        {
            ((Stream)b).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateDic(object b, uint selection_low)
        {
            return ProxyService.HelperIteratorAdapter.PatchProccesor(b, selection_low);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InterruptDic(object b)
        {
            return ((Assembly)b).GetManifestResourceNames();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StartDic()
        {
            return null == null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SetupDic()
        {
            return null;
        }

        /// <summary>
        /// Helper whose members shown here return fixed values: 0, true or null.
        /// </summary>
        internal class HelperIteratorAdapter
        {
            /// <summary>
            /// CallProccesor runs before the first use of this nested type.
            /// </summary>
            static HelperIteratorAdapter()
            {
                alvonor.Specifications.ProccesorComposerSpec.CallProccesor();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HelperIteratorAdapter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static unsafe uint DestroyProccesor(void* res, uint cust)
            {
                // Always 0, whatever the input.
                return 0u;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static unsafe bool LoginProccesor(void* first, void* selection, uint resend)
            {
                // Always true.
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static unsafe void ForgotProccesor(void* param, byte indexOfpred, uint end_tag)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static unsafe void LogoutProccesor(void* instance, void* reg, uint rule_high)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static unsafe void InsertProccesor(byte* i, byte* result, uint dic_Z)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static uint RemoveProccesor(object param, uint vis, FedAuthLibrary template)
            {
                // Always 0.
                return 0u;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static uint CalculateProccesor(object asset, uint position_pred)
            {
                // Always 0.
                return 0u;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static uint CancelProccesor(object item, uint removeREGAt, object tag)
            {
                // Always 0.
                return 0u;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object TestProccesor(object key)
            {
                // Always null, so ViewDic also yields null.
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static byte[] PatchProccesor(object value, uint selection_low)
            {
                // Always null, so callers of CreateDic get null rather than bytes.
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static uint CheckTag(object b, uint vis, FedAuthLibrary template)
            {
                return 0u;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void VisitTag(object b, System.RuntimeFieldHandle c)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ExcludeTag(int idx_def)
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static uint ConcatTag(object b, uint position_pred)
            {
                return 0u;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static uint InitTag(object b, uint removeREGAt, object c)
            {
                return 0u;
            }
        }
    }
}
