using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BaiduIndexApp.Tools;
using dalmetia;
using ixnotia.Util;

namespace app
{
    /// <summary>
    /// 五个结果表格的配置类共用的部分：从库中读出记录显示在表格里（按列配置显示列）、清空表格、
    /// 表格写成 Excel；用户拖动列宽时交给配置类保存。列配置的读写由各配置类按自己的存放处实现。
    /// </summary>
    public abstract class BaiduIndex_Default_GridConf<TModel, TBll> where TModel : class where TBll : alvonor.SQLite_BaseBLL<TModel>, new()
    {
        /// <summary>
        /// 记录自身的字段（标识、来源、扩展、调试、插入时间）：默认列配置里没有，完整导出时才有
        /// </summary>
        static readonly string[] s_RecordFields = { "nId", "sMd5Id", "sFromSrc", "sFieldEx1", "sFieldEx2", "sFieldEx3", "sDebugFlag", "sInsertTime" };

        GridView m_View;

        // 查询的数据写到的文件（ExportWriteExcel 指定），未指定时为 null
        string m_ExportFile;

        /// <summary>
        /// This cast works only in subclasses that also implement IGridConfBase; in any other
        /// subclass every use of Conf throws InvalidCastException.
        /// </summary>
        IGridConfBase Conf => (IGridConfBase)this;

        /// <summary>
        /// 显示数据的表格视图；设置后用户改列宽即交给配置类保存
        /// </summary>
        public GridView View
        {
            get { return m_View; }
            set
            {
                // Setting null throws on the next line. Each assignment adds another width
                // handler, so setting the same view twice saves twice per change.
                m_View = value;
                // 列宽按列配置，不随表格宽度伸缩
                m_View.OptionsView.ColumnAutoWidth = false;
                // Turning auto width off keeps the configured widths instead of stretching columns
                // to the grid width.
                m_View.ColumnWidthChanged += (s, e) => Conf.UpdateColumnWidthByUser(e.Column.FieldName, e.Column.Width);
            }
        }

        /// <summary>
        /// 表格显示明细：显示全部字段，否则只显示列配置中显示的字段
        /// </summary>
        public bool GridViewDetailView { get; set; }

        /// <summary>
        /// 显示查询记录的数据：queryId 是本次查询的第一条搜索指数记录，显示从它起各条记录的关键词的数据，
        /// 并写进 ExportWriteExcel 指定的文件；0 显示库中全部记录
        /// </summary>
        public void OnQueryData(long queryId)
        {
            if (queryId > 0)
            {
                // Filtering is by keyword, not id, so rows from other tables for those keywords
                // appear too, including older rows for the same keywords.
                ShowTable("sKeyword in (select sKeyword from [BaiduSearchIndex] where nId >= @nQueryId)", new SQLiteParameter("@nQueryId", queryId));
                if (m_ExportFile != null)
                {
                    // Export happens only for a specific query. The file name without its
                    // extension becomes the sheet name.
                    WriteExcel(ExportTable(GridViewDetailView), m_ExportFile, Path.GetFileNameWithoutExtension(m_ExportFile));
                }
            }
            else
            {
                ShowTable("");
            }
        }

        /// <summary>
        /// 清空表格
        /// </summary>
        public void CleanEvent()
        {
            m_View.GridControl.DataSource = null;
        }

        /// <summary>
        /// 查询的数据写到 path 下的 fileName.xlsx：表格显示查询的数据时（OnQueryData）写其中显示的列
        /// </summary>
        public void ExportWriteExcel(string path, string fileName)
        {
            m_ExportFile = Path.Combine(path, fileName + ".xlsx");
        }

        /// <summary>
        /// 按条件读出表中的记录显示到表格：列标题为字段的备注，列宽和显示的列按列配置
        /// </summary>
        protected void ShowTable(string where, params SQLiteParameter[] paras)
        {
            TBll bll = new TBll();
            DataTable table = bll.GetList(where, CommandType.Text, bll.GetTableName(), paras);
            List<string> fields = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            // Configured fields the table lacks are dropped. If there is no saved list and detail
            // view is off, no column is shown.
            List<string> shown = GridViewDetailView ? fields : (Conf.GetShownFieldList() ?? new List<string>()).Where(fields.Contains).ToList();
            m_View.GridControl.DataSource = null;
            m_View.Columns.Clear();
            foreach (DataColumn col in table.Columns)
            {
                col.Caption = Caption(col.ColumnName);
                GridColumn column = new GridColumn { FieldName = col.ColumnName, Caption = col.Caption, Width = GetFieldWidth(col.ColumnName) };
                m_View.Columns.Add(column);
                // IndexOf returns -1 for fields that are not shown, which hides the column; the
                // shown ones follow the configured order.
                column.VisibleIndex = shown.IndexOf(col.ColumnName);
            }
            m_View.GridControl.DataSource = table;
        }

