using System.Collections.Generic;

//http://www.litedb.org/#Install

using LiteDB;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// litedb 创建的是 无类型的数据库 所以说不需要先创建表或表结构 
    /// </summary>
    public class CSLiteTool
    {
        /// <summary>
        /// Single shared instance; the protected constructor keeps outside code from creating
        /// others except through subclasses.
        /// </summary>
        private static CSLiteTool m_Instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CSLiteTool()
        {
        }

        /// <summary>
        /// Lock object meant to guard creation of the shared instance; it is created once, when the
        /// type initializes.
        /// </summary>
        private static object m_Lock = new object();

        /// <summary>
        /// The default file name is relative, so it resolves against the process working directory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CSLiteTool GetRef(string fileName = "default.ldb")
        {
            // The body as shown returns null for every name, so callers must not chain calls on
            // the result.
            return null;
        }

        /// <summary>
        /// Holds the open LiteDB database for this instance; it starts as null.
        /// </summary>
        private LiteDatabase m_Db = null;

        /// <summary>
        /// litedb对象
        /// </summary>
        public LiteDatabase Db
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The getter as shown returns null even after the m_Db field is set.
                return null;
            }
        }

        /// <summary>
        /// 插入记录  
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="record"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InsertRecord<T>(T record, string ivk = "")
        {
        }

        /// <summary>
        /// 拿到链表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<T> GetAllRecordList<T>(string asset = "")
        {
            // The body as shown returns null rather than an empty list, so callers must null-check
            // before enumerating.
            return null;
        }

        /// <summary>
        /// 取得记录个数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRecordCount<T>(string last = "")
        {
            // The body as shown returns 0, which looks the same as an empty collection.
            return 0;
        }

        /// <summary>
        /// 清除记录  返回删除条数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RemoveAll<T>(string first = "")
        {
            // The count of deleted records; 0 here is indistinguishable from "nothing to remove".
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HashSet<string> GetAllIdSet<T>(string key, string ord = "")
        {
            return null;
        }
    }
}
