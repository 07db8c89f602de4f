/*
 * Declares the GridViewSetting class with a static CallConnection field of its own type and static
 * members that take a GridView or a state object; every member body shown is empty or returns a
 * constant, true or null.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using dalmetia;
using DevExpress.XtraEditors;
using System.Diagnostics.CodeAnalysis;


namespace dalmetia
{
    public class GridViewSetting
    {
        internal static GridViewSetting CallConnection;

        /// <summary>
        /// Both optional flags default to true, so Setting(view) is the same as Setting(view, true,
        /// true).
        /// </summary>
        public static void Setting(GridView view, bool outputmap = true, bool stripconsumer = true)
        {
        }

        public static void SettingBigLong(GridView ident, bool issecond)
        {
        }

        public static void BindEvent_Comm(GridView reference)
        {
        }

        private static void QueryItem(object res, int flagscounter = 16777185)
        {
        }

        internal static void SetConnection(object state)
        {
        }

        /// <summary>
        /// Returns true whatever the state, so callers that test it always take their true branch.
        /// </summary>
        internal static bool ListConnection()
        {
            return true;
        }

        /// <summary>
        /// Returns null, so any caller that uses the result must check for null before calling
        /// members on it.
        /// </summary>
        internal static GridViewSetting AwakeConnection()
        {
            return null;
        }

        /// <summary>
        /// The result is null for every i_max, including zero and negative values.
        /// </summary>
        internal static object FillConnection(int i_max)
        {
            return null;
        }

        internal static void CompareConnection()
        {
        }
    }
}
