/*
 * Wraps a Newtonsoft JObject as a key/value bag of request or response data, with typed getters
 * that fall back to a default when a key is missing. Values go in through Add, the indexer, or a
 * deep-copied JsonData assignment, and Update merges further objects in. They come out as compact
 * or indented JSON text, or through BteTea.ExternField as post data. IsOK reads the "code"
 * property as a status check. All members work on the single _jsonData object.
 */
namespace ixnotia.Util
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class BigParam
    {
        /// <summary>
        /// Backing object for every member; JsonData's getter hands out this live instance, so
        /// edits made through it change this BigParam.
        /// </summary>
        private JObject _jsonData;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BigParam()
        {
            this._jsonData = new JObject();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BigParam(JObject value)
        {
            // Goes through the setter, so the stored object is a deep copy and later changes to
            // value are not seen here; value must not be null.
            this.JsonData = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(string key, JToken value)
        {
            // JObject.Add throws if key already exists; use the indexer to overwrite instead.
            this._jsonData.Add(key, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Remove(string key)
        {
            return this._jsonData.Remove(key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exist(string key)
        {
            return this._jsonData.ContainsKey(key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Count()
        {
            // Counts top-level properties only; nested ones are not included.
            return this._jsonData.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            this._jsonData.RemoveAll();
        }

        public JObject JsonData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._jsonData;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Deep copy keeps the caller's object and this instance independent; the getter
                // does not copy.
                this._jsonData = (JObject)value.DeepClone();
            }
        }

        public JToken this[string key]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._jsonData[key];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Adds the key when absent or replaces its value when present, unlike Add.
                this._jsonData[key] = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetStringValue(string key, string defaultValue = "")
        {
            if (this.Exist(key))
            {
                // For a string token this yields the bare text without quotes; for an object or
                // array it yields indented JSON.
                return this.JsonData[key].ToString();
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetInt32Value(string key, int defaultValue = 0)
        {
            if (this.Exist(key))
            {
                // Explicit JToken conversion; a value that cannot convert to int throws rather
                // than returning defaultValue.
                return (int) this.JsonData[key];
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetInt64Value(string key, long defaultValue = 0L)
        {
            if (this.Exist(key))
            {
                return Convert.ToInt64(this.JsonData[key]);
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetBoolValue(string key, bool defaultValue = false)
        {
            if (this.Exist(key))
            {
                return (bool) this.JsonData[key];
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JToken GetValue(string key)
        {
            if (this.Exist(key))
            {
                return this.JsonData[key];
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Dumps()
        {
            return this.to_string();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string to_string()
        {
            return this._jsonData.ToString(Formatting.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string format_string()
        {
            return this._jsonData.ToString(Formatting.Indented);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string to_post_data()
        {
            // The compact JSON text is what is passed on, so key order and values match to_string.
            return BteTea.ExternField(this._jsonData.ToString(Formatting.None));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(JObject json)
        {
            // Nested objects merge property by property, while arrays are replaced whole; e.g.
            // {"a":[1,2],"b":1} updated with {"a":[3]} becomes {"a":[3],"b":1}.
            this._jsonData.Merge(json, new JsonMergeSettings
            {
                MergeArrayHandling = MergeArrayHandling.Replace
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BigParam param)
        {
            this._jsonData.Merge(param.JsonData, new JsonMergeSettings
            {
                MergeArrayHandling = MergeArrayHandling.Replace
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsOK()
        {
            // Compares the token's text, so {"code":0} and {"code":"0"} both pass, while "00", any
            // other value, or a missing code fail.
            return (this._jsonData != null) && this.Exist("code") && (this["code"].ToString() == "0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Print(string title = "")
        {
            if (!string.IsNullOrEmpty(title))
            {
                Console.WriteLine(title);
            }
            // Uses the default ToString, which writes indented JSON.
            Console.WriteLine(this.JsonData.ToString());
        }
    }
}
