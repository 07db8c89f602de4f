/*
 * Holds the process-wide collection settings and a helper type for time-range choices.
 * SBaiduIndexCollectParams keeps the login, index, cycle, keyword, city, date range, export,
 * pacing and concurrency options on one shared Singleton instance. Other code reads that instance;
 * the database writer loop in RedirectIOThd_需求图谱, for example, checks eExportType and reads
 * nThreadNum each round to decide how many workers to start. TimeRangeHelp offers static members
 * that take or return ETimeRange values, such as a day count for one range, a list of ranges and a
 * JArray of combo box items.
 */
using System.Collections.Generic;
using BaiduIndexApp;
using BaiduIndexApp.Adapter;
using DataCollect.Models;

namespace app
{

    /// <summary>
    /// The type's static constructor calls DicTokenizerAdapter.ManageMethod and then QueryResolver,
    /// once per process, before any member of the type is first used.
    /// </summary>
    public class TimeRangeHelp
    {
        static TimeRangeHelp CalcResolver;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static Newtonsoft.Json.Linq.JArray GetComboBoxItems()
        {
            return default;
        }

        /// <summary>
        /// Takes a single ETimeRange value and returns an int day count for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetDays(ETimeRange item)
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<ETimeRange> GetLastXRangeLst()
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TimeRangeHelp()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TimeRangeHelp()
        {
            DicTokenizerAdapter.ManageMethod();
            QueryResolver();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReflectResolver(System.Int32 task_High)
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Boolean PatchResolver()
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static TimeRangeHelp SetupResolver()
        {
            return default;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CountResolver()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void QueryResolver()
        {
        }
    }
    /// <summary>
    /// A mutable settings bag with no checks on what is assigned. Values such as nThreadNum, which
    /// sets how many writer tasks start per round, are used as given; zero or a negative value
    /// starts no workers.
    /// </summary>
    public class SBaiduIndexCollectParams 
    {
        internal static SBaiduIndexCollectParams DeleteResolver;

        /// <summary>
        /// Built by the static property initializer, which C# runs before the static constructor
        /// body. This instance therefore exists before ManageMethod and RegisterResolver are
        /// called. Because the setter can replace the whole instance, code that already holds the
        /// old reference, as Start does, keeps reading the old one.
        /// </summary>
        internal static SBaiduIndexCollectParams Singleton { get; set; } = new SBaiduIndexCollectParams();

        public ELoginType eLoginType { get; set; }

        public EIndexType eIndexType { get; set; }

        public ECycleType eCycleType { get; set; }

        /// <summary>
        /// The constructor creates no lists, so this property stays null until something assigns
        /// it, and CityList behaves the same way.
        /// </summary>
        public List<string> KeywordList { get; set; }

        public List<string> CityList { get; set; }

        public int nTimeRangeCmbId { get; set; }

        /// <summary>
        /// Stored separately from nTimeRangeCmbId and from the string dates, and nothing here keeps
        /// these three in step.
        /// </summary>
        public ETimeRange eTimeRange { get; set; }

        public string sStartDate { get; set; }

        public string sEndDate { get; set; }

        /// <summary>
        /// RedirectIOThd_需求图谱.Start runs its writer loop only when this value is 数据库. Until it is
        /// set, it holds the enum's zero value.
        /// </summary>
        public EExportType eExportType { get; set; }

        /// <summary>
        /// 增量采集
        /// </summary>
        public bool bIncreaseCollect { get; set; } = true;

        /// <summary>
        /// 每个请求暂停的时长，毫秒
        /// </summary>
        public int nSleepMS { get; set; }

        /// <summary>
        /// 关键词并发
        /// </summary>
        public int nThreadNum { get; set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SBaiduIndexCollectParams()
        {
        }
        /// <summary>
        /// Runs once per process before the type is first used, after the Singleton initializer
        /// above has already created the shared instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SBaiduIndexCollectParams()
        {
            DicTokenizerAdapter.ManageMethod();
            RegisterResolver();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Boolean ResolveResolver()
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SBaiduIndexCollectParams TestResolver()
        {
            return default;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetResolver()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallResolver()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RegisterResolver()
        {
        }
    }
}
