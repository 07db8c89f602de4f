/*
 * Extension methods that attach event handlers to a DevExpress GridView to change how it draws and
 * how it handles keys. They number the row indicator cells and paint a centered message when the
 * grid has no rows. They also color the footer, prefix summary values with Chinese labels, align
 * footer cells with their column headers, and copy the focused cell's display text on Ctrl+C. Each
 * handler is a lambda that captures the view and the method's arguments, so every call adds
 * another handler to the view.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Windows.Forms;
using dalmetia.Common;
namespace dalmetia
{
    public static class GridViewSetting_Events
    {
        /// <summary>
        /// 绑定事件 - 绘制行头事件
        /// </summary>
        public static void BindEvent_CustomDrawRowIndicator(this GridView view, int attr = 50, string autoFilterRowText = null)
        {
            view.CustomDrawRowIndicator += (sender, e) =>
            {
                // An indicator cell that already shows an image keeps its default drawing, so the
                // number never replaces the image.
                if (e.Info.ImageIndex >= 0)
                    return;

                // Only row indicator cells are relabeled; other indicator cells keep their default
                // content.
                if (!e.Info.IsRowIndicator)
                    return;

                // Negative handles are special rows such as the auto-filter row, which shows the
                // autoFilterRowText when visible; other negative handles keep the default text.
                if (e.RowHandle < 0 && view.OptionsView.ShowAutoFilterRow)
                    e.Info.DisplayText = autoFilterRowText;
                else if (e.RowHandle >= 0)
                {
                    // Row handles start at 0, so numbering is 1-based: handle 0 shows "1", handle
                    // 9 shows "10".
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            };
        }



        /// <summary>
        /// 绑定事件 - 空记录时,绘制Grid控件样式
        /// </summary>
        /// <param name="view"></param>
        public static void BindEvent_CustomDrawEmptyForeground(this GridView view, string text = "没有数据!")
        {
            view.CustomDrawEmptyForeground += (sender, e) =>
            {  
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                // The message is centered in the whole empty view area, both horizontally and
                // vertically.
                Rectangle r = e.Bounds;
                
                // The default empty-view background is drawn first; drawing the text afterwards
                // keeps it from being painted over.
                e.DefaultDraw();
                e.Graphics.DrawString(text, 
                    new Font("微软雅黑", 14, FontStyle.Bold), new SolidBrush(Color.Silver), r, strFormat);
            };
        }


        /// <summary>
        /// 绑定事件 - 自定义绘制尾脚栏
        /// </summary>
        /// <param name="view"></param>
        public static void BindEvent_CustomDrawFooterCell(this GridView view, EFooterAlignType alignType = EFooterAlignType.eFooterAignSameColumn, bool customDrawText = true)
        {
            //为 Footer 着色
            view.CustomDrawFooter +=
                (sender, e) =>
                {
                    // The entire footer strip is filled with one light-blue brush instead of the
                    // default footer background.
                    SolidBrush ss = new SolidBrush(Color.FromArgb(129, 175, 255));
                    Rectangle rectangle = e.Bounds;
                    // The filled rectangle extends 5 pixels wider than the bounds the event
                    // reports.
                    rectangle.Width += 5;
                    e.Graphics.FillRectangle(ss, rectangle);
                    // Handled suppresses the default footer background; the cell text is still
                    // drawn through CustomDrawFooterCell.
                    e.Handled = true;
                };

            //表格打印时--------> 尾脚统计栏的英文改成中文
            view.CustomSummaryCalculate +=
                (sender, e) =>
                {
                    // Only the Finalize stage is touched, so the prefix is added once to the
                    // finished total rather than at each step.
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Finalize:
                            // The summary item's Tag string selects the prefix, and TotalValue
                            // becomes a string: a SUM item totalling 120 shows "合计:120". Items
                            // that are not GridSummaryItem, or that have no matching Tag, keep
                            // their value unchanged.
                            switch ((e.Item as GridSummaryItem)?.Tag as string)
                            {
                                case ESummaryType.SUM:
                                    e.TotalValue = "合计:" + e.TotalValue;
                                    break;
                                case ESummaryType.AVG:
                                    e.TotalValue = "平均:" + e.TotalValue;
                                    break;
                                case ESummaryType.MIN:
                                    e.TotalValue = "最低:" + e.TotalValue;
                                    break;
                                case ESummaryType.MAX:
                                    e.TotalValue = "最高:" + e.TotalValue;
                                    break;
                                case ESummaryType.COUNT:
                                    e.TotalValue = "计数:" + e.TotalValue;
                                    break;
                            }
                            break;
                    }
                };


            // 尾脚栏自动移动位置以对齐对应列头
            //------
            view.CustomDrawFooterCell += (sender, e) =>
            {
                // Footer cells that are not tied to a column are left to default drawing.
                if (e.Column == null)
                    return;

                //设置 - 尾脚栏自动对齐列头
                switch (alignType)
                {
                    case EFooterAlignType.eFooterAignSameColumn:
                        // The footer text copies its column header's horizontal alignment, so a
                        // right-aligned header gets a right-aligned total.
                        e.Appearance.TextOptions.HAlignment = e.Column.AppearanceHeader.TextOptions.HAlignment;
                        break;

                    default:
                        break;
                }

                // When customDrawText is false, the alignment set above still applies but DevExpress
                // draws the text itself.
                if (customDrawText)
                {
                    //自定义绘制,尾脚文本
                    e.Appearance.DrawString(e.Cache, e.Info.DisplayText, e.Info.Bounds);
                    // Handled stops DevExpress from drawing the same text a second time over the
                    // custom text.
                    e.Handled = true;
                }
            };

            // The footer is switched on here, so the footer handlers take effect without any extra
            // setup by the caller.
            view.OptionsView.ShowFooter = true;
        }



        /// <summary>
        /// 绑定事件 - 复制单元格内容
        /// </summary>
        public static void BindEvent_CopyCellContent(this GridView view)
        {
            view.KeyDown += (sender, e) =>
            {
                // The focused cell's formatted display text is copied, not its underlying value.
                // Handled is set even when there is nothing to copy, so the grid's own copy never
                // runs for Ctrl+C.
                if (e.Control && e.KeyCode == Keys.C)
                {
                    string text = view.GetFocusedDisplayText();
                    if (!string.IsNullOrEmpty(text))
                        Clipboard.SetText(text);
                    e.Handled = true;
                }
            };
        }
    }
}
