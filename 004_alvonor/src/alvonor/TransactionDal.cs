using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace alvonor
{
    /// <summary>
    /// 事务：构造时在本线程的连接上开始，Commit 前的语句全部成功才保存；未提交就释放则回滚
    /// </summary>
    public class TransactionDal : IDisposable
    {
        private bool m_IsOpen;
        /// <summary>
        /// 收集起来、Commit 时才执行的语句
        /// </summary>
        private List<SQLite_CommandInfo> m_CommandList = new List<SQLite_CommandInfo>();

        public TransactionDal()
        {
            // If this thread already has a transaction, it is joined. This object's Commit or
            // Rollback then ends the outer one too.
            SQLiteHelper.BeginTran();
            m_IsOpen = true;
        }

        public int Save<T>(SQLite_BaseDAL<T> dal, T model, string tableName, ERetunType returnType) where T : class
        {
            return dal.Add(model, tableName, returnType);
        }

        public bool Update<T>(SQLite_BaseDAL<T> dal, T model, string sql, string sqlPreName) where T : class
        {
            return dal.Update(model, sql, sqlPreName);
        }

        public DataTable GetTableByPrimaryKey(string primaryKey, int id, string tableName)
        {
            return SQLiteHelper.GetTableByPrimaryKey(primaryKey, id, tableName);
        }

        public void CollectSql(string sql, SQLiteParameter[] paras)
        {
            // Collected statements run only in Commit, after whatever Save and Update already
            // executed.
            m_CommandList.Add(new SQLite_CommandInfo { CommandText = sql, Paras = paras });
        }

        public void Commit()
        {
            // If a collected statement throws, CommitTran is skipped and m_IsOpen stays true, so
            // Dispose rolls back.
            foreach (SQLite_CommandInfo cmd in m_CommandList)
            {
                SQLiteHelper.ExecuteNonQuery(cmd.CommandText, cmd.Paras);
            }

            SQLiteHelper.CommitTran();
            m_IsOpen = false;
        }

        public void Rollback()
        {
            SQLiteHelper.RollbackTran();
            m_IsOpen = false;
        }

        public void Dispose()
        {
            // After Commit or Rollback, Dispose does nothing.
            if (m_IsOpen)
            {
                Rollback();
            }
        }
    }
}
