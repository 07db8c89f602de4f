using System.Collections.Generic;
using dalmetia;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class TreeListRunAsTests
    {
        // U10：运行方式和只读/编辑列名存在每个树表自己的属性袋里
        [Fact]
        public void RunAs_StoresModeAndColumnListsPerTree()
        {
            UiThread.Run(() =>
            {
                var reader = new TreeList();
                var other = new TreeList();
                // Two trees show that the mode and column lists are stored per tree, not shared.
                reader.RunAsPsiReader();
                other.RunAsReader();
                Assert.Equal(EGridViewRunAs.PsiReader, reader.GetRunAsProperty());
                // Only PsiReader sets a read-column list; the plain reader mode leaves it null.
                Assert.Equal(new List<string> { "ID", "Y", "ZX", "SORT", "UNUSED" }, reader.GetReadColumnListProperty());
                Assert.Equal(EGridViewRunAs.RunAsReader, other.GetRunAsProperty());
                Assert.Null(other.GetReadColumnListProperty());
                // 没设过运行方式的树表按默认的“浏览”
                Assert.Equal(EGridViewRunAs.RunAsReader, new TreeList().GetRunAsProperty());

                // 换成专用编辑只设编辑列，只读列保留
                reader.RunAsPsiEditor();
                Assert.Equal(EGridViewRunAs.PsiEditor, reader.GetRunAsProperty());
                // Switching to PsiEditor must keep the read-column list set earlier.
                Assert.NotNull(reader.GetReadColumnListProperty());
            });
        }

        // 编辑方式的回调在方式设好之后执行
        [Fact]
        public void RunAsEditor_CallbackSeesEditorMode()
        {
            UiThread.Run(() =>
            {
                var tree = new TreeList();
                EGridViewRunAs seen = EGridViewRunAs.RunAsReader;
                // The callback reads the mode itself, so it must run after the mode is stored.
                tree.RunAsEditor(() => { seen = tree.GetRunAsProperty(); return true; });
                Assert.Equal(EGridViewRunAs.RunAsEditor, seen);
            });
        }

        // 授权编辑：两个别名列去掉编辑器
        [Fact]
        public void SetCanEdit_ClearsAliasColumnEditors()
        {
            UiThread.Run(() =>
            {
                var tree = new TreeList();
                tree.Columns.AddRange(new[] {
                    new TreeListColumn { FieldName = "YALIAS", ColumnEdit = new RepositoryItemTextEdit() },
                    new TreeListColumn { FieldName = "ZXALIAS", ColumnEdit = new RepositoryItemTextEdit() } });
                // Called with an empty argument; only the two alias columns are checked.
                tree.SetCanEdit("");
                Assert.Null(tree.Columns["YALIAS"].ColumnEdit);
                Assert.Null(tree.Columns["ZXALIAS"].ColumnEdit);
            });
        }
    }
}
