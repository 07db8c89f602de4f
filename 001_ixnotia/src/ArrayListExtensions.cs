/*
 * Converts a non-generic ArrayList into a typed array by casting each element with LINQ Cast. An
 * element that is not a T throws InvalidCastException during ToArray. ToStringArrayEx applies this
 * with T set to string.
 */
using System.Linq;

/// <summary>
/// ArrayListのExtensionsクラス
/// </summary>
public static class ArrayListExtensions
{
    /// <summary>
    /// ArrayListを配列に変換する。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T[] ToArrayEx<T>(this System.Collections.ArrayList instance) => instance.Cast<T>().ToArray();
    /// <summary>
    /// ArrayListを配列に変換する。
    /// </summary>
    /// <returns></returns>
    public static string[] ToStringArrayEx(this System.Collections.ArrayList list) => list.ToArrayEx<string>();

    internal static bool SortProperty()
    {
        return true;
    }

    internal static void CreateProperty()
    {
    }

    internal static void SearchProperty()
    {
    }

    internal static void CheckProperty()
    {
    }
}
