namespace ixnotia.Util
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Key-value bag over a JObject. The typed getters return the caller's default only when the
    /// key is absent.
    /// </summary>
    [Serializable]
    public class BigParam
    {
        private JObject _jsonData;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BigParam()
        {
            this._jsonData = new JObject();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BigParam(JObject value)
        {
            // Goes through the setter, so the bag deep-clones the argument instead of sharing it;
            // null throws here.
            this.JsonData = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(string spec, JToken b)
        {
            // JObject.Add throws if the key already exists; the indexer setter overwrites instead.
            this._jsonData.Add(spec, b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Remove(string ident)
        {
            return this._jsonData.Remove(ident);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exist(string info)
        {
            return this._jsonData.ContainsKey(info);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Count()
        {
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
                // Returns the live object, not a copy, so edits through it change this bag.
                return this._jsonData;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._jsonData = (JObject)value.DeepClone();
            }
        }

        public JToken this[string asset]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A missing key yields null here rather than throwing.
                return this._jsonData[asset];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._jsonData[asset] = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetStringValue(string first, string caller = "")
        {
            if (this.Exist(first))
            {
                // A string value comes back without quotes, while an object or array comes back as
                // indented JSON text.
                return this.JsonData[first].ToString();
            }
            return caller;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetInt32Value(string first, int vis_size = 0)
        {
            if (this.Exist(first))
            {
                // A key that is present but not convertible, such as "abc", throws rather than
                // falling back to the default.
                return (int) this.JsonData[first];
            }
            return vis_size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetInt64Value(string last, long visitor_Low = 0L)
        {
            if (this.Exist(last))
            {
                return Convert.ToInt64(this.JsonData[last]);
            }
            return visitor_Low;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetBoolValue(string i, bool docaller = false)
        {
            if (this.Exist(i))
            {
                return (bool) this.JsonData[i];
            }
            return docaller;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JToken GetValue(string item)
        {
            if (this.Exist(item))
            {
                return this.JsonData[item];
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
            return BteTea.ExternField(this._jsonData.ToString(Formatting.None));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(JObject asset)
        {
            // Nested objects merge key by key, but arrays are replaced whole: {"a":[1,2]} updated
            // with {"a":[3]} gives {"a":[3]}. Under the default null handling, an incoming null
            // leaves the existing value in place.
            this._jsonData.Merge(asset, new JsonMergeSettings
            {
                MergeArrayHandling = MergeArrayHandling.Replace
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BigParam task)
        {
            this._jsonData.Merge(task.JsonData, new JsonMergeSettings
            {
                MergeArrayHandling = MergeArrayHandling.Replace
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsOK()
        {
            // The comparison is on text, so both the number 0 and the string "0" count as success;
            // a missing "code" gives false.
            return (this._jsonData != null) && this.Exist("code") && (this["code"].ToString() == "0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Print(string titile = "")
        {
            if (!string.IsNullOrEmpty(titile))
            {
                Console.WriteLine(titile);
            }
            Console.WriteLine(this.JsonData.ToString());
        }
    }
}
