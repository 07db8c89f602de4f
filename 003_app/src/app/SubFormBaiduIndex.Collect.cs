using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DataCollect.CCL;
using DataCollect.Models;

namespace app
{
    public partial class SubFormBaiduIndex
    {
        #region 查询与采集
        /// <summary>
        /// 读取浏览器当前地址的会话 Cookie：作为本次查询的会话，并登记到当前账号的 Cookie 表
        /// </summary>
        private void LoadQueryCookies(string address, BaiduCookieCCL cookieCCL)
        {
            cookieCCL.Load(address);
            GlobalConfig.gQueryCookie = cookieCCL;
            foreach (KeyValuePair<string, string> cookie in cookieCCL.m_Cookies)
            {
                GlobalConfig.gBaiduCookieList.RemoveAll(o => o.Account == GlobalConfig.g_strLoginID && o.CookieKey == cookie.Key);
                GlobalConfig.gBaiduCookieList.Add(new BaiduCookieModel { Account = GlobalConfig.g_strLoginID, CookieKey = cookie.Key, CookieValue = cookie.Value });
            }
            GlobalConfig.gBaiduCookieListRigistered = cookieCCL.IsLogin;
        }

        /// <summary>
        /// 读取页面上的查询条件：关键词（每行一个，也可用逗号分隔）与起止日期
        /// </summary>
        private void ReadQueryInput()
        {
            GlobalConfig.gListKeyWords = this.memoChart.Text.Split(new char[] { '\r', '\n', CrossConfig._CrossSplit }, StringSplitOptions.RemoveEmptyEntries)
                .Select(o => o.Trim()).Where(o => o != "").Distinct().ToList();
            GlobalConfig.gQueryKeyWordItems = string.Join(CrossConfig.LIST, GlobalConfig.gListKeyWords);
            GlobalConfig.gQueryKeyWord = GlobalConfig.gQueryKeyWordItems;
            GlobalConfig.gStrTag = GlobalConfig.gQueryKeyWord;
            GlobalConfig.gQueryStartDate = this.dateEditStart.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            GlobalConfig.gQueryEndDate = this.dateEditEnd.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            BaiduIndexSpider.m_SearchTrendUrl = BaiduCookieCCL.FormatTrendWebUrl(GlobalConfig.gQueryKeyWord, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate);
        }

        /// <summary>
        /// 需求图谱分批取回到页面的列表：每批 batchWordCount 个关键词，最多 batchCountAmount 批
        /// </summary>
        private void TaskLoad(string taskType, int batchWordCount, int batchCountAmount)
        {
            if (taskType == "baiduGraphIndex")
            {
                try
                {
                    this.indexSpider.m_Cookie = GlobalConfig.gQueryCookie;
                    this.graphIndexList.AddRange(this.indexSpider.GetGraphIndex(GlobalConfig.gListKeyWords, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate, batchWordCount, batchCountAmount));
                }
                catch (Exception ex)
                {
                    this.memoLog.Text += "\n需求图谱读取失败：" + (ex is ThrowCookieNotLogin notLogin ? notLogin.sErrorMsg : ex.Message);
                }
            }
        }

