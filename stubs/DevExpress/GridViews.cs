// Stand-in for the DevExpress WinForms suite (not the real product): grid views. A view keeps the
// columns, options, appearances and events; its GridControl shows the rows in a DataGridView and
// hands the DataGridView's events back to the view in the suite's terms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum CustomSummaryProcess { Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public object TotalValue { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get; set; } = true;
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomDrawEventArgs : EventArgs
    {
        internal CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        /// <summary>The stand-in's default drawing is the DataGridView's own, already done.</summary>
        public void DefaultDraw() { }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        internal RowObjectCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds) : base(cache, bounds) { }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    /// <summary>
    /// Handlers get only the graphics, bounds and Handled flag here. The suite's arguments also
    /// carry the row handle, column and cell value.
    /// </summary>
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        internal RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds) : base(cache, bounds) { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        internal ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl m_GridControl;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => m_GridControl;
            set { m_GridControl = value; if (value != null && value.MainView != this && value.MainView == null) value.MainView = this; }
        }
        internal object DataSource => GridControl?.DataSource;
        public event KeyEventHandler KeyDown;
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal DataGridView Grid => GridControl?.Grid;
        /// <summary>
        /// SuspendLayout pauses only layout, so cells can still repaint between BeginUpdate and
        /// EndUpdate. The suite's BeginUpdate holds back the view's repainting until EndUpdate.
        /// </summary>
        public void BeginUpdate() { Grid?.SuspendLayout(); }
        public void EndUpdate() { Grid?.ResumeLayout(); Grid?.Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Rows and columns of a grid view; a row handle is the DataGridView row index.</summary>
    public abstract class ColumnView : BaseView
    {
        protected ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public event CancelEventHandler ShowingEditor;
        public event ColumnEventHandler ColumnWidthChanged;
        internal void RaiseColumnWidthChanged(GridColumn c) { ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c)); }
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return e.Cancel; }

        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        public int RowCount => Grid?.Rows.Count ?? 0;
        internal bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                if (Grid == null) return;
                if (!IsValidRowHandle(value)) { Grid.CurrentCell = null; return; }
                var cell = Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) Grid.CurrentCell = cell;
                Grid.Rows[value].Selected = true;
            }
        }

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell == null ? null : Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            set { var i = ColumnIndex(value); if (i >= 0 && IsValidRowHandle(FocusedRowHandle)) Grid.CurrentCell = Grid.Rows[FocusedRowHandle].Cells[i]; }
        }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }

        /// <summary>Index of the row in the bound list.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            var list = ListBindingHelper.GetList(DataSource) as IList;
            var row = GetRow(rowHandle);
            return list == null || row == null ? -1 : list.IndexOf(row);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null || fieldName == null) return null;
            var pd = TypeDescriptor.GetProperties(row)[fieldName];
            if (pd != null) return pd.GetValue(row);
            var i = ColumnIndex(Columns[fieldName]);
            return i >= 0 ? Grid.Rows[rowHandle].Cells[i].Value : null;
        }
        public string GetFocusedDisplayText() { return Grid?.CurrentCell?.FormattedValue?.ToString(); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            var pd = TypeDescriptor.GetProperties(row)[column.FieldName];
            if (pd != null) pd.SetValue(row, value);
            else { var i = ColumnIndex(column); if (i >= 0) Grid.Rows[rowHandle].Cells[i].Value = value; }
            Grid.InvalidateRow(rowHandle);
        }

        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            var rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Union(Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex));
            return rows.Distinct().OrderBy(i => i).ToArray();
        }
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        public void UnselectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            Grid.Rows[rowHandle].Selected = false;
            foreach (DataGridViewCell c in Grid.Rows[rowHandle].Cells) c.Selected = false;
        }
        public void SelectAll() { Grid?.SelectAll(); }

        /// <summary>Makes one column for each property of the bound rows.</summary>
        internal void PopulateColumns()
        {
            Columns.Clear();
            var props = ListBindingHelper.GetListItemProperties(DataSource);
            int i = 0;
            foreach (PropertyDescriptor pd in props)
            {
                var c = new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name };
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
        }
        internal int ColumnIndex(GridColumn c)
        {
            if (Grid == null || c == null) return -1;
            foreach (DataGridViewColumn dc in Grid.Columns) if (dc.Tag == c) return dc.Index;
            return -1;
        }
        internal void RefreshColumns() { GridControl?.BuildColumns(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class RowIndicatorCustomDrawEventArgs : Base.CustomDrawEventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle) : base(cache, bounds) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridFooterCellInfoArgs
    {
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>A footer cell as its handlers see it.</summary>
    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        FooterCellCustomDrawEventArgs() : base(null, Rectangle.Empty) { }
        public GridColumn Column { get; }
        public GridFooterCellInfoArgs Info { get; } = new GridFooterCellInfoArgs();
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject { BackColor = Color.White, ForeColor = Color.Black };
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject { BackColor = Color.FromArgb(206, 224, 245), ForeColor = Color.Black };
        public AppearanceObject SelectedRow { get; } = new AppearanceObject { BackColor = Color.FromArgb(206, 224, 245), ForeColor = Color.Black };
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        bool m_ShowFooter;
        internal Action Changed;
        public bool ShowFooter { get => m_ShowFooter; set { m_ShowFooter = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// In this stub ShowGroupPanel is only stored and defaults to false. The suite defaults it
        /// to true and shows the group panel.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridView : ColumnView
    {
        public GridView() { OptionsView.Changed = () => GridControl?.ApplyOptions(); }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// This is the same object as Appearance, so changing it changes Appearance. In the suite,
        /// PaintAppearance is a separate set of settings used for painting.
        /// </summary>
        public GridViewAppearances PaintAppearance => Appearance;
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        // 表格没有统计项，这两个事件不会发生
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell { add { } remove { } }
        public event CustomSummaryEventHandler CustomSummaryCalculate { add { } remove { } }

        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) { CustomDrawEmptyForeground?.Invoke(this, e); }
        internal void RaiseCustomDrawFooter(RowObjectCustomDrawEventArgs e) { CustomDrawFooter?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : Grid.GridView { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : Base.ColumnView { }
}
