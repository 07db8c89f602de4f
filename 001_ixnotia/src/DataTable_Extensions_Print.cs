/*
 * Writes a DataTable's column layout and row values to the console. PrintTableData walks the rows
 * in order and hands each one to PrintDataRow, replacing its default " | " separator with ", ".
 */
using System;
using System.Linq;
using System.Data;

/// <summary>
/// DataTableのデータを表示するExtensionsクラス
/// </summary>
public static class DataTable_Extensions_Print
{
    /// <summary>
    /// DataTableの列一覧を表示するExtensionsメソッド
    /// </summary>
    public static void PrintTableStruct(this DataTable table)
    {
        table.Columns.Cast<DataColumn>().ToList().ForEach(x =>
        {
            // The caption is shown in parentheses only when it differs from the name. For example,
            // name Column_0 with caption 項目_0 prints 列：Column_0(項目_0) 型：System.String.
            System.Console.WriteLine($"列：{x.ColumnName}{((x.ColumnName != x.Caption) ? $"({x.Caption})" : "")} 型：{x.DataType}");
        });
    }
    /// <summary>
    /// DataTableを表示するExtensionsメソッド
    /// </summary>
    public static void PrintTableData(this DataTable table, string separator = ", ")
    {
        table.AsEnumerable().ToList().ForEach(x => x.PrintDataRow(separator));
    }
    /// <summary>
    /// DataRowを表示するExtensionsメソッド
    /// </summary>
    public static void PrintDataRow(this DataRow row, string separator = " | ")
    {
        // string.Join calls ToString on each item, so DBNull values print as empty text between
        // separators.
        System.Console.WriteLine(string.Join(separator, row.ItemArray));
    }

    internal static void NewProperty()
    {
    }

    internal static void RunProperty()
    {
    }

    internal static bool CustomizeProperty()
    {
        return true;
    }
}