        /// <summary>
        /// 要导出的表：表格数据的副本，all 为 false 时只留显示的列（按显示顺序）；表格没有数据源时为 null
        /// </summary>
        protected DataTable ExportTable(bool all)
        {
            DataTable table = m_View.GridControl.DataSource as DataTable;
            if (table == null)
            {
                return null;
            }
            IEnumerable<string> fields = all ? table.Columns.Cast<DataColumn>().Select(c => c.ColumnName) : m_View.VisibleColumns.Select(c => c.FieldName);
            // Only the chosen columns are copied, in the given order. The captions are then set
            // from the source so the Excel header uses them.
            DataTable ret = table.DefaultView.ToTable(false, fields.ToArray());
            foreach (DataColumn col in ret.Columns)
            {
                col.Caption = table.Columns[col.ColumnName].Caption;
            }
            return ret;
        }

        /// <summary>
        /// 表写成 xlsx 文件（第一行为列标题）
        /// </summary>
        protected static void WriteExcel(DataTable table, string file, string sheetName)
        {
            bstnpoi.ExcelHelper.DataTableToExcel(table, file, sheetName);
        }

        /// <summary>
        /// 列配置中字段的列宽；默认按 [{reference,title,width,visible}] 的列配置读
        /// </summary>
        protected virtual int GetFieldWidth(string field)
        {
            JToken col = Conf.JArrGridConf?.FirstOrDefault(j => j["reference"].ToStringEx() == field);
            // A field missing from the config gets width 100.
            return col == null ? 100 : (int)col["width"];
        }

        /// <summary>
        /// 字段的标题：模型上该属性的备注，没有备注用字段名
        /// </summary>
        public static string Caption(string field)
        {
            PropertyInfo p = typeof(TModel).GetProperty(field);
            CustomAttributeData remark = p?.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType == typeof(RemarkAttribute));
            // The caption is the attribute's first constructor argument.
            return remark == null ? field : (string)remark.ConstructorArguments[0].Value;
        }

        #region 用户配置中的列配置 [{reference,title,width,visible}]
        /// <summary>
        /// 默认列配置：模型的每个字段一列（记录自身的字段除外），都显示
        /// </summary>
        public static JArray DefaultConf()
        {
            JArray conf = new JArray();
            // Only public instance properties are used, and the record fields are left out.
            foreach (PropertyInfo p in typeof(TModel).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => s_RecordFields.Contains(p.Name) == false))
            {
                conf.Add(new JObject { ["reference"] = p.Name, ["title"] = Caption(p.Name), ["width"] = 100, ["visible"] = true });
            }
            return conf;
        }

        /// <summary>
        /// 显示的字段，按列配置的顺序
        /// </summary>
        protected static List<string> ShownFields(JArray conf)
        {
            // The order of the config decides the display order.
            return conf.Where(j => j["visible"].ToBool()).Select(j => j["reference"].ToStringEx()).ToList();
        }

        /// <summary>
        /// 改列配置中字段的列宽；没有该字段返回 false
        /// </summary>
        protected static bool SetFieldWidth(JArray conf, string field, int width)
        {
            JToken col = conf.FirstOrDefault(j => j["reference"].ToStringEx() == field);
            if (col == null)
            {
                return false;
            }
            col["width"] = width;
            return true;
        }

        /// <summary>
        /// 采用保存的列配置；读不成列配置时保留当前的
        /// </summary>
        protected void ApplySavedConf(string conf)
        {
            try
            {
                // Text that is not a JSON array throws a JsonException subtype, which is caught,
                // so the current config is kept.
                Conf.JArrGridConf = JArray.Parse(conf);
            }
            catch (JsonException)
            {
            }
        }

        /// <summary>
        /// 当前列配置的文本（保存用）
        /// </summary>
        protected string GetConfText()
        {
            return Conf.JArrGridConf.ToString(Formatting.None);
        }

        /// <summary>
        /// 用户配置中保存的列配置是否可用：没有保存，或读得成非空的列配置
        /// </summary>
        protected Task<bool> IsSavedConfValid(string pageId)
        {
            string conf = LocalUserConfHandler.GetIns().GetSectionItem(pageId);
            try
            {
                // Missing or empty text counts as valid; "[]" counts as invalid.
                return Task.FromResult(string.IsNullOrEmpty(conf) || JArray.Parse(conf).Count > 0);
            }
            catch (JsonException)
            {
                return Task.FromResult(false);
            }
        }
        #endregion
    }
}
