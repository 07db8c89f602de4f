using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// DataTableのRowデータを追加するExtensionsクラス
/// </summary>
public static class DataTable_Extensions_AddRowEx
{
    /// <summary>
    /// DataTableにDataRowを追加する
    /// </summary>
    /// <param name="table">DataTable</param>
    /// <param name="values">List<object></param>
    public static void AddRowEx(this DataTable table, List<object> values)
    {
        // Fills one new row from values by position and appends it. values needs at least as many
        // items as the table has columns, or values[i] throws ArgumentOutOfRangeException.
        DataColumn pColumn = null;
        DataRow row = table.NewRow();
        for (int i = 0; i < table.Columns.Count; i++)
        {
            pColumn = table.Columns[i];
            //最後列の場合　Null or 空文字列の可能性がある場合特殊処理
            if (i == table.Columns.Count - 1)
            {
                //int型フィールドで文字列が入っている場合は整数値に変換
                if (pColumn.DataType.Name.ToLower().IndexOf("int") >= 0)
                {
                    if (values[i] is string && (string)values[i] == "")
                    {
                        row[i] = DBNull.Value;
                    }
                    else
                    {
                        // Parsing uses the current culture, and non-numeric text throws
                        // FormatException.
                        row[i] = int.Parse(values[i].ToString());
                    }
                }
                //Double型フィールドで文字列が入っている場合は倍精度数値に変換
                else if (pColumn.DataType.Name.ToLower().IndexOf("double") >= 0)
                {
                    if (values[i] is string && (string)values[i] == "")
                    {
                        row[i] = DBNull.Value;
                    }
                    else
                    {
                        // The decimal separator follows the current culture, so "1.5" and "1,5"
                        // can parse differently.
                        row[i] = double.Parse(values[i].ToString());
                    }
                }
                else
                {
                    //上記のどちらでもないときは、入力データをそのまま出力
                    row[i] = values[i];
                }
            }
            else
            {
                //最後列以外のときはそのまま入力
                row[i] = values[i];
            }
        }
        table.Rows.Add(row);
    }

    internal static void ResetProperty()
    {
    }

    internal static void ConnectProperty()
    {
    }

    internal static bool StopProperty()
    {
        return true;
    }
}
