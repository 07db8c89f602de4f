/*
 * Declares the integer-backed enumerations the app uses for export, cycle, cookie-call, login,
 * time-range and index kinds; every member has an explicit value, so integer casts stay stable if
 * members are reordered.
 */
namespace app
{
    public enum EExportType
    {
        ByDay = 1,
        ByWeek = 2,
        ByMonth = 3,
        ByYear = 4,
        /// <summary>
        /// Values jump from 4 to 11, so casting 5 compiles but names no member.
        /// </summary>
        Const_EXPORT_NEWS_TYPE = 11,
        Const_EXPORT_SEARCH_TYPE = 12,
        Const_EXPORT_GRAPH_TYPE = 13,
        Const_EXPORT_REGION_TYPE = 14,
        Const_EXPORT_AGE_TYPE = 15,
        Const_EXPORT_HOBBY_TYPE = 16,
        数据库 = 21,
    }
    public enum ECycleType
    {
        ByDay = 1,
        ByWeek = 2,
        By24HReal = 3,
        BySeo专用 = 4,
        Const_CYCLE_TRUE = 11,
        Const_CYCLE_FALSE = 12,
        Const_CYCLE_ERROR = 13,
    }
    public enum ECoookieCallScheme
    {
        eCookieCallMethod_Rand = 1,
        eCookieCallMethod_LimitN = 2,
        Last = 3,
    }
    public enum ELoginType
    {
        LoginByAcc = 1,
        LoginByCookie = 2,
    }


    public enum ETimeRange
    {
        /// <summary>
        /// Each TR_LAST member equals its suffix, so TR_LAST30 casts to 30.
        /// </summary>
        TR_REAL = 0,
        TR_LAST1 = 1,
        TR_LAST2 = 2,
        TR_LAST3 = 3,
        TR_LAST4 = 4,
        TR_LAST5 = 5,
        TR_LAST7 = 7,
        TR_LAST30 = 30,
        TR_LAST90 = 90,
        TR_LAST180 = 180,
        TR_LAST365 = 365,
        TR_ALL = 8888,
        TR_CUSTOM = 9999
    };

    public enum EIndexType
    {
        ALL = 1,
        PC = 2,
        WISE = 3,
        FEED = 4,
        GRAPH = 5,
        SOCIAL = 6,
        /// <summary>
        /// These aliases share values with ALL and GRAPH, so ToString on 1 may give any of its
        /// three names.
        /// </summary>
        Const_INDEX_TYPE_SEARCH = ALL,
        Const_INDEX_TYPE_GRAPH = GRAPH,
        searchIndex = ALL,
    };
}
