/*
 * Keeps the per-page column configuration of the search index results grid as a JSON array stored
 * in a local database under a fixed nickname and the page id. GetNewInstance replaces the one
 * shared instance and loads the stored grid, or builds and saves one from the base configuration
 * when none is stored. Loading and saving both normalise every column entry and rebuild
 * deep-copied all, view and search lists from the grid array. Those lists drive the shown field
 * names, column widths, query filters and Excel export.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using System.Linq;
using BaiduIndexApp.Adapter;
using DataCollect.Models;

namespace app
{
    public class BaiduSearchIndex_Search_GridConf : BaiduIndex_Default_GridConf<BaiduSearchIndexModel, BaiduSearchIndexBLL>, dalmetia.IGridConfBase
    {
        protected BaiduSearchIndex_Search_GridConf() { }

        /// <summary>
        /// The single shared instance; each GetNewInstance call replaces it, so only the most
        /// recently created page configuration is reachable.
        /// </summary>
        static BaiduSearchIndex_Search_GridConf m_Instance = null;
        public static BaiduSearchIndex_Search_GridConf GetRef(Type pageType)
        {
            // Returns null unless an instance exists and was created for exactly this page type;
            // the page id is not compared.
            if (m_Instance == null) return null;
            if (m_Instance.m_PageType == null) return null;
            if (m_Instance.m_PageType != pageType) return null;
            return m_Instance;
        }
        private static object m_InstanceLock = new object();
        public static BaiduSearchIndex_Search_GridConf GetNewInstance(Type pageType,string pageId)
        {
            // The lock covers only creation and loading; GetRef reads the field without taking it.
            lock (m_InstanceLock)
            {
                m_Instance = new BaiduSearchIndex_Search_GridConf();
                m_Instance.m_PageType = pageType;
                m_Instance.PageId = pageId;
                // A fresh instance has no grid array yet, so loading runs here; it populates the
                // lists before returning, but a save it starts finishes later because
                // LoadCustomConf is async void.
                if (m_Instance.JArrGridConf == null)
                {
                    m_Instance.LoadCustomConf();
                }
                return m_Instance;
            }
        }


        JArray m_GridConf = null;
        public string PageId
        {
            get
            {
                return (m_PageId);
            }
            set
            {
                m_PageId = value;
            }
        }
        public JArray JArrGridConf { get { return m_GridConf; } set { m_GridConf = value; } }

        
        JArray m_AllConf = null;
        JArray m_SearchConf = null;
        JArray m_ViewConf = null;
        string m_PageId;
        JArray m_LayoutConf = null;
        Type m_PageType;

        /// <summary>
        /// Returns deep copies of the view columns, so callers can edit the result without touching
        /// this instance; null before any load.
        /// </summary>
        public JArray ResumeConf()
        {
            if (m_ViewConf != null)
            {
                var toret = new JArray();
                foreach(var j in m_ViewConf)
                {
                    toret.Add(j.DeepClone());
                }
                return toret;
            }

            return null;
        }


        public async void LoadCustomConf()
        {
            JArray jv = null;
            using (var db = new DbContext(GetType().FullName))
            {
                // The stored record is found by the fixed nickname plus this page's id, so each
                // page id keeps its own grid.
                var localData = db.Database.FindOne(p => p.nickname == "BaiduSearchIndex_Search" && p.ident == m_PageId);
                if (localData != null && string.IsNullOrEmpty(localData.grid) == false)
                {
                    jv = JArray.Parse(localData.grid);
                }
            }
            if (jv == null) jv = new JArray();
            bool chg = false;
            // A missing, empty or empty-array stored grid is rebuilt from the base configuration,
            // reusing the base instance for this page type when one exists.
            if (jv.Count == 0)
            {
                var baseproperties = BaiduSearchIndex_Search_BaseConf.GetRef(m_PageType);
                if (baseproperties == null)
                {
                    baseproperties = new BaiduSearchIndex_Search_BaseConf(m_PageType);
                    baseproperties.BuildBaseConf();
                }
                var obj = new JArray();
                if (baseproperties.JArrBaseConf != null)
                {
                    foreach (var j in baseproperties.JArrBaseConf)
                    {
                        var oj = j as JObject;
                        var newobj = new JObject();
                        newobj["active"] = oj["active"];
                        newobj["Category"] = oj["Category"];
                        newobj["ident"] = oj["ident"];
                        newobj["key"] = oj["key"];
                        newobj["stem"] = oj["stem"];

                        newobj["SearchKey"] = 0;
                        newobj["SearchSQL"] = oj["SearchSQL"];
                        newobj["SortOrder"] = oj["SortOrder"];
                        // Overwrites the active value copied above, so every generated column
                        // starts out shown.
                        newobj["active"] = true;
                        newobj["Group"] = oj["Group"];
                        newobj["MappingName"] = oj["MappingName"];
                        newobj["FieldWidth"] = oj["FieldWidth"];
                        obj.Add(newobj);
                        // Marks the generated grid as changed so it is written back at the end of
                        // loading.
                        chg = true;
                    }
                    jv = obj;
                }
            }
            m_GridConf = jv;
            m_AllConf = new JArray();
            m_SearchConf = new JArray();
            m_ViewConf = new JArray();
            m_LayoutConf = new JArray();
            foreach(var j in m_GridConf)
            {
                var oj= j as JObject;
                // Missing flags get defaults before use, so later reads of active and reserved
                // never see null.
                if (oj["active"] == null) oj["active"] = false;
                if (oj["reserved"] == null) oj["reserved"] = false;

                if (oj["SearchKey"] == null) oj["SearchKey"] = 0;  
                var a = oj["reserved"].ToBool();
                int assocAction = 1;
                if (a) assocAction = 2;
                // SearchKey is always recomputed from reserved: reserved true gives 2, anything
                // else 1, so the 0 default never survives.
                oj["SearchKey"] =assocAction;


                // Only columns with SearchKey 2, that is reserved columns, join the search list;
                // every column joins the view and all lists.
                if ((int)oj["SearchKey"]==2)
                {
                    // Clones keep the lists independent of the grid array; later grid edits reach
                    // them only when SaveCustomConfAsync rebuilds them.
                    m_SearchConf.Add(oj.DeepClone());
                }
                m_ViewConf.Add(oj.DeepClone());
                m_AllConf.Add(oj.DeepClone());
            }
            // BuildLayoutConf returns its argument, so the layout field refers to the same array
            // as the grid field.
            m_LayoutConf = BuildLayoutConf(m_GridConf);
            if (chg)
            {
                // Awaited only inside this async void method, so the caller has already continued
                // when the write happens.
                await SaveCustomConfAsync();
            }

        }
        private JArray BuildLayoutConf(JArray first)
        {
            return first;
        }
        public async Task<bool> SaveCustomConfAsync()
        {
            // Nothing is saved before a grid has been loaded.
            if (m_GridConf == null) return false;
            // The database write runs on a pool thread; an existing record keeps its version, and
            // a new one starts at 1.0.
            var val = await Task.Run(() =>
            {
                using (var db = new DbContext(GetType().FullName))
                {
                    var localData = db.Database.FindOne(p => p.nickname == "BaiduSearchIndex_Search" && p.ident == m_PageId);
                    if (localData == null)
                    {
                        localData = new BaiduSearchIndex_Search() { nickname = "BaiduSearchIndex_Search", ident = m_PageId, grid_version = 1.0M };
                    }
                    localData.grid = m_GridConf.ToJson();
                    db.Database.Upsert(localData);
                }
                return true;
            });

            // Field names come from the all list built earlier; columns lacking a property with
            // one of those names get it as null after the write, so it is stored only by a later
            // save.
            var keys = GetAllFieldList();
            foreach (var j in m_GridConf)
            {
                var parameter = j as JObject;
                foreach (var k in keys)
                {
                    if (parameter.ContainsKey(k) == false) { parameter[k] = null; }
                }
            }

            // The layout list is not cleared, as it is the grid array itself.
            m_AllConf.Clear();
            m_SearchConf.Clear();
            m_ViewConf.Clear();
            // Same normalisation as in LoadCustomConf, so after a save the lists again match the
            // grid array.
            foreach (var j in m_GridConf)
            {
                var oj = j as JObject;
                if (oj["active"] == null) oj["active"] = false;
                if (oj["reserved"] == null) oj["reserved"] = false;
                if (oj["SearchKey"] == null) oj["SearchKey"] = 0;
                var a = oj["reserved"].ToBool();
                int assocAction = 1;
                if (a) assocAction = 2;
                oj["SearchKey"] = assocAction;

                if ((int)oj["SearchKey"] == 2)
                {
                    m_SearchConf.Add(oj.DeepClone());
                }
                m_ViewConf.Add(oj.DeepClone());
                m_AllConf.Add(oj.DeepClone());

            }
            return val;

        }
        /// <summary>
        /// Matches the column whose MappingName equals ident, sets its width and writes the whole
        /// grid synchronously; returns false without writing when no column matches.
        /// </summary>
        public bool UpdateColumnWidthByUser(string ident,int width)
        {

            if (m_GridConf == null) return false;
            using (var db = new DbContext(GetType().FullName))
            {
                var localData = db.Database.FindOne(p => p.nickname == "BaiduSearchIndex_Search" && p.ident == m_PageId);
                if (localData == null)
                {
                    localData = new BaiduSearchIndex_Search() { nickname = "BaiduSearchIndex_Search", ident = m_PageId };
                }
                var e = m_GridConf.FirstOrDefault(a => (MappedPropertyNameEx(a["MappingName"].ToStringEx()) == ident)) as JObject;
                if (e == null) return false;
                e["FieldWidth"]=width;
                localData.grid = m_GridConf.ToJson();
                db.Database.Upsert(localData);
            }

            return true;
        }
        /// <summary>
        /// Returns the stored version, or 1.0 when the page has no record; that fallback record is
        /// not saved.
        /// </summary>
        public decimal GetConfVersion()
        {
            using (var db = new DbContext(GetType().FullName))
            {
                var localData = db.Database.FindOne(p => p.nickname == "BaiduSearchIndex_Search" && p.ident == m_PageId);
                if (localData == null)
                {
                    localData = new BaiduSearchIndex_Search() { nickname = "BaiduSearchIndex_Search", ident = m_PageId, grid = $"[]", grid_version = 1.0M };
                }
                return localData.grid_version;
            }
        }
        public List<string> GetShownFieldList()
        {
            // Names of active view columns, in grid order.
            return m_ViewConf.Where(p => p["active"].ToBool() == true).Select(p => (MappedPropertyNameEx(p["MappingName"].ToStringEx()))).ToList();
        }
        public List<string> GetAllFieldList()
        {
            return m_AllConf.Select(p => (MappedPropertyNameEx(p["MappingName"].ToStringEx()))).ToList();
        }
        public JObject GetAllFieldJson()
        {
            // Each property holds a JSON list with one value per column in the same order, so
            // index i in every list describes the same column.
            return new JObject
            {
                { "active",m_AllConf.Select(p => (MappedPropertyNameEx(p["active"].ToStringEx()))).ToList().ToJson()},
                { "ident",m_AllConf.Select(p => (MappedPropertyNameEx(p["ident"].ToStringEx()))).ToList().ToJson()},
                { "key",m_AllConf.Select(p => (MappedPropertyNameEx(p["key"].ToStringEx()))).ToList().ToJson()},
                { "stem",m_AllConf.Select(p => (MappedPropertyNameEx(p["stem"].ToStringEx()))).ToList().ToJson()},
            };
        }

        /// <summary>
        /// True only when a grid array has been loaded and has at least one column.
        /// </summary>
        public async Task<bool> CheckConfValid()
        {
            var valid = await VerifyConfAsync();
            if (valid == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 映射名对应的属性名
        /// </summary>
        string MappedPropertyNameEx(string mappingName)
        {
            return mappingName;
        }

        /// <summary>
        /// Contains no await, so it completes synchronously.
        /// </summary>
        private async Task<bool> VerifyConfAsync()
        {
            return m_GridConf != null && m_GridConf.Count > 0;
        }

        #region 结果表格
        /// <summary>
        /// 表格对应的表名（导出的工作表没有别的名字时用它）
        /// </summary>
        public string TableViewName { get; set; }

        protected override int GetFieldWidth(string field)
        {
            // Width lookup by MappingName; 100 is used when no grid is loaded, the column is
            // absent or has no width.
            var col = m_GridConf?.FirstOrDefault(a => MappedPropertyNameEx(a["MappingName"].ToStringEx()) == field);
            return col == null || col["FieldWidth"] == null ? 100 : (int)col["FieldWidth"];
        }

        /// <summary>
        /// 按条件显示记录：queryId 大于 0 时显示标识从它起的记录（本次查询的记录），否则全部；
        /// sql 为附加的条件。pageIndex 为页码，表格不分页，只有第 0 页
        /// </summary>
        public void OnQueryConData(long queryId, int pageIndex = 0, string sql = "")
        {
            List<string> where = new List<string>();
            var paras = new List<System.Data.SQLite.SQLiteParameter>();
            // The query id is passed as a parameter: queryId 5 with sql "a=1 or b=2" gives "nId >=
            // @nQueryId and (a=1 or b=2)"; with neither, the condition is an empty string.
            if (queryId > 0)
            {
                where.Add("nId >= @nQueryId");
                paras.Add(new System.Data.SQLite.SQLiteParameter("@nQueryId", queryId));
            }
            if (string.IsNullOrWhiteSpace(sql) == false)
            {
                where.Add("(" + sql + ")");
            }
            ShowTable(string.Join(" and ", where), paras.ToArray());
        }

        /// <summary>
        /// 表格数据的日期范围：最早的开始日期~最晚的结束日期；没有数据为空串
        /// </summary>
        public string GetDateRangeStrFromGridColumn()
        {
            // Works on whatever table is currently bound to the grid.
            var table = View.GridControl.DataSource as System.Data.DataTable;
            if (table == null || table.Rows.Count == 0)
            {
                return "";
            }
            var rows = table.Rows.Cast<System.Data.DataRow>();
            // Minimum and maximum are taken over the date text, so the result follows string order
            // of the stored values.
            return rows.Min(r => r["sBeginDate"].ToString()) + "~" + rows.Max(r => r["sEndDate"].ToString());
        }

        /// <summary>
        /// 表格数据导出到 Excel 文件：otherData 为完整模式时导出全部字段，否则只导出显示的列；
        /// showFieldList 所列 captionConf 中的文字（如日期范围）作工作表名
        /// </summary>
        public void OnExportGridDataToExcel(List<string> showFieldList, JObject captionConf, string saveFile, bool autoOpen, object filter, string otherData)
        {
            // The full mode exports all fields; any other otherData exports only shown columns.
            var table = ExportTable(otherData == DataCollect.CCL.Global_Icon.ExportToExcel_Grid_Other_All);
            if (table == null)
            {
                return;
            }
            // Caption texts for the listed keys are joined with spaces, empty ones dropped; if all
            // are empty, TableViewName names the sheet.
            string sheetName = string.Join(" ", showFieldList.Select(k => captionConf[k].ToStringEx()).Where(t => t != ""));
            WriteExcel(table, saveFile, sheetName == "" ? TableViewName : sheetName);
            if (autoOpen)
            {
                // Opens the saved file with the program the system associates with it.
                System.Diagnostics.Process.Start(saveFile);
            }
        }
        #endregion
    }
}
