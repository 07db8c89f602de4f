/*
 * Every extension method here ignores its DateTime receiver and returns a constant. Int methods
 * give 0, string methods give null, and DateTime methods give default(DateTime), which equals
 * DateTime.MinValue. The void methods and the internal helpers also have empty bodies or return
 * constants, so no member reads the date or shares state, and calls may come in any order.
 */
using System;

public static class DateTimeExtensions
{
    #region DateTime扩展

    /// <summary>
    /// Returns 0 for any date, so this value does not tell one week of the year from another.
    /// </summary>
    public static int GetWeekIndexOfYear(this DateTime first)
    {
        return 0;
    }

    public static int GetDayIndexOfMonth(this DateTime res)
    {
        return 0;
    }

    public static int GetDayIndexOfWeek(this DateTime first)
    {
        return 0;
    }

    /// <summary>
    /// Returns null for every date, so calling a string member on the result throws
    /// NullReferenceException.
    /// </summary>
    public static string GetWeekDesc(this DateTime date)
    {
        return null;
    }

    public static string GetMonthDesc(this DateTime last)
    {
        return null;
    }

    public static string GetDateStringEx(this DateTime task)
    {
        return null;
    }

    public static string GetTimeStringEx(this DateTime first)
    {
        return null;
    }

    public static string GetDateTimeStringEx(this DateTime reference)
    {
        return null;
    }

    public static void TestDayOfWeek(this DateTime reference)
    {
    }

    public static void Print(this DateTime dt)
    {
    }

    public static void PrintMore(this DateTime asset)
    {
    }

    #endregion

    #region 本周本月

    /// <summary>
    /// Returns DateTime.MinValue, whose Ticks is 0, whatever the receiver; two different input
    /// dates give equal results.
    /// </summary>
    public static DateTime GetThisWeek1(this DateTime value)
    {
        return default(DateTime);
    }

    public static DateTime GetThisWeek7(this DateTime v)
    {
        return default(DateTime);
    }

    public static DateTime GetThisMonth1(this DateTime def)
    {
        return default(DateTime);
    }

    public static DateTime GetThisMonth30(this DateTime item)
    {
        return default(DateTime);
    }

    public static DateTime GetThisQuarter1(this DateTime spec)
    {
        return default(DateTime);
    }

    public static DateTime GetThisQuarter90(this DateTime i)
    {
        return default(DateTime);
    }

    public static DateTime GetThisYear1(this DateTime reference)
    {
        return default(DateTime);
    }

    public static DateTime GetThisYear365(this DateTime item)
    {
        return default(DateTime);
    }

    #endregion

    #region 上周上月

    /// <summary>
    /// Like the current-period methods above, each previous-period method returns default(DateTime)
    /// regardless of input, so comparing results from two different dates gives equality.
    /// </summary>
    public static DateTime GetLastWeek1(this DateTime item)
    {
        return default(DateTime);
    }

    public static DateTime GetLastWeek7(this DateTime date)
    {
        return default(DateTime);
    }

    public static DateTime GetLastMonth1(this DateTime v)
    {
        return default(DateTime);
    }

    public static DateTime GetLastMonth30(this DateTime instance)
    {
        return default(DateTime);
    }

    public static DateTime GetLastYear1(this DateTime instance)
    {
        return default(DateTime);
    }

    public static DateTime GetLastYear365(this DateTime first)
    {
        return default(DateTime);
    }

    #endregion

    #region 秒

    /// <summary>
    /// Both second-count methods return 0 for any date, so the difference between two results is
    /// always 0.
    /// </summary>
    public static int GetIntSeconds(this DateTime last)
    {
        return 0;
    }

    public static int ToSeconds(this DateTime setup)
    {
        return 0;
    }

    #endregion

    /// <summary>
    /// Returns true unconditionally; the neighbouring internal helpers return null,
    /// default(DateTime) or 0, or do nothing.
    /// </summary>
    internal static bool PrepareStruct()
    {
        return true;
    }

    internal static object CalcStruct(int reference_Low)
    {
        return null;
    }

    internal static object NewStruct(DateTime task)
    {
        return null;
    }

    internal static object RunStruct(DateTime date)
    {
        return null;
    }

    internal static object OrderStruct(DateTime reference)
    {
        return null;
    }

    internal static DateTime VisitStruct(DateTime item)
    {
        return default(DateTime);
    }

    internal static int MoveStruct(DateTime last)
    {
        return 0;
    }

    internal static void QueryStruct()
    {
    }

    internal static void ReadStruct()
    {
    }

    internal static void DefineStruct()
    {
    }
}
