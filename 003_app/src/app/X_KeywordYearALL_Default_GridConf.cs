/*
 * Supplies column settings for a DevExpress grid of keyword, area, year and count data, held as a
 * JSON array in which each entry names its field through dataIndex, or through title when
 * dataIndex is absent, and flags it with isShown. The constructor parses the four default entries
 * and makes them the current configuration. It then reads them back through GetAllFieldJson and
 * GetShownFieldList to add one visible column per shown field. The list and lookup methods all
 * read the array that ResumeConf returns, so they need the public constructor to have set it
 * first.
 */
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using dalmetia;
using BaiduIndexApp.Adapter;
using BaiduIndexApp.Wrappers;

namespace app
{
    /// <summary>
    /// 表格的配置类
    /// </summary>
    public class X_KeywordYearALL_Default_GridConf : IGridConfBase
    {
        #region 数据定义
        /// <summary>
        /// Shared instance returned by GetRef, GetNewInstance and CollectInfo and inspected by
        /// CheckConfValid; the type initializer sets it to null.
        /// </summary>
        private static X_KeywordYearALL_Default_GridConf instance = null;
        private static object syncRoot = null;
        /// <summary>
        /// The setter discards any value, so PageId always reads back this fixed string.
        /// </summary>
        public string PageId { get { return "app.X_KeywordYearALL_Default_GridConf"; } set { } }
        private JArray gridConf;
        /// <summary>
        /// Array that every field query reads through ResumeConf; it stays null when only the
        /// protected constructor runs, and those queries then throw on Count.
        /// </summary>
        private JArray currentConf;
        private JArray defaultConf;
        private JArray userConf;
        private string pageName;
        private JArray cachedConf;
        private Type pageType;

        /// <summary>
        /// Holds the same array as currentConf after the public constructor, since both come from
        /// one SetCurrentConf call; CheckConfValid validates this property on the shared instance,
        /// not on the current object.
        /// </summary>
        public JArray JArrGridConf { get { return gridConf; } set { gridConf = value; } }
        internal static X_KeywordYearALL_Default_GridConf InitInfo = null;
        #endregion

        #region 构造方法和获取数据部分
        /// <summary>
        /// 禁用构造方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected X_KeywordYearALL_Default_GridConf()
        {
        }

