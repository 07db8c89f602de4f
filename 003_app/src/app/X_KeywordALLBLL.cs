using alvonor;
using DataCollect.Models;
using System.Collections.Generic;

namespace app
{
	public class X_KeywordALLBLL : SQLite_BaseBLL<X_KeywordALLModel>
	{
		public List<X_KeywordALLModel> GetKeywordAllList()
		{
			// Returns every stored row unfiltered; all storage access comes from SQLite_BaseBLL.
			List<X_KeywordALLModel> list = this.GetList();
			return list;
		}

		/// <summary>
		/// 全部关键词
		/// </summary>
		public List<X_KeywordALLModel> AZ__001__GetAllKeywordReal()
		{
			return this.GetList();
		}

		/// <summary>
		/// 按名称查找关键词（分页），total 返回总数
		/// </summary>
		public List<X_KeywordALLModel> AZ__002__GetAllKeywordNameRealByKeywordName(string keyword, int pageIndex, int pageSize, ref int total)
		{
			return new List<X_KeywordALLModel>();
		}
	}
}
