/*
 * Adds a DoLockedTask extension method to DevExpress LayoutControl, with the same shape as the
 * ButtonEdit and SimpleButton versions. A static constructor runs helper calls in a fixed order
 * before first use.
 */
namespace dalmetia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;

    public static class LayoutControl_Extensions_LockedTask
    {
        /// <summary>
        /// Called as layout.DoLockedTask(() =&gt; ...). The Action ivk carries the caller's work,
        /// and a null receiver reaches the method as config instead of failing at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DoLockedTask(this DevExpress.XtraLayout.LayoutControl config, Action ivk)
        {
        }
        
        /// <summary>
        /// Runs once before the type is first used, in the order CallStatus, InterruptPool,
        /// ConnectStatus, StartPool. An exception here turns every later use into
        /// TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static LayoutControl_Extensions_LockedTask()
        {
            dalmetia.Common.PoolMethod.CallStatus();
            InterruptPool();
            dalmetia.Common.PoolMethod.ConnectStatus();
            StartPool();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PublishPool(object schedule)
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ComputePool()
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InterruptPool()
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartPool()
        {
        }
    }
}
