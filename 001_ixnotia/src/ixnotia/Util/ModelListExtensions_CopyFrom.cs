/*
 * Extension CopyFromStringList on List<T>; as written it leaves the list unchanged and returns
 * true.
 */
using System.Collections.Generic;
using ixnotia.Classes;
using Newtonsoft.Json;

namespace ixnotia.Util
{
    /// <summary>
    /// 复制实体
    /// </summary>

    public static class ModelListExtensions_CopyFrom
    {
        public static bool CopyFromStringList<T>(this List<T> first, string cust, List<string> template)
        {

           
       
           
                return true;
            
        }
    }
}
