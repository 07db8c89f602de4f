/*
 * Adds a DoLockedTask extension method to DevExpress ButtonEdit, taking the work as an Action. A
 * static constructor runs a fixed sequence of helper calls once, before the class is first used.
 */
namespace dalmetia
{
    using System;
    using System.Runtime.CompilerServices;
    
    public static class ButtonEdit_Extensions_LockedTask
    {
        /// <summary>
        /// As an extension method it is called as edit.DoLockedTask(() =&gt; ...). A null receiver
        /// does not throw at the call site; the null reaches the method as first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DoLockedTask(this DevExpress.XtraEditors.ButtonEdit first, Action pol)
        {
        }
        
        /// <summary>
        /// Runs once before first use, in the order CallStatus, EnablePool, FlushPool,
        /// CustomizeStrategy. A throw here raises TypeInitializationException on every later use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ButtonEdit_Extensions_LockedTask()
        {
            dalmetia.Common.PoolMethod.CallStatus();
            EnablePool();
            FlushPool();
            dalmetia.Strategies.RegValStrategy.CustomizeStrategy();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitPool(object value)
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SetupPool()
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnablePool()
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FlushPool()
        {
            return;
        }
    }
}
