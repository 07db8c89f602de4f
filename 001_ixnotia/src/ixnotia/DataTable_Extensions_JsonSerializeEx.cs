using System;
using System.Data;
using Newtonsoft.Json.Linq;

namespace ixnotia
{
    public static class DataTable_Extensions_JsonSerializeEx
    {
        /// <summary>
        /// 每行转成一个 JObject（列名 → selector(列, 值)）
        /// </summary>
        public static JArray JsonSerializeEx(this DataTable value, Func<DataColumn, object, object> selector)
        {
            // An empty table gives an empty array.
            var rows = new JArray();
            foreach (DataRow row in value.Rows)
            {
                var obj = new JObject();
                foreach (DataColumn col in value.Columns)
                {
                    // A null from selector is stored as JSON null instead of being passed to
                    // FromObject.
                    obj[col.ColumnName] = JToken.FromObject(selector(col, row[col]) ?? JValue.CreateNull());
                }
                rows.Add(obj);
            }
            return rows;
        }
    }
}
