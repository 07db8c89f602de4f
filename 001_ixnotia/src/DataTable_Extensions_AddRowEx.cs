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
    /// <param name="res">DataTable</param>
    /// <param name="pol">List<object></param>
    public static void AddRowEx(this DataTable res, List<object> pol)
    {
        // Fills one new row from pol by position and appends it. pol needs at least as many items
        // as the table has columns, or pol[i] throws ArgumentOutOfRangeException.
        DataColumn pColumn = null;
        DataRow run = res.NewRow();
        for (int i = 0; i < res.Columns.Count; i++)
        {
            pColumn = res.Columns[i];
            //最後列の場合　Null or 空文字列の可能性がある場合特殊処理
            if (i == res.Columns.Count - 1)
            {
                //int型フィールドで文字列が入っている場合は整数値に変換
                if (pColumn.DataType.Name.ToLower().IndexOf("int") >= 0)
                {
                    if (pol[i] is string && (string)pol[i] == "")
                    {
                        run[i] = DBNull.Value;
                    }
                    else
                    {
                        // Parsing uses the current culture, and non-numeric text throws
                        // FormatException.
                        run[i] = int.Parse(pol[i].ToString());
                    }
                }
                //Double型フィールドで文字列が入っている場合は倍精度数値に変換
                else if (pColumn.DataType.Name.ToLower().IndexOf("double") >= 0)
                {
                    if (pol[i] is string && (string)pol[i] == "")
                    {
                        run[i] = DBNull.Value;
                    }
                    else
                    {
                        // The decimal separator follows the current culture, so "1.5" and "1,5"
                        // can parse differently.
                        run[i] = double.Parse(pol[i].ToString());
                    }
                }
                else
                {
                    //上記のどちらでもないときは、入力データをそのまま出力
                    run[i] = pol[i];
                }
            }
            else
            {
                //最後列以外のときはそのまま入力
                run[i] = pol[i];
            }
        }
        res.Rows.Add(run);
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
