/*
 * Keeps a page's grid column layout as a JSON array whose single object holds a "config" array of
 * column entries, each with name, visible, width, disp and colcounter. The layout starts from the
 * base class's DefaultConf. When connected, it may be replaced by text loaded from the server, and
 * it is edited in place when a column is resized. Saving sends only the visible columns, so a
 * layout reloaded afterwards lacks hidden ones. Callers share one instance through GetRef or build
 * separate ones through GetNewInstance, and every reader indexes JArrGridConf[0]["config"]
 * directly.
 */
using BaiduIndexApp;
using BaiduIndexApp.Util;
using CCL.Common.Helper;
using System;
using System.Linq;
using System.Threading.Tasks;
using Cross.Models.TempWebModels;
using DataCollect.Helper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using LiteDB;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using BaiduIndexApp.WcfService;
using dalmetia;
using alvonor;
using BaiduIndexApp.Wrappers;


namespace app
{
    public class BaiduSocialHobby_Default_GridConf : BaiduIndex_Default_GridConf<DataCollect.Models.BaiduSocialHobbyModel, BaiduSocialIndexBLL_Hobby>, IGridConfBase
    {
        private static BaiduSocialHobby_Default_GridConf s_Instance;
		private static object _StatePage;
        private JArray _DecoratorPage = null;
        private JArray _PredicatePage = null;
        private JArray consumerPage = null;
        private JArray m_AdvisorPage = null;
        private string m_PageId = "BaiduSocialHobby_Default_Grid_Conf";
        private JArray m_GridConf = null;
        private Type m_PageType = typeof(BaiduSocialHobby_Default_GridConf);

        private static BaiduSocialHobby_Default_GridConf ViewInfo;
        /// <summary>
        /// Assigning m_PageId through the setter keeps it because it is non-empty. The default
        /// layout is then stored as given, since ResumeConf returns one element.
        /// </summary>
        protected BaiduSocialHobby_Default_GridConf()
        {
            this.PageId = this.m_PageId;
            this.JArrGridConf = ResumeConf();
        }
        
        /// <summary>
        /// Returns one shared instance, created on first call without locking. A non-null type
        /// replaces m_PageType on that shared instance for every caller.
        /// </summary>
        public static BaiduSocialHobby_Default_GridConf GetRef(Type pageType)
        {
            if (s_Instance == null) s_Instance = new BaiduSocialHobby_Default_GridConf();
            if (pageType != default(Type))
                s_Instance.m_PageType = pageType;
            return s_Instance;
        }

        /// <summary>
        /// Unlike GetRef, each call returns a fresh instance with the default layout, so changes to
        /// it never reach the shared one. A null or empty pageId keeps the default id.
        /// </summary>
        public static BaiduSocialHobby_Default_GridConf GetNewInstance(Type pageType, string pageId)
        {
            BaiduSocialHobby_Default_GridConf ret = new BaiduSocialHobby_Default_GridConf();
            if (pageType != default(Type))
                ret.m_PageType = pageType;
            if (!string.IsNullOrEmpty(pageId))
                ret.PageId = pageId;
            return ret;
        }

        public string PageId
        {
            get
            {
                return m_PageId;
            }
            // Null or empty values are ignored, so PageId keeps its last non-empty value.
            set
            {
                if (!string.IsNullOrEmpty(value))
                    m_PageId = value;
            }
        }

        public JArray JArrGridConf
        {
            get
            {
                return m_GridConf;
            }
            // Null or empty input falls back to the default layout, which keeps index 0 present
            // for every reader.
            set
            {
                if (value == null || value.Count == 0)
                    m_GridConf = ResumeConf();
                else
                    m_GridConf = value;
            }
        }

        /// <summary>
        /// Reads the stored layout text synchronously for the page id. LoadCustomConf calls it only
        /// to display that text when parsing fails.
        /// </summary>
        private string ReadSavedConfText()
        {
            return DBClient.GetPageGridConfiguration1(PageId);
        }


