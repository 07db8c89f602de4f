using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace alvonor
{
    /// <summary>
    /// 通过反射创建sql：表结构、查询类型、计数、删除
    /// </summary>
    public partial class SQLite_CreateSql
    {
        /// <summary>
        /// 模型的表结构信息（表名、主键、缓存的sql）
        /// </summary>
        public static EntityCacheManager<T> GetTableStructureInfo<T>()
        {
            // The same per-type instance serves every caller.
            return EntityCacheManager<T>.instance;
        }

        public static string GetModelPrimaryKeyName<T>()
        {
            return GetTableStructureInfo<T>().PrimaryKey;
        }

        /// <summary>
        /// 插入语句：两种返回类型的语句相同，自增主键都由数据库给出；
        /// ReturnIdentityValue 时 Add 在同一连接上读 last_insert_rowid()
        /// </summary>
        public static string GetInsertSql(string sql, string tableName, ERetunType returnType)
        {
            return sql;
        }

        /// <summary>
        /// 查询语句：selectSql 为空时查整张表（表名用记号，GetSqlByQueryType 换成实际表名），再接上条件
        /// </summary>
        public static string GetSqlOrderByPre(string selectSql, string selection)
        {
            if (string.IsNullOrWhiteSpace(selectSql))
            {
                selectSql = "select * from " + PublicHelper.TableNamePackage;
            }

            if (string.IsNullOrWhiteSpace(selection))
            {
                return selectSql;
            }

            // Any standalone word "where", in any case, switches to "and", including one in a
            // subquery or a string literal. "select * from T where a=1" with "b=2" gives "select *
            // from T where a=1 and (b=2)".
            return Regex.IsMatch(selectSql, @"\bwhere\b", RegexOptions.IgnoreCase)
                ? selectSql + " and (" + selection + ")"
                : selectSql + " where " + selection;
        }

        public static SQLite_SqlModel GetSelectSqlModel(string where, string tableName)
        {
            string sql = "select * from [" + tableName + "]";
            if (!string.IsNullOrWhiteSpace(where))
            {
                // The condition is appended as given.
                sql += " where " + where;
            }

            return new SQLite_SqlModel(sql, null);
        }

        /// <summary>
        /// 按查询类型加条件：有效数据为 IsDeleted=1（表没有该列时不限），无效数据为 IsDeleted=0（表没有该列时为空），
        /// 其它类型不限。sql 是完整的 select 时在外面套一层；否则 sql 是where条件，返回 " where ..." 或空串。
        /// 返回的参数列表为空，调用者自己加参数
        /// </summary>
        public static SQLite_SqlModel GetSqlByQueryType(string tableName, string sql, EDataQueryType queryType, SQLiteParameter[] paras)
        {
            string condition = "";
            if (queryType == EDataQueryType.ValidData || queryType == EDataQueryType.InValidData)
            {
                object count = SQLiteHelper.ExecuteScalar("select count(*) from pragma_table_info(@table) where name = @column", CommandType.Text,
                    new SQLiteParameter[] { new SQLiteParameter("@table", tableName), new SQLiteParameter("@column", DBSettings.IsDeleted) });
                bool hasIsDeleted = Convert.ToInt32(count) > 0;
                if (queryType == EDataQueryType.ValidData)
                {
                    condition = hasIsDeleted ? "[" + DBSettings.IsDeleted + "] = 1" : "";
                }
                else
                {
                    // "1 = 0" makes InValidData return no rows from a table without the column.
                    condition = hasIsDeleted ? "[" + DBSettings.IsDeleted + "] = 0" : "1 = 0";
                }
            }

            // A null sql counts as empty. The table-name token becomes the bracketed name here.
            sql = PublicHelper.GetReplaceWhereSql(tableName, sql ?? "", true);
            if (sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                if (condition != "")
                {
                    // Wrapping lets the condition apply whatever the inner select's own where or
                    // order is. The inner select must return the IsDeleted column.
                    sql = "select * from (" + sql + ") where " + condition;
                }
            }
            else
            {
                List<string> wheres = new List<string>();
                if (!string.IsNullOrWhiteSpace(sql))
                {
                    wheres.Add("(" + sql + ")");
                }
                if (condition != "")
                {
                    wheres.Add(condition);
                }
                // sql "a = 1" with ValidData on a table that has the column gives " where (a = 1)
                // and [IsDeleted] = 1", with a leading space.
                sql = wheres.Count == 0 ? "" : " where " + string.Join(" and ", wheres);
            }

            return new SQLite_SqlModel(sql, null);
        }

        /// <summary>
        /// 计数语句（不带条件）；distinct 时按列去重计数
        /// </summary>
        public static SQLite_SqlModel GetCountSqlModel(string tableName, string primaryKey, string countColumn, bool distinct)
        {
            // The column is chosen from countColumn, then the primary key, then *. count on a
            // column skips NULLs, while count(*) does not.
            string column = string.IsNullOrEmpty(countColumn) ? primaryKey : countColumn;
            column = string.IsNullOrEmpty(column) ? "*" : "[" + tableName + "].[" + column + "]";
            // "count(distinct *)" is not valid SQL, so distinct applies only to a named column.
            if (distinct && column != "*")
            {
                column = "distinct " + column;
            }

            return new SQLite_SqlModel("select count(" + column + ") from [" + tableName + "]", null);
        }

        /// <summary>
        /// 按主键删除：物理删除或逻辑删除（IsDeleted 置 0）
        /// </summary>
        public static SQLite_SqlModel GetDeleteSqlModel<T>(int id, EDeleteType deleteType)
        {
            if (deleteType == EDeleteType.LogicalDelete)
            {
                return GetLogicDeleteSqlModel<T>(id);
            }

            string sql = GetDeleteSql<T>(PublicHelper.GetTableName<T>());
            // The parameter is named after the key column to match "@Key" in the delete statement.
            return new SQLite_SqlModel(sql, new List<SQLiteParameter> { new SQLiteParameter("@" + GetModelPrimaryKeyName<T>(), id) });
        }

        /// <summary>
        /// 物理删除语句的前半（后接条件）；tableName 为空时用模型的表
        /// </summary>
        public static string GetDeleteSqlByWherePre<T>(string tableName)
        {
            return "delete from [" + (string.IsNullOrEmpty(tableName) ? PublicHelper.GetTableName<T>() : tableName) + "] where ";
        }

        /// <summary>
        /// 逻辑删除语句的前半（后接条件）
        /// </summary>
        public static string GetLogicDeleteSqlByWherePre<T>()
        {
            // Logical delete writes 0, the value GetSqlByQueryType treats as invalid data.
            return "update [" + PublicHelper.GetTableName<T>() + "] set [" + DBSettings.IsDeleted + "] = 0 where ";
        }

        /// <summary>
        /// 设置记录启用状态：@p0 为状态值，keyValueSql 为主键值的参数；表名用记号
        /// </summary>
        public static string GetSetRecordActiveSql(string primaryKey, string keyValueSql)
        {
            // The caller binds @p0, and keyValueSql must name a bound parameter or a literal.
            return "update " + PublicHelper.TableNamePackage + " set [" + DBSettings.IsDeleted + "] = @p0 where [" + primaryKey + "] = " + keyValueSql;
        }
    }
}
