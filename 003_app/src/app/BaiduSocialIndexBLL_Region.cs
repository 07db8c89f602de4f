/*
 * Data-access class for BaiduSocialRegionModel rows on the SQLite base class. Unlike the age and
 * interest classes, it builds no API address. Its only working member clears the table through the
 * inherited DeleteAll. The static constructor calls DicTokenizerAdapter.ManageMethod and then
 * SortConfiguration. _IsNewVersonApi is one static flag shared by all instances, set to true by
 * default.
 */
using System.Data;
using DataCollect.Helper;
using DataCollect.Models;
using alvonor;
using BaiduIndexApp.Adapter;

namespace app
{
    public class BaiduSocialIndexBLL_Region : SQLite_BaseBLL<BaiduSocialRegionModel>
    {
        #region Globals
        internal static BaiduSocialIndexBLL_Region ExcludeConfiguration;
        /// <summary>
        /// 地域数据是否来自新版接口
        /// </summary>
        public static bool _IsNewVersonApi = true;
        #endregion
        #region Methods

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaiduSocialIndexBLL_Region() : base()
        {
        }

        /// <summary>
        /// Runs once, before first use of the type; ManageMethod always comes before
        /// SortConfiguration.
        /// </summary>
        static BaiduSocialIndexBLL_Region()
        {
            DicTokenizerAdapter.ManageMethod();

            SortConfiguration();
        }

        internal static object RemoveConfiguration(int index)
        {
            return null;
        }

        internal static bool PushConfiguration() => true;

        internal static BaiduSocialIndexBLL_Region InitConfiguration()
        {
            return null;
        }

        internal static int CollectConfiguration(object first, object second, object third, alvonor.EDataQueryType queryType)
        {
            return 0;
        }

        internal static object CustomizeConfiguration()
        {
            return null;
        }

        internal static void EnableConfiguration()
        {
        }

        internal static void FillConfiguration()
        {
        }

        internal static void SortConfiguration()
        {
        }

        /// <summary>
        /// Returns null for any arguments; callers must check before binding or reading rows.
        /// </summary>
        public DataTable GetRecordDataTable(string filter, int pageIndex, int pageSize)
        {
            return null;
        }

        public int GetRecordCount()
        {
            // Returns 0 for every call.
            return 0;
        }

        public bool RemoveAll()
        {
            // Returns the inherited DeleteAll's result.
            return DeleteAll();
        }

        public void LoadHistoryIds()
        {
        }

        #endregion
    }
}
