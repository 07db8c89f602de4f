using System;
using System.Linq;
using System.Data;

/// <summary>
/// DataTableのカラムを追加するクラス
/// </summary>
public static class DataTable_Extensions_AddColumnEx
{
    /// <summary>
    /// DataTableにカラムを追加する
    /// </summary>
    /// <param name="res">DataTable</param>
    /// <param name="counter">カラム名</param>
    /// <param name="util">キャプション</param>
    /// <param name="reference2">型</param>
    /// <param name="pred3">既定値</param>
    public static DataColumn AddColumnEx(this DataTable res, string counter, string util, Type reference2 = null, string pred3 = "")
    {
        //カラム追加する
        var column = new DataColumn(counter, null != reference2 ? reference2 : typeof(string)) { Caption = util };
        //既定値が空の場合、文字列以外の列はDBNullのまま（""は数値に変換できない）
        if (pred3 != "" || column.DataType == typeof(string))
        {
            column.DefaultValue = pred3;
        }
        // If the name already exists, the table is left as is, and the returned column is the new
        // unattached one, not the existing column.
        if (res.Columns.Contains(column.ColumnName) == false)
        {
            res.Columns.Add(column);
        }
        return column;
    }

    internal static bool RevertProperty(object value)
    {
        return true;
    }

    internal static object FindParser(int index)
    {
        return null;
    }

    internal static void CountParser(object first, object second, object third)
    {
    }

    internal static bool IncludeProperty()
    {
        return true;
    }

    internal static void VerifyParser()
    {
    }
}
