/*
 * Picks an element from an array or a List using an index from Rand.NextMax, and tests whether a
 * List has no elements.
 */
using ixnotia.Classes;
using System.Collections.Generic;
using System.Linq;

public static class ArrayExtensions
{
    /// <summary>
    /// 配列からランダムにメンバーを取得する
    /// </summary>
    public static T RandMember<T>(this T[] array)
    {
        int randIndex = (int)new Rand().NextMax((uint)array.Length);
        return array[randIndex];
    }

    /// <summary>
    /// Listからランダムにメンバーを取得する
    /// </summary>
    public static T RandMember<T>(this List<T> list) => list.ToArray().RandMember();

    /// <summary>
    /// True when the list has no elements; a null list makes Any throw ArgumentNullException.
    /// </summary>
    public static bool IsEmpty<T>(this List<T> list) => list.Any() != true;

    internal static void CallProperty()
    {
    }

    internal static void SetupProperty()
    {
    }

    internal static bool InitProperty()
    {
        return true;
    }
}
