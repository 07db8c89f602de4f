/*
 * Keeps a run mode and lists of read-only and editable column names for each TreeList in a
 * per-instance property bag. SetRunAs stores the mode and, for the two Psi modes, fills the
 * matching column list with fixed field names. RunAsReader, RunAsEditor, RunAsPsiReader and
 * RunAsPsiEditor are shorthands for SetRunAs. GetRunAsProperty and GetReadColumnListProperty read
 * the bag back, and SetCanEdit clears the editors of the YALIAS and ZXALIAS columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.XtraTreeList;
using Ext.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace dalmetia
{
    /// <summary>
    /// TreeList控件运行方式扩展方法（新增/编辑）
    /// </summary>
    public static class TreeListExtensions_RunAs
    {
        /// <summary>
        /// Weak-keyed table: each bag lives as long as its TreeList and does not keep an
        /// unreferenced tree list alive.
        /// </summary>
        private static readonly ConditionalWeakTable<TreeList, Dictionary<string, object>> m_Properties = new ConditionalWeakTable<TreeList, Dictionary<string, object>>();
        // 绑定数据源模式-“通用”
        private readonly static string m_UniversalVal = ListenerStrategy.GetValue(ColorCode.S_RUNASUNIVERSAL, ColorCode.S_RUNASUNIVERSAL_CNT)?.ToString();
        /// <summary>
        /// Read once, when the class is first used; null if GetValue returns null.
        /// </summary>
        private readonly static string m_PsiReaderVal = ListenerStrategy.GetValue(ColorCode.S_RUNASPSIREADER, ColorCode.S_RUNASPSIREADER_CNT)?.ToString();
        private readonly static string m_PsiEditorVal = ListenerStrategy.GetValue(ColorCode.S_RUNASPSIEDITOR, ColorCode.S_RUNASPSIEDITOR_CNT)?.ToString();

        /// <summary>
        /// Creates and stores an empty dictionary the first time a tree list is seen, so every
        /// setter and getter on that control shares one bag.
        /// </summary>
        private static Dictionary<string, object> GetProperties(TreeList treeList)
        {
            return m_Properties.GetOrCreateValue(treeList);
        }

        private static object GetPropertyValue(TreeList treeList, string key)
        {
            object value;
            // A missing key leaves value null, so getters see null rather than an exception.
            GetProperties(treeList).TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// 指定只读列名
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="columns"></param>
        public static void SetReadColumnListProperty(this TreeList treeList, List<string> columns)
        {
            // Replaces any earlier list. The caller's list itself is stored, so later edits to it
            // are seen by readers.
            GetProperties(treeList)["S_READ_COLS"] = columns;
        }

        /// <summary>
        /// 指定编辑列名
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="columns"></param>
        public static void SetEditColumnListProperty(this TreeList treeList, List<string> columns)
        {
            GetProperties(treeList)["S_EDIT_COLS"] = columns;
        }

        /// <summary>
        /// 获取属性“只读列名”
        /// </summary>
        /// <param name="treeList"></param>
        /// <returns></returns>
        public static List<string> GetReadColumnListProperty(this TreeList treeList)
        {
            // Null if no list was set, for example before RunAsPsiReader runs.
            return GetPropertyValue(treeList, "S_READ_COLS") as List<string>;
        }

        /// <summary>
        /// 设置控件运行方式
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="runAs"></param>
        public static void SetRunAsProperty(this TreeList treeList, EGridViewRunAs runAs)
        {
            GetProperties(treeList)["RUNAS_PROP"] = runAs;
        }
        /// <summary>
        /// 获取控件运行方式
        /// </summary>
        /// <param name="treeList"></param>
        /// <returns></returns>
        public static EGridViewRunAs GetRunAsProperty(this TreeList treeList)
        {
            // If SetRunAs has not been called, nothing is stored and the default mode (Reader) is
            // returned.
            return (EGridViewRunAs)(GetPropertyValue(treeList, "RUNAS_PROP") ?? EGridViewRunAs.RunAsReader);
        }


        /// <summary>
        /// 设置控件运行模式
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="runAs"></param>
        /// <param name="setColumns"></param>
        public static void SetRunAs(this TreeList treeList, EGridViewRunAs runAs, bool setColumns = true)
        {
            // The mode is stored even when setColumns is false.
            treeList.SetRunAsProperty(runAs);
            if (setColumns)
            {
                // Only the Psi modes touch column lists. RunAsReader and RunAsEditor keep whatever
                // lists were set before, PsiReader does not clear an earlier edit list, and
                // PsiEditor does not clear an earlier read list.
                switch (runAs)
                {
                    case EGridViewRunAs.PsiReader:
                        // A new list is made on each call, so callers holding an earlier one are
                        // unaffected.
                        treeList.SetReadColumnListProperty(new List<string>() { "ID", "Y", "ZX", "SORT", "UNUSED" });
                        break;
                    case EGridViewRunAs.PsiEditor:
                        treeList.SetEditColumnListProperty(new List<string>() { "Y", "YALIAS", "ZX", "ZXALIAS", "SORT", "MEMO" });
                        break;
                }
            }
        }
        /// <summary>
        /// 设置RunAs为“专用浏览”
        /// </summary>
        /// <param name="treeList"></param>
        public static void RunAsReader(this TreeList treeList)
        {
            treeList.SetRunAs(EGridViewRunAs.RunAsReader);
        }
        /// <summary>
        /// 设置RunAs为“专用编辑”
        /// </summary>
        /// <param name="treeList"></param>
        public static void RunAsEditor(this TreeList treeList, Func<bool> callback = null)
        {
            treeList.SetRunAs(EGridViewRunAs.RunAsEditor);
            // The callback runs after the mode is set, and its bool result is ignored.
            if (callback != null)
                callback();
        }
        /// <summary>
        /// 设置RunAs为“专用浏览”（私有）
        /// </summary>
        /// <param name="treeList"></param>
        public static void RunAsPsiReader(this TreeList treeList)
        {
            treeList.SetRunAs(EGridViewRunAs.PsiReader);
        }
        /// <summary>
        /// 设置RunAs为“专用编辑”（私有）
        /// </summary>
        /// <param name="treeList"></param>
        public static void RunAsPsiEditor(this TreeList treeList)
        {
            treeList.SetRunAs(EGridViewRunAs.PsiEditor);
        }

        /// <summary>
        /// 授权编辑
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="connection"></param>
        public static void SetCanEdit(this TreeList treeList, string connection)
        {
            // Columns are matched by exact FieldName, and the first match is taken.
            var yalias = treeList.Columns.FirstOrDefault(p => p.FieldName.Equals("YALIAS"));
            var zxalias = treeList.Columns.FirstOrDefault(p => p.FieldName.Equals("ZXALIAS"));
            // With ColumnEdit null, the column stops using its custom repository item and the tree
            // list uses its default editor for the column.
            yalias.ColumnEdit = null;
            zxalias.ColumnEdit = null;
        }
    }
}
