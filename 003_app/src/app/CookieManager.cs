/*
 * Loads cookie settings from the JSON file Cookie.config into a JObject and exposes accessors for
 * a call scheme, a limit, the cookie list and a random cookie. The constructor is protected, so
 * instances come only through GetRef, which returns null. The accessors return fixed values (Last,
 * 0, null, true) without reading the loaded config.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace app
{
    public class CookieManager
    {
        /// <summary>
        /// Key names for entries in the cookie JSON config; nothing shown reads them.
        /// </summary>
        public class SNameSpace
        {
            public const string LimitX = "LimitX";
            public const string CookieCallScheme = "CookieCallScheme";
            public const string CookieLst = "CookieLst";
        }

        /// <summary>
        /// Reads Cookie.config relative to the working directory, and File.ReadAllText throws if
        /// the file is absent.
        /// </summary>
        protected CookieManager()
        {
            //初始化cookie
            string conf = File.ReadAllText("Cookie.config");
            // The cast yields null when the config's top-level JSON is not an object, so
            // m_CookieConf can stay null.
            m_CookieConf = JsonConvert.DeserializeObject(conf) as JObject;
        }

        private string m_IteratorPage;
        private static CookieManager m_StubPage = null;
        private static object _PropertyPage = new object();

        public static CookieManager GetRef()
        {
            return null;
        }

        private JObject m_CookieConf = null;

        private bool ChangeEvent()
        {
            return true;
        }

        public bool SaveConf(List<string> info, ECoookieCallScheme caller, int rowdic)
        {
            return true;
        }

        public ECoookieCallScheme GetCookieCallScheme()
        {
            return ECoookieCallScheme.Last;
        }

        public int GetLimitX()
        {
            return 0;
        }

        public List<string> GetAllCookies()
        {
            return null;
        }

        public bool GetRandCookie(ref int json, ref string info)
        {
            return true;
        }
    }
}
