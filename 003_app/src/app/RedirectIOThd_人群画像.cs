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
        public static void PushData(BaiduSocialRegionModel i)
        {
            configurationPage.Enqueue(i);
        }
        public static void PushData(BaiduSocialAgeModel config)
        {
            _MapPage.Enqueue(config);
        }
        public static void PushData(BaiduSocialHobbyModel asset)
        {
            m_RegPage.Enqueue(asset);
        }
        static ConcurrentQueue<BaiduSocialRegionModel> configurationPage = new ConcurrentQueue<BaiduSocialRegionModel>();
        static ConcurrentQueue<BaiduSocialAgeModel> _MapPage = new ConcurrentQueue<BaiduSocialAgeModel>();
        static ConcurrentQueue<BaiduSocialHobbyModel> m_RegPage = new ConcurrentQueue<BaiduSocialHobbyModel>();
        
        /// <summary>
        /// async void: the caller cannot await this method, and each call starts three more loops
        /// that never end (a failed insert is logged and skipped).
        /// </summary>
        public static async void Start(EIndexType param)
        {
            var remoteRegionIndexer = new BaiduSocialIndexBLL_Region();
            var remoteAgeIndexer = new BaiduSocialIndexBLL_Age();
            var remoteHobbyIndexer = new BaiduSocialIndexBLL_Hobby();

            // Each queue has its own worker, so region, age and hobby inserts run in parallel but
            // each keeps its queue's order.
            var task1 = Task.Run(async delegate 
            {
                while (true)
                {
                    // A random 200–800 ms pause runs before every dequeue attempt, even when the
                    // queue is empty; it caps each worker at roughly 1–5 inserts per second.
                    await Task.Delay(RandomHelper.NextInt(200, 800));
                    #region 插入人群画像_地域分析
                    if (configurationPage.TryDequeue(out BaiduSocialRegionModel item))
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
                    if (_MapPage.TryDequeue(out BaiduSocialAgeModel asset))
                    {
                        if (!RecordExistor.GetRef().ExistRecord_人群画像_年龄分析(asset))
                        {
                            try
                            {
                                remoteAgeIndexer.Insert(asset);
                                RecordExistor.GetRef().AddRecord(asset);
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
                    if (m_RegPage.TryDequeue(out BaiduSocialHobbyModel res))
                    {
                        if (!RecordExistor.GetRef().ExistRecord_人群画像_兴趣爱好(res))
                        {
                            try
                            {
                                remoteHobbyIndexer.Insert(res);
                                RecordExistor.GetRef().AddRecord(res);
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
