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
        public List<string> GetHasedKeywordList()
        {
            List<string> list = new List<string>();

            // Gives one name per stored row in the order GetList returns. Duplicate names are
            // kept, and an empty table gives an empty list.
            list= this.GetList().Select(o => o.Name).ToList();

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
            return true;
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
