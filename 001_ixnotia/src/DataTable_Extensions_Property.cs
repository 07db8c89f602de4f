/*
 * Treats a DataTable column as a named property whose value is repeated in every row. SetProperty
 * replaces any column of that name with a new one typed by the value's runtime type, then writes
 * the value into each existing row. GetProperty returns the matching DataColumn, not a value, and
 * ExistProperty is built on GetProperty.
 */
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
    /// <param name="table">DataTable</param>
    /// <param name="name">プロパティ名</param>
    /// <returns>カラムは存在する場合：true、存在しない場合：false</returns>
    public static bool ExistProperty(this DataTable table, string name)
    {
        // True only when a column whose name matches exactly, case included, exists.
        return table.GetProperty(name) != null;
    }
    /// <summary>
    /// 情報設定
    /// </summary>
    /// <param name="table">DataTable</param>
    /// <param name="name">プロパティ名</param>
    /// <param name="value">プロパティ値</param>
    public static void SetProperty(this DataTable table, string name, object value)
    {
        if (table.ExistProperty(name))
        {
            // Removing the old column first lets the new one take a different type; the old
            // column's data is discarded.
            table.Columns.Remove(name);
        }
        // value must not be null, because its runtime type sets the column's DataType.
        DataColumn column = new DataColumn(name, value.GetType());
        table.Columns.Add(column);
        // Only the rows present now receive the value. Rows added later get the column's
        // DefaultValue, which stays DBNull because none is set.
        table.Rows.Cast<DataRow>().ToList().ForEach(x =>
        {
            x.SetField(column, value);
        });
    }

    /// <summary>
    /// 情報取得
    /// </summary>
    /// <param name="table">DataTable</param>
    /// <param name="name">プロパティ名</param>
    public static object GetProperty(this DataTable table, string name)
    {
        try
        {
            // The == comparison is ordinal and case-sensitive.
            DataColumn dataColumn = table.Columns.Cast<DataColumn>().FirstOrDefault(x => x.ColumnName == name);
            if (dataColumn == null)
            {
                return null;
            }
            // The DataColumn itself is returned, so callers read row values through it.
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
