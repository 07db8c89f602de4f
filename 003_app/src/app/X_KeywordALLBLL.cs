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
	}
}
