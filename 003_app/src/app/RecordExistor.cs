using System;
using System.Collections.Generic;
using BaiduIndexApp.Libaries;
using DataCollect.Models;
using Newtonsoft.Json.Linq;
using DatabaseExtension;
using System.Data.SQLite;

namespace app
{
    /// <summary>
    /// 记录主体是否存在
    /// </summary>
    public class RecordExistor
    {
        static RecordExistor _Instance = null;

        protected RecordExistor()
        {
        }

        /// <summary>
        /// 单例模式
        /// </summary>
        /// <returns></returns>
        public static RecordExistor GetRef()
        {
            // Double-checked lock: the outer test skips the lock once the instance exists, and the
            // inner test stops two threads that both saw null from each creating one.
            if (_Instance == null)
            {
                lock (m_Object)
                {
                    if (_Instance == null)
                    {
                        _Instance = new RecordExistor();
                    }
                }
            }
            return _Instance;
        }
        /// <summary>
        /// 清理会话。每一次连接前都需要调用一次。
        /// </summary>
        public void ClearSession() => RecordIdSet.Clear();

        /// <summary>
        /// 记录主体集
        /// </summary>
        public HashSet<string> RecordIdSet { get; set; } = new HashSet<string>();
        /// <summary>
        /// This lock object is initialised before GetRef is first called, because static field
        /// initialisers run before any static method.
        /// </summary>
        static object m_Object = new object();

        /// <summary>
        /// 记录的键：ExistRecord_* 检查它，AddRecord 注册它
        /// </summary>
        static string Key(object record)
        {
            switch (record)
            {
                // The key includes the date range, so the same word and area in another range
                // counts as a separate record.
                case BaiduSocialRegionModel region: return $"region!{region.sKeyword}!{region.sRegionName}!{region.sBeginDate}!{region.sEndDate}";
                case BaiduSocialAgeModel age: return $"age!{age.sKeyword}!{age.sBeginDate}";
                // Uses the "age!" prefix too, but carries one segment more than an age key, so the
                // two never match.
                case BaiduSocialHobbyModel hobby: return $"age!{hobby.sKeyword}!{hobby.sBeginDate}!{hobby.sEndDate}";
                case BaiduSearchIndexModel search: return $"s!{search.sKeyword}!{search.sArea}!{search.sBeginDate}";
                case BaiduGraphIndexModel graph: return $"r!{graph.sKeyword}!{graph.sRelaKW}";
            }
            return null;
        }

        /// <summary>
        /// 写入成功后把记录注册为成功
        /// </summary>
        public void AddRecord(object record)
        {
            lock (m_Object)
                RecordIdSet.Add(Key(record));
        }

        /// <summary>
        /// 检查人群画像_地域分析是否已注册为成功
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool ExistRecord_人群画像_地域分析(BaiduSocialRegionModel model)
        {
            var key = Key(model);
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查人群画像_年龄分析是否已注册为成功
        /// </summary>
        /// <returns></returns>
        public bool ExistRecord_人群画像_年龄分析(BaiduSocialAgeModel model)
        {
            var key = Key(model);
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查人群画像_兴趣爱好是否已注册为成功
        /// </summary>
        /// <returns></returns>
        public bool ExistRecord_人群画像_兴趣爱好(BaiduSocialHobbyModel model)
        {
            var key = Key(model);
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查搜索指数是否已注册为成功
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool ExistRecord_搜索指数(BaiduSearchIndexModel model)
        {
            var key = Key(model);
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查需求图谱是否已注册为成功
        /// </summary>
        /// <returns></returns>
        public bool ExistRecord_需求图谱(BaiduGraphIndexModel model)
        {
            var key = Key(model);
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
    }
}
