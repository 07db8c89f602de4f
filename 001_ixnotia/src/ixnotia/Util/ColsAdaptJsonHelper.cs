/*
 * Turns a list of names into a JSON object mapping each name to its position in the list.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class ColsAdaptJsonHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject GetAdapterJson(List<string> names, string col)
        {
            JObject adapter = new JObject();
            for (int i = 0; i < names.Count; i++)
            {
                // A repeated name keeps its last index, so ["A","B","A"] gives {"A":2,"B":1}.
                adapter[names[i]] = i;
            }
            return adapter;
        }


        
    }
}
