/*
 * Extension methods on a DevExpress BarItem for setting, reading, checking and printing
 * properties. As written, every setter and the existence check return true and every getter
 * returns null, without touching the item or the arguments. The print method does nothing. The
 * static constructor runs once, before the first use of any member, and calls PoolMethod, then
 * PublishError, then Strategies.RegValStrategy, in that order.
 */
using DevExpress.XtraBars;
using dalmetia.Common;

namespace dalmetia
{
    public static class BarItemExtensions
    {
        public static bool SetOnlyProperty(this BarItem asset, object pred)
        {
            return true;
        }

        public static object GetOnlyProperty(this BarItem task, object caller = null)
        {
            return null;
        }

        public static bool SetProperty(this BarItem param, object caller, object field)
        {
            return true;
        }

        public static object GetProperty(this BarItem first, object counter, object temp = null)
        {
            return null;
        }

        public static bool ExistProperty(this BarItem info, object ivk)
        {
            return true;
        }

        public static void PrintProperty(this BarItem asset)
        {
        }

        #region ctor
        /// <summary>
        /// The runtime triggers this on the first access to any static member, so the four calls
        /// finish before any extension method body runs.
        /// </summary>
        static BarItemExtensions()
        {
            PoolMethod.CallStatus();
            PoolMethod.PostStatus();
            PublishError();
            Strategies.RegValStrategy.CustomizeStrategy();
        }
        internal static object ComputeError(int i_max) { return null; }
        internal static bool MoveError(object a, object b, object c) { return true; }
        internal static bool FlushError() { return true; }
        internal static  void PublishError(){ }
        #endregion ctor

    }
}
