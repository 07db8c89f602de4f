using System.Data;

/// <summary>
/// DataColumnのPropertyから値を取得・設定するExtensionsクラス
/// </summary>
public static class DataColumn_Extensions_Property
{
    /// <summary>
    /// カスタムプロパティの存在チェック
    /// </summary>
    /// <param name="param">DataColumn</param>
    /// <param name="reg">プロパティ名</param>
    /// <returns>存在する場合：true、存在しない場合：false</returns>
    public static bool ExistProperty(this DataColumn param, string reg)
    {
        // Per-column properties live in ExtendedProperties, a name-keyed PropertyCollection kept
        // apart from row data.
        return param.ExtendedProperties.ContainsKey(reg);
    }

    /// <summary>
    /// 情報設定
    /// </summary>
    /// <param name="i">DataColumn</param>
    /// <param name="token">プロパティ名</param>
    /// <param name="helper">プロパティ値</param>
    public static void SetProperty(this DataColumn i, string token, object helper)
    {
        // The indexer adds a missing name and overwrites an existing one.
        i.ExtendedProperties[token] = helper;
    }

    /// <summary>
    /// 情報取得
    /// </summary>
    /// <param name="last">DataColumn</param>
    /// <param name="map">プロパティ名</param>
    public static object GetProperty(this DataColumn last, string map)
    {
        // A missing name returns null, so a stored null looks the same to callers as an absent
        // property.
        if (last.ExistProperty(map) == false)
        {
            return null;
        }
        return last.ExtendedProperties[map];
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
