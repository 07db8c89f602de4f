/*
 * Carries one SQLite command: its SQL text, a parameter array and a flag for stored-procedure use.
 * The three public fields are written directly, since the constructors as shown leave them at
 * their defaults of null, null and false.
 */
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// 执行命令
    /// </summary>
    public class SQLite_CommandInfo
    {
        public string CommandText;//执行的sql语句
        public System.Data.SQLite.SQLiteParameter[] Paras;
        public bool IsProc;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo(string commandText, bool isProc)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo(string commandText, bool isProc, SQLiteParameter[] paras)
        {
        }
    }
}
