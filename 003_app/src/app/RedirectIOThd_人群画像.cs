/*
 * Buffers three kinds of crowd-profile records in static concurrent queues and writes them to
 * storage from background loops. Producers call PushData from any thread. Start creates one
 * inserter per kind and runs one endless loop for each kind. Each loop sleeps a random 200–800 ms,
 * takes at most one record, skips it if RecordExistor already holds its key, and registers the key
 * only after Insert returns. Records pushed before Start stay queued until a loop takes them.
 */
using System;
using BaiduIndexApp.Libaries;
using System.Data.Common;
using DataCollect.Models;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using DatabaseExtension;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace app
{
    public class RedirectIOThd_人群画像
    {
        /// <summary>
        /// This only enqueues the record, and a null model is queued as it is; nothing is written
        /// until a Start loop dequeues it.
        /// </summary>
        public static void PushData(BaiduSocialRegionModel model)
        {
            m_RegionQueue.Enqueue(model);
        }
        public static void PushData(BaiduSocialAgeModel model)
        {
            m_AgeQueue.Enqueue(model);
        }
        public static void PushData(BaiduSocialHobbyModel model)
        {
            m_HobbyQueue.Enqueue(model);
        }
        /// <summary>
        /// The queues are static and shared by every Start call, so loops from repeated calls
        /// compete for the same records, and each record is dequeued by one loop only.
        /// </summary>
        static ConcurrentQueue<BaiduSocialRegionModel> m_RegionQueue = new ConcurrentQueue<BaiduSocialRegionModel>();
        static ConcurrentQueue<BaiduSocialAgeModel> m_AgeQueue = new ConcurrentQueue<BaiduSocialAgeModel>();
        static ConcurrentQueue<BaiduSocialHobbyModel> m_HobbyQueue = new ConcurrentQueue<BaiduSocialHobbyModel>();
        
        /// <summary>
        /// async void: the caller cannot await this method, and each call starts three more loops
        /// that never end (a failed insert is logged and skipped).
        /// </summary>
        public static async void Start(EIndexType indexType)
        {
            // Each inserter is created once per Start call and captured by its loop, which reuses
            // it for every insert.
            var remoteRegionIndexer = new BaiduSocialIndexBLL_Region();
            var remoteAgeIndexer = new BaiduSocialIndexBLL_Age();
            var remoteHobbyIndexer = new BaiduSocialIndexBLL_Hobby();

            // Task.Run returns at once, and the tasks are never awaited, so Start finishes right
            // after scheduling the loops.
            var task1 = Task.Run(async delegate 
            {
                while (true)
                {
                    // Because a loop takes at most one record per pause of at least 200 ms, it
                    // writes no more than about five records a second, however long the queue
                    // grows.
                    await Task.Delay(RandomHelper.NextInt(200, 800));
                    #region 插入人群画像_地域分析
                    if (m_RegionQueue.TryDequeue(out BaiduSocialRegionModel item))
                    {
                        // A record found in the session set is dropped, not requeued; a record is
                        // registered there once it has been written.
                        if (!RecordExistor.GetRef().ExistRecord_人群画像_地域分析(item))
                        {
                            // An exception from Insert is logged and the record dropped; the loop
                            // goes on with the next one.
                            try
                            {
                                remoteRegionIndexer.Insert(item);
                                // This runs only if Insert did not throw, so a failed record stays
                                // unregistered, and an equal record pushed later is attempted
                                // again.
                                RecordExistor.GetRef().AddRecord(item);
                                Log4Neter.Logger("插入人群画像_地域分析完成...");
                            }
                            catch (Exception ex)
                            {
                                Log4Neter.Logger("插入人群画像_地域分析失败：" + ex.Message);
                            }
                        }
                    }
                    #endregion
                }
            });
            var task2 = Task.Run(async delegate
            {
                while (true)
                {
                    await Task.Delay(RandomHelper.NextInt(200, 800));
                    #region 插入人群画像_年龄分析
                    if (m_AgeQueue.TryDequeue(out BaiduSocialAgeModel age))
                    {
                        // Age keys use only the keyword and begin date. Two records that differ
                        // only in end date share a key, so the second is skipped once the first is
                        // written.
                        if (!RecordExistor.GetRef().ExistRecord_人群画像_年龄分析(age))
                        {
                            try
                            {
                                remoteAgeIndexer.Insert(age);
                                RecordExistor.GetRef().AddRecord(age);
                                Log4Neter.Logger("插入人群画像_年龄分析完成...");
                            }
                            catch (Exception ex)
                            {
                                Log4Neter.Logger("插入人群画像_年龄分析失败：" + ex.Message);
                            }
                        }
                    }
                    #endregion
                }
            });
            var task3 = Task.Run(async delegate
            {
                while (true)
                {
                    await Task.Delay(RandomHelper.NextInt(200, 800));
                    #region 插入人群画像_兴趣爱好
                    if (m_HobbyQueue.TryDequeue(out BaiduSocialHobbyModel hobby))
                    {
                        // Hobby keys also include the end date, so unlike age records, hobby
                        // records that differ only in end date are both written.
                        if (!RecordExistor.GetRef().ExistRecord_人群画像_兴趣爱好(hobby))
                        {
                            try
                            {
                                remoteHobbyIndexer.Insert(hobby);
                                RecordExistor.GetRef().AddRecord(hobby);
                                Log4Neter.Logger("插入人群画像_兴趣爱好完成...");
                            }
                            catch (Exception ex)
                            {
                                Log4Neter.Logger("插入人群画像_兴趣爱好失败：" + ex.Message);
                            }
                        }
                    }
                    #endregion
                }
            });
        }
    }
}
