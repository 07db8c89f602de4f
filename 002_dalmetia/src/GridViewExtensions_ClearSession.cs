/*
 * A GridView extension, ClearSession, described as clearing session information for subscribed
 * accounts a given number of times, with internal helpers alongside. ClearSession returns 0
 * without reading the view, connection_Z or istemplate, and the helpers are empty or return true.
 * The static constructor runs once, calling PoolMethod.CallStatus and then ReadProduct, NewProduct
 * and AddProduct in order.
 */
using ixnotia;
using dalmetia.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 清除会话缓存
    /// </summary>
    public static class GridViewExtensions_ClearSession
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GridViewExtensions_ClearSession()
        {
            PoolMethod.CallStatus();
            ReadProduct();
            NewProduct();
            AddProduct();
        }
        /// <summary>
        /// 按次数清理 订阅账号的 会话信息
        /// </summary>
        /// <param name="i"></param>
        /// <param name="connection_Z"></param>
        /// <param name="istemplate"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ClearSession(
            this GridView i,
            int connection_Z,
            bool istemplate
            )
        {
            // Returns 0 for every input and does not modify the view.
            return 0;
        }

        /// <summary>
        /// The body is empty, so config_min has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintProduct(int config_min)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PrepareProduct()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NewProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProduct()
        {
        }
    }
}
