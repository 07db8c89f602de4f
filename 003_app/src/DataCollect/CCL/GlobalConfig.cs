using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using DataCollect.Models;

namespace DataCollect.CCL
{
    /// <summary>
    /// 百度指数采集的全局状态：账号、登录、查询条件、采集结果与选项
    /// </summary>
    public class GlobalConfig
    {
        #region 常量
        // 登录方式：账号密码
        public const int cnstLoginTypeByBty = 1;
        // 指数权限：可用 / 停用
        public const int cnstBaiduY = 1;
        /// <summary>
        /// Compared with the isDisable argument of the permission event: only cnstBaiduY enables an
        /// account, any other value disables it.
        /// </summary>
        public const int cnstBaiduS = 0;
        // 需求图谱每批关键词数、批次数
        public const int cnstBatchWordCount = 5;
        /// <summary>
        /// Together, 5 words × 20 batches = 100 keywords.
        /// </summary>
        public const int cnstBatchCountAmount = 20;
        // 登录会话 Cookie 上限
        public const int BaiduCookieMaxCount = 10;
        #endregion

        #region 账号与登录
        /// <summary>
        /// Loaded once when the class initializes; AccountModel re-reads the file itself, so this
        /// list and the file are updated separately.
        /// </summary>
        public static List<AccountModel> gListAccount = AccountModel.LoadAccountList();
        public static string g_strLoginID = "";
        public static bool gbIsLogin = false;
        public static bool gbOfflineMode = false;
        public static List<BaiduCookieModel> gBaiduCookieList = new List<BaiduCookieModel>();
        public static bool gBaiduCookieListRigistered = false;
        // 跳过密码判断
        public static bool gbSkipPassword = false;
        #endregion

        #region 浏览器
        public static bool gBrowserByBaiduOSMenu = false;
        public static bool gBrowserModeByPresent = false;
        #endregion

        #region 查询条件
        public static string gQueryKeyWord = "";
        public static string gQueryKeyWordItems = "";
        public static List<string> gListKeyWords = new List<string>();
        public static string gQueryStartDate = "";
        public static string gQueryEndDate = "";
        public static string gStrTag = "";
        public static long gQueryID = 0;
        public static long gQueryIndexID = 0;
        public static string gQueryIndexWord = "";
        #endregion

        #region 采集过程
        public static bool gbIsRuning = false;
        public static int gTaskCollectCounter = 0;
        public static int gTaskMaxCounter = 0;
        public static OSMultipleIndexCCL gOSMultipleIndexCustomer = null;
        public static string gResponseRegionIndexUrl = "";
        public static string gResponseAgeIndexUrl = "";
        public static string gResponseInterestIndexUrl = "";
        // 本次查询的会话 Cookie（点查询时从浏览器读取）
        public static BaiduCookieCCL gQueryCookie = new BaiduCookieCCL();
        /// <summary>
        /// null means no graph data yet; AppModel treats it as an empty list.
        /// </summary>
        public static List<BaiduGraphIndexModel> gListGraphIndex = null;
        public static List<string> gListBaiduRelation = new List<string>();
        #endregion

        #region 结果表格与导出
        public static string gService_DefaultMainTable = "BaiduSearchIndex";
        public static string gService_DefaultTable = "BaiduSearchIndex";
        public static long gService_DefaultID = 0;
        public static string gService_DefaultSql = "";
        public static JObject gService_DefaultConf = new JObject();
        // 导出目录（程序旁的 export）、搜索指数表格的导出文件、采集报告文件
        public static string gStrOSXlsPath = System.IO.Path.Combine(DataCollect.Helper.SystemHelper.AppPath, "export");
        public static string gService_DefaultExcel = System.IO.Path.Combine(gStrOSXlsPath, Global_Icon.Header_FileName_Add + ".xlsx");
        public static string gStrOSAccountSavePath = System.IO.Path.Combine(gStrOSXlsPath, "采集报告.txt");
        #endregion

        #region 选项
        // 清除历史：1 保留，2 清除
        public static int gnClearHistoryOption = 1;
        /// <summary>
        /// This flag, not gnClearHistoryOption, decides whether ClearBaiduDataBase empties the
        /// tables.
        /// </summary>
        public static bool gbIsClearQueryHistoryIndex = false;
        // 数据转换方式：3 表示结束循环
        public static int gnTransformData = 1;
        #endregion

        #region 事件
        /// <summary>
        /// 账号文件回答登录状态（账号可用即可登录）并记下指数权限
        /// </summary>
        static GlobalConfig()
        {
            // Logged in only if the account is listed and enabled; loginType is ignored.
            SetLoginStateEvent_Baidu += (loginId, loginType) => gListAccount.Exists(o => o.strAcount == loginId && o.bIsEnable);
            SetPermissionStateEvent_Baidu += (loginId, loginType, isDisable) =>
            {
                // Every in-memory entry with that name is updated first, then the file.
                gListAccount.FindAll(o => o.strAcount == loginId).ForEach(o => o.bIsEnable = isDisable == cnstBaiduY);
                AccountModel.UpdatePermission(loginId, isDisable == cnstBaiduY);
            };
        }

        /// <summary>
        /// 登录状态事件：返回账号是否登录成功
        /// </summary>
        public static event Func<string, int, bool> SetLoginStateEvent_Baidu;

        /// <summary>
        /// 指数权限事件
        /// </summary>
        public static event Action<string, int, int> SetPermissionStateEvent_Baidu;

        public static bool invokeSetLoginStateEvent_Baidu(string loginId, int loginType)
        {
            // No handler means not logged in; with several handlers only the last one's result is
            // returned.
            return SetLoginStateEvent_Baidu != null && SetLoginStateEvent_Baidu(loginId, loginType);
        }

        public static void invokeSetPermissionStateEvent_Baidu(string loginId, int loginType, int isDisable)
        {
            SetPermissionStateEvent_Baidu?.Invoke(loginId, loginType, isDisable);
        }
        #endregion

        /// <summary>
        /// 清空上一次查询的采集数据：五个结果表（选项为保留历史时不清空）
        /// </summary>
        public static bool ClearBaiduDataBase()
        {
            // True without touching anything when the flag is off. Otherwise && stops at the first
            // RemoveAll that returns false, and the tables after it stay as they are.
            return !gbIsClearQueryHistoryIndex || new app.BaiduSearchIndexBLL().RemoveAll() && new app.BaiduGraphIndexBLL().RemoveAll() && new app.BaiduSocialIndexBLL_Region().RemoveAll()
                && new app.BaiduSocialIndexBLL_Age().RemoveAll() && new app.BaiduSocialIndexBLL_Hobby().RemoveAll();
        }

        /// <summary>
        /// 清空历史缓存
        /// </summary>
        public static void ClearHistoryCacheData()
        {
            // A new list rather than Clear, so code holding the old list keeps its contents.
            gListGraphIndex = null;
            gListBaiduRelation = new List<string>();
        }
    }
}
