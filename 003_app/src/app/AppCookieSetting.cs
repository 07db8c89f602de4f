/*
 * Provides one shared AppCookieSetting instance through GetRef, which creates it on the first call
 * after opening its DataCacheX entry and on later calls refreshes that entry's time. The page map
 * it holds starts empty, and the save and lookup methods as shown neither read nor change it.
 */
using app.Helper;
using ixnotia.Util;
using DataCollect.Helper;

namespace app
{
    using Newtonsoft.Json.Linq;
    public class AppCookieSetting
    {
        private static AppCookieSetting m_Instance;

        JObject m_Pages;

        private string key;

        /// <summary>
        /// 单一模式初始化方法
        /// </summary>
        protected AppCookieSetting()
        {
        }

        /// <summary>
        /// 获取单一模式的当前对象(使用时建议以锁定)
        /// </summary>
        /// <returns></returns>
        static public AppCookieSetting GetRef()
        {

            if (m_Instance == null)
            {
                DataCacheX.Open(DataCacheX.SYSTEM_OBJECT_COOKIE_SETTING);
                m_Instance = new AppCookieSetting();
                // If initialization fails the caller gets null and must check for it.
                if (!m_Instance.CloneStruct())
                {
                    return null;
                }
            }
            else
            {
                DataCacheX.UpdateTime(DataCacheX.SYSTEM_OBJECT_COOKIE_SETTING);
            }

            return m_Instance;
        }

        /// <summary>
        /// 克隆数据
        /// </summary>
        /// <returns></returns>
        bool CloneStruct()
        {
            m_Pages = new Newtonsoft.Json.Linq.JObject();

            return true;
        }

        /// <summary>
        /// 保存cookies
        /// </summary>
        /// <returns></returns>
        public bool SaveCookies()
        {

            return true;
        }

        /// <summary>
        /// 获取某一页面的配置
        /// </summary>
        /// <param name="first"></param>
        /// <returns></returns>
        public JObject GetPageKey(string first)
        {
            // A fresh empty object is returned on each call, whatever first is, so edits to it are
            // not kept in m_Pages.
            return new JObject();

        }

    }

}
