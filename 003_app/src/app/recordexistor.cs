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
        /// 检查人群画像_地域分析是否已注册为成功
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool ExistRecord_人群画像_地域分析(BaiduSocialRegionModel item)
        {
            // The key includes both coordinates, so the same word and area with different values
            // count as separate records.
            var key = $"region!{item.search_word}!{item.area_name}!{item.lastyearX}!{item.lastyearY}";
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查人群画像_年龄分析是否已注册为成功
        /// </summary>
        /// <returns></returns>
        public bool ExistRecord_人群画像_年龄分析(BaiduSocialAgeModel asset)
        {
            var key = $"age!{asset.search_word}!{asset.age_classify}";
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查人群画像_兴趣爱好是否已注册为成功
        /// </summary>
        /// <returns></returns>
        public bool ExistRecord_人群画像_兴趣爱好(BaiduSocialHobbyModel res)
        {
            // Uses the "age!" prefix, so a hobby key could match an age key only if the category
            // and area segments lined up.
            var key = $"age!{res.search_word}!{res.category}!{res.area_name}";
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查搜索指数是否已注册为成功
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool ExistRecord_搜索指数(BaiduSearchIndexModel value)
        {
            var key = $"s!{value.search_word}!{value.title}!{value.WeekRange}";
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
        /// <summary>
        /// 检查需求图谱是否已注册为成功
        /// </summary>
        /// <returns></returns>
        public bool ExistRecord_需求图谱(BaiduGraphIndexModel last)
        {
            var key = $"r!{last.search_word}!{last.ChildWord}";
            if (RecordIdSet.Contains(key))
                return true;
            return false;
        }
    }
}