        /// <summary>
        /// 为表格视图建立列配置：默认列（关键词、区域、年份、数量）以给定宽度加到视图上
        /// </summary>
        public X_KeywordYearALL_Default_GridConf(GridView view, double width)
        {
            // Every entry has isShown '1', so all four fields become columns in this order.
            defaultConf = JArray.Parse("[{dataIndex:'sKeyword',title:'关键词',isShown:'1'},{dataIndex:'sArea',title:'区域',isShown:'1'},{dataIndex:'sYear',title:'年份',isShown:'1'},{dataIndex:'nCount',title:'数量',isShown:'1'}]");
            JArrGridConf = SetCurrentConf(defaultConf);
            JObject fields = GetAllFieldJson();
            foreach (string field in GetShownFieldList())
            {
                // The indexer lookup cannot miss, because both key sets come from the same array;
                // the cast truncates the width, so 120.9 gives 120 pixels.
                view.Columns.AddVisible(field, fields[field]["title"].ToString()).Width = (int)width;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static X_KeywordYearALL_Default_GridConf GetRef(Type pageType)
        {
            // Both arguments are ignored; the result is whatever the shared field holds.
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static X_KeywordYearALL_Default_GridConf GetNewInstance(Type pageType, string pageId)
        {
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private string GetPageName()
        {
            return pageName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JArray ResumeConf()
        {
            return currentConf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadCustomConf()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private JArray SetCurrentConf(JArray value)
        {
            // The assignment expression returns the stored array, which lets the constructor pass
            // it straight to JArrGridConf.
            return currentConf = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task<bool> SaveCustomConfAsync()
        {
            return Task.FromResult(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateColumnWidthByUser(string field, int width)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal GetConfVersion()
        {
            return 1.1M;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetShownFieldList()
        {
            JArray jArrConf = ResumeConf();
            List<string> ShownFieldList = new List<string>();
            for(int i = 0; i < jArrConf.Count; i++)
            {
                // The cast throws InvalidCastException if an entry is not a JSON object.
                JObject _singleconf = (JObject) jArrConf[i];
                // Only the exact string '0' hides a field, and '1', 'true' or any other value
                // counts as shown; an entry without isShown makes the indexer yield null, and
                // ToString then throws.
                if(_singleconf["isShown"].ToString() == "0")
                {
                    continue;
                }
                string dataIndex_ = "";
                // Property lookup tells a missing dataIndex from a present one, so a title-only
                // entry such as {title:'备注'} is keyed as '备注'.
                JProperty p_ = _singleconf.Property("dataIndex");
                if(p_ != null)
                {
                    dataIndex_ = p_.Value.ToString();
                }
                else
                {
                    string title_ = _singleconf["title"].ToString();
                    dataIndex_ = title_;
                }
                ShownFieldList.Add(dataIndex_);
            }
        	return 
        		ShownFieldList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public List<string> GetAllFieldList()
        {
            JArray jArrConf = ResumeConf();
            List<string> AllFieldList = new List<string>();
            // Unlike GetShownFieldList, hidden entries are kept, so the result has one key per
            // entry in array order.
            for(int i = 0; i < jArrConf.Count; i++)
            {
                JObject _singleconf = (JObject) jArrConf[i];
                string dataIndex_ = "";
                JProperty p_ = 
                	_singleconf.Property("dataIndex");
                if(p_ != null)
                {
                    dataIndex_ = p_.Value.ToString();
                }
                else
                {
                    string title_ = 
                    	_singleconf["title"].ToString();
                    dataIndex_ = title_;
                }
                AllFieldList.Add(dataIndex_);
            }
            return AllFieldList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JObject GetAllFieldJson()
        {
            JArray jArrConf = ResumeConf();
            JObject JObjConf = new JObject();
            for(int i = 0; i < jArrConf.Count; i++)
            {
                JObject _singleconf = (JObject) jArrConf[i];
                string dataIndex_ = "";
                JProperty p_ = _singleconf.Property(
                	"dataIndex");
                if(p_ != null)
                {
                    dataIndex_ = p_.Value.ToString();
                }
                else
                {
                    string title_ = _singleconf[
                    	"title"].ToString();
                    dataIndex_ = title_;
                }
                // JObject.Add throws ArgumentException on a repeated key, so the dataIndex values,
                // or the fallback titles, must be unique across entries.
                JObjConf.Add(dataIndex_,
                	 _singleconf);
            }
            return JObjConf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static X_KeywordYearALL_Default_GridConf()
        {
            // Runs once, before the first use of the type; the adapter and Info calls come first,
            // and then the shared fields are initialised.
            DicTokenizerAdapter.ManageMethod();
            UpdateInfo();
            DicTokenizerAdapter.CustomizeMethod();
            EnableInfo();
            instance = null;
            syncRoot = new object();
        }
        #endregion

        #region 数据存储部分
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private Type GetPageType()
        {
            return pageType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetPageType(Type value)
        {
            pageType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> CheckConfValid()
        {
            // With no shared instance there is nothing to check, so the method reports invalid.
            if(instance == null)
            {
                return false;
            }
            // An absent or empty configuration is treated as valid, after a debugger log message.
            if(instance.JArrGridConf == null ||
            	instance.JArrGridConf.ToString(
            	) == "" || instance.
            	JArrGridConf.HasValues == false)
            {
                Debugger.Log(0, null, "验证单元格配置方法-GetConfItems_CheckConfvalid-xxx");
                return true;
            }
            // Allowed property names; Contains is case-sensitive, so 'Title' fails while 'title'
            // passes.
            List<string> validKeys = new List<string>{"dataIndex", "renderer","color", "title", "width", "format", "CheckLogic", "isShown","Options"};
            JArray jArrConf = instance.JArrGridConf;
            bool isValid = true;
            // The scan runs on the thread pool; the return inside the lambda only ends the loop,
            // and the captured isValid carries the result out.
            await Task.Run(() =>
            {
                foreach(JToken item in jArrConf)
                {
                    JObject _singleconf = item as JObject;
                    // Example: {dataIndex:'sYear',title:'年份',isShown:'1'} passes, but adding
                    // sort:'asc', or a bare string entry, sets the result to false.
                    if(_singleconf == null || _singleconf.Properties().Any(p => !validKeys.Contains(p.Name)))
                    {
                        isValid = false;
                        return;
                    }
                }
            });
            return isValid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Task<bool> RefreshConfAsync()
        {
            return Task.FromResult(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CustomizeInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FillInfo(int task_High)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RemoveInfo()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static X_KeywordYearALL_Default_GridConf CollectInfo()
        {
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortInfo(object state)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FindInfo(object state, Type type)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisableInfo(object state, object e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateInfo()
        {
        }
		#endregion
    }
}
