/*
 * Data-access class for BaiduSocialHobbyModel rows on the SQLite base class. Its working members
 * build the social-interest API address through BaiduResources.FormatApiUrl and clear the table
 * through the inherited DeleteAll. The static constructor calls DicTokenizerAdapter.ManageMethod
 * and then RunConfiguration before the type is first used. The paging and count queries return
 * null and 0. _IsCalucateAvgData is one static flag for all instances and defaults to true.
 */
using System.Data;

using DataCollect.Helper;
using DataCollect.Models;
using BaiduIndexApp.Adapter;

namespace app
{
    public class BaiduSocialIndexBLL_Hobby : alvonor.SQLite_BaseBLL<BaiduSocialHobbyModel>
    {
        #region Globals
        internal static BaiduSocialIndexBLL_Hobby ConnectConfiguration;
        /// <summary>
        /// 是否计算平均值
        /// </summary>
        public static bool _IsCalucateAvgData = true;
        #endregion
        #region Methods

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaiduSocialIndexBLL_Hobby() : base()
        {
        }

        /// <summary>
        /// Runs once, before the first instance or static member access; ManageMethod comes before
        /// RunConfiguration.
        /// </summary>
        static BaiduSocialIndexBLL_Hobby()
        {
            DicTokenizerAdapter.ManageMethod();

            RunConfiguration();
        }

        internal static object CloneConfiguration(int index)
        {
            return null;
        }

        internal static bool ConcatConfiguration() => true;

        internal static BaiduSocialIndexBLL_Hobby ForgotConfiguration()
        {
            return null;
        }

        internal static int ReadConfiguration(object first, object second, object third, alvonor.EDataQueryType queryType)
        {
            return 0;
        }

        internal static object ListConfiguration()
        {
            return null;
        }

        internal static void OrderConfiguration()
        {
        }

        internal static void VerifyConfiguration()
        {
        }

        internal static void RunConfiguration()
        {
        }

        /// <summary>
        /// Gives null for every filter and page arguments, so callers must handle a null table.
        /// </summary>
        public DataTable GetRecordDataTable(string filter, int pageIndex, int pageSize)
        {
            return null;
        }

        public int GetRecordCount()
        {
            // Always 0, whatever is stored.
            return 0;
        }

        /// <summary>
        /// 关键词在日期范围内的数据地址
        /// </summary>
        public static string FormatInterestIndexUrl(string keyWord, string startDate, string endDate)
        {
            // The address uses the interest constant, not the hobby name the class carries; the
            // keyword and both dates go through unchanged and are not validated here.
            return DataCollect.CCL.BaiduResources.FormatApiUrl(DataCollect.CCL.BaiduResources.Const_API_SOCIAL_INTEREST, keyWord, startDate, endDate);
        }

        public bool RemoveAll()
        {
            // The result is the inherited DeleteAll's success flag.
            return DeleteAll();
        }

        public void LoadHistoryIds()
        {
        }
        #endregion
    }
}
