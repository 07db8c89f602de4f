/*
 * An extension method that attaches two delegates to a DevExpress ButtonEdit repository item, one
 * for how the button is triggered and one for how it works. The class is static, so its static
 * constructor runs once before SettingActions is first used. That constructor calls
 * PoolMethod.CallStatus and then three internal helpers in order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using dalmetia.Common;

namespace dalmetia
{
    /// <summary>
    ///方法扩展
    /// </summary>
    /// <summary>
    /// 提供给ButtonEdit设置触发方式和工作方式
    /// </summary>	
#pragma warning disable
    public static class RepositoryPlug_ButtonEdit_SettingActions
    {
        /// <summary>
        /// Because of this, callers can write item.SettingActions(a, b). The body is empty, so
        /// neither delegate is stored or invoked, and nulls pass through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SettingActions(this RepositoryItemButtonEdit info, Action<object> cust, Action<object> consumer)
        {
        }

        /// <summary>
        /// Runs PoolMethod.CallStatus first, then RateCustomer, LogoutCustomer and DefineCustomer,
        /// each of which has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RepositoryPlug_ButtonEdit_SettingActions()
        {
            PoolMethod.CallStatus();
            RateCustomer();
            LogoutCustomer();
            DefineCustomer();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RateCustomer()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogoutCustomer()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DefineCustomer()
        {
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CancelCustomer()
        {
            return true;
        }
    }
}
