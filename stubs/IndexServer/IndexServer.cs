// Stand-in for the web index service that the program collects from (a small working replacement,
// not the real service), on 127.0.0.1. Every answer is computed from the data file index.json: per
// keyword the PC and mobile searches of each weekday with a yearly growth, a news value, the
// demand-graph words with their similarity, age and gender shares and interests; and the province
// and city shares of all searches.
//   GET /api/index?word=a,b&area=0&startDate=yyyy-MM-dd&endDate=yyyy-MM-dd
//        each keyword's daily all/pc/wise/feed values in the whole country and their sums
//   GET /api/graph?word=..&startDate=..&endDate=..      demand-graph words: average daily searches
//        (pv), change against as many days before (ratio, %) and similarity (sim, %)
//   GET /api/region?word=..&startDate=..&endDate=..     the range's searches by province and by city
//   GET /api/age?word=..&startDate=..&endDate=..        age-group (5) and gender (male, female) shares
//   GET /api/interest?word=..&startDate=..&endDate=..   interests and their shares
//   GET /trend?word=..&startDate=..&endDate=..          the trend page: a table of the daily values
// The api answers {"status":0,"data":[one entry per keyword]}; a keyword the file does not hold gets
// the entry {"word":..,"status":3,"message":"关键词未收录"}. A request without the session cookie
// BDUSS is answered {"status":1,"message":"未登录"}; a date range that can't be read, starts after
// its end or spans more than a year {"status":2,"message":"日期范围有误"}. The trend page is
// answered without the session cookie.
// Usage: IndexServer.exe [port=18080] [data file=index.json beside the exe]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IndexServer
{
    public class IndexServer
    {
        // 增长从这一天算起
        static readonly DateTime s_Origin = new DateTime(2020, 1, 1);
        static readonly string[] s_Apis = { "index", "graph", "region", "age", "interest" };
        // 应答状态的说明，下标即状态
        static readonly string[] s_Messages = { "", "未登录", "日期范围有误", "关键词未收录" };

        readonly HttpListener m_Listener = new HttpListener();
        readonly JObject m_Data;

        public IndexServer(int port, string dataFile)
        {
            m_Data = JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8));
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            m_Listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        void Loop()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Reply(ctx, 500, "application/json", new JObject { ["status"] = 500, ["message"] = ex.Message }.ToString(Formatting.None));
                }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            Dictionary<string, string> query = new Dictionary<string, string>();
            foreach (string[] pair in ctx.Request.Url.Query.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2))
            {
                query[pair[0]] = Uri.UnescapeDataString(pair[1].Replace('+', ' '));
            }
            string Arg(string name) => query.TryGetValue(name, out string value) ? value : "";
            string[] words = Arg("word").Split(',').Select(w => w.Trim()).Where(w => w != "").Distinct().ToArray();
            bool goodRange = DateTime.TryParseExact(Arg("startDate"), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out DateTime start)
                & DateTime.TryParseExact(Arg("endDate"), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out DateTime end)
                && start <= end && (end - start).TotalDays < 366;

            if (path == "trend")
            {
                Reply(ctx, 200, "text/html", Trend(words, goodRange, start, end));
                return;
            }
            string api = path.StartsWith("api/") ? path.Substring(4) : "";
            if (!s_Apis.Contains(api))
            {
                Reply(ctx, 404, "text/plain", "");
                return;
            }
            int status = !HasSession(ctx) ? 1 : !goodRange ? 2 : 0;
            if (status != 0)
            {
                Reply(ctx, 200, "application/json", new JObject { ["status"] = status, ["message"] = s_Messages[status] }.ToString(Formatting.None));
                return;
            }

            JArray data = new JArray();
            foreach (string word in words)
            {
                JObject entry = new JObject { ["word"] = word, ["startDate"] = Arg("startDate"), ["endDate"] = Arg("endDate") };
                JObject conf = m_Data["words"][word] as JObject;
                if (conf == null)
                {
                    entry["status"] = 3;
                    entry["message"] = s_Messages[3];
                }
                else if (api == "index")
                {
                    Index(entry, conf, start, end);
                }
                else if (api == "graph")
                {
                    long sum = Sum(conf, start, end);
                    int days = (int)(end - start).TotalDays + 1;
                    long before = Sum(conf, start.AddDays(-days), start.AddDays(-1));
                    long ratio = before == 0 ? 0 : (long)Math.Round((sum - before) * 100.0 / before);
                    entry["list"] = new JArray(((JObject)conf["graph"]).Properties().Select(p => new JObject
                    {
                        ["word"] = p.Name,
                        ["pv"] = (long)Math.Round(sum / (double)days * (double)p.Value),
                        ["ratio"] = ratio,
                        ["sim"] = (long)Math.Round((double)p.Value * 100)
                    }));
                }
                else if (api == "region")
                {
                    long sum = Sum(conf, start, end);
                    JObject[] regions = ((JArray)m_Data["regions"]).Cast<JObject>().ToArray();
                    entry["province"] = new JArray(regions.Select(r => new JObject { ["name"] = r["name"], ["value"] = (long)Math.Round(sum * (double)r["share"]) }));
                    entry["city"] = new JArray(regions.SelectMany(r => ((JObject)r["cities"]).Properties().Select(c => new JObject
                    {
                        ["name"] = c.Name,
                        ["value"] = (long)Math.Round(sum * (double)r["share"] * (double)c.Value)
                    })));
                }
                else if (api == "age")
                {
                    entry["age"] = conf["age"];
                    entry["gender"] = conf["gender"];
                }
                else
                {
                    entry["list"] = new JArray(((JObject)conf["interest"]).Properties().OrderByDescending(p => (double)p.Value)
                        .Select(p => new JObject { ["desc"] = p.Name, ["rate"] = p.Value }));
                }
                data.Add(entry);
            }
            Reply(ctx, 200, "application/json", new JObject { ["status"] = 0, ["data"] = data }.ToString(Formatting.None));
        }

        /// <summary>
        /// 全国每天的综合、PC、移动、资讯值与合计
        /// </summary>
        static void Index(JObject entry, JObject conf, DateTime start, DateTime end)
        {
            JArray all = new JArray(), pc = new JArray(), wise = new JArray(), feed = new JArray();
            long sumPc = 0, sumWise = 0, sumFeed = 0;
            for (DateTime day = start; day <= end; day = day.AddDays(1))
            {
                long p = Daily(conf, "pc", day), w = Daily(conf, "wise", day), f = Daily(conf, "feed", day);
                pc.Add(p);
                wise.Add(w);
                all.Add(p + w);
                feed.Add(f);
                sumPc += p;
                sumWise += w;
                sumFeed += f;
            }
            entry["area"] = "全国";
            entry["all"] = all;
            entry["pc"] = pc;
            entry["wise"] = wise;
            entry["feed"] = feed;
            entry["sum"] = new JObject { ["all"] = sumPc + sumWise, ["pc"] = sumPc, ["wise"] = sumWise, ["feed"] = sumFeed };
        }

        /// <summary>
        /// 一天的值：数据文件里这个星期几的值（或单个值），按年增长
        /// </summary>
        static long Daily(JObject conf, string kind, DateTime day)
        {
            JToken value = conf[kind];
            double baseValue = value is JArray byWeekday ? (double)byWeekday[(int)day.DayOfWeek] : (double)value;
            return (long)Math.Round(baseValue * (1 + (double)conf["growth"] * (day - s_Origin).TotalDays / 365));
        }

        /// <summary>
        /// 日期范围内综合值（PC + 移动）之和
        /// </summary>
        static long Sum(JObject conf, DateTime start, DateTime end)
        {
            long sum = 0;
            for (DateTime day = start; day <= end; day = day.AddDays(1))
            {
                sum += Daily(conf, "pc", day) + Daily(conf, "wise", day);
            }
            return sum;
        }

        string Trend(string[] words, bool goodRange, DateTime start, DateTime end)
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>搜索趋势</title></head><body>");
            foreach (string word in words)
            {
                JObject conf = m_Data["words"][word] as JObject;
                html.Append("<h3>").Append(WebUtility.HtmlEncode(word)).Append("</h3>");
                if (conf == null || !goodRange)
                {
                    html.Append(conf == null ? "关键词未收录" : "日期范围有误");
                    continue;
                }
                html.Append("<table border=\"1\"><tr><th>日期</th><th>综合</th><th>PC</th><th>移动</th></tr>");
                for (DateTime day = start; day <= end; day = day.AddDays(1))
                {
                    long pc = Daily(conf, "pc", day), wise = Daily(conf, "wise", day);
                    html.AppendFormat("<tr><td>{0:yyyy-MM-dd}</td><td>{1}</td><td>{2}</td><td>{3}</td></tr>", day, pc + wise, pc, wise);
                }
                html.Append("</table>");
            }
            return html.Append("</body></html>").ToString();
        }

        static bool HasSession(HttpListenerContext ctx)
        {
            return (ctx.Request.Headers["Cookie"] ?? "").Split(';').Select(c => c.Trim()).Any(c => c.StartsWith("BDUSS=") && c.Length > "BDUSS=".Length);
        }

        static void Reply(HttpListenerContext ctx, int status, string type, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type + "; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "index.json");
            IndexServer server = new IndexServer(port, dataFile);
            server.Start();
            Console.WriteLine("IndexServer listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
