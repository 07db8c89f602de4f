using System;
using System.Collections.Generic;
using ixnotia.States;
using Newtonsoft.Json;
using ixnotia.Classes;
namespace ixnotia.Util
{
    public static class ModelListExtensions_Lsc
    {

        /// <summary>
        /// Returns the zero-based position of the first match, or -1 when nothing matches or the
        /// list is empty.
        /// </summary>
        public static int GetIndex<T>(this List<T> value, Func<T, bool> counter)
        {
            int icount = -1;
            foreach (T model in value)
            {
                icount++;
                if (counter(model))
                {
                    return icount;
                }
            }
            return -1;
        }
         

        /// <summary>
        /// 属性 reg 的值等于 tag 的第一个元素的位置，没有则为 -1
        /// </summary>
        public static int GetIndex<T>(this List<T> v, string reg, Object tag)
        {
            var property = typeof(T).GetProperty(reg);
            return v.GetIndex(x => Equals(property.GetValue(x), tag));

        }

    }
}