        public JArray ResumeConf()
        {
            // A DefaultConf entry at index 0 with reference "a", width 80 and title "A" becomes
            // {name:"a", visible:true, width:80, disp:"A", colcounter:1}. colcounter counts from
            // 1, and every column starts visible.
            JArray ret = null;
            // One column per field of the interest table: name is the field, disp its caption.
            JArray jArr = new JArray(DefaultConf().Select((j, i) => new JObject { ["name"] = j["reference"], ["visible"] = true, ["width"] = j["width"], ["disp"] = j["title"], ["colcounter"] = i + 1 }));
            JObject obj = new JObject();
            obj.Add("config", jArr);
            ret = new JArray();
            ret.Add(obj);
            return ret;
        }

        /// <summary>
        /// Being async void, this cannot be awaited and its errors cannot be caught by callers, and
        /// the layout changes only once the server answers. Nothing happens when offline, when the
        /// text is empty, or when it parses to an empty array.
        /// </summary>
        public async void LoadCustomConf()
        {
            if (WebClientCore.IsConnected)
            {
                string confStr = await DBClient.GetPageGridConfigurationAsync(PageId);
                if (!string.IsNullOrEmpty(confStr))
                {
                    JArray jarrTmp;
                    try
                    {
                        jarrTmp = JArray.Parse(confStr);
                    }
                    catch
                    {
                        // On text that does not parse, the stored text is shown in a message box
                        // and the current layout is left as it is.
                        XtraMessageBox.Show(this.ReadSavedConfText());
                        return;
                    }
                    if (jarrTmp.Count > 0)
                    {
                        // The saved text is a bare column array, so it is wrapped back into the
                        // {config: ...} shape the readers expect.
                        JObject obj = new JObject();
                        obj.Add("config", jarrTmp);
                        JArrGridConf = new JArray(obj);
                    }
                }
            }
        }

        /// <summary>
        /// Each entry is re-parsed from its text, so the returned objects are copies and edits to
        /// them do not touch the layout. A column is kept only when visible renders as "true" in
        /// any case. Json.NET writes boolean true as "True", which matches. Entries without visible
        /// are dropped.
        /// </summary>
        private JArray GetVisibleColumns(JArray item)
        {
            JArray ret = new JArray();
            for (int i = 0; i < item.Count; i++)
            {
                JObject json = JObject.Parse(item[i].ToString());
                JProperty one = json.Property("visible");
                if (one != null && one.Value != null)
                {
                    if (one.Value.ToString().Equals("true", StringComparison.OrdinalIgnoreCase)) ret.Add(json);
                }
            }

            return ret;
        }

        /// <summary>
        /// When offline, nothing is sent and the result is true. When online, success means the
        /// server returned non-empty text, and any exception yields false.
        /// </summary>
        public async Task<bool> SaveCustomConfAsync()
        {
            bool result;
            try
            {
                if (WebClientCore.IsConnected)
                {
                    string colsStr = await WebClientCore.SaveGridConfigurationAsync(PageId, GetVisibleColumns(JArrGridConf[0]["config"].ToObject<JArray>()).ToString());
                    result = !string.IsNullOrEmpty(colsStr);
                }
                else
                {
                    result = true;
                }
            }
            catch
            {

                result = false;
            }
            return result;
        }

        /// <summary>
        /// The width changes in place on this instance's layout, then a save starts whose task is
        /// discarded. So true only means the column was found, not that the save finished or
        /// succeeded.
        /// </summary>
        public bool UpdateColumnWidthByUser(string field, int width)
        {
            JToken col = JArrGridConf[0]["config"].FirstOrDefault(j => j["name"].ToString() == field);
            if (col == null)
            {
                return false;
            }
            col["width"] = width;
            _ = SaveCustomConfAsync();
            return true;
        }

