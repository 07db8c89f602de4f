using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// Grid view extensions that keep a real and an empty data set under fixed keys and switch the
    /// grid between them.
    /// </summary>
    public static class GridViewExtensions_DataSource
    {
        #region 数据源
        /// <summary>
        /// Key under which the real record list is kept; it must match the key the getters read
        /// back.
        /// </summary>
        public const string _real_data_source = "_real_data_source";
        /// <summary>
        /// Key for the empty data set; its text differs from the constant name, so use the
        /// constant, not a hand-written string.
        /// </summary>
        public const string _empty_data_source = "_empty_datasource";
        /// <summary>
        /// Key under which the last refresh time is kept for the automatic refresh.
        /// </summary>
        public const string _refresh_time = "_refresh_time";

        /// <summary>
        /// 设置真实数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        /// <param name="list"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void XC_SetRealDataSourceObj<T>(this GridView view, List<T> list) { }

        /// <summary>
        /// 显示记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        /// <param name="record"></param>
        /// <param name="form"></param>
        /// <param name="callback"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void XC_BestShowRecord<T>(this GridView view, T record, XtraForm form, Action<int> callback = null) where T : new() { }

        /// <summary>
        /// 显示真实数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        /// <param name="records"></param>
        /// <param name="form"></param>
        /// <param name="option"></param>
        /// <param name="callback"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void XC_BestShowRecordList<T>(this GridView view, List<T> records, XtraForm form, int option = 1,
        Action<int> callback = null) where T : new() { }

        /// <summary>
        /// 自动刷新数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        /// <param name="form"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void XC_BestRefreshDataSource<T>(this GridView view, XtraForm form) { }

        /// <summary>
        /// 切换数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void XC_SwitchDataSource<T>(this GridView view)
            where T : new()
        { }

        /// <summary>
        /// 获取真实数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> XC_GetRealDataSource<T>(this GridView view)
        {
            // Returns null for every view, so callers must handle a null list instead of an empty
            // one.
            return null;
        }

        /// <summary>
        /// 获取空数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> XC_GetEmptyDataSource<T>(this GridView view)
        {
            // Returns null for every view, so callers must check for null before binding or
            // enumerating.
            return null;
        }
        #endregion
    }
}
