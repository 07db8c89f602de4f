// Stand-in for the DevExpress WinForms suite (not the real product): TreeList on TreeView, with
// the column list and node and event types the project names.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
        public RepositoryItem ColumnEdit { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode { }
}

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs { }
    public class CustomDrawEmptyAreaEventArgs : EventArgs { }
    public class CustomDrawNodeIndicatorEventArgs : CustomDrawEmptyAreaEventArgs { }

    public class TreeList : TreeView
    {
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
    }
}
