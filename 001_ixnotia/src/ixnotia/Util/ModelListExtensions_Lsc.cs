/*
 * List extensions that return the position of the first element matching a predicate, or whose
 * named property equals a value. Both return -1 when no element matches.
 */
using System;
using System.Collections.Generic;
using ixnotia.States;
using Newtonsoft.Json;
using ixnotia.Classes;
namespace ixnotia.Util
{
    public static class ModelListExtensions_Lsc
    {

        public static int GetIndex<T>(this List<T> list, Func<T, bool> predicate)
        {
            // Starts at -1 and is incremented before each test, so the first element is index 0.
            int icount = -1;
            foreach (T model in list)
            {
                icount++;
                if (predicate(model))
                {
                    return icount;
                }
            }
            return -1;
        }
         

        /// <summary>
        /// 属性 propName 的值等于 value 的第一个元素的位置，没有则为 -1
        /// </summary>
        public static int GetIndex<T>(this List<T> list, string propName, Object value)
        {
            var property = typeof(T).GetProperty(propName);
            return list.GetIndex(x => Equals(property.GetValue(x), value));

        }

    }
}
