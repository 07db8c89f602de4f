/*
 * Converts a DataTable to a Newtonsoft JArray through JsonSerializeEx, passing a two-argument
 * callback that returns its second argument unchanged.
 */
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ixnotia;

public static class DataTable_Extensions_ToJArray
{
    /// <summary>
    /// DataTableをJArray形式に変換する
    /// </summary>
    /// <param name="value">DataTable</param>
    public static JArray ToJArray(this DataTable value)
    {
        return value.JsonSerializeEx((x, y) => { return y; });
    }

    internal static bool FlushProperty()
    {
        return true;
    }

    internal static void UpdateProperty()
    {
    }

    internal static void DestroyProperty()
    {
    }
}
