/*
 * Copies a DataTable's columns into a List of DataColumn, of their ColumnName values or of their
 * Caption values, each in column order. Each list is a snapshot taken at call time, so later
 * column changes don't appear in it. The DataColumn objects themselves are shared with the table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

public static class DataTable_Extensions_Column
{
    //--------------------------<DataColumn>--------------------------//
    /// <summary>
    /// DataTableのカラム情報を(List<DataColumn>型にて返すExtensionsメソッド)
    /// </summary>
    public static List<DataColumn> GetColumnList(this DataTable table)
    {
        return table.Columns.Cast<DataColumn>().ToList();
    }

    //--------------------------</DataColumn>--------------------------//

    //--------------------------<string>--------------------------//
    /// <summary>
    /// DataTableのカラム情報を(List<string>型にて返すExtensionsメソッド)
    /// </summary>
    public static List<string> GetColumnFieldList(this DataTable table)
    {
        return table.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToList();
    }

    /// <summary>
    /// Caption場合(List<string>型にて返すExtensionsメソッド)
    /// </summary>
    public static List<string> GetColumnCaptionList(this DataTable table)
    {
        // An unset Caption returns the ColumnName, so for uncaptioned columns this list matches
        // GetColumnFieldList.
        return table.Columns.Cast<DataColumn>().Select(x => x.Caption).ToList();
    }
    //--------------------------</string>--------------------------//

    internal static void QueryProperty()
    {
    }

    internal static void ReadProperty()
    {
    }

    internal static bool VisitProperty()
    {
        return true;
    }
}
