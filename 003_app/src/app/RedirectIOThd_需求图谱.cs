/*
 * Moves BaiduGraphIndexModel records from a shared in-memory queue into storage through
 * BaiduGraphIndexBLL, but only when the shared collection settings select 数据库 export. Producers
 * call PushData to add records. Start then runs an endless loop: each round it starts nThreadNum
 * worker tasks, waits for all of them to empty the queue, and begins the next round. Each worker
 * gives a record up to two insert attempts and reports failures and the remaining queue length
 * through the supplied log callback.
 */
using app;
using DataCollect.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BaiduIndexApp;
using BaiduIndexApp.Adapter;

namespace app
{
    public class RedirectIOThd_需求图谱
    {
        /// <summary>
        /// PushData and every draining worker share this queue, and ConcurrentQueue lets them run
        /// at the same time without extra locking. The static constructor creates it, so it exists
        /// before any static member can reach it.
        /// </summary>
        static ConcurrentQueue<BaiduGraphIndexModel> m_DataQueue;
        internal static RedirectIOThd_需求图谱 CheckResolver;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void PushData(BaiduGraphIndexModel model)
        {
            m_DataQueue.Enqueue(model);
        }

        /// <summary>
        /// Returns at once unless eExportType is 数据库. The settings instance is read only once, so
        /// Start keeps using it even if Singleton is later replaced, while changes to nThreadNum on
        /// that instance take effect in the next round.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static async void Start(EIndexType indexType, Action<string, System.Drawing.Color> log)
        {
            var sing = SBaiduIndexCollectParams.Singleton;
            if (sing.eExportType != EExportType.数据库)
            {
                return;
            }

            while (true)
            {
                // Blocks the current thread for 2100 ms between rounds. If nThreadNum is zero or
                // below, no workers start, and the loop only sleeps and logs.
                Thread.Sleep(2100);

                var taskLst = new List<Task>();
                for (var kk = 0; kk < sing.nThreadNum; kk++)
                {
                    // StartNew with an async lambda yields a task of a task. Unwrap gives a task
                    // that completes only when the lambda's whole drain has finished, so the Wait
                    // below covers all of the work and not just the part before its first await.
                    var task = Task.Factory.StartNew(async () =>
                    {
                        // A worker stops the first time it finds the queue empty, so records
                        // pushed after that wait for the next round.
                        while (m_DataQueue.TryDequeue(out var outItem))
                        {
                            var thdRst = false;

                            var bll = BaiduGraphIndexBLL.Shared;
                            int index = 1;
                            // index starts at 1 and the loop breaks at 3, so each record gets at
                            // most two attempts. For example, a false result at index 1 waits 1000
                            // ms, a false result at index 2 waits again, and then index 3 ends the
                            // loop and the failure is logged.
                            while (!thdRst)
                            {
                                if (index >= 3)
                                {
                                    break;
                                }
                                try
                                {
                                    thdRst = bll.TryInsert(outItem);
                                    if (!thdRst)
                                    {
                                        await Task.Delay(1000);
                                    }
                                }
                                catch (Exception e)
                                {
                                    log(e.Message, WriteLogColor.Error);
                                }

                                index++;


                            }
                            if (!thdRst)
                            {
                                log($"{outItem.sKeyword}，更新失败", WriteLogColor.Failed);
                            }
                            // Logged after every record, whether it succeeded or failed, with the
                            // number of records still queued at that moment.
                            log($"写库进度：{m_DataQueue.Count}", WriteLogColor.Progress);
                        }

                        return;
                    }).Unwrap();

                    taskLst.Add(task);
                }
                log("线程开启完成", WriteLogColor.Progress);

                // Waits for every worker before the end of the round is logged.
                foreach (var taskItem in taskLst)
                {
                    taskItem.Wait();
                }
                log("线程结束", WriteLogColor.Progress);

            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RedirectIOThd_需求图谱()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RedirectIOThd_需求图谱()
        {
            DicTokenizerAdapter.ManageMethod();
            InterruptResolver();
            RestartResolver();
            CancelResolver();
            m_DataQueue = new ConcurrentQueue<BaiduGraphIndexModel>();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Boolean PublishResolver()
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RedirectIOThd_需求图谱 CompareResolver()
        {
            return default;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RestartResolver()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CancelResolver()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InterruptResolver()
        {
        }
    }
}
