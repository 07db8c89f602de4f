using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using DataCollect.CCL;
using DataCollect.Models;

namespace app
{
    /// <summary>
    /// 指数服务的采集器：带会话 Cookie 请求数据接口，把应答解析成五种记录
    /// </summary>
    public class BaiduIndexSpider
    {
        /// <summary>
        /// 搜索趋势页
        /// </summary>
        public static string m_SearchTrendUrl = "";

        /// <summary>
        /// 请求带的会话 Cookie
        /// </summary>
        public BaiduCookieCCL m_Cookie = new BaiduCookieCCL();

        /// <summary>
        /// 采集日志（关键词未收录、各关键词的合计）
        /// </summary>
        public Action<string> m_Log = line => { };

        /// <summary>
        /// 每日的搜索指数（综合、PC、移动、资讯），并记下各关键词的合计
        /// </summary>
        public List<BaiduSearchIndexModel> GetSearchIndex(string url)
        {
            List<BaiduSearchIndexModel> list = new List<BaiduSearchIndexModel>();
            // Passing true logs the keywords that were skipped, such as ones that are not indexed.
            foreach (JObject item in Words(url, true))
            {
                DateTime day = Day((string)item["startDate"]);
                // Each value in "all" becomes one record, one day apart, starting at startDate.
                // For example, 2020-01-30 with three values gives 01-30, 01-31 and 02-01. The pc,
                // wise and feed arrays must be at least as long as "all".
                for (int i = 0; i < item["all"].Count(); i++, day = day.AddDays(1))
                {
                    BaiduSearchIndexModel model = new BaiduSearchIndexModel
                    {
                        sKeyword = (string)item["word"],
                        sArea = (string)item["area"],
                        nCycleType = (int)ECycleType.ByDay,
                        sBeginDate = day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        sEndDate = day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        nALL = (int)item["all"][i],
                        nPC = (int)item["pc"][i],
                        nWISE = (int)item["wise"][i],
                        nFEED = (int)item["feed"][i],
                        nYear = day.Year,
                        nMonth = day.Month,
                        nWeek = Week(day),
                        sInsertTime = Now()
                    };
                    list.Add(model);
                }
                JToken sum = item["sum"];
                m_Log(string.Format("{0}：{1} 至 {2} 搜索指数合计 {3}（PC {4}，移动 {5}），资讯指数合计 {6}", item["word"], item["startDate"], item["endDate"], sum["all"], sum["pc"], sum["wise"], sum["feed"]));
            }
            return list;
        }

