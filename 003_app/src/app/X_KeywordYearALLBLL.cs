/*
 * Returns every yearly keyword row through the inherited GetList.
 */
using alvonor;
using DataCollect.Models;
using System.Collections.Generic;

namespace app
{
	public class X_KeywordYearALLBLL : SQLite_BaseBLL<X_KeywordYearALLModel>
	{
		public List<X_KeywordYearALLModel> GetKeywordAllList()
		{
			return this.GetList();
		}
	}
}
