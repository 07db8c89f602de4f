using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace alvonor
{
    /// <summary>
    /// 查询数据层：表名、主键、存在判断、执行
    /// </summary>
    public partial class SQLite_BQuery<T>
    {
        /// <summary>
        /// 表不存在时按模型的 [Table]/[PrimaryKey] 特性和属性建表
        /// </summary>
        public SQLite_BQuery()
        {
            // Every construction issues CREATE TABLE IF NOT EXISTS, which changes nothing once the
            // table exists.
            SQLiteHelper.ExecuteNonQuery(PublicHelper.GetReplaceWhereSql(thisTableName, EntityCacheManager<T>.instance.createSqlCache, true), null);
        }

        /// <summary>
        /// T 类型的数据库表名
        /// </summary>
        protected string thisTableName
        {
            get { return EntityCacheManager<T>.instance.TableName; }
        }

        /// <summary>
        /// 主键列名，没有主键为空串
        /// </summary>
        public string GetPrimaryKeyColumnName()
        {
            return SQLite_CreateSql.GetModelPrimaryKeyName<T>();
        }

        /// <summary>
        /// 模型的主键值，没有主键为 null
        /// </summary>
        public object GetPkValueByModel(T model)
        {
            string primaryKey = GetPrimaryKeyColumnName();
            // An empty name means the model has no key.
            return primaryKey == "" ? null : GetPrimaryKeyValue(model);
        }

        /// <summary>
        /// T 的一个新实例
        /// </summary>
        public T GetTModel()
        {
            return PublicHelper.InitNewClass<T>(null);
        }

        /// <summary>
        /// 在事务中执行sql（表名记号换成本表），有行受影响返回 true
        /// </summary>
        public bool ExecuteSqlTran(string sql, SQLiteParameter[] paras)
        {
            // The #TableName# token in sql becomes this table's bracketed name.
            return SQLiteHelper.ExecuteSqlTran(PublicHelper.GetReplaceWhereSql(GetTableName(), sql, true), paras);
        }

        /// <summary>
        /// 按条件（参数 @param0）判断记录是否存在
        /// </summary>
        public EDataExistType GetExistType(string sql, string value, EDataQueryType queryType)
        {
            // The sql must refer to the value as @param0.
            return GetExistType(sql, new SQLiteParameter("@param0", value), queryType);
        }

        public EDataExistType GetExistType(string sql, SQLiteParameter para, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            return Exist(sql, new SQLiteParameter[] { para }, queryType) ? EDataExistType.Exist : EDataExistType.NotExist;
        }

        /// <summary>
        /// 表中是否有这条记录：有主键的表按主键找，没有主键的表按全部字段的值找
        /// </summary>
        public EDataExistType GetExistType<M>(M item, string tableName)
        {
            // The key comes from M's attributes, not T's.
            string primaryKey = SQLite_CreateSql.GetModelPrimaryKeyName<M>();
            // The item's runtime type is used. Without a key, every property, read-only ones
            // included, becomes an IS condition; with a key, only the key does.
            List<SQLiteParameter> paras = item.GetType().GetProperties()
                .Where(p => primaryKey == "" || p.Name == primaryKey)
                .Select(p => new SQLiteParameter("@" + p.Name, PublicHelper.CreateParamValue(p.GetValue(item, null)))).ToList();
            // Gives, for example, "select count(*) from [T] where [T].[Id] is @Id". count(*)
            // returns a 64-bit value, hence Convert.ToInt32.
            object count = SQLiteHelper.ExecuteScalar("select count(*) from [" + tableName + "] where " + PublicHelper.GetReplaceWhereSql(tableName, paras),
                CommandType.Text, paras);
            return Convert.ToInt32(count) > 0 ? EDataExistType.Exist : EDataExistType.NotExist;
        }
    }
}
