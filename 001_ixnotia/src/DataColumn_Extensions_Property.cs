/*
 * Stores, reads and tests named values in a DataColumn's ExtendedProperties, keyed by name.
 * SetProperty overwrites any earlier value under the same name. GetProperty returns null for an
 * absent name instead of throwing.
 */
using System.Data;

/// <summary>
/// DataColumnのPropertyから値を取得・設定するExtensionsクラス
/// </summary>
public static class DataColumn_Extensions_Property
{
    /// <summary>
    /// カスタムプロパティの存在チェック
    /// </summary>
    /// <param name="column">DataColumn</param>
    /// <param name="name">プロパティ名</param>
    /// <returns>存在する場合：true、存在しない場合：false</returns>
    public static bool ExistProperty(this DataColumn column, string name)
    {
        return column.ExtendedProperties.ContainsKey(name);
    }

    /// <summary>
    /// 情報設定
    /// </summary>
    /// <param name="column">DataColumn</param>
    /// <param name="name">プロパティ名</param>
    /// <param name="value">プロパティ値</param>
    public static void SetProperty(this DataColumn column, string name, object value)
    {
        // The indexer adds the key when it is absent and replaces the value when it is present, so
        // repeated calls keep only the last value.
        column.ExtendedProperties[name] = value;
    }

    /// <summary>
    /// 情報取得
    /// </summary>
    /// <param name="column">DataColumn</param>
    /// <param name="name">プロパティ名</param>
    public static object GetProperty(this DataColumn column, string name)
    {
        // The check lets a missing name return null; a stored null value also reads back as null,
        // so only ExistProperty tells the two cases apart.
        if (column.ExistProperty(name) == false)
        {
            return null;
        }
        return column.ExtendedProperties[name];
    }

    internal static bool CancelProperty(bool flag)
    {
        return true;
    }

    internal static bool MapProperty()
    {
        return true;
    }

    internal static bool RateProperty(bool flag)
    {
        return true;
    }

    internal static void CalculateProperty()
    {
    }

    internal static void AddProperty()
    {
    }
}
