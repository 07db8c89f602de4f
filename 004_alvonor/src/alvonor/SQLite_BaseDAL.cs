/*
 * Writes model instances of T to SQLite, inserting, updating, deleting and setting an active flag,
 * on top of the readers inherited from SQLite_BQuery. Insert and keyed update SQL comes from
 * SQLite_CreateSql's cached per-type templates with one parameter per property, while the
 * condition-based update and delete assemble their text here. Single updates and deletes run
 * through ExecuteSqlTran. List methods branch on AppConfig.IsUseTransaction: when it is set, items
 * go through one TransactionDal committed only after the loop; otherwise each item is written on
 * its own. Updates first confirm through GetExistType that the row exists and throw when it does
 * not.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ixnotia.DBUtility.Model;
using ixnotia.Models;

namespace alvonor
{
    /// <summary>
    /// 针对实体类的通用数据操作类
    /// </summary>
    public class SQLite_BaseDAL<T> : SQLite_BQuery<T> where T : class
    {
        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public int Add(T instance, string tableName, ERetunType returnType = ERetunType.ReturnNormal)
        {
            // Same as Add<M> with M fixed to T.
            return Add<T>(instance, tableName, returnType);
        }

        /// <summary>
        /// 插入实体，当ReturnType为ReturnIdentityValue时，返回对象的主键值，ReturnNormal返回受影响行数

        /// </summary>
        /// <param name="item"></param>
        /// <param name="returnType"></param>
        /// <returns></returns>
        public int Add<M>(M item, string tableName, ERetunType returnType = ERetunType.ReturnNormal)
        {
            // Insert text and parameters come from the type's cached template; for
            // ReturnIdentityValue a type without a primary key name throws there.
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetInsertSqlModel(item, tableName, returnType);
            // retn is the affected row count, returned as is in the normal mode.
            int retn = SQLiteHelper.ExecuteNonQuery(sqlModel.sql, sqlModel.parameters) ;
            // SQLite's last_insert_rowid() is per connection, so the value read next is this
            // insert's id only when both calls use the same connection.
            if (returnType == ERetunType.ReturnIdentityValue)
            {
                //单主键 > 自增+返回主键值
                object result = SQLiteHelper.GetSingle("SELECT last_insert_rowid();    ");
                if (null != result)
                { 
                    // int.Parse throws OverflowException for a rowid beyond int.MaxValue.
                    return int.Parse(result.ToString());
                }
                else
                {
                    // No result gives 0.
                    return 0;
                }
            }
            else
            { 
                //无主键  或/和   自增
                return retn;
            }
        }



        /// <summary>
        /// 插入列表不返回主键值
        /// </summary>
        /// <param name="modelList"></param>
        public bool AddList(List<T> modelList, string tableName)
        {
            // Chooses between one transaction for the whole list and separate inserts.
            if (AppConfig.IsUseTransaction)
            {
                using (TransactionDal tran = new TransactionDal())
                {
                    try
                    {
                        foreach (T model in modelList)
                        {
                            // Each model is saved through the transaction object rather than
                            // through Add.
                            tran.Save(this, model, tableName, ERetunType.ReturnNormal);
                        }

                        // Commit comes only after every item is saved; an empty list commits
                        // nothing and returns true.
                        tran.Commit();

                        return true;
                    }
                    catch
                    {
                        // Any exception from a save or the commit is swallowed and reported as
                        // false, and Commit is not reached.
                        return false;
                    }
                }
            }
            else
            {
                foreach (T model in modelList)
                {
                    // Without a transaction each Add stands alone: the loop stops at the first one
                    // that affects no row, and rows added before it are not undone here.
                    if (Add(model, tableName, ERetunType.ReturnNormal) <= 0)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(T instance, string tableName)
        {
            return Update<T>(instance, tableName);
        }


     

        /// <summary>

        /// 更新一条数据

        /// </summary>

        /// <param name="item"></param>

        public bool Update<M>(M item, string tableName)
        {
            // A missing row throws before any SQL is built; every other result lets the update go
            // ahead.
            EDataExistType existType = GetExistType(item, tableName);
            if (existType == EDataExistType.NotExist)
            {
                throw new Exception(string.Format("修改的数据在数据库中不存在!"));
            }

            // Uses the cached update template for the type with every property bound, key
            // included, as @ plus the property name.
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetUpdateSqlModel(item, tableName, this.GetPrimaryKeyColumnName());
            return ExecuteSqlTran(sqlModel.sql, sqlModel.parameters.ToArray());
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(T instance, string sql, string sqlPreName, params SQLiteParameter[] paras)
        {
            return Update<T>(instance, sql, sqlPreName, paras);
        }

     

        /// <summary>

        /// 更新一条数据

        /// </summary>

        /// <param name="item"></param>

        public bool Update<M>(M item, string sql, string sqlPreName, params SQLiteParameter[] paras)
        {
            //如果修改的数据为不存在记录，则抛出异常
            EDataExistType existType = GetExistType(item, GetTableName());
            // Existence is checked against T's own table from GetTableName, not a table named by
            // the caller.
            if (existType == EDataExistType.NotExist)
            {
                throw new Exception(string.Format("修改的数据在数据库中不存在!"));
            }

            //构建SQL实体模型
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // Considers every property of item's runtime type; only those whose parameter name
            // appears in sql get bound.
            foreach (PropertyInfo p in item.GetType().GetProperties())
            {
                // For prefix "a" and property Count the name is "p_a_Count", so sql refers to it
                // as @p_a_Count.
                string name = "p_" + sqlPreName + "_" + p.Name;

                if (sql.Contains(name))
                {
                    object value = p.GetValue(item, null);

                    // A null property value is bound as DBNull.
                    if (value == null)
                    {
                        value = DBNull.Value;
                    }

                    // A value whose text ends with the "$!num?" marker is treated as a number
                    // written into the SQL rather than bound.
                    if (value.ToString().EndsWith("$!num?"))
                    {
                        // The marker is cut off and the rest trimmed: "-3 $!num?" gives "-3".
                        string numText = value.ToString().Replace("$!num?", "").Trim();
                        decimal number;
                        // Parsed with the invariant culture, so "1.5" reads with a dot as
                        // separator on any machine; "-3" ends up as "(-3)" in the SQL.
                        if (decimal.TryParse(numText, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        {
                            // The number takes the place of the whole parameter, its @ included;
                            // wrapping it in parentheses keeps a negative value such as (-3) from
                            // merging with a preceding operator.
                            sql = sql.Replace("@" + name, "(" + number.ToString(CultureInfo.InvariantCulture) + ")");
                        }
                        else
                        {
                            // Text that does not parse is bound as a string parameter, without the
                            // marker.
                            parameters.Add(new SQLiteParameter(name, numText));
                        }
                    }
                    else
                    { 
                        // Ordinary values are bound as they are.
                        parameters.Add(new SQLiteParameter(name, value));
                    }
                }
            }

            SQLite_SqlModel sqlmModel = new SQLite_SqlModel(sql, parameters);

            // The caller's extra parameters follow the property parameters, so sql may use both
            // kinds of names.
            paras.ToList().ForEach(r => sqlmModel.parameters.Add(r));
            return ExecuteSqlTran(sqlmModel.sql, sqlmModel.parameters.ToArray());
        }

        /// <summary>
        /// 批量更新
        /// </summary>
        public bool UpdateList(List<T> instance, string sql, string sqlPreName = "")
        {
            // The same SQL and prefix are used for every model, each binding its own values.
            if (AppConfig.IsUseTransaction)
            {
                using (TransactionDal tran = new TransactionDal())
                {
                    try
                    {
                        foreach (T model in instance)
                        {
                            // Any exception here or in Commit makes the method return false
                            // without reaching Commit.
                            tran.Update(this, model, sql, sqlPreName);
                        }
                        tran.Commit();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            else
            {
                foreach (T model in instance)
                {
                    // Here a missing row surfaces as Update's exception, not as false, and rows
                    // already updated stay updated.
                    if (!Update(model, sql, sqlPreName))
                    {
                        return false;
                    }
                }

                return true;
            }
        }


        /// <summary>

        /// 根据主键Id删除一条数据

        /// </summary>

        /// <param name="item"></param>

        public bool Delete(int id, EDeleteType deleteType = EDeleteType.LogicalDelete)
        {
            // Without a primary key the delete is refused and nothing runs.
            string primaryKey = GetPrimaryKeyColumnName(); //获取数据库主键

            if (string.IsNullOrEmpty(primaryKey))
            {
                return false;
            }

            // A type without the deleted-flag property is deleted physically, whatever deleteType
            // asks for.
            if (!(this.ExistIsDeletedColumn()))
            {
                deleteType = EDeleteType.PhysicalDelete;
            }

            // The statement is built from T and the id alone.
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetDeleteSqlModel<T>(id, deleteType);
            return ExecuteSqlTran(sqlModel.sql, sqlModel.parameters.ToArray());
        }

        /// <summary>
        /// 根据主键Id删除一条数据

        /// </summary>

        /// <param name="where"></param>
        public bool Delete(string where, SQLiteParameter[] whereParas, EDeleteType deleteType = EDeleteType.LogicalDelete)
        {
            string primaryKey = GetPrimaryKeyColumnName(); //获取数据库主键

            // Marker: the packaged IsDeleted name followed by '$'.
            string IsDeleted_WhereSqlPackages = PublicHelper.FormatWhereSqlPackages(DBSettings.IsDeleted) + '$';

            // A first parameter whose name starts with the marker is refused with false;
            // whereParas must hold at least one parameter, or this line throws.
            if (whereParas[0].ParameterName.StartsWith(IsDeleted_WhereSqlPackages))
            {
                return false;
            }

            if (string.IsNullOrEmpty(primaryKey))
            {
                return false;
            }

            if (!(this.ExistIsDeletedColumn()))
            {
                deleteType = EDeleteType.PhysicalDelete;
            }

            string sql = "";
            // Both branches end with an @where placeholder that is replaced below.
            switch (deleteType)
            {
                case EDeleteType.PhysicalDelete:
                    sql = SQLite_CreateSql.GetDeleteSqlByWherePre<T>(null) + "@where";

                    break;

                case EDeleteType.LogicalDelete:
                    sql = SQLite_CreateSql.GetLogicDeleteSqlByWherePre<T>() + "@where";
                    break;
            }

            // The condition text is built from the table name and whereParas by
            // GetReplaceWhereSql.
            string sqlModeWhere = PublicHelper.GetReplaceWhereSql(this.GetTableName(), whereParas); ;


            // The caller's where text is only tested for being blank once spaces are removed: when
            // not blank the condition becomes " 1=1 and " plus the built condition, otherwise the
            // built condition alone.
            if (where.Replace(" ", "").ToUpper() != "")
            {
                where = " 1=1 and " + sqlModeWhere + " ";
            }
            else
            {
                where = sqlModeWhere;
            }

            // Every @where in the statement is replaced by that condition.
            string sql2 = sql.Replace("@where", where);

            SQLite_SqlModel sqlModel = new SQLite_SqlModel(sql2, null);

            List<SQLiteParameter> iparas = new List<SQLiteParameter>();
            // The same whereParas that built the condition are bound to it.
            iparas.AddRange(whereParas);
            sqlModel.parameters = iparas;

            return ExecuteSqlTran(sqlModel.sql, sqlModel.parameters.ToArray());
        }


        /// <summary>
        /// 批量删除多条数据

        /// </summary>
        /// <param name="ids"></param>
        public bool DeleteList(List<int> ids, EDeleteType deleteType)
        {

            // Each id is deleted in turn; in the non-transaction branch the row's current values
            // are loaded first and become part of the condition.
            string primaryKey = this.GetPrimaryKeyColumnName();
            // The property list is taken once from GetTModel's runtime type and reused for every
            // id.
            List<PropertyInfo> propertys = this.GetTModel().GetType().GetProperties().ToList();


            string sql = "";

            // Same fallback: no deleted-flag property means a physical delete.
            if (!(this.ExistIsDeletedColumn()))
            {
                deleteType = EDeleteType.PhysicalDelete;
            }

            switch (deleteType)
            {
                case EDeleteType.PhysicalDelete:
                    sql = SQLite_CreateSql.GetDeleteSqlByWherePre<T>(null) + "@where";

                    break;

                case EDeleteType.LogicalDelete:
                    sql = SQLite_CreateSql.GetLogicDeleteSqlByWherePre<T>() + "@where";
                    break;
            }

            List<bool> retnJudge = new List<bool>();

            //上锁
            if (AppConfig.IsUseTransaction)
            {
                // With the transaction, every id is loaded and its statement collected; nothing is
                // committed until all ids pass.
                using (TransactionDal tran = new TransactionDal())
                {
                    try
                    {
                        DataTable tableObj = null;
                        foreach (int id in ids)
                        {
                            tableObj = tran.GetTableByPrimaryKey(this.GetPrimaryKeyColumnName(), id, this.GetTableName());
                            // A missing id throws, so the statements collected for earlier ids are
                            // not committed.
                            if (tableObj == null || tableObj.Rows.Count == 0)
                            {
                                throw new Exception(string.Format("{0}表的主键{1}为前台的主键:{2}的数据没有找到", GetTableName(), this.GetPrimaryKeyColumnName(), id));
                            }

                            // The key is bound as a parameter.
                            string where = "[" + primaryKey + "] = @" + primaryKey;
                            // Unlike the other branch, this condition matches on the key alone.
                            string sql2 = sql.Replace("@where", where);
                            SQLite_SqlModel sqlModel = new SQLite_SqlModel(sql2, null);


                            List<SQLiteParameter> paras = new List<SQLiteParameter>();

                            // One parameter per property accepted by ReflectProperty, named @ plus
                            // the property name and valued from the loaded row; the key's own
                            // parameter is among them when it passes that check.
                            foreach (PropertyInfo p in propertys)
                            {
                                if (PublicHelper.ReflectProperty<T>(tableObj.Rows[0], p))
                                {
                                    paras.Add(new SQLiteParameter("@" + p.Name, tableObj.Rows[0][p.Name]));
                                }
                            }

                            sqlModel.parameters = paras;

                            // The statement goes to the transaction object instead of running
                            // here.
                            tran.CollectSql(sqlModel.sql, paras.ToArray());
                            retnJudge.Add(true);
                        }

                        if (!retnJudge.Contains(false))
                        {
                            tran.Commit();
                            return true;
                        }
                        else
                        {
                            tran.Rollback();
                            return false;
                        }
                    }

                    catch { throw; }

                }
            }
            else
            {
                // Without the transaction, each id is handled to the end before the next one
                // starts.
                DataTable tableObj = null;
                foreach (int id in ids)
                {
                    //获取该id的Modle的所有属性
                    SQLiteHelper.InitReadOnlyMode();
                    // Loaded between InitReadOnlyMode and EndReadOnlyMode.
                    tableObj = SQLiteHelper.GetTableByPrimaryKey(this.GetPrimaryKeyColumnName(), id, this.GetTableName());
                    SQLiteHelper.EndReadOnlyMode();


                    // A missing id throws; deletes already run for earlier ids are not undone
                    // here.
                    if (tableObj == null || tableObj.Rows.Count == 0)
                    {
                        throw new Exception(string.Format("{0}表的主键{1}为前台的主键:{2}的数据没有找到", GetTableName(), this.GetPrimaryKeyColumnName(), id));
                    }

                    // Same key condition as the transaction branch; the full-row condition is
                    // added below.
                    string where = "[" + primaryKey + "] = @" + primaryKey;
                    string sql2 = sql.Replace("@where", where);
                    SQLite_SqlModel sqlModel = new SQLite_SqlModel(sql2, null);


                    List<SQLiteParameter> paras = new List<SQLiteParameter>();

                    foreach (PropertyInfo p in propertys)
                    {
                        if (PublicHelper.ReflectProperty<T>(tableObj.Rows[0], p))
                        {
                            paras.Add(new SQLiteParameter("@" + p.Name, tableObj.Rows[0][p.Name]));
                        }
                    }

                    //所有属性值替换 变成where 1=0 ;
                    string sqlWhere1Equal0 = PublicHelper.GetReplaceWhereSql(this.GetTableName(), paras);
                    // The condition is rebuilt from all the row's current values and added to the
                    // key condition.
                    sqlModel.sql += " and " + sqlWhere1Equal0;

                    //sqlMany执行
                    SQLiteHelper.InitMutipleConn();
                    // Each result is kept and the loop goes on after a false, so every id is
                    // attempted.
                    retnJudge.Add(SQLiteHelper.ExecuteSqlTran(sqlModel.sql, paras.ToArray()));   //collection add,传参数。
                }

                SQLiteHelper.CloseMultipleConn();
                // One failed id makes the whole call false even though the others were attempted;
                // an empty list gives true.
                if (retnJudge.Contains(false))
                {
                    return false;
                }
                return true;

            }

        }

        /// <summary>
        /// 根据ids设置记录为启用状态

        /// </summary>
        /// <param name="ids"></param>
        public bool SetRecordActive(T instance, int isActiveCol)
        {
            // Without the deleted-flag property the call reports success without writing anything.
            if (!this.ExistIsDeletedColumn())
            {
                return true;
            }

            string primaryKey = GetPrimaryKeyColumnName(); //获取数据库主键
            // The primary key value is bound as @p1; a null key value throws here.
            string primaryKeyValue = this.GetPrimaryKeyValue(instance).ToString();
            // The SQL comes from GetSetRecordActiveSql with @p1 as the key placeholder; @p0
            // carries isActiveCol.
            string sql = SQLite_CreateSql.GetSetRecordActiveSql(primaryKey, "@p1");

            // The key value is bound in its text form.
            SQLiteParameter[] sqlParams = new SQLiteParameter[]
            {
                new SQLiteParameter("@p0",isActiveCol),
                new SQLiteParameter("@p1",primaryKeyValue)
            };


            return ExecuteSqlTran(sql, sqlParams);
        }
    }
}