        /// <summary>
        /// A field missing from the layout gets 100, for example a hidden column absent after a
        /// reload.
        /// </summary>
        protected override int GetFieldWidth(string field)
        {
            JToken col = JArrGridConf[0]["config"].FirstOrDefault(j => j["name"].ToString() == field);
            return col == null ? 100 : (int)col["width"];
        }

        /// <summary>
        /// Returns 0 on every call.
        /// </summary>
        public decimal GetConfVersion()
        {
            return default(decimal);
        }

        /// <summary>
        /// Compares visible as text, as GetVisibleColumns does, and keeps layout order.
        /// </summary>
        public List<string> GetShownFieldList()
        {
            List<string> fields = new List<string>();
            JContainer jArrGridConf1 = (JContainer)JArrGridConf[0]["config"];
            foreach (JObject item in jArrGridConf1.ToList())
            {
                string fn = item.GetValue("name").ToString();
                string isShow = item.GetValue("visible").ToString();

                if (isShow.Equals("true", StringComparison.OrdinalIgnoreCase))
                    fields.Add(fn);
            }
            return fields;
        }

        /// <summary>
        /// Lists every column name in layout order, hidden ones included. For a layout reloaded
        /// from saved text this equals the shown list, because only visible columns were saved.
        /// </summary>
        public List<string> GetAllFieldList()
        {

            List<string> fields = new List<string>();
            JContainer jArrGridConf1 = (JContainer)JArrGridConf[0]["config"];
            foreach (JObject item in jArrGridConf1.ToList())
            {
                string fn = item.GetValue("name").ToString();

                fields.Add(fn);
            }
            return fields;
        }

        /// <summary>
        /// Maps each visible name to its width. JObject.Add throws on a duplicate name.
        /// </summary>
        public JObject GetAllFieldJson()
        {
            JObject ret = new JObject();
            JContainer jArrGridConf1 = (JContainer)JArrGridConf[0]["config"];
            foreach (JObject item in jArrGridConf1.ToList())
            {
                string fn = item.GetValue("name").ToString();
                bool visible = (bool)item.GetValue("visible");
                if (visible) ret.Add(fn, item.GetValue("width"));
            }
            return ret;
        }


        private Type GetPageType()
        {
            return m_PageType;
        }

        private void SetPageType(Type def)
        {
            m_PageType = def;
        }

        /// <summary>
        /// When the save fails, m_PageType is reassigned its own current value, so it stays unchanged.
        /// </summary>
        public async Task<bool> CheckConfValid()
        {
            // SaveVisibleConfAsync, unlike SaveCustomConfAsync, returns false when offline, so
            // this check fails without a connection.
            if (!await SaveVisibleConfAsync())
            {
                Type def = GetPageType();
                SetPageType(def);
                return false;

            }
            return true;
        }

        /// <summary>
        /// Runs once before the type is first used. It calls the adapter and wrapper setup in this
        /// order, then sets the shared instance slot and _StatePage.
        /// </summary>
        static BaiduSocialHobby_Default_GridConf()
        {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();
            ConnectInfo();
            BaiduIndexApp.Adapter.DicTokenizerAdapter.CustomizeMethod();
            BaiduIndexApp.Wrappers.TagWriterWrapper.InterruptStub();
            s_Instance = null;
            _StatePage = new object();
        }
        private async Task<bool> SaveVisibleConfAsync()
        {
            bool ret;
            if (!WebClientCore.IsConnected)
            {
                ret = false;
            }
            else
            {
                try
                {
                    // Sends the same visible-column text as SaveCustomConfAsync, but through
                    // SaveConfigurationAsync with a fixed key and the page id. Only an exception
                    // marks failure, and the reply is not checked.
                    await WebClientCore.SaveConfigurationAsync("ncm", GetVisibleColumns(JArrGridConf[0]["config"].ToObject<JArray>()).ToString(), this.PageId);
                    ret = true;
                }
                catch
                {
                    ret = false;
                }
            }
            return ret;
        }

        internal static void ConnectInfo()
        {
        }
    }
}
