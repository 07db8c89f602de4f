/*
 * Holds standard set-up and clearing helpers for WinForms DataGridView controls. Setting applies
 * fixed row-header and user-permission options inside a SuspendLayout/ResumeLayout pair. Clear
 * empties a grid whether or not it is bound: for a bound grid it clears the bound DataTable, and
 * for an unbound grid it clears the grid's own rows. The nested RowPaintHandlers class holds a row
 * post-paint handler field and a single shared instance. That instance is created last in its
 * static constructor.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class DataGridViewSetting
    {
        internal static DataGridViewSetting InvokeProducer;

        /// <summary>
        /// DataGridView 標準配置
        /// </summary>
        /// <param name="reference"></param>
        public static void Setting(DataGridView reference)
        {
            // Null or disposed grids are skipped, so callers need no checks of their own.
            if (reference == null || reference.IsDisposed)
                return;
            // Layout is suspended so the property changes below cause one layout pass, made by
            // ResumeLayout.
            reference.SuspendLayout();
            // The row header is fixed at 65 pixels wide, which leaves room for a row number or
            // marker.
            reference.RowHeadersWidth = 65;
            // Users cannot add or delete rows, cannot resize row heights, but can drag columns
            // into a new order.
            reference.AllowUserToAddRows = false;
            reference.AllowUserToDeleteRows = false;
            reference.AllowUserToOrderColumns = true;
            reference.AllowUserToResizeRows = false;
            // Selected row headers use the teal tone (85, 193, 176) with white text, so a selected
            // row stands out in the header column.
            reference.RowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(85, 193, 176);
            reference.RowHeadersDefaultCellStyle.SelectionForeColor = Color.White;

            reference.ResumeLayout();
        }

        /// <summary>
        /// DataGridView 清空資料
        /// </summary>
        /// <param name="grid"></param>
        public static void Clear(DataGridView grid)
        {
            // Like Setting, this silently ignores a null or disposed grid.
            if (grid == null || grid.IsDisposed)
                return;

            grid.SuspendLayout();

            // A direct cast, so DataSource must be null or a DataTable; any other bound type, such
            // as a BindingSource, throws InvalidCastException here.
            var table = (DataTable)grid.DataSource;

            // An unbound grid owns its rows, so they are cleared directly. A WinForms grid that is
            // data-bound does not allow Rows.Clear, which is why the bound case goes through the
            // table instead.
            if (table == null)
            {
                grid.Rows.Clear();
                // ResumeLayout is called before the early return so the suspend and resume stay
                // balanced on this path too.
                grid.ResumeLayout();
                return;
            }
            // Only the data rows are removed; the table's columns stay, so the grid keeps its
            // column layout and shows zero rows.
            table.Rows.Clear();
            grid.ResumeLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DataGridViewSetting()
        {
            dalmetia.Common.PoolMethod.CallStatus();

            AssetProducer();

            CalculateProducer();

            InitProducer();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OrderProducer()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewSetting SelectProducer()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalculateProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitProducer()
        {
        }

        /// <summary>
        /// Nested holder for a row post-paint handler. Its static constructor makes its calls in
        /// order and only then creates the one shared instance.
        /// </summary>
        [Serializable]
        private sealed class RowPaintHandlers
        {
            /// <summary>
            /// As a static readonly field it can only be assigned in the static constructor, where
            /// it is set after every other call there has finished.
            /// </summary>
            public static readonly RowPaintHandlers m_ProxyItem;

            /// <summary>
            /// A DataGridView RowPostPaint delegate field; LoginItem below matches that delegate's
            /// signature.
            /// </summary>
            public static DataGridViewRowPostPaintEventHandler expressionItem;

            private static RowPaintHandlers MovePage;

            [MethodImpl(MethodImplOptions.NoInlining)]
            static RowPaintHandlers()
            {
                dalmetia.Common.PoolMethod.CallStatus();

                StartPage();
                ConcatPage();
                dalmetia.Strategies.RegValStrategy.CustomizeStrategy();
                RemovePage();
                // The shared instance is created last, so it is not available until the calls
                // above have returned.
                m_ProxyItem = new RowPaintHandlers();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RowPaintHandlers()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void LoginItem(object sender, DataGridViewRowPostPaintEventArgs e)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void StartPage()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ConcatPage()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void RemovePage()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool PublishPage()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static RowPaintHandlers InterruptPage()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object PostPage(int i_max)
            {
                return null;
            }
        }
    }
}
