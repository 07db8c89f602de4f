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
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public object TotalValue { get; set; }
        public object FieldValue { get; set; }
        public int RowHandle { get; set; }
        public bool IsTotalSummary => true;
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
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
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
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds) : base(cache, bounds) { }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, GridColumn column, object value, string text) : base(cache, bounds)
        { RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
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
        public object DataSource => GridControl?.DataSource;
        public event KeyEventHandler KeyDown;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal DataGridView Grid => GridControl?.Grid;
        public void BeginUpdate() { Grid?.SuspendLayout(); }
        public void EndUpdate() { Grid?.ResumeLayout(); Grid?.Invalidate(); }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public virtual void RefreshData() { GridControl?.Bind(); }
        public void Invalidate() { GridControl?.Invalidate(true); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Rows and columns of a grid view; a row handle is the DataGridView row index.</summary>
    public abstract class ColumnView : BaseView
    {
        protected ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event ColumnEventHandler ColumnWidthChanged;
        internal void RaiseColumnWidthChanged(GridColumn c) { ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c)); }
        internal void RaiseFocusedRowChanged(int prev, int now) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now)); }
        internal void RaiseCellValueChanged(int row, GridColumn c, object v) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, c, v)); }
        internal void RaiseSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); }
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return e.Cancel; }

        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        public int RowCount => Grid?.Rows.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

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
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public System.Data.DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as System.Data.DataRowView)?.Row; }
        public System.Data.DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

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
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column?.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            return column?.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : column?.DisplayFormat.Format(v) ?? v?.ToString() ?? "";
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName]); }
        public string GetFocusedDisplayText() { return Grid?.CurrentCell?.FormattedValue?.ToString(); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var pd = TypeDescriptor.GetProperties(row)[fieldName];
            if (pd != null) pd.SetValue(row, value);
            else { var i = ColumnIndex(Columns[fieldName]); if (i >= 0) Grid.Rows[rowHandle].Cells[i].Value = value; }
            Grid.InvalidateRow(rowHandle);
            RaiseCellValueChanged(rowHandle, Columns[fieldName], value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetRowCellValue(rowHandle, column?.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            var rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Union(Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex));
            return rows.Distinct().OrderBy(i => i).ToArray();
        }
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            Grid.Rows[rowHandle].Selected = false;
            foreach (DataGridViewCell c in Grid.Rows[rowHandle].Cells) c.Selected = false;
        }
        public void SelectAll() { Grid?.SelectAll(); }
        public void ClearSelection() { Grid?.ClearSelection(); }
        public void DeleteRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && !Grid.Rows[rowHandle].IsNewRow) Grid.Rows.RemoveAt(rowHandle); }
        public void DeleteSelectedRows() { foreach (var r in GetSelectedRows().Reverse()) DeleteRow(r); }

        /// <summary>Makes one column for each property of the bound rows.</summary>
        public void PopulateColumns()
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
        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        internal int ColumnIndex(GridColumn c)
        {
            if (Grid == null || c == null) return -1;
            foreach (DataGridViewColumn dc in Grid.Columns) if (dc.Tag == c) return dc.Index;
            return -1;
        }
        internal void RefreshColumns() { GridControl?.BuildColumns(); }
        public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.InvalidateRow(rowHandle); }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class RowIndicatorCustomDrawEventArgs : Base.CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle) : base(cache, bounds)
        { RowHandle = rowHandle; Info.Bounds = bounds; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridFooterCellInfoArgs
    {
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; set; }
        public object Value { get; set; }
    }

    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => InRow && Column != null;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = value; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, string text, object value) : base(cache, bounds)
        { Column = column; Info.Bounds = bounds; Info.DisplayText = text; Info.Value = value; }
        public GridColumn Column { get; }
        public int RowHandle => GridControl.InvalidRowHandle;
        public GridFooterCellInfoArgs Info { get; } = new GridFooterCellInfoArgs();
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject { BackColor = Color.White, ForeColor = Color.Black };
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject { BackColor = Color.FromArgb(206, 224, 245), ForeColor = Color.Black };
        public AppearanceObject SelectedRow { get; } = new AppearanceObject { BackColor = Color.FromArgb(206, 224, 245), ForeColor = Color.Black };
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        bool m_ShowFooter;
        internal Action Changed;
        public bool ShowFooter { get => m_ShowFooter; set { m_ShowFooter = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridView : ColumnView
    {
        public GridView() { OptionsView.Changed = () => GridControl?.ApplyOptions(); }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances PaintAppearance => Appearance;
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public int IndicatorWidth { get; set; } = -1;
        public string ViewCaption { get; set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event RowClickEventHandler RowClick;

        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) { CustomDrawEmptyForeground?.Invoke(this, e); }
        internal void RaiseCustomDrawFooter(RowObjectCustomDrawEventArgs e) { CustomDrawFooter?.Invoke(this, e); }
        internal void RaiseCustomDrawFooterCell(FooterCellCustomDrawEventArgs e) { CustomDrawFooterCell?.Invoke(this, e); }
        internal void RaiseRowClick(RowClickEventArgs e) { RowClick?.Invoke(this, e); }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hit = Grid?.HitTest(pt.X, pt.Y);
            var info = new GridHitInfo();
            if (hit != null && hit.RowIndex >= 0) info.RowHandle = hit.RowIndex;
            if (hit != null && hit.ColumnIndex >= 0) info.Column = Grid.Columns[hit.ColumnIndex].Tag as GridColumn;
            return info;
        }

        /// <summary>
        /// Works out a column's footer summaries over all rows. The stand-in raises
        /// CustomSummaryCalculate (Start, Calculate per row, Finalize) for every summary item, with
        /// TotalValue already holding the Sum/Average/Min/Max/Count result, so a handler may relabel it.
        /// </summary>
        public object CalcSummary(GridColumn column, GridColumnSummaryItem item)
        {
            var field = item.FieldName ?? column.FieldName;
            var values = Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, field)).Where(v => v != null && v != DBNull.Value).ToList();
            object total = null;
            var numbers = values.Where(v => v is IConvertible && decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _))
                .Select(v => Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture)).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: total = numbers.Sum(); break;
                case SummaryItemType.Average: total = numbers.Count == 0 ? (object)null : numbers.Average(); break;
                case SummaryItemType.Min: total = numbers.Count == values.Count && numbers.Count > 0 ? numbers.Min() : values.OrderBy(v => v).FirstOrDefault(); break;
                case SummaryItemType.Max: total = numbers.Count == values.Count && numbers.Count > 0 ? numbers.Max() : values.OrderBy(v => v).LastOrDefault(); break;
                case SummaryItemType.Count: total = values.Count; break;
            }
            var e = new CustomSummaryEventArgs { Item = item, TotalValue = total, SummaryProcess = CustomSummaryProcess.Start, RowHandle = GridControl.InvalidRowHandle };
            CustomSummaryCalculate?.Invoke(this, e);
            e.SummaryProcess = CustomSummaryProcess.Calculate;
            for (int h = 0; h < RowCount; h++) { e.RowHandle = h; e.FieldValue = GetRowCellValue(h, field); CustomSummaryCalculate?.Invoke(this, e); }
            e.SummaryProcess = CustomSummaryProcess.Finalize;
            e.RowHandle = GridControl.InvalidRowHandle;
            CustomSummaryCalculate?.Invoke(this, e);
            item.SummaryValue = e.TotalValue;
            return e.TotalValue;
        }

        /// <summary>Footer text of a column: its summary items' texts, one after another.</summary>
        public string GetFooterText(GridColumn column)
        {
            return string.Join(" ", column.Summary.Where(s => s.SummaryType != SummaryItemType.None || s.Tag != null).Select(s => s.GetDisplayText(CalcSummary(column, s))));
        }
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
