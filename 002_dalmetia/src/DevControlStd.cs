/*
 * Extension methods that give DevExpress controls a standard behaviour and look. For a
 * RichEditControl, a failed document load is retried by opening the URI as a local file and
 * guessing its format; if that fails too, the control shows a message and is locked. For a
 * GridView, rows get alternating colours, rows whose "banned" cell equals "1" get red text, and
 * the focused row gets a fixed green. Both methods subscribe lambdas, so each call adds one more
 * handler.
 */
using DevExpress.Data.Helpers;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Columns.Merger;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ExceptionWindow;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dalmetia.Common;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class DevControlStd
    {
        public static void InitStd(this RichEditControl init)
        {
            // The lambda captures init so it can reload into the same control; calling InitStd
            // twice attaches two handlers.
            init.DocumentLoadFailed += (s, e) => {
                // Only ArgumentException and UriFormatException are handled here; other load
                // errors leave Handled false and follow the control's default behaviour.
                if (e.Exception is ArgumentException || e.Exception is System.UriFormatException)
                {
                    e.Handled = true;
                    // e.Uri is treated as a local file path; if no such file exists, the fixed
                    // message below is shown instead.
                    if (File.Exists(e.Uri))
                    {
                        try
                        {
                            // The stream is closed once the document is loaded.
                            using (var contentStream = System.IO.File.OpenRead(e.Uri))
                                init.LoadDocument(contentStream, Text.RichText.StreamText.GuessFileFormat(contentStream));
                        }
                        catch (System.Exception f)
                        {
                            // The error text is shown as the document itself. Scrollbars are
                            // hidden and the control is made read-only and disabled, so the
                            // message cannot be edited.
                            init.Text = f.Message;
                            init.HorizontalScrollbarVisibility = RichEditScrollbarVisibility.Hidden;
                            init.VerticalScrollbarVisibility = RichEditScrollbarVisibility.Hidden;
                            init.ReadOnly = true;
                            init.Enabled = false;
                        }
                    }
                    else
                    {
                        // Same locked-down display as the catch branch, but with a fixed message,
                        // because there is no file to read.
                        init.Text = "错误的加载格式(不适合的格式以纯文字内容加载)!";
                        init.HorizontalScrollbarVisibility = RichEditScrollbarVisibility.Hidden;
                        init.VerticalScrollbarVisibility = RichEditScrollbarVisibility.Hidden;
                        init.ReadOnly = true;
                        init.Enabled = false;
                    }
                }

            };
        }

        /// <summary>
        /// GridView 标准视觉配置
        /// </summary>
        /// <param name="i"></param>
        public static void InitStd(this GridView i)
        {
            // With a distinct focused-cell look turned off, the whole focused row takes the
            // FocusedRow appearance set at the end.
            i.OptionsSelection.EnableAppearanceFocusedCell = false;
            i.RowCellStyle += (s, e) =>
            {
                // Rows with even handles (0, 2, 4) get the pale green fill and rows with odd
                // handles (1, 3) get white, which gives alternating stripes.
                if (e.RowHandle % 2 == 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(0xed, 0xf5, 0xed);
                    // BackColor2 is set equal to BackColor only when the grid control reports
                    // itself as its own active control; otherwise the second gradient colour is
                    // left as it was.
                    if(((GridView)s).GridControl.ActiveControl == ((GridView)s).GridControl)
                        e.Appearance.BackColor2 = e.Appearance.BackColor;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.BackColor2 = Color.White;
                }

                // The "banned" cell is read by field name. With ?. a missing value gives null,
                // which never equals "1", so such rows keep their normal text colour.
                if (((GridView)s).GetRowCellValue(e.RowHandle, "banned")?.ToString() == "1")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            };
            // The Use* flags below are needed; without them DevExpress ignores these focused-row
            // colours.
            i.Appearance.FocusedRow.BackColor = Color.FromArgb(187, 222, 178);
            i.Appearance.FocusedRow.BackColor2 = Color.FromArgb(187, 222, 178);
            i.Appearance.FocusedRow.ForeColor = Color.Black;
            i.Appearance.FocusedRow.Options.UseBackColor = true;
            i.Appearance.FocusedRow.Options.UseForeColor = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DevControlStd()
        {
            dalmetia.Common.PoolMethod.CallStatus();

            MoveProducer();

            PublishProducer();

            InterruptProducer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ComputeProducer(int i_max)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FlushProducer()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PublishProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InterruptProducer()
        {
        }
    }
}
