// Stand-in for the DevExpress WinForms suite (not the real product): grid columns, their
// collection and the summary item that footer handlers read.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A footer summary as the CustomSummaryCalculate handlers see it.</summary>
    public class GridSummaryItem
    {
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        string m_Caption;
        bool m_Visible;
        int m_VisibleIndex = -1, m_Width = 75;
        public GridColumn() { }
        internal ColumnView View { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get => m_Caption ?? FieldName; set { m_Caption = value; Changed(); } }
        /// <summary>Like the suite, a column shows once it gets a visible index or is set visible.</summary>
        public bool Visible
        {
            get => m_Visible;
            set { if (m_Visible == value) return; m_Visible = value; if (value && m_VisibleIndex < 0) m_VisibleIndex = View?.Columns.Count(c => c.Visible && c != this) ?? 0; if (!value) m_VisibleIndex = -1; Changed(); }
        }
        public int VisibleIndex
        {
            get => m_VisibleIndex;
            set { m_VisibleIndex = value; m_Visible = value >= 0; Changed(); }
        }
        public int Width { get => m_Width; set { m_Width = value; Changed(); } }
        internal void SetWidth(int width) { m_Width = width; }
        /// <summary>No caller makes a column read-only, so every column is editable.</summary>
        public bool ReadOnly => false;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        void Changed() { View?.RefreshColumns(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView m_View;
        internal GridColumnCollection(ColumnView view) { m_View = view; }
        /// <summary>The column with this field name, or null.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption };
            Add(c);
            c.Visible = true;
            return c;
        }
        GridColumn Own(GridColumn c) { c.View = m_View; return c; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, Own(item)); m_View.RefreshColumns(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); m_View.RefreshColumns(); }
        protected override void ClearItems() { base.ClearItems(); m_View.RefreshColumns(); }
        protected override void SetItem(int index, GridColumn item) { base.SetItem(index, Own(item)); m_View.RefreshColumns(); }
    }
}
