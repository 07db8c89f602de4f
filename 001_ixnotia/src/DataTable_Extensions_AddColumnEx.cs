/*
 * Adds a column to a DataTable with a caption and a default value, typed as string when no type is
 * given. When a column with that name already exists, the new column is not added but is still
 * returned.
 */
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
    /// <param name="table">DataTable</param>
    /// <param name="name">カラム名</param>
    /// <param name="caption">キャプション</param>
    /// <param name="type">型</param>
    /// <param name="defaultValue">既定値</param>
    public static DataColumn AddColumnEx(this DataTable table, string name, string caption, Type type = null, string defaultValue = "")
    {
        //カラム追加する
        var column = new DataColumn(name, null != type ? type : typeof(string)) { Caption = caption };
        //既定値が空の場合、文字列以外の列はDBNullのまま（""は数値に変換できない）
        if (defaultValue != "" || column.DataType == typeof(string))
        {
            // Assigning DefaultValue converts the string to the column's DataType, and the
            // assignment throws when that conversion fails.
            column.DefaultValue = defaultValue;
        }
        // The check goes by name, so on a duplicate the returned column is not part of
        // table.Columns.
        if (table.Columns.Contains(column.ColumnName) == false)
        {
            table.Columns.Add(column);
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
