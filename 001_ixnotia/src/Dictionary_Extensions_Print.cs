/*
 * Writes a header line carrying the strTip label, then one key:value line per Dictionary entry, to
 * the console, using each key's and value's ToString.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// DictionaryのExtensionsクラス
/// </summary>
public static class Dictionary_Extensions_Print
{
    /// <summary>
    /// Dictionaryの内容を表示するExtensionメソッド
    /// </summary>
    /// <typeparam name="TKey">Keyの型</typeparam>
    /// <typeparam name="TValue">Valueの型</typeparam>
    /// <param name="dct">Dictionaryクラスのインスタンス</param>
    public static void Print<TKey, TValue>(this Dictionary<TKey, TValue> dct, string strTip = "")
    {
        /// 印刷する
        System.Console.WriteLine($"(Print) Target:{strTip}");
        // The keys are copied to a list before the loop and each value is looked up by its key; a
        // null value prints as nothing after the colon.
        dct.Keys.ToList().ForEach(x => System.Console.WriteLine($"{x}:{dct[x]}"));
    }

    internal static void PostParser()
    {
    }

    internal static void ResolveParser()
    {
    }

    internal static void AwakeParser()
    {
    }

    internal static bool PrintParser()
    {
        return true;
    }
}