        /// <summary>
        /// 采集（OSMultipleIndexCCL.Begin 启动）：请求关键词在日期范围内的五项数据，经五个 BLL 入库；
        /// 其间五个 BLL 忙，StopAll 取消。采到数据后五个结果列表交回页面，OnCollectClick 由此继续
        /// </summary>
        internal async Task CollectIndexAsync()
        {
            BaiduSearchIndexBLL searchBll = this.searchIndexBll;
            BaiduGraphIndexBLL graphBll = this.graphIndexBll;
            BaiduSocialIndexBLL_Region regionBll = this.regionBll;
            BaiduSocialIndexBLL_Age ageBll = this.ageBll;
            BaiduSocialIndexBLL_Hobby hobbyBll = this.hobbyBll;
            CancellationToken token = CancellationTokenSource.CreateLinkedTokenSource(searchBll.BeginWork(), graphBll.BeginWork(), regionBll.BeginWork(), ageBll.BeginWork(), hobbyBll.BeginWork()).Token;

            IProgress<string> log = new Progress<string>(line => this.memoLog.Text += "\n" + line);
            BaiduIndexSpider spider = this.indexSpider;
            spider.m_Cookie = GlobalConfig.gQueryCookie;
            spider.m_Log = log.Report;
            List<string> keyWords = GlobalConfig.gListKeyWords;
            string startDate = GlobalConfig.gQueryStartDate;
            string endDate = GlobalConfig.gQueryEndDate;
            string searchUrl = BaiduResources.FormatApiUrl(BaiduResources.Const_API_SEARCH_INDEX, GlobalConfig.gQueryKeyWord, startDate, endDate) + "&area=0";
            string regionUrl = GlobalConfig.gResponseRegionIndexUrl;
            bool isNewVersionApi = BaiduSocialIndexBLL_Region._IsNewVersonApi;
            string ageUrl = GlobalConfig.gResponseAgeIndexUrl;
            string interestUrl = GlobalConfig.gResponseInterestIndexUrl;
            GlobalConfig.gTaskMaxCounter = keyWords.Count;
            GlobalConfig.gTaskCollectCounter = 0;
            this.memoLog.Text += string.Format("\n开始采集：{0}（{1} 至 {2}）", GlobalConfig.gQueryKeyWord, startDate, endDate);
            try
            {
                List<BaiduSearchIndexModel> searchList = await Task.Run(() => searchBll.InsertCollected(spider.GetSearchIndex(searchUrl), token), token);
                List<BaiduGraphIndexModel> graphList = await Task.Run(() => graphBll.InsertCollected(spider.GetGraphIndex(keyWords, startDate, endDate, GlobalConfig.cnstBatchWordCount, GlobalConfig.cnstBatchCountAmount), token), token);
                List<BaiduSocialRegionModel> regionList = await Task.Run(() => regionBll.InsertCollected(spider.GetSocialRegion(regionUrl, isNewVersionApi), token), token);
                List<BaiduSocialAgeModel> ageList = await Task.Run(() => ageBll.InsertCollected(spider.GetSocialAge(ageUrl), token), token);
                List<BaiduSocialHobbyModel> hobbyList = await Task.Run(() => hobbyBll.InsertCollected(spider.GetSocialHobby(interestUrl), token), token);

                GlobalConfig.gTaskCollectCounter = searchList.Select(o => o.sKeyword).Distinct().Count();
                if (searchList.Count == 0)
                {
                    this.memoLog.Text += "\n没有采集到数据";
                    return;
                }
                this.searchIndexList = searchList;
                this.graphIndexList = graphList;
                this.regionList = regionList;
                this.ageList = ageList;
                this.hobbyList = hobbyList;
                CrossConfig.gId = searchList[0].nId;
                GlobalConfig.gQueryID = CrossConfig.gId;
                this.memoLog.Text += string.Format("\n采集完成（{0}/{1}）：搜索指数 {2} 条，需求图谱 {3} 条，地域 {4} 条，人群属性 {5} 条，兴趣 {6} 条",
                    GlobalConfig.gTaskCollectCounter, GlobalConfig.gTaskMaxCounter, searchList.Count, graphList.Count, regionList.Count, ageList.Count, hobbyList.Count);
            }
            catch (OperationCanceledException)
            {
                this.memoLog.Text += "\n采集已取消";
            }
            catch (ThrowCookieNotLogin ex)
            {
                this.memoLog.Text += "\n" + ex.sErrorMsg + "：请先登录再查询";
            }
            catch (Exception ex)
            {
                this.memoLog.Text += "\n采集失败：" + ex.Message;
                log4net.ILog iLog4Net = log4net.LogManager.GetLogger("BaiduIndexApp");
                iLog4Net.Warn(ex.Message, ex);
            }
            finally
            {
                searchBll.EndWork();
                graphBll.EndWork();
                regionBll.EndWork();
                ageBll.EndWork();
                hobbyBll.EndWork();
            }
        }
        #endregion
    }
}
