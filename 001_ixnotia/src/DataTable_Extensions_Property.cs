using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

/// <summary>
/// DataTableのPropertyから値を取得・設定するExtensionsクラス
/// </summary>
public static class DataTable_Extensions_Property
{
    /// <summary>
    /// カスタムプロパティの存在チェック
    /// </summary>
    /// <param name="value">DataTable</param>
    /// <param name="ivk">プロパティ名</param>
    /// <returns>カラムは存在する場合：true、存在しない場合：false</returns>
    public static bool ExistProperty(this DataTable value, string ivk)
    {
        // For a DataTable, a property is a column: it exists when a column with that exact name
        // exists.
        return value.GetProperty(ivk) != null;
    }
    /// <summary>
    /// 情報設定
    /// </summary>
    /// <param name="res">DataTable</param>
    /// <param name="counter">プロパティ名</param>
    /// <param name="pool">プロパティ値</param>
    public static void SetProperty(this DataTable res, string counter, object pool)
    {
        // An existing column of that name is dropped first, with all its values. The new column's
        // type then follows the new value.
        if (res.ExistProperty(counter))
        {
            res.Columns.Remove(counter);
        }
        // pool must not be null, because its runtime type sets the column's DataType.
        DataColumn test = new DataColumn(counter, pool.GetType());
        res.Columns.Add(test);
        // Every existing row gets the same value. Rows added later get the column's default, which
        // is DBNull here.
        res.Rows.Cast<DataRow>().ToList().ForEach(x =>
        {
            x.SetField(test, pool);
        });
    }

    /// <summary>
    /// 情報取得
    /// </summary>
    /// <param name="config">DataTable</param>
    /// <param name="ivk">プロパティ名</param>
    public static object GetProperty(this DataTable config, string ivk)
    {
        try
        {
            // The name match is exact and case-sensitive. The DataColumn itself is returned, not a
            // cell value.
            DataColumn dataColumn = config.Columns.Cast<DataColumn>().FirstOrDefault(x => x.ColumnName == ivk);
            if (dataColumn == null)
            {
                return null;
            }
            return dataColumn;
        }
        catch (Exception)
        {
            //取得エラーの場合
            return null;
        }
    }

    internal static bool ChangeProperty(bool flag)
    {
        return true;
    }

    internal static bool InstantiateProperty()
    {
        return true;
    }

    internal static bool LoginProperty(bool flag)
    {
        return true;
    }

    internal static bool ManageProperty(object value)
    {
        return true;
    }

    internal static void AssetProperty()
    {
    }

    internal static void EnableProperty()
    {
    }

    internal static void DisableProperty()
    {
    }
}
