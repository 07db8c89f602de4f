/*
 * Writes graph-index records to SQLite through the inherited base BLL, with one static Shared
 * instance for background writers. TryInsert checks the session-wide RecordExistor before each
 * Insert, so a duplicate is skipped but still reported as success.
 */
using alvonor;
using DataCollect.Models;
using Newtonsoft.Json;
using System.Data;

namespace app
{
    public class BaiduGraphIndexBLL : SQLite_BaseBLL<BaiduGraphIndexModel>
    {
        /// <summary>
        /// 后台写库共用的实例
        /// </summary>
        public static BaiduGraphIndexBLL Shared { get; } = new BaiduGraphIndexBLL();

        /// <summary>
        /// 写入一条记录，成功返回 true；本次会话已写入的记录（RecordExistor）跳过，也返回 true
        /// </summary>
        public bool TryInsert(BaiduGraphIndexModel model)
        {
            if (RecordExistor.GetRef().ExistRecord_需求图谱(model))
                return true;
            // A record is added to RecordExistor only after Insert affects at least one row, so a
            // failed write is not marked and can be tried again later.
            if (Insert(model) <= 0)
                return false;
            RecordExistor.GetRef().AddRecord(model);
            return true;
        }

        public DataTable GetRecordDataTable(string filter, int sortType_modified, int sortOrder_modified)
        {
            return null;
        }

        public int GetRecordCount()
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
    }
}
