/*
 * Data-access class for BaiduSocialAgeModel rows on the SQLite base class. The members that do
 * real work build the social-age API address through BaiduResources.FormatApiUrl and clear the
 * table through the inherited DeleteAll. The static constructor calls
 * DicTokenizerAdapter.ManageMethod and then MapConfiguration before the type is first used. The
 * paging and count queries return null and 0. _IsCalucateAvgData is one static flag shared by all
 * instances and defaults to true.
 */
using System.Data;

using DataCollect.Helper;
using DataCollect.Models;
using BaiduIndexApp.Adapter;

namespace app
{
    public class BaiduSocialIndexBLL_Age : alvonor.SQLite_BaseBLL<BaiduSocialAgeModel>
    {
        #region Globals
        internal static BaiduSocialIndexBLL_Age InstantiateConfiguration;
        /// <summary>
        /// 是否计算平均值
        /// </summary>
        public static bool _IsCalucateAvgData = true;
        #endregion
        #region Methods

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaiduSocialIndexBLL_Age() : base()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is built or any static member is read. ManageMethod
        /// is called first and MapConfiguration second, and every later use of the class sees that
        /// order.
        /// </summary>
        static BaiduSocialIndexBLL_Age()
        {
            DicTokenizerAdapter.ManageMethod();

            MapConfiguration();
        }

        internal static object IncludeConfiguration(int index)
        {
            return null;
        }

        internal static bool RateConfiguration() => true;

        internal static BaiduSocialIndexBLL_Age InsertConfiguration()
        {
            return null;
        }

        internal static int PrepareConfiguration(object first, object second, object third, alvonor.EDataQueryType queryType)
        {
            return 0;
        }

        internal static object ManageConfiguration()
        {
            return null;
        }

        internal static void StartConfiguration()
        {
        }

        internal static void MapConfiguration()
        {
        }

        /// <summary>
        /// Returns null whatever filter, page index and page size are given, so a caller must test
        /// for null before it reads rows.
        /// </summary>
        public DataTable GetRecordDataTable(string filter, int pageIndex, int pageSize)
        {
            return null;
        }

        public int GetRecordCount()
        {
            return 0;
        }

        /// <summary>
        /// 关键词在日期范围内的数据地址
        /// </summary>
        public static string FormatAgeIndexUrl(string keyWord, string startDate, string endDate)
        {
            // Passes the social-age API constant and the three strings to FormatApiUrl unchanged;
            // this method does not check for an empty keyword or for the order of the dates.
            return DataCollect.CCL.BaiduResources.FormatApiUrl(DataCollect.CCL.BaiduResources.Const_API_SOCIAL_AGE, keyWord, startDate, endDate);
        }

        public bool RemoveAll()
        {
            // Returns whatever the inherited DeleteAll reports.
            return DeleteAll();
        }

        public void LoadHistoryIds()
        {
        }
        #endregion
    }
}
