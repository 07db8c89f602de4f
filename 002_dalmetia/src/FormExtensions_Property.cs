/*
 * Extension methods on the DevExpress XtraForm for setting, reading, checking and removing form
 * properties, with internal helpers alongside. Every method here ignores its arguments and answers
 * with a fixed value. The setters, the existence check and the removal each return true. The
 * getters return null, and PrintUserData does nothing. The static constructor runs once, before
 * the first use of the class, calling PoolMethod.CallStatus and then UpdateResolver,
 * RevertResolver and CancelProduct in that order. No field holds state, so these extensions can be
 * called in any order.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DevExpress.XtraGrid;
using dalmetia.Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ixnotia;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.BandedGrid.Handler;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout.Customization;
using System.Runtime.ExceptionServices;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;

namespace dalmetia
{
    public static class FormExtensions_Property
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this constructor into a caller, so it keeps its
        /// own call frame; every method in this file carries the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static FormExtensions_Property()
        {
            // CallStatus runs first, before the three local calls that follow it.
            PoolMethod.CallStatus();
            UpdateResolver();
            RevertResolver();
            CancelProduct();
        }

        /// <summary>
        /// 设置窗体属性
        /// </summary>
        /// <param name="key"></param>
        /// <param name="caller"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetOnlyProperty(this XtraForm key, object caller)
        {
            // Returns true for any form and value, including null, and nothing on the form
            // changes, so a caller checking the result always sees success.
            return true;
        }
        /// <summary>
        /// 获得窗体属性
        /// </summary>
        /// <param name="info"></param>
        /// <param name="map"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetOnlyProperty(this XtraForm info, object map = null)
        {
            // Returns null whatever is passed, so the map default is never used, and a caller
            // cannot tell a missing property from one holding null.
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetProperty(this XtraForm i, object ivk, object pool)
        {
            // Three-argument setter that returns true without reading the form, ivk or pool.
            return true;
        }
        /// <summary>
        /// 获得窗体属性
        /// </summary>
        /// <param name="init"></param>
        /// <param name="ivk"></param>
        /// <param name="res"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetProperty(this XtraForm init, object ivk, object res = null)
        {
            // Returns null for any key, and res is not read.
            return null;
        }

        /// <summary>
        /// 检查窗体上属性允许的属性名
        /// </summary>
        /// <param name="info"></param>
        /// <param name="caller"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistProperty(this XtraForm info, object caller)
        {
            // Reports true for every argument, including null.
            return true;
        }
        /// <summary>
        /// 删除窗体属性
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="counter"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool RemoveProperty(this XtraForm reference, object counter)
        {
            // Returns true even when nothing was stored, so removing the same key twice succeeds
            // both times.
            return true;
        }


        /// <summary>
        /// The body is empty, so calling this has no effect on the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PrintUserData(this XtraForm v)
        {

        }

        /// <summary>
        /// Returns null for any i_max, including zero or negative values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertResolver(int i_max)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any three arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ForgotResolver(object a, object b, object c)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InstantiateResolver()
        {
            return true;
        }

        /// <summary>
        /// Called once from the static constructor; like RevertResolver and CancelProduct, its body
        /// is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdateResolver()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RevertResolver()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CancelProduct()
        {
        }
    }
}
