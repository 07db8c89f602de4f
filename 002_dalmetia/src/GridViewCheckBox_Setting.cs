/*
 * Two classes built around the DevExpress GridView. GridViewCheckBox_Setting has a Setting entry
 * point that takes a grid view, and GridViewExtensions_BestFit adds column-sizing extension calls.
 * Every method returns a fixed value or has an empty body, and none of them reads its arguments or
 * any grid state. Each class has a static constructor that runs once before first use. The first
 * calls PoolMethod.CallStatus, then DestroyProduct, ReflectProduct and PopProduct. The second
 * calls PoolMethod.CallStatus, MapProduct, PoolMethod.ConnectStatus and GetProduct in turn.
 */
using ixnotia;
using dalmetia.Common;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class GridViewCheckBox_Setting
    {
        /// <summary>
        /// This static field is shared by all callers; nothing here assigns it, so it stays null.
        /// </summary>
        internal static GridViewCheckBox_Setting DeleteProduct;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static GridViewCheckBox_Setting()
        {
            PoolMethod.CallStatus();
            DestroyProduct();
            ReflectProduct();
            PopProduct();
        }

        /// <summary>
        /// Public parameterless constructor with an empty body; creating an instance does not touch
        /// DeleteProduct.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GridViewCheckBox_Setting()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Setting(GridView reference)
        {
            // Returns true for any grid view, including null, and leaves the view unchanged.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RateProduct()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GridViewCheckBox_Setting LogoutProduct()
        {
            // Returns null rather than a new instance or the DeleteProduct field.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DefineProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DestroyProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopProduct()
        {
        }
    }
    public static class GridViewExtensions_BestFit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GridViewExtensions_BestFit()
        {
            PoolMethod.CallStatus();
            MapProduct();
            // ConnectStatus sits between MapProduct and GetProduct, and this order holds on the
            // constructor's single run.
            PoolMethod.ConnectStatus();
            GetProduct();
        }

        /// <summary>
        /// 自动调整大小
        /// </summary>
        /// <param name="first"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestShow(this GridView first)
        {

        }
        /// <summary>
        /// 自动调整大小
        /// </summary>
        /// <param name="def"></param>
        /// <param name="no_counter"></param>
        /// <param name="sum_consumer"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestFitEx(
            this GridView def,
            int no_counter = 400,
            int sum_consumer = 30)
        {

        }


        /// <summary>
        /// The body is empty, so column widths stay as they are for any token, including null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestFitScale(
            this GridView res,
            IGridConfBase token)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckProduct()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateProduct(int i_max)
        {
            // Returns null for any i_max.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ResolveProduct(object a, object b, object c)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any pair of arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RestartProduct(object a, object b)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MapProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetProduct()
        {
        }
    }
}
