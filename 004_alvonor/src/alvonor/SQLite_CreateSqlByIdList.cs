namespace alvonor
{
    /// <summary>
    /// 按条件（如主键列表）查询的sql，其余与 SQLite_CreateSql 相同
    /// </summary>
    public class SQLite_CreateSqlByIdList : SQLite_CreateSql
    {
        /// <summary>
        /// 整张表按条件查询（表名用记号，GetSqlByQueryType 换成实际表名）
        /// </summary>
        public static string GetSelectSql(string where)
        {
            return GetSqlOrderByPre("", where);
        }
    }
}
