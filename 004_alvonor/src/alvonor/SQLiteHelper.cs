using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace alvonor
{
    /// <summary>
    /// SQLite 数据库访问：一个普通的 SQLite 文件，每个线程用自己的一条连接
    /// （同一线程上的语句共用连接，所以 last_insert_rowid() 取得到刚插入的行）
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// 数据库文件路径，程序启动时设置（如 settings.SQLITE_DB_NAME）；默认是工作目录下的 data.db
        /// </summary>
        public static string DbFilePath { get; set; } = "data.db";

        /// <summary>
        /// 写库时别的连接占着锁，最多等待的秒数
        /// </summary>
        public static int BusyTimeoutSeconds { get; set; } = 30;

        /// <summary>
        /// Each thread sees its own copy of these three fields, so a connection and its transaction
        /// never leave the thread that opened them.
        /// </summary>
        [ThreadStatic]
        private static SQLiteConnection m_Conn;
        [ThreadStatic]
        private static string m_ConnFile;
        [ThreadStatic]
        private static SQLiteTransaction m_Tran;

        #region 连接

        /// <summary>
        /// 本线程的连接，没打开或库文件换了就（重新）打开
        /// </summary>
        private static SQLiteConnection GetConnection()
        {
            // Changing DbFilePath closes the old connection, which also rolls back any transaction
            // still open on it.
            if (m_Conn != null && m_ConnFile != DbFilePath)
            {
                CloseMultipleConn();
            }

            if (m_Conn == null)
            {
                SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
                builder.DataSource = DbFilePath;
                // DefaultTimeout is the command timeout in seconds.
                builder.DefaultTimeout = BusyTimeoutSeconds;
                // BusyTimeout is in milliseconds, so the default 30 becomes 30000.
                builder.BusyTimeout = BusyTimeoutSeconds * 1000;
                m_Conn = new SQLiteConnection(builder.ToString());
                m_Conn.Open();
                m_ConnFile = DbFilePath;
            }

            return m_Conn;
        }

        /// <summary>
        /// 打开本线程的连接，后面的多条语句都在这条连接上执行，直到 CloseMultipleConn
        /// </summary>
        public static void InitMutipleConn()
        {
            GetConnection();
        }

        /// <summary>
        /// 关闭本线程的连接（未提交的事务回滚）
        /// </summary>
        public static void CloseMultipleConn()
        {
            if (m_Conn == null)
            {
                return;
            }

            // The rollback comes first so m_Tran is cleared before its connection is disposed.
            RollbackTran();
            m_Conn.Dispose();
            m_Conn = null;
            m_ConnFile = null;
        }

        /// <summary>
        /// 只读模式：本线程的连接在 EndReadOnlyMode 之前拒绝写库
        /// </summary>
        public static void InitReadOnlyMode()
        {
            // query_only is a per-connection setting. It covers only this thread's connection, and
            // a connection reopened after CloseMultipleConn starts writable again.
            ExecuteNonQuery("PRAGMA query_only = 1", null);
        }

        public static void EndReadOnlyMode()
        {
            ExecuteNonQuery("PRAGMA query_only = 0", null);
        }

        #endregion

        #region 事务

        /// <summary>
        /// 在本线程的连接上开始事务，之后的语句都在其中，直到 CommitTran / RollbackTran
        /// </summary>
        internal static void BeginTran()
        {
            // A second BeginTran is a no-op, and the first CommitTran or RollbackTran ends the
            // whole transaction.
            if (m_Tran == null)
            {
                m_Tran = GetConnection().BeginTransaction();
            }
        }

        internal static void CommitTran()
        {
            if (m_Tran != null)
            {
                m_Tran.Commit();
                m_Tran = null;
            }
        }

        internal static void RollbackTran()
        {
            if (m_Tran != null)
            {
                m_Tran.Rollback();
                m_Tran = null;
            }
        }

        #endregion

        #region 执行

        private static SQLiteCommand CreateCommand(string sql, CommandType cmdType, IEnumerable<SQLiteParameter> paras)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, GetConnection());
            cmd.CommandType = cmdType;
            // This is null when no transaction is open on this thread.
            cmd.Transaction = m_Tran;
            if (paras != null)
            {
                foreach (SQLiteParameter p in paras)
                {
                    cmd.Parameters.Add(p);
                }
            }

            return cmd;
        }

        /// <summary>
        /// 执行sql，返回受影响行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, IEnumerable<SQLiteParameter> paras)
        {
            using (SQLiteCommand cmd = CreateCommand(sql, CommandType.Text, paras))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行sql，返回第一行第一列；没有值时返回 null
        /// </summary>
        public static object ExecuteScalar(string sql, CommandType cmdType, IEnumerable<SQLiteParameter> paras)
        {
            using (SQLiteCommand cmd = CreateCommand(sql, cmdType, paras))
            {
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar also returns null when there is no row, so callers test a single
                // value for both cases.
                return obj == DBNull.Value ? null : obj;
            }
        }

        public static object GetSingle(string sql)
        {
            return ExecuteScalar(sql, CommandType.Text, null);
        }

        /// <summary>
        /// 执行查询，返回读取器；读完后由调用者关闭
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string sql, IEnumerable<SQLiteParameter> paras)
        {
            using (SQLiteCommand cmd = CreateCommand(sql, CommandType.Text, paras))
            {
                return cmd.ExecuteReader();
            }
        }

        public static DataTable ExecuteDataTable(string sql, CommandType cmdType, IEnumerable<SQLiteParameter> paras)
        {
            using (SQLiteCommand cmd = CreateCommand(sql, cmdType, paras))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        /// <summary>
        /// 在事务中执行sql（已在事务中则并入），有行受影响返回 true；出错回滚并抛出
        /// </summary>
        public static bool ExecuteSqlTran(string sql, SQLiteParameter[] paras)
        {
            // When joining an open transaction, nothing is committed here. An exception propagates
            // and leaves the outer transaction to its owner.
            if (m_Tran != null)
            {
                return ExecuteNonQuery(sql, paras) > 0;
            }

            BeginTran();
            try
            {
                int rows = ExecuteNonQuery(sql, paras);
                CommitTran();
                return rows > 0;
            }
            catch
            {
                // A bare throw rethrows with the original stack trace.
                RollbackTran();
                throw;
            }
        }

        /// <summary>
        /// 按主键取一行
        /// </summary>
        public static DataTable GetTableByPrimaryKey(string primaryKey, int id, string tableName)
        {
            // Only the id is bound; the key and table names go into the text. The parameter is
            // named "@" plus the key.
            string sql = "select * from [" + tableName + "] where [" + primaryKey + "] = @" + primaryKey;
            return ExecuteDataTable(sql, CommandType.Text, new SQLiteParameter[] { new SQLiteParameter("@" + primaryKey, id) });
        }

        #endregion
    }
}
