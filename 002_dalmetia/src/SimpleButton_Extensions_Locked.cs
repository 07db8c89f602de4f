/*
 * Adds a DoLockedTask extension method to DevExpress SimpleButton that takes the work as an
 * Action, and a static constructor that runs helpers in a fixed order.
 */
namespace dalmetia
{
    using System;
    using System.Runtime.CompilerServices;

    public static class SimpleButton_Extensions_Locked
    {
        /// <summary>
        /// Called as button.DoLockedTask(() =&gt; ...). A null receiver arrives here as param
        /// instead of throwing at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoLockedTask(this DevExpress.XtraEditors.SimpleButton param, Action connection)
        {
        }
        
        /// <summary>
        /// Runs once before first use, in the order CallStatus, WritePool, ConnectStatus,
        /// ManagePool. A failure surfaces as TypeInitializationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SimpleButton_Extensions_Locked()
        {
            dalmetia.Common.PoolMethod.CallStatus();
            WritePool();
            dalmetia.Common.PoolMethod.ConnectStatus();
            ManagePool();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewPool(object value)
        {
            return;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RemovePool()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WritePool()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ManagePool()
        {
        }
    }
}
