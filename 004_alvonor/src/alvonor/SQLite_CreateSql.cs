/*
 * Builds SQL text and SQLiteParameter lists for model types, partly from per-type statements
 * cached in EntityCacheManager<T> and partly by formatting table names and conditions. Insert and
 * update take the cached text, substitute the target table through
 * PublicHelper.GetReplaceWhereSql, and bind one parameter per property of the instance, named @
 * plus the property name. The insert and update builders throw when the type's cache is null, so
 * it has to be filled before they are called.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using ixnotia.DBUtility;

namespace alvonor
{
    /// <summary>
    /// 通过反射创建sql
    /// </summary>
    public partial class SQLite_CreateSql
    {
        public static string GetSelectSql<T>(string key, string value)
        {

            return string.Format(@"select * from {0} where {1}", PublicHelper.GetTableName<T>(), key + value);
        }

        /// <summary>
        /// 获取插入的子字符串

        /// </summary>
        /// <returns></returns>
        public static SQLite_SqlModel GetInsertSqlModel<T>(T instance, string tableName, ERetunType returnType = ERetunType.ReturnNormal)
        {
            // A null cache for T stops the build with an exception naming the type.
            if (EntityCacheManager<T>.instance.insertSqlCache == null)
            {
                throw new Exception(string.Format("实体类{0}对应的数据表没有被缓存，请在相应的层调用ESQLite.cs实例化代码：Db_Instances.Instance", typeof(T).ToString()));
            }

            // ReturnIdentityValue throws when GetModelPrimaryKeyName<T>() returns an empty name.
            if (returnType == ERetunType.ReturnIdentityValue && GetModelPrimaryKeyName<T>() == "")

            {
                throw new Exception(string.Format("GetInsertSql方法失败:{0}为不存在主键数据表 不可使用返回自动增长的列", instance.GetType().ToString()));
            }
            //执行的sqlmModel
            SQLite_SqlModel sqlmModel = new SQLite_SqlModel();

            // Works on the text of the cached insert template.
            string sqlTableInsert = EntityCacheManager<T>.instance.insertSqlCache.Clone().ToString();

            // The target table name is put into the template.
            sqlTableInsert = PublicHelper.GetReplaceWhereSql(tableName, sqlTableInsert, true);  //This table is should be handled by its subclases;
            // GetInsertSql finishes the statement for the requested return type.
            sqlTableInsert = GetInsertSql(sqlTableInsert, tableName, returnType);


            // Every property becomes a parameter, whether or not the template uses it.
            sqlmModel.parameters = GetModelParameters<T>(instance, instance).ToList();
            sqlmModel.sql = sqlTableInsert;


            return sqlmModel;
        }

        /// <summary>
        /// 获取更新的子字符串

        /// </summary>
        /// <returns></returns>
        public static SQLite_SqlModel GetUpdateSqlModel<T>(T instance, string tableName, string PrimaryKeyName)
        {
            string sqlTableUpdate = "";

            // A null cache throws; an empty cached string skips the branch below and leaves the
            // SQL empty.
            if (EntityCacheManager<T>.instance.updateSqlCache == null)
            {
                throw new Exception(string.Format("实体类{0}对应的数据表没有被缓存，请在相应的层调用ESQLite.cs实例化代码：Db_Instances.Instance", typeof(T).ToString()));
            }
            else if (EntityCacheManager<T>.instance.updateSqlCache != "")
            {
                string sqlTableInsert = EntityCacheManager<T>.instance.updateSqlCache.Clone().ToString();
                // Same table substitution as for the insert.
                sqlTableInsert = PublicHelper.GetReplaceWhereSql(tableName, sqlTableInsert, true);  //This table is should be handled by its subclases;
                sqlTableUpdate = sqlTableInsert;
            }

            SQLite_SqlModel sqlmModel = new SQLite_SqlModel();
            // Parameters are built the same way as for inserts.
            List<SQLiteParameter> paras = GetModelParameters<T>(instance, instance).ToList<SQLiteParameter>();

            sqlmModel.parameters = paras;

            sqlmModel.sql = sqlTableUpdate;

            return sqlmModel;
        }


        /// <summary>
        /// 获取删除合成字符串

        /// </summary>
        /// <returns></returns>
        public static string GetDeleteSql<T>(string tableName)
        {
            // Same substitution on the cached delete template, with no null check on the cache
            // here.
            return PublicHelper.GetReplaceWhereSql(tableName, EntityCacheManager<T>.instance.deleteSqlCache, true); ;
        }


        /// <summary>
        /// 获取删除合成字符串:逻辑删除（主键为功能批次所有数据为 0）

        /// </summary>
        /// <returns></returns>
        public static SQLite_SqlModel GetLogicDeleteSqlModel<T>(int id, int val = 1)
        {
            // The key name comes from the table structure info and the table name from the type.
            string primaryKey = GetTableStructureInfo<T>().PrimaryKey;
            string tableName = PublicHelper.GetTableName<T>();

            // The statement always writes 0 to BST_IsDeleted for the row whose bracketed key
            // equals @p0.
            string sql = "UPDATE " + tableName + " SET BST_IsDeleted = 0 WHERE [" + primaryKey + "] = @p0";
            SQLite_SqlModel sqlmModel = new SQLite_SqlModel();
            sqlmModel.sql = sql;

            
            // The id is bound as a non-null Int32.
            sqlmModel.parameters = new List<SQLiteParameter>{
                        new SQLiteParameter()
                        {
                            ParameterName = "@p0",

                            DbType = DbType.Int32,

                            Value = id,

                            IsNullable =false,
                        } };

            return sqlmModel;
        }


        /// <summary>
        /// 根据表名和And匹配，返回数据集条数

        /// </summary>
        /// <param name="table"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static string GetRowsSelectSql<T>(string where, string tableName)
        {
            string operateRetn = "";
            // Null or empty where counts the whole table; otherwise the condition is added, so
            // tableName "T1" and "a=1" give "select count(*) from T1 where a=1".
            if (where != "" && where != null)
            {
                operateRetn = string.Format(@"select count(*) from {0} where {1}", tableName, where);
            }
            else
            {
                operateRetn = string.Format(@"select count(*) from {0} ", tableName);
            }
            return operateRetn;

        }



        /// <summary>
        /// 自填充方法
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        private static SQLiteParameter[] GetModelParameters<T>(object instance, T t)
        {
            // One parameter per property of t's runtime type. EGlobals values are bound as their
            // text, which throws for a null value; other values pass through
            // PublicHelper.CreateParamValue. IsNullable is true only when the value is the same
            // string object as the "$Node.isEnd_RithtNullable?" literal, since the object cast
            // makes == compare references.
            return new List<SQLiteParameter>(from instanceRow in t.GetType().GetProperties()
                                                   select new SQLiteParameter()
                                                   {
                                                       ParameterName = "@" + instanceRow.Name,

                                                       Value = instanceRow.PropertyType != typeof(EGlobals) ? PublicHelper.CreateParamValue(instanceRow.GetValue(t, null)) : instanceRow.GetValue(t, null).ToString(),
                                                       IsNullable = (instanceRow.GetValue(t, null)  == (object)"$Node.isEnd_RithtNullable?") ? true : false,
                                                   }).ToArray();

        }
    }
}
