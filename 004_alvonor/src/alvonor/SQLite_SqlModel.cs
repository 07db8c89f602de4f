/*
 * Passes an SQL statement and its parameters from the interface layer to the data layer. Two
 * shapes sit side by side: the public sql field with a parameters list, which the constructors
 * fill, and the CommandText, CommandType and ParameterArray properties with Setting, whose
 * accessors as shown return null or the default and ignore assigned values.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// 执行sql语句需要的参数  界面层与DAL层的传值对象
    /// </summary>
    public class SQLite_SqlModel
    {
        private string m_CommandText;
        private CommandType m_CommandType;
        private SQLiteParameter[] m_ParameterArray;

        /// <summary>
        /// 要执行的sql语句
        /// </summary>
        public string sql;

        /// <summary>
        /// sql语句的参数
        /// </summary>
        public List<SQLiteParameter> parameters;

        public SQLite_SqlModel()
        {
            parameters = new List<SQLiteParameter>();
        }

        public SQLite_SqlModel(string sql, List<SQLiteParameter> parameters)
        {
            this.sql = sql;
            // A null list is replaced by an empty one, so parameters is not null after either
            // constructor and callers can add to it or iterate it without a check.
            this.parameters = parameters ?? new List<SQLiteParameter>();
        }

        public string CommandText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public CommandType CommandType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(CommandType);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public SQLiteParameter[] ParameterArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Setting(string commandText, CommandType commandType, params SQLiteParameter[] vParams)
        {
        }

        /// <summary>
        /// Print is compiled into callers only when DEBUG or TRACE is defined; elsewhere its calls
        /// and their arguments are removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void Print()
        {
        }
    }
}
