/*
 * Drains search-index records that RedirectIOThd_搜索指数 has queued and writes them to SQLite in
 * batches. TakeNextTask empties the static queue into m_Task, QueryIndexParams copies one record's
 * keyword and area plus the batch size into m_Model, and ProcessTask inserts the batch and clears
 * it. Calls must follow that order, since m_Task and m_Model are instance state shared between
 * these methods.
 */
using alvonor;
using DataCollect.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace app
{
    public class BaiduSearchIndexBLL : SQLite_BaseBLL<BaiduSearchIndexModel>
    {
        /// <summary>
        /// 当前任务的参数
        /// </summary>
        public BaiduIndexTaskParams m_Model = new BaiduIndexTaskParams();

        /// <summary>
        /// 当前任务：推送给 RedirectIOThd_搜索指数 待写入的记录
        /// </summary>
        List<BaiduSearchIndexModel> m_Task = new List<BaiduSearchIndexModel>();

        /// <summary>
        /// 取下一个任务（到此为止推送的全部记录），没有记录时返回 false
        /// </summary>
        public bool TakeNextTask()
        {
            m_Task.Clear();
            // The loop stops at the first failed dequeue, so records enqueued after that wait for
            // the next TakeNextTask.
            while (RedirectIOThd_搜索指数.s_dataQueue.TryDequeue(out BaiduSearchIndexModel record))
            {
                m_Task.Add(record);
            }
            return m_Task.Count > 0;
        }

        /// <summary>
        /// 读取任务参数：第 index 条记录的关键词、区域和任务的记录数；没有这条记录时返回 false
        /// </summary>
        public bool QueryIndexParams(int index)
        {
            if (index >= m_Task.Count)
                return false;
            m_Model.PARAM_BT = m_Task[index].sKeyword;
            m_Model.PARAM_YX = m_Task[index].sArea;
            // PARAM_CC holds the batch size, not the index: with 3 records taken, each index from
            // 0 to 2 sets it to "3".
            m_Model.PARAM_CC = m_Task.Count.ToString();
            return true;
        }

        /// <summary>
        /// 执行任务：写入任务的记录，本次会话已写入的（RecordExistor）跳过；返回写入的记录数
        /// </summary>
        public int ProcessTask()
        {
            int count = 0;
            foreach (BaiduSearchIndexModel record in m_Task)
            {
                // Short-circuit order matters: a record already seen this session is never
                // inserted, and one whose Insert affects no rows is skipped without being marked,
                // so neither is counted.
                if (RecordExistor.GetRef().ExistRecord_搜索指数(record) || Insert(record) <= 0)
                    continue;
                RecordExistor.GetRef().AddRecord(record);
                count++;
            }
            // After this, a second ProcessTask without a new TakeNextTask returns 0.
            m_Task.Clear();
            return count;
        }

        public List<string> GetHasedKeywordList()
        {
            // Yields one keyword for each model GetList returns, with repeated keywords kept.
            return this.GetList().Select(o => o.sKeyword).ToList();
        }

        public DataTable GetRecordDataTable(string filter, ECycleType cycleType, int sortType, int sortOrder)
        {
            return null;
        }

        public int GetRecordCount(ECycleType cycleType)
        {
            return 0;
        }

        public bool RemoveAll()
        {
            return DeleteAll();
        }

        /// <summary>
        /// 加载历史记录IDs
        /// </summary>
        public void LoadHistoryIds()
        {
            
        }

        public DataTable Get月度统计(int id ,int searchType )
        {
            return null;
        }

        public DataTable Get年度统计(int id, int searchType )
        {
            return null;
        }
    }
}
