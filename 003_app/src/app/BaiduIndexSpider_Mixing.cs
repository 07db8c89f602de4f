/*
 * Runs the periodic collection loop for search-index data and holds the static state that the
 * collection code shares: a queue of result models, a log callback, three strings and a JSON
 * object, three string sets, a running flag, and an exception type for a cookie that is not logged
 * in. RedirectIOThd_搜索指数.Start drives the work. Each cycle asks BaiduSearchIndexBLL for tasks,
 * loads their parameters and processes them, then waits SystemConst.SLEEP_MINUTE minutes before
 * the next cycle. Each class's static constructor calls into DicTokenizerAdapter before it sets up
 * its own fields.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

using BaiduIndexApp.Controls;
using BaiduIndexApp.DBTool;
using BaiduIndexApp.Global;
using BaiduIndexApp.Spider;
using BaiduIndexApp.View;

using DataCollect.Models;
using BaiduIndexApp.Logger;

using Newtonsoft.Json.Linq;
using BaiduIndexApp.Adapter;

namespace app
{
    /// <summary>
    /// Holds the result queue and runs the collection loop; every member is static, so one queue
    /// and one loop state are shared by all callers.
    /// </summary>
    public class RedirectIOThd_搜索指数
    {
        /// <summary>
        /// Created in the static constructor, which the runtime runs before PushData or Start can
        /// touch it. ConcurrentQueue lets several threads enqueue without extra locking.
        /// </summary>
        internal static ConcurrentQueue<BaiduSearchIndexModel> s_dataQueue;        

        static RedirectIOThd_搜索指数 s_instance;
        /// <summary>
        /// Adds one model to the shared queue; it does not check for null, so a null model is
        /// queued as is.
        /// </summary>
        public static void PushData(BaiduSearchIndexModel model)
        {
            s_dataQueue.Enqueue(model);
        }

        /// <summary>
        /// The outer loop has no exit condition and does not read SpiderRunningControl.IsRunning,
        /// so each call keeps running cycles until an exception escapes. Only
        /// EIndexType.searchIndex does any work; any other type skips straight to the log lines and
        /// the delay.
        /// </summary>
        public static async void Start(EIndexType indexType, Action<string, Color> log)
        {
            while (true)
            {
                var bll = new BaiduSearchIndexBLL();
                var taskCount = 0;
                // Counts the tasks taken in this cycle, not the tasks that succeeded.
                var round = 0;

                switch (indexType)
                {
                    case EIndexType.searchIndex:
                        {
                            // The do-while ends after the fourth task is taken: round goes 1, 2,
                            // 3, 4, and the check 4 <= 3 is false. A cycle therefore handles at
                            // most four tasks.
                            do
                            {
                                if(bll.TakeNextTask())
                                {
                                    round += 1;
                                }
                                else
                                {
                                    // When no task is available, the loop logs, blocks the current
                                    // thread for five seconds with Thread.Sleep and leaves the
                                    // cycle early.
                                    log(SystemConst.TASK_NO_INDEX, Color.Red);
                                    Thread.Sleep(5 * 1000);
                                    break;
                                }

                                // Inside a do-while, continue jumps to the round check. A task
                                // whose parameters fail to load is skipped but still counts toward
                                // the four.
                                if (!bll.QueryIndexParams(0))
                                {
                                    continue;
                                }
                                log(string.Format(SystemConst.TASK_LOGIN_OK, bll.m_Model.PARAM_BT, bll.m_Model.PARAM_YX, bll.m_Model.PARAM_CC), Color.Green);

                                log("开始采集数据!", Color.Orange);
                                // Collection happens here, after the parameters are loaded and the
                                // login line is logged; the returned count overwrites taskCount on
                                // each pass.
                                taskCount = bll.ProcessTask();

                            } while (round <= 3);
                        }
                        break;                  
                }

                log("------------------------", Color.Blue);
                // SLEEP_MINUTE must parse as an integer, or int.Parse throws. The time shown is
                // computed before the delay starts, so it matches when the next cycle begins.
                log("采集完毕下次启动的时间为 : " + DateTime.Now.AddMinutes(int.Parse(SystemConst.SLEEP_MINUTE)).ToString("yyyy-MM-dd HH:mm:ss"), Color.Blue);
                log("------------------------", Color.Blue);

                // Task.Delay waits without blocking the thread, unlike the five-second
                // Thread.Sleep above.
                await Task.Delay(TimeSpan.FromMinutes(int.Parse(SystemConst.SLEEP_MINUTE)));
            }
        }

        /// <summary>
        /// Calls the three DicTokenizerAdapter methods first, then AddResolver, and only then
        /// creates the queue.
        /// </summary>
        static RedirectIOThd_搜索指数()
        {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();

            BaiduIndexApp.Adapter.DicTokenizerAdapter.InstantiateMethod();

            BaiduIndexApp.Adapter.DicTokenizerAdapter.CustomizeMethod();

            AddResolver();

            s_dataQueue = new ConcurrentQueue<BaiduSearchIndexModel>();
        }

        internal static bool MoveResolver()
        {
            return true;
        }

        internal static RedirectIOThd_搜索指数 DefineResolver()
        {
            return null;
        }

        internal static void AddResolver()
        {
            
        }
    }

    /// <summary>
    /// Static holder for the shared log callback, a counter, three strings and a JSON object.
    /// </summary>
    public class BaiduIndexSpider_Global
    {
        private static int s_getTime;
        private static string s_ts1;
        private static string s_key1;
        private static string s_iv1;

        /// <summary>
        /// The log delegate that the static setters below replace; it starts as null.
        /// </summary>
        private static Action<string, Color> s_actLog;

        public static JObject JiamiObj;

        private static BaiduIndexSpider_Global s_instance;

        public static int nGetTime
        {
            get
            {
                return s_getTime;
            }

            set
            {
                s_getTime = value;
            }
        }

        public static string Ts1
        {
            get
            {
                return s_ts1;
            }

            set
            {
                s_ts1 = value;
            }
        }

        public static string Key1
        {
            get
            {
                return s_key1;
            }

            set
            {
                s_key1 = value;
            }
        }

        public static string Iv1
        {
            get
            {
                return s_iv1;
            }

            set
            {
                s_iv1 = value;
            }
        }

        public static Action<string, Color> actLog
        {
            get
            {
                return s_actLog;
            }

            set
            {
                s_actLog = value;
            }
        }

        public static void Print()
        {
        }

        /// <summary>
        /// Passes the current actLog through RemovePage, which casts it and assigns it back, so the
        /// stored value stays the same.
        /// </summary>
        public static void InitGlobal()
        {
            RemovePage(actLog);
        }

        private static void RemovePage(object init)
        {
            // The cast succeeds for null or an Action<string, Color>. Any other object throws
            // InvalidCastException.
            actLog = ( Action<string, Color> )init;
        }

        /// <summary>
        /// Returns null whatever info holds.
        /// </summary>
        public static string GetChiptText(string info)
        {
            return null;
        }

        /// <summary>
        /// Resets the counter to zero and publishes an empty JObject, so JiamiObj is never null
        /// once the class is initialized.
        /// </summary>
        static BaiduIndexSpider_Global()
        {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();

            ViewMerchant();

            ValidateMerchant();

            FlushMerchant();

            s_getTime = 0;

            JObject jiami = new JObject();

            // 加密参数只存在于保护运行时的隐藏数据中，这里保持为空

            JiamiObj = jiami;
        }

        internal static object RevertResolver(int task_High)
        {
            return null;
        }

        internal static object LoginMerchant()
        {
            return null;
        }

        internal static object WriteMerchant()
        {
            return null;
        }

        internal static bool SelectResolver()
        {
            return true;
        }

        internal static BaiduIndexSpider_Global PrintResolver()
        {
            return null;
        }

        internal static void PopMerchant(int sizedef)
        {
        }

        /// <summary>
        /// PostMerchant, ComputeMerchant and AwakeMerchant each replace actLog with their argument
        /// through the same cast, which throws InvalidCastException on any other delegate type.
        /// </summary>
        internal static void PostMerchant(object b)
        {
            actLog = (Action<string, Color>)b;
        }

        internal static void ComputeMerchant(object b)
        {
            actLog = (Action<string, Color>)b;
        }

        internal static void AwakeMerchant(object b)
        {
            actLog = (Action<string, Color>)b;
        }

        internal static object DestroyMerchant()
        {
            return null;
        }

        internal static void FlushMerchant()
        {
        }

        internal static void ViewMerchant()
        {
        }

        internal static void ValidateMerchant()
        {
        }
    }

    /// <summary>
    /// Static holder for three string sets and one private string.
    /// </summary>
    public class MyGlobal
    {
        private static HashSet<string> s_unOpenedSet;

        private static HashSet<string> s_unCreatedSet;

        private static HashSet<string> s_unLogonCookieSet;

        private static string s_storedText;

        private static MyGlobal s_instance;

        /// <summary>
        /// The setters can replace a set with any value, including null, so a reader cannot count
        /// on the set the constructor made.
        /// </summary>
        public static HashSet<string> unOpenedSet
        {
            get
            {
                return s_unOpenedSet;
            }

            set
            {
                s_unOpenedSet = value;
            }
        }

        public static HashSet<string> unCreatedSet
        {
            get
            {
                return s_unCreatedSet;
            }

            set
            {
                s_unCreatedSet = value;
            }
        }

        public static HashSet<string> unLogonCookieSet
        {
            get
            {
                return s_unLogonCookieSet;
            }

            set
            {
                s_unLogonCookieSet = value;
            }
        }

        private static string StoredText
        {
            get
            {
                return s_storedText;
            }

            set
            {
                s_storedText = value;
            }
        }

        public static void Init()
        {
        }

        public static bool WriteFile()
        {
            return true;
        }

        /// <summary>
        /// Runs the adapter and wrapper calls first, then creates three empty sets and sets the
        /// stored text to an empty string.
        /// </summary>
        static MyGlobal()
        {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();
            BaiduIndexApp.Adapter.DicTokenizerAdapter.InstantiateMethod();
            ForgotMerchant();
            BaiduIndexApp.Wrappers.TagWriterWrapper.InterruptStub();

            s_unOpenedSet = new HashSet<string>();

            s_unCreatedSet = new HashSet<string>();

            s_unLogonCookieSet = new HashSet<string>();

            s_storedText = "";
        }

        internal static void ChangeMerchant(object b)
        {
        }

        internal static void ResetMerchant(object b)
        {
        }

        internal static bool SetMerchant()
        {
            return true;
        }

        internal static MyGlobal InvokeMerchant()
        {
            return null;
        }

        internal static object LogoutMerchant()
        {
            return null;
        }

        internal static object ConnectMerchant(int task_High)
        {
            return null;
        }

        internal static void ConcatMerchant()
        {
        }

        internal static void ForgotMerchant()
        {
        }
    }

    /// <summary>
    /// A static on/off flag; Start and Stop only write it, and nothing in this class reads it.
    /// </summary>
    public class SpiderRunningControl
    {
        private static bool s_isRunning;

        internal static SpiderRunningControl CloneMerchant;

        public static bool IsRunning
        {
            get
            {
                return s_isRunning;
            }

            set
            {
                s_isRunning = value;
            }
        }

        public static void Stop()
        {
            IsRunning = false;
        }

        public static void Start()
        {
            IsRunning = true;
        }

        static SpiderRunningControl()
        {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();

            BaiduIndexApp.Adapter.DicTokenizerAdapter.InstantiateMethod();
        }

        internal static void OrderMerchant(bool isv)
        {
            
        }

        internal static void VerifyMerchant()
        {
            
        }

        internal static void RunMerchant()
        {
            
        }

        internal static bool ReadMerchant()
        {
            return true;
        }

        internal static SpiderRunningControl ListMerchant()
        {
            return null;
        }
    }

    /// <summary>
    /// An exception for a cookie that is not logged in, with its own error id and message.
    /// </summary>
    public class ThrowCookieNotLogin : Exception
    {
        private int m_errorId;

        private string m_errorMsg;

        private static ThrowCookieNotLogin s_instance;

        public int nErrorId
        {
            get
            {
                return m_errorId;
            }

            set
            {
                m_errorId = value;
            }
        }

        /// <summary>
        /// Kept apart from Exception.Message. Neither constructor passes the text to the base
        /// class, so Message keeps the default text.
        /// </summary>
        public string sErrorMsg
        {
            get
            {
                return m_errorMsg;
            }

            set
            {
                m_errorMsg = value;
            }
        }

        /// <summary>
        /// Leaves nErrorId at 0; with no argument the message is an empty string.
        /// </summary>
        public ThrowCookieNotLogin(string i = "")
        {
            sErrorMsg = i;
        }

        /// <summary>
        /// Use this constructor when the caller needs to tell failures apart by number.
        /// </summary>
        public ThrowCookieNotLogin(int numinfo, string b = "")
        {
            nErrorId = numinfo;
            sErrorMsg = b;
        }

        /// <summary>
        /// Calls the adapter and then PrepareMerchant once, before the type's first use.
        /// </summary>
        static ThrowCookieNotLogin()
        {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();

            PrepareMerchant();
        }

        internal static bool RateMerchant()
        {
            return true;
        }

        internal static ThrowCookieNotLogin InsertMerchant()
        {
            return null;
        }

        internal static void IncludeMerchant()
        {
            
        }

        internal static void PrepareMerchant()
        {
            
        }
    }
}
