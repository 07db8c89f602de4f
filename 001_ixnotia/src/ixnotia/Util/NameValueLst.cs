/*
 * Keeps an ordered list of NameValue pairs with unique names, found by linear scan, so each
 * lookup, add or remove costs time in proportion to the list length. Lst hands out the live list,
 * so entries added through it skip the uniqueness check that Add applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ixnotia.Util
{
    /// <summary>
    // 键值对 功能封装
    // 方便网络传送、 数据组合
    /// </summary>
    public class NameValueLst
    {
        private List<NameValue> m_Lst;

        public List<NameValue> Lst
        {
            get { return m_Lst; }
        }

        public NameValueLst()
        {
            m_Lst = new List<NameValue>();
        }

        public void Add(string name, string value)
        {
            // An existing name is kept and the new value is silently dropped; use the indexer to
            // replace a value.
            if (Exist(name))
            {
                return;
            }

            m_Lst.Add(new NameValue(name, value));
        }

        // by key / reset
        public string this[string key]
        {
            get
            {
                return GetValue(key);
            }
            set
            {
                if (false == Exist(key))
                {
                    Add(key, value);
                    return;
                }

                // Replacing removes the entry and then re-adds it, so it moves to the end: [a=1,
                // b=2] with this["a"] = "3" becomes [b=2, a=3].
                if (Remove(key))
                {
                    Add(key, value);
                }
            }
        }

        // 检测 key是否存在
        public bool Exist(string key)
        {
            foreach (NameValue o in m_Lst)
            {
                if (o.Name.Equals(key))
                {
                    return true;
                }
            }

            return false;
        }

        // 获取 value
        // 如果 custValue为空，则返回""
        public string GetValue(string key, string custValue = "")
        {
            foreach (NameValue o in m_Lst)
            {
                if (o.Name == key)
                {
                    return o.Value;
                }
            }

            // custValue is returned only when no name matches; a matching entry whose value is
            // null returns null.
            return custValue;
        }

        /// <summary>
        /// 根据键删除
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Remove(string key)
        {
            // SingleOrDefault throws InvalidOperationException if two entries share the name,
            // which only entries added straight to Lst can cause.
            NameValue val = m_Lst.SingleOrDefault(U => U.Name.Equals(key));

            if (val == null)
            {
                return false;
            }

            m_Lst.Remove(val);

            return true;
        }

        // 清空队列
        public void Clear()
        {
            m_Lst.Clear();
        }

        /// <summary>
        /// 返回长度
        /// </summary>
        public int Length
        {
            get { return m_Lst.Count; }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void Print()
        {
            foreach (NameValue o in m_Lst)
            {
                Console.WriteLine("name=\"{0}\", value=\"{1}\"", o.Name, o.Value);
            }
        }
    }
}
