/*
 * Reads keyword rows from SQLite: the whole table, the table ordered by nCount, or one page of
 * keywords containing a search text together with the total number of matches. Values are passed
 * as SQLiteParameters.
 */
using alvonor;
using DataCollect.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace app
{
	public class X_KeywordALLBLL : SQLite_BaseBLL<X_KeywordALLModel>
	{
		public List<X_KeywordALLModel> GetKeywordAllList()
		{
			return this.GetList();
		}

		/// <summary>
		/// 全部关键词，数量多的在前
		/// </summary>
		public List<X_KeywordALLModel> GetAllKeywordReal()
		{
			return this.GetModelListByDirectSql("select * from [" + GetTableName() + "]", "nCount", new SQLiteParameter[0]);
		}

		/// <summary>
		/// 按名称查找关键词（名称包含 keyword，数量多的在前；pageIndex 从 1 起），total 返回符合的总数
		/// </summary>
		public List<X_KeywordALLModel> GetAllKeywordNameRealByKeywordName(string keyword, int pageIndex, int pageSize, ref int total)
		{
			string from = " from [" + GetTableName() + "] where sKeyword like @keyword";
			// The count reuses the same where clause, so total covers every match, not just the
			// returned page.
			total = Convert.ToInt32(SQLiteHelper.ExecuteScalar("select count(*)" + from, CommandType.Text, new[] { new SQLiteParameter("@keyword", "%" + keyword + "%") }));
			// Skip is (pageIndex − 1) × pageSize, floored at 0: page 3 with size 20 skips 40 rows,
			// and page 0 or below reads from the start.
			SQLiteParameter[] paras = { new SQLiteParameter("@keyword", "%" + keyword + "%"), new SQLiteParameter("@size", pageSize), new SQLiteParameter("@skip", Math.Max(pageIndex - 1, 0) * pageSize) };
			return this.GetModelListByReader(SQLiteHelper.ExecuteReader("select *" + from + " order by nCount desc limit @size offset @skip", paras), "");
		}
	}
}
