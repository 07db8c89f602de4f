/*
 * Gives a GridView a two-row striped look with selection highlighting, and blocks editing of
 * read-only columns. One RowCellStyle handler decides each cell's colors in a fixed order:
 * special-cell check, selection or stripe colors, the caller's pol predicate, then the read-only
 * override. Because later steps write over earlier ones, read-only columns win over everything
 * else. A ShowingEditor handler enforces the same ReadOnly rule when editing starts. Each call
 * adds both handlers again, so calling it twice on one view makes every cell get styled twice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics.CodeAnalysis;

namespace dalmetia
{
    public static class GridViewSetting_BlueWhite
    {
        /// <summary>
        /// 此方法於GridView作 同顯示相隔兩行的顏色之行為
        /// </summary>
        /// <param name="spec">GridView</param>
        /// <param name="pol">符合過濾條件時有作顯示效果</param>
        public static void UseBlueWhiteStyle(this GridView spec, Func<bool> pol)
        {

            // AppearancePrint only affects printing and export; on-screen colors come from the
            // RowCellStyle handler below.
            spec.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(224, 232, 255);

            // Runs for every painted cell, so each branch only writes appearance values and never
            // keeps state between cells, apart from the read-only font made once.
            Font readOnlyFont = null;
            spec.RowCellStyle += (sender, e) =>
            {
                // Cells with no column have their back color replaced only when it is unset
                // (ToArgb of 0) or equals the focused-row color, so a special cell that already
                // has its own color keeps it.
                bool isSpecialCell = (e.Column == null);
                bool OverrideBackColor = false;

                System.Drawing.Color appBackColor = e.Appearance.BackColor;

                if (isSpecialCell)
                {
                    if (e.RowHandle >= 0)
                        OverrideBackColor = (0 == appBackColor.ToArgb()) || (spec.PaintAppearance.FocusedRow.BackColor.ToArgb() == appBackColor.ToArgb());
                }
                else
                    OverrideBackColor = true;


                if (OverrideBackColor)
                {
                    if (e.RowHandle >= 0)
                    {
                        // Focused and selected data rows take the selected back color with the
                        // focused fore color and font, and skip the stripes.
                        if (e.RowHandle == spec.FocusedRowHandle || spec.IsRowSelected(e.RowHandle))
                        {
                            e.Appearance.BackColor = spec.PaintAppearance.SelectedRow.BackColor;
                            e.Appearance.ForeColor = spec.PaintAppearance.FocusedRow.ForeColor;
                            e.Appearance.Font = spec.PaintAppearance.FocusedRow.Font;
                        }
                        else
                        {
                            e.Appearance.ForeColor = spec.PaintAppearance.Row.ForeColor;

                            // Stripes are two rows tall: handles 0 and 1 get the light color, 2
                            // and 3 the focused-row back color, then 4 and 5 the light color
                            // again.
                            if ((e.RowHandle % 4) < 2)
                                e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 247);
                            else
                                e.Appearance.BackColor = spec.PaintAppearance.FocusedRow.BackColor;

                            e.Appearance.Font = spec.PaintAppearance.GroupRow.Font;
                        }
                    }
                    else if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        e.Appearance.BackColor = spec.PaintAppearance.FocusedRow.BackColor;
                    }
                }

                //如果符合傳入的過濾條件話則進行自定義唯讀顯示效果
                //如果有出現讀取錯誤(error Unbox)，需要在傳入過濾條件之前，先combind。
                if (pol())
                {
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(
                        255, 226, 191);
                }
                // The column whose FieldName is exactly "Descrition" is exempt and keeps the
                // stripe or selection colors even when it is read-only.
                if (e.Column != null && e.Column.FieldName != "Descrition" && e.Column.ReadOnly)
                {
                    e.Appearance.BackColor = System.Drawing.Color.GhostWhite;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    // The Font is created on the first paint of a read-only cell and kept.
                    e.Appearance.Font = readOnlyFont ?? (readOnlyFont = new Font(spec.PaintAppearance.Row.Font, FontStyle.Regular));
                }
            };

            spec.ShowingEditor += (sender, e) =>
            {
                // Only data rows are checked, and the editor is cancelled before it opens, so a
                // ReadOnly column can't even show an editor; the auto-filter row and other
                // negative handles stay editable.
                if (spec.FocusedRowHandle >= 0 && spec.FocusedColumn != null && spec.FocusedColumn.ReadOnly)
                {
                    e.Cancel = true;
                }
            };
        }

        internal static void ExcludeConnection()
        {
        }

        internal static void ResetConnection()
        {
        }

        internal static void QueryConnection()
        {
        }

        internal static Boolean ChangeConnection()
        {
            return true;
        }


    }

}
