// Stand-in for the DevExpress WinForms suite (not the real product): GridControl shows its main
// view's visible columns and the bound rows in a DataGridView (with a footer panel below it) and
// raises the view's events from the DataGridView's.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, System.ComponentModel.ISupportInitialize
    {
        // 行号之外的两个行柄，彼此不同即可
        internal const int InvalidRowHandle = -1;
        public const int AutoFilterRowHandle = -2;

        internal readonly DataGridView Grid = new InnerGrid
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 46,
            BackgroundColor = Color.White, BorderStyle = BorderStyle.None,
        };
        readonly Panel m_Footer = new Panel { Dock = DockStyle.Bottom, Height = 24, Visible = false };
        object m_DataSource;
        BaseView m_MainView;

        /// <summary>Mono's DataGridView throws on Home/End/PageUp/PageDown when it has no rows or columns; those keys then do nothing.</summary>
        class InnerGrid : DataGridView
        {
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                bool jump = e.KeyCode == Keys.Home || e.KeyCode == Keys.End || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown;
                return jump && (RowCount == 0 || ColumnCount == 0) ? true : base.ProcessDataGridViewKey(e);
            }
        }

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(m_Footer);
            Grid.CellFormatting += Grid_CellFormatting;
            Grid.CellPainting += Grid_CellPainting;
            Grid.RowPostPaint += Grid_RowPostPaint;
            Grid.Paint += Grid_Paint;
            Grid.KeyDown += (s, e) => View?.RaiseKeyDown(e);
            Grid.CellBeginEdit += (s, e) => e.Cancel = View?.RaiseShowingEditor() ?? false;
            Grid.ColumnWidthChanged += (s, e) =>
            {
                // A column dragged wider or narrower: the view's column takes the width and the view tells its handlers.
                if (e.Column.Tag is GridColumn c && c.Width != e.Column.Width) { c.SetWidth(e.Column.Width); View?.RaiseColumnWidthChanged(c); }
            };
            m_Footer.Paint += Footer_Paint;
        }

        public object DataSource { get => m_DataSource; set { m_DataSource = value; Bind(); } }
        public BaseView MainView
        {
            get => m_MainView;
            set { m_MainView = value; if (value != null && value.GridControl != this) value.GridControl = this; Bind(); }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        ColumnView View => m_MainView as ColumnView;
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In the suite they bracket the grid's
        /// initialization.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void Bind()
        {
            var view = View;
            if (view == null) return;
            if (view.Columns.Count == 0 && m_DataSource != null) view.PopulateColumns();
            BuildColumns();
            Grid.DataSource = m_DataSource;
            ApplyOptions();
        }

        /// <summary>One DataGridView column for each visible view column, in visible order.</summary>
        internal void BuildColumns()
        {
            var view = View;
            if (view == null) return;
            Grid.Columns.Clear();
            foreach (var c in view.VisibleColumns.ToList())
            {
                DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.DataPropertyName = c.FieldName;
                dc.Name = c.Name ?? c.FieldName;
                dc.HeaderText = c.Caption;
                dc.Width = c.Width;
                dc.Tag = c;
                Grid.Columns.Add(dc);
            }
        }

        internal void ApplyOptions()
        {
            // Only ColumnAutoWidth and ShowFooter reach the DataGridView here. ShowAutoFilterRow
            // and ShowGroupPanel show nothing, unlike the suite, which draws an auto filter row
            // and a group panel.
            if (View is GridView gv)
            {
                Grid.AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                m_Footer.Visible = gv.OptionsView.ShowFooter;
            }
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!(View is GridView view) || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var app = new AppearanceObject { BackColor = view.Appearance.Row.BackColor, ForeColor = view.Appearance.Row.ForeColor };
            view.RaiseRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, col, app));
            if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.IsFontSet) e.CellStyle.Font = app.Font;
            if (!view.Appearance.FocusedRow.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = view.Appearance.FocusedRow.BackColor;
            if (!view.Appearance.FocusedRow.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = view.Appearance.FocusedRow.ForeColor;
            if (col?.ColumnEdit != null && !(col.ColumnEdit is RepositoryItemCheckEdit)) { e.Value = col.ColumnEdit.GetDisplayText(e.Value); e.FormattingApplied = true; }
        }

        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(View is GridView view) || !view.HasCustomDrawCell || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds);
            view.RaiseCustomDrawCell(args);
            e.Handled = args.Handled;
        }

        /// <summary>The row header is the suite's row indicator: its handlers give the text drawn there.</summary>
        void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!(View is GridView view) || !Grid.RowHeadersVisible) return;
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, Grid.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(new GraphicsCache(e.Graphics), bounds, e.RowIndex);
            view.RaiseCustomDrawRowIndicator(args);
            if (!args.Handled && args.Info.DisplayText != null)
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, Grid.Font, bounds, Grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        void Grid_Paint(object sender, PaintEventArgs e)
        {
            if (!(View is GridView view) || Grid.Rows.Count > 0) return;
            int top = Grid.ColumnHeadersVisible ? Grid.ColumnHeadersHeight : 0;
            view.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(new GraphicsCache(e.Graphics), new Rectangle(0, top, Grid.ClientSize.Width, Grid.ClientSize.Height - top)));
        }

        /// <summary>The footer: the view may paint its background (the grids have no summary cells).</summary>
        void Footer_Paint(object sender, PaintEventArgs e)
        {
            if (!(View is GridView view)) return;
            var back = new RowObjectCustomDrawEventArgs(new GraphicsCache(e.Graphics), m_Footer.ClientRectangle);
            view.RaiseCustomDrawFooter(back);
            if (!back.Handled) e.Graphics.Clear(SystemColors.Control);
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }
}
