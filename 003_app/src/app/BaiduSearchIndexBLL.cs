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
        /// 取下一个待采集任务，没有任务时返回 false
        /// </summary>
        public bool ChangeStatus()
        {
            return false;
        }

        /// <summary>
        /// 读取任务参数
        /// </summary>
        public bool QueryIndexParams(int index)
        {
            return false;
        }

        /// <summary>
        /// 执行任务，返回处理的记录数
        /// </summary>
        public int ProcessTask()
        {
            return 0;
        }

        public List<string> GetHasedKeywordList()
        {
            List<string> list = new List<string>();

            // Gives one name per stored row in the order GetList returns. Duplicate names are
            // kept, and an empty table gives an empty list.
            list= this.GetList().Select(o => o.sKeyword).ToList();

            return list;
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
