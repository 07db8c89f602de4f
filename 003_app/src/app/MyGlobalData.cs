/*
 * Holds process-wide static state: a JSON object and a word list that both start empty, a Fiddler
 * flag, and two private caches. ClearSession has an empty body, so calling it resets none of this.
 */
using DataCollect.Models;

namespace app
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// 全局变量
    /// </summary>
    public class MyGlobalData
    {
        /// <summary>
        /// 排除字符
        /// </summary>
        public static JObject jsnBandDataObj { get; set; } = new JObject();
        public static List<string> uncreated_words { get; set; } = new List<string>();

        /// <summary>
        /// The property is expression-bodied, so every read returns false and it has no setter.
        /// </summary>
        public static bool bCanFiddler => false;

        private static JObject _SystemPage = new JObject();

        private static List<string> _ReponsePage = new List<string>();

        /// <summary>
        /// 清理当前附加的缓存数据
        /// </summary>
        public static void ClearSession()
        {
        }
    }
}
