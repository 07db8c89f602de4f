/*
 * Reads a DataRow's values as strings in column order, and replaces a row's values from a list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

/// <summary>
/// DataRowのExtensionsクラス
/// </summary>
public static class DataRow_Extensions
{
    /// <summary>
    /// List<string>にて返す
    /// </summary>
    /// <param name="row"></param>
    public static List<string> GetFieldList(this DataRow row)
    {
        // Each value goes through ToString, so DBNull becomes an empty string.
        return row.Table.Columns.Cast<DataColumn>().Select(x => row[x.ColumnName].ToString()).ToList();
    }
    public static void AddListData(this DataRow row, List<object> values)
    {
        // ItemArray is set by position; a list with more items than the table has columns throws
        // ArgumentException.
        row.ItemArray = values.ToArray();
    }

    internal static void StartProperty()
    {
    }

    internal static void PrintProperty()
    {
    }

    internal static bool CountProperty()
    {
        return true;
    }
}
