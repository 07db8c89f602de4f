/*
 * Gives DevExpress CheckEdit a SetXPStyle extension whose body is empty. The static constructor
 * runs once before first use and calls PoolMethod, InstantiateError, DisableError and
 * RegValStrategy, in that order.
 */
using DevExpress.XtraEditors;
using dalmetia.Common;

namespace dalmetia
{
    public static class CheckEditExtensions
    {
        public static void SetXPStyle(this CheckEdit asset)
        {
        }
        #region ctor
        static CheckEditExtensions()
        {
            PoolMethod.CallStatus();
            InstantiateError();
            DisableError();
            Strategies.RegValStrategy.CustomizeStrategy();
        }
        internal static bool WriteError() { return true; }
        internal static  void InstantiateError(){ }
        internal static  void DisableError(){ }
        #endregion ctor
    }
}