        /// <summary>
        /// 需求图谱：关键词分批请求，每批 batchWordCount 个，最多 batchCountAmount 批
        /// </summary>
        public List<BaiduGraphIndexModel> GetGraphIndex(List<string> keyWords, string startDate, string endDate, int batchWordCount, int batchCountAmount)
        {
            List<BaiduGraphIndexModel> list = new List<BaiduGraphIndexModel>();
            // Stops when batchCountAmount batches are done or the keywords run out. For example,
            // 25 words, 10 per batch and a limit of 2 give two batches of 10, and the last 5 words
            // are never requested.
            for (int batch = 0; batch < batchCountAmount && batch * batchWordCount < keyWords.Count; batch++)
            {
                string words = string.Join(CrossConfig.LIST, keyWords.Skip(batch * batchWordCount).Take(batchWordCount));
                foreach (JObject item in Words(BaiduResources.FormatApiUrl(BaiduResources.Const_API_GRAPH_INDEX, words, startDate, endDate), false))
                {
                    // Every record takes its year, month and week from startDate, because the
                    // graph covers the whole range rather than single days.
                    DateTime day = Day(startDate);
                    foreach (JToken rela in item["list"])
                    {
                        list.Add(new BaiduGraphIndexModel
                        {
                            sKeyword = (string)item["word"],
                            sRelaKW = (string)rela["word"],
                            sBeginDate = startDate,
                            sEndDate = endDate,
                            nPv = (int)rela["pv"],
                            nRatio = (int)rela["ratio"],
                            nSim = (int)rela["sim"],
                            nYear = day.Year,
                            nMonth = day.Month,
                            nWeek = Week(day),
                            sInsertTime = Now()
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 地域分布：省份，新版接口还有城市
        /// </summary>
        public List<BaiduSocialRegionModel> GetSocialRegion(string url, bool isNewVersionApi)
        {
            List<BaiduSocialRegionModel> list = new List<BaiduSocialRegionModel>();
            foreach (JObject item in Words(url, false))
            {
                // The old API returns provinces only.
                foreach (string regionType in isNewVersionApi ? new[] { "province", "city" } : new[] { "province" })
                {
                    foreach (JToken region in item[regionType])
                    {
                        list.Add(new BaiduSocialRegionModel
                        {
                            sKeyword = (string)item["word"],
                            sBeginDate = (string)item["startDate"],
                            sEndDate = (string)item["endDate"],
                            sRegionType = regionType == "city" ? "城市" : "省份",
                            sRegionName = (string)region["name"],
                            nValue = (int)region["value"],
                            sInsertTime = Now()
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 人群属性：年龄段与性别比例；计算平均值时加一条各关键词的平均
        /// </summary>
        public List<BaiduSocialAgeModel> GetSocialAge(string url)
        {
            List<BaiduSocialAgeModel> list = new List<BaiduSocialAgeModel>();
            foreach (JObject item in Words(url, false))
            {
                JToken age = item["age"];
                list.Add(new BaiduSocialAgeModel
                {
                    sKeyword = (string)item["word"],
                    sBeginDate = (string)item["startDate"],
                    sEndDate = (string)item["endDate"],
                    nAge1 = (int)age[0],
                    nAge2 = (int)age[1],
                    nAge3 = (int)age[2],
                    nAge4 = (int)age[3],
                    nAge5 = (int)age[4],
                    nMale = (int)item["gender"][0],
                    nFeMale = (int)item["gender"][1],
                    sInsertTime = Now()
                });
            }
            // The empty check matters because Average throws on an empty sequence.
            if (BaiduSocialIndexBLL_Age._IsCalucateAvgData && list.Count > 0)
            {
                BaiduSocialAgeModel avg = new BaiduSocialAgeModel { sKeyword = "平均值", sBeginDate = list[0].sBeginDate, sEndDate = list[0].sEndDate, sInsertTime = Now() };
                // Every int property except nId is averaged. Math.Round rounds half to even by
                // default, so ages 30 and 31 average 30.5, which becomes 30.
                foreach (PropertyInfo property in typeof(BaiduSocialAgeModel).GetProperties().Where(p => p.PropertyType == typeof(int) && p.Name != "nId"))
                {
                    property.SetValue(avg, (int)Math.Round(list.Average(o => (int)property.GetValue(o))));
                }
                list.Add(avg);
            }
            return list;
        }

        /// <summary>
        /// 兴趣分布：前十项兴趣与占比；计算平均值时加一条各关键词的平均
        /// </summary>
        public List<BaiduSocialHobbyModel> GetSocialHobby(string url)
        {
            List<BaiduSocialHobbyModel> list = new List<BaiduSocialHobbyModel>();
            List<JToken> allRates = new List<JToken>();
            foreach (JObject item in Words(url, false))
            {
                list.Add(Hobby((string)item["word"], (string)item["startDate"], (string)item["endDate"], item["list"]));
                allRates.AddRange(item["list"]);
            }
            if (BaiduSocialIndexBLL_Hobby._IsCalucateAvgData && list.Count > 0)
            {
                // Each interest's rates are summed over all keywords and divided by the keyword
                // count, so an interest missing for a keyword counts as 0 there. For example, 20
                // and 10 over 3 keywords give 10.0. The result is sorted by rate so that Hobby
                // keeps the top ten.
                IEnumerable<JObject> avg = allRates.GroupBy(o => (string)o["desc"])
                    .Select(g => new JObject { ["desc"] = g.Key, ["rate"] = Math.Round(g.Sum(o => (double)o["rate"]) / list.Count, 1) })
                    .OrderByDescending(o => (double)o["rate"]);
                list.Add(Hobby("平均值", list[0].sBeginDate, list[0].sEndDate, avg));
            }
            return list;
        }

        /// <summary>
        /// Fills sDesc1..sDesc10 and sRate1..sRate10 in the given order; any rates after the tenth
        /// are dropped. A rate of 12.34 is stored as "12.3%".
        /// </summary>
        static BaiduSocialHobbyModel Hobby(string keyWord, string startDate, string endDate, IEnumerable<JToken> rates)
        {
            BaiduSocialHobbyModel model = new BaiduSocialHobbyModel { sKeyword = keyWord, sBeginDate = startDate, sEndDate = endDate, sInsertTime = Now() };
            int n = 1;
            foreach (JToken rate in rates.Take(10))
            {
                typeof(BaiduSocialHobbyModel).GetProperty("sDesc" + n).SetValue(model, (string)rate["desc"]);
                typeof(BaiduSocialHobbyModel).GetProperty("sRate" + n++).SetValue(model, ((double)rate["rate"]).ToString("0.0") + "%");
            }
            return model;
        }

        /// <summary>
        /// 应答里各关键词的数据；未收录等出错的关键词跳过（report 时记入日志）
        /// </summary>
        List<JObject> Words(string url, bool report)
        {
            List<JObject> list = new List<JObject>();
            foreach (JObject item in BaiduCookieAPICall.Call(url, m_Cookie)["data"])
            {
                // A missing status casts to null, and null > x is false, so entries without a
                // status are kept. Only statuses above OK are skipped.
                if ((int?)item["status"] > BaiduResources.Const_STATUS_OK)
                {
                    if (report)
                    {
                        m_Log(string.Format("{0}：{1}", item["word"], item["message"]));
                    }
                    continue;
                }
                list.Add(item);
            }
            return list;
        }

        static DateTime Day(string date)
        {
            // Any date not in exact yyyy-MM-dd form throws FormatException.
            return DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        static int Week(DateTime day)
        {
            // Weeks start on Monday, and week 1 is the first week with at least four days of the
            // new year. So 2021-01-01, a Friday, is week 53, while nYear for that day is still
            // 2021.
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(day, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        static string Now()
        {
            // Local time to the second, stored as text.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
