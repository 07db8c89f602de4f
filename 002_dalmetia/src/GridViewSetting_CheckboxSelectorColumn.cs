/*
 * Declares a GridView extension method and internal static helpers for a checkbox selector column;
 * every body shown is empty except CountConnection, which returns a constant true.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Layout.Drawing;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System.Diagnostics.CodeAnalysis;

namespace dalmetia
{
    public static class GridViewSetting_CheckboxSelectorColumn
    {
        /// <summary>
        /// As an extension method it is called as view.SetXPCheckboxSelectorColumn(); its empty
        /// body leaves the view's columns and selection unchanged.
        /// </summary>
        public static void SetXPCheckboxSelectorColumn(this GridView view)
        {
        }

        internal static void RunConnection(object state)
        {
        }

        /// <summary>
        /// The result is true on every call, so a check on it never fails.
        /// </summary>
        internal static Boolean CountConnection()
        {
            return true;
        }

        internal static void SearchConnection()
        {
        }

        internal static void CalcConnection()
        {
        }

        internal static void FindConnection()
        {
        }
    }
}
