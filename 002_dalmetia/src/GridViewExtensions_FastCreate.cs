/*
 * GridView extensions described as creating column definitions quickly. One overload builds them
 * from a list of TColumnModel entries, and the other from two string lists that split columns into
 * groups. Both CreateBySimple overloads return true without reading the view or the lists, so an
 * empty or null list gives the same result. The static constructor runs once, calling
 * PoolMethod.CallStatus and then ListProduct, AwakeProduct and SetProduct, each of which has an
 * empty body.
 */
using ixnotia;
using dalmetia.Adapter;
using dalmetia.Common;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// 快速创建 列信息 列对象
    /// </summary>
    public static class GridViewExtensions_FastCreate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GridViewExtensions_FastCreate()
        {
            PoolMethod.CallStatus();
            ListProduct();
            AwakeProduct();
            SetProduct();
        }

        /// <summary>
        /// 快速创建列定义 使用预定义的列信息列表
        /// ****  * 具体使用见帮助文档，__TColumnModel 文件 * ****
        /// </summary>
        /// <param name="info"></param>
        /// <param name="cont"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateBySimple(this GridView info, List<TColumnModel> cont)
        {
            // Returns true and adds no columns, whatever cont holds.
            return true;
        }
        /// <summary>
        /// 快速创建列定义 按某一内容划分分组
        /// </summary>
        /// <param name="value"></param>
        /// <param name="pred"></param>
        /// <param name="res"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateBySimple(this GridView value, List<string> pred, List<string> res)
        {
            // Overload taking pred and res as plain string lists; it returns true for any pair.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProduct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PushProduct()
        {
            // Returns true unconditionally.
            return true;
        }
    }
}
