/*
 * Reads rows of the model type T from SQLite and returns them as lists of T, a single T, a count
 * or an existence flag. Most readers pass the caller's select and condition through
 * SQLite_CreateSql, which adds the select prefix and the deleted-flag filter chosen by
 * EDataQueryType. They then end in GetModelListByDirectSql, which appends a descending order by
 * and maps each row onto T's properties by column name in GetModelListByReader. GetModelList
 * splits a statement whose parameter count exceeds ESQLite.sqliteParamMax into batches picked by
 * parameter-name prefix, and concatenates their results. Other paths map rows through
 * PublicHelper.ConvertToClass instead, and the header and cookie object is only stored and
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Linq;
using Newtonsoft.Json;
using System.Linq.Expressions;


namespace alvonor
{
    /// <summary>
    /// 查询数据层
    /// </summary>
    public partial class SQLite_BQuery<T>
    {
        /// <summary>
        /// 请求头、cookies
        /// </summary>
        private SHeaderCookies m_HeaderCookies;
        /// <summary>
        /// Reads and writes the same field as SetHeadCookies, so either way of setting replaces the
        /// object that ClearHeaderCookies will act on.
        /// </summary>
        public SHeaderCookies HeaderCookies
        {
            get { return m_HeaderCookies; }
            set { m_HeaderCookies = value; }
        }

        /// <summary>
        /// 请求头、cookies
        /// </summary>
        public virtual bool SetHeadCookies(SHeaderCookies cookies)
        {
            // Keeps the reference as given, replacing any earlier one; the result is true on every
            // call.
            m_HeaderCookies = cookies;
            return true;
        }

      
        public void ClearHeaderCookies()
        {
            // Works on the stored object, so a non-null value must have been set first; with none
            // stored this throws NullReferenceException.
            m_HeaderCookies.ClearCookies();
        }
        /// <summary>
        /// 返回分页列表（by ExecuteDataTable）

        /// </summary>
        /// <param name="sql">查询sql</param>
        /// <param name="cmdType"></param>
        /// <param name="paras">参数信息</param>
        /// <returns></returns>
        public DataTable GetList(string sql, CommandType cmdType, string tableName, params SQLiteParameter[] paras)
        {
            // The SQL goes through CoverWhereSql with its parameters before the select is built
            // around it for tableName, and the same parameters are bound when it runs with
            // cmdType.
            string sqlWhereCover = PublicHelper.CoverWhereSql(sql, paras);  //处理where语句，引入前缀(替换后缀)
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetSelectSqlModel(sqlWhereCover, tableName);
            DataTable dtRetn = SQLiteHelper.ExecuteDataTable(sqlModel.sql, cmdType, paras);
            // The result is named after T's table from GetTableName even when tableName names
            // another table.
            dtRetn.TableName = GetTableName();
            return dtRetn;

        }
        #region 统计

        /// <summary>
        /// count统计

        /// </summary>
        /// <param name="sql">sql语句（不带字段信息）</param>
        /// <param name="paras">sql参数信息</param>
        /// <param name="cmdType"></param>
        /// <param name="queryType">查询类型：有效数据，包括不存在IsDeleted字段的表、IsDeleted=1；无效数据IsDeleted=0；所有数据，返回全部。</param>
        /// <returns></returns>
        public int GetCount(string sql, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // Applies the deleted-flag filter for queryType to the condition, so the count sees
            // only the rows that filter allows.
            string sqlreal = SQLite_CreateSql.GetSqlByQueryType(GetTableName(), sql, queryType, paras).sql;

            // Marker text: T's table name, a dot, the packaged RootIdName and a '$'.
            string sqlCountPram = this.GetTableName() + "." + PublicHelper.FormatWhereSqlPackages(DBSettings.RootIdName) + '$';

            SQLite_SqlModel allsqlModel = null;

            // The last argument of GetCountSqlModel is true only when the filtered SQL already
            // holds that marker; the two calls differ in nothing else.
            if (sqlreal.Contains(sqlCountPram))
            {
                allsqlModel = SQLite_CreateSql.GetCountSqlModel(GetTableName(),  this.GetPrimaryKeyColumnName(), this.GetPrimaryKeyColumnName(), true);
            }
            else
            {
               
                allsqlModel = SQLite_CreateSql.GetCountSqlModel(GetTableName(),this.GetPrimaryKeyColumnName(), this.GetPrimaryKeyColumnName(), false);
            }
            // The count prefix and the filtered condition are joined as they are, then passed
            // through CoverWhereSql with the same parameters, as GetList does.
            string sqlRetn = PublicHelper.CoverWhereSql(allsqlModel.sql + "" + sqlreal, paras);

            // paras must not be null, since ToArray on it throws.
            object countRaw = SQLiteHelper.ExecuteScalar(sqlRetn, CommandType.Text, paras.ToArray());

            // A null scalar counts as 0; otherwise the value is narrowed by Convert.ToInt32, which
            // throws OverflowException above int.MaxValue.
            return Convert.ToInt32(countRaw == null ? 0 : countRaw);
        }

        /// <summary>
        /// 是否存在

        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="paras">参数信息</param>
        /// /// <param name="queryType">查询类型：有效数据，包括不存在IsDeleted字段的表、IsDeleted=1；无效数据IsDeleted=0；所有数据，返回全部。</param>
        /// <returns></returns>
        public bool Exist(string where, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // Existence means a count of one or more under the same query type, so where is a
            // condition fragment in GetCount's form, not a full select.
            int count = GetCount(where, paras, queryType);

            if (count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>

        /// 设置的模块名称填写的是否正确

        /// </summary>
        /// <param name="moduleName">设置的名称</param>
        /// <param name="id">当前记录ID</param>
        /// /// <param name="queryType">查询类型：有效数据，包括不存在IsDeleted字段的表、IsDeleted=1；无效数据IsDeleted=0；所有数据，返回全部。</param>
        /// <returns>true为合法</returns>
        public bool ExistByName(string moduleName, string id, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            string sql;
            // An id of "0" or "" means no current record, and only the name is tested; any other
            // id, null included, also requires bstautoid to match. For example ("x", "5") looks
            // for name x with bstautoid 5, while ("x", "0") looks for name x alone.
            if (id != "0" && id != "")
            {
                sql = "name=@param0 and bstautoid=@param1";
            }
            else
            {
                sql = "name=@param0";
            }

            // Both parameters are built, but only the first branch below binds them together.
            SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@param0", moduleName),
                    new SQLiteParameter("@param1", id),
                };
            if (id != "0" && id != "")
            {
                return Exist(sql, parameters, queryType);
            }
            else
            {
                // Only @param0 is bound because this condition does not mention @param1.
                return Exist(sql, new SQLiteParameter[] { new SQLiteParameter("@param0", moduleName) }, queryType);
            }
        }

        /// <summary>
        /// 除了删除的则是是否存在

        /// </summary>
        /// <param name="sql">sql or 条件语句</param>
        /// <param name="value">条件参数值 可以逗号连接</param>
        /// <returns></returns>
        public bool ExistButIsDeleted(string sql, string value)
        {
            // True only when GetExistType reports Exist under the InValidData query type; every
            // other result gives false.
            EDataExistType existType = GetExistType(sql, value, EDataQueryType.InValidData);
            if (existType == EDataExistType.Exist)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取扩展信息

        /// </summary>
        /// <param name="sql"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public EDataExistType GetExistType(string sql, string value)
        {
            // The whole value, a comma-joined one included, is bound as one string parameter named
            // @param0, so sql must refer to it by that name.
            SQLiteParameter sqlParameter = new SQLiteParameter("@param0", value);

            return GetExistType(sql, sqlParameter);
        }
        #endregion






        #region 查询表记录

        /// <summary>
        /// 返回通过存储过程获取的对象列表
        /// 为了防止sql注入，请使用参数节点方法

        /// </summary>
        /// <param name="cmdText">存储过程名称</param>
        /// <param name="cmdType"></param>
        /// <param name="paras">参数列表</param>
        /// <param name="qweryTable">报表名</param>
        /// <returns>对象列表</returns>
        public List<T> GetModelListByProc(string cmdText, CommandType cmdType, SQLiteParameter[] paras, string tableName)
        {
            //数据结果
            DataTable table = SQLiteHelper.ExecuteDataTable(cmdText, cmdType, paras);

            //返回实体
            return PublicHelper.ConvertToClass<T>(table);
        }

        /// <summary>
        /// 获取对象集合
        /// 快速获取自实体类实例类型的方式

        /// </summary>
        /// <param name="selectSql">查询SQL</param>
        /// <param name="selection">条件</param>
        /// <param name="paras">参数</param>
        /// <param name="queryType">查询类型：有效数据，包括IsDeleted=1；无效数据IsDeleted=0；所有数据，返回全部。</param>
        /// <returns></returns>
        public List<T> GetModelList(string selectSql, string selection, string orderby, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // Joins the caller's select and condition before the query-type filter is applied, as
            // GetRowsModelList, GetModel and GetModel<M> also do.
            selectSql = SQLite_CreateSql.GetSqlOrderByPre(selectSql, selection);
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetSqlByQueryType(GetTableName(), selectSql, queryType, paras);

            // The covered text is used only by the batched branch; the single-call branch runs
            // sqlModel.sql.
            string sqlCover = PublicHelper.CoverWhereSql(sqlModel.sql, paras);

            // The caller's parameters are added after any that GetSqlByQueryType produced, so both
            // sets count toward the limit below.
            paras.ToList().ForEach(r => sqlModel.parameters.Add(r));

            if (sqlModel.parameters == null || sqlModel.parameters.Count <= ESQLite.sqliteParamMax)
            {
                // Up to ESQLite.sqliteParamMax parameters, everything runs as one statement with
                // the caller's order.
                return GetModelListByDirectSql(sqlModel.sql, orderby, sqlModel.parameters.ToArray());
            }
            else
            {
                //循环获取2100条记录,然后合并
                int readCount = sqlModel.parameters.Count / ESQLite.sqliteParamMax + 1; //需要读取次数

                List<T> listOutside = new List<T>();
                // Runs parameters.Count / sqliteParamMax + 1 batches, numbered from 0. With a
                // limit of 100 and 250 parameters that is 250 / 100 + 1 = 3 batches, 0 to 2; 200
                // parameters also gives 3.
                for (int i = 0; i < readCount; i++)
                {
                    // Each batch starts from the covered SQL and an empty parameter list, so
                    // removals made for one batch do not carry into the next.
                    List<SQLiteParameter> listInside = new List<SQLiteParameter>();
                    string sqlCoverIn = sqlCover;
                    for (int j = 0; j < sqlModel.parameters.Count; j++)
                    {

                        string paraName = sqlModel.parameters[j].ParameterName;
                        // Drops the first character, the @, so "@1_3" becomes "1_3" and falls in
                        // batch 1; a name without a numeric prefix joins no batch.
                        paraName = paraName.Substring(1, paraName.Length - 1);
                        // A parameter belongs to batch i when its name starts with i followed by "_";
                        // others are removed from this batch's SQL.
                        if (paraName.StartsWith(i + "_"))
                        {
                            listInside.Add(sqlModel.parameters[j]);
                        }
                        else
                        {
                            // A name followed by a comma is removed with it; the last item of a
                            // list goes with the comma before it.
                            sqlCoverIn = sqlCoverIn.Replace(sqlModel.parameters[j].ParameterName + ",", "").Replace("," + sqlModel.parameters[j].ParameterName + ")", ")");
                        }

                    }

                    // Each batch is ordered on its own and results are appended in batch order, so
                    // the combined list is sorted only within each batch.
                    listOutside = listOutside.Concat(GetModelListByDirectSql(sqlCoverIn, orderby, listInside.ToArray())).ToList();
                }
                return listOutside;
            }
        }



        /// <summary>
        /// 获取对象集合

        /// </summary>
        /// <param name="where">sql的where后的条件 如 name=@name</param>
        /// <returns>实体列表</returns>
        public List<T> GetModelList(string where, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            // Empty select, empty order and no parameters: the condition alone decides the rows,
            // and the order falls back to the primary key, descending.
            return GetModelList("", where, "", new SQLiteParameter[0], queryType);
        }

        /// <summary>
        /// 获取对象集合
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public List<T> GetModelListByDirectSql(string sql, string orderby, SQLiteParameter[] param)
        {
            // Without an order column, the primary key column is used.
            if (string.IsNullOrWhiteSpace(orderby))
            {
                orderby = this.GetPrimaryKeyColumnName();
            }

            // The limit is checked by counting every @ in the text, including any inside literals:
            // "a=@x and b=@y" counts 2. Above the limit no query runs and the list is empty.
            if (sql.Length - sql.Replace("@", "").Length > ESQLite.sqliteParamMax)
            {
                return new List<T>();
            }
            else
            {
                // Closing brackets are doubled so the column name stays one quoted identifier; a
                // table without a primary key is read unordered.
                string orderbySql = string.IsNullOrEmpty(orderby) ? "" : " order by [" + orderby.Replace("]", "]]") + "] desc";
                // The order column is always sorted descending and is appended after the whole
                // statement, so sql has to end where an order by clause can follow.
                SQLiteDataReader reader = SQLiteHelper.ExecuteReader(sql + orderbySql, from item in param select item);
                // GetModelListByReader closes this reader once it has read all rows.
                return GetModelListByReader(reader, "");
            }
        }

        /// <summary>
        /// 通过DataRead获取对象集合
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        public List<T> GetModelListByReader(SQLiteDataReader dataReader, string tableName)
        {
            // A null reader gives an empty list rather than an exception.
            List<T> list = new List<T>();

            if (dataReader == null)
            {
                return list;
            }

            while (dataReader.Read())
            {
                // The schema is fetched again on every row; its first column holds each result
                // column's name.
                DataTable rowSchemaTable = dataReader.GetSchemaTable();
                // A fresh instance is created for each row, so rows never share an object.
                T model = PublicHelper.InitNewClass<T>(dataReader.GetSchemaTable());
                foreach (DataRow rowSchema in rowSchemaTable.Rows)
                {

                    string columnName = rowSchema[0].ToString();
                    object value = dataReader[columnName];

                    //存在该属性赋值
                    PropertyInfo propertyInfo = model.GetType().GetProperty(columnName);
                    // Columns with no property of the same case-sensitive name, and NULL values,
                    // are skipped, leaving the property at its initial value.
                    if (propertyInfo != null && value != DBNull.Value)
                    {
                        // DateTime properties are parsed from the value's text, so what SQLite
                        // stored must parse under the current culture; nullable DateTime
                        // properties take the ChangeType branch instead.
                        if (propertyInfo.PropertyType.ToString() == "System.DateTime")
                        {
                            value = DateTime.Parse(value.ToString());
                        }
                        else if (value.GetType() != propertyInfo.PropertyType)
                        {
                            // SQLite gives INTEGER columns as Int64: convert to the property's type (int)
                            value = Convert.ChangeType(value, propertyInfo.PropertyType);
                        }

                        propertyInfo.SetValue(model, value, null);
                    }
                }

                list.Add(model);
            }

            // The reader is closed only after the last row; the list keeps the rows in reader
            // order.
            dataReader.Close();
            return list;
        }

        /// <summary>
        /// 通过sql获取已被删除的对象集合

        /// </summary>
        /// <param name="sql">sql语句之后的参数,类似于name=@name</param>
        /// <returns>对象集合</returns>
        public List<T> GetDeletedModelList(string where)
        {
            // Works through SQLite_CreateSqlByIdList, not SQLite_CreateSql, and passes no caller
            // parameters, so the where text has no way to bind values of its own.
            string selectSql = SQLite_CreateSqlByIdList.GetSelectSql(where);
            SQLite_SqlModel sqlModel = SQLite_CreateSqlByIdList.GetSqlByQueryType(GetTableName(), selectSql, EDataQueryType.InValidData, null);

            // The empty order falls back to the primary key, descending.
            return GetModelListByDirectSql(sqlModel.sql, "", sqlModel.parameters.ToArray());
        }

        /// <summary>
        /// 返回指定的行数量的数据集合
        /// </summary>

        /// <param name="selectSql"></param>
        /// <param name="selection"></param>
        /// <param name="paras"></param>
        /// <param name="queryType"> 可以参考，有IsDeleted列的话返回IsDeleted=1的数目，没有的话返回数目</param>
        /// <returns></returns>
        public List<T> GetRowsModelList(string selectSql, string selection, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            selectSql = SQLite_CreateSql.GetSqlOrderByPre(selectSql, selection);

            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetSqlByQueryType(GetTableName(), selectSql, queryType, paras);
            // Unlike GetModelList, any parameters made by GetSqlByQueryType are replaced by the
            // caller's list, not merged with it.
            sqlModel.parameters = paras.ToList();

            // Nothing here limits the row count; any limit has to be written into selectSql or
            // selection. Rows come back by primary key, descending.
            return GetModelListByDirectSql(sqlModel.sql, "", sqlModel.parameters.ToArray());
        }

        /// <summary>
        /// 返回通过存储过程获取的对象
        /// </summary>
        /// <param name="cmdText">存储过程名称</param>
        /// <param name="cmdType"></param>
        /// <param name="paras">参数列表</param>
        /// <param name="tableName">报表名</param>
        /// <returns>第一个对象，没有数据时返回默认值</returns>
        public T GetModelByProc(string cmdText, CommandType cmdType, SQLiteParameter[] paras, string tableName)
        {
            List<T> list = GetModelListByProc(cmdText, cmdType, paras, tableName);

            // Only the first row is kept; later rows are dropped without the key check GetModel
            // makes.
            if (list == null || list.Count == 0)
            {
                return default(T);
            }

            return list[0];
        }

        /// <summary>
        /// 获取指定实例
        /// 条件查询，如果满足条件的实例不唯一 则抛出异常
        /// 快速获取自实体类实例类型的方式

        /// </summary>
        /// <param name="sql">实体化T后的SQL</param>
        /// <param name="sqlParms">条件</param>
        /// <param name="paras">参数</param>
        /// <returns></returns>
        public T GetModel(string selectSql, string selection, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            selectSql = SQLite_CreateSql.GetSqlOrderByPre(selectSql, selection);
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetSqlByQueryType(GetTableName(), selectSql, queryType, paras);

            sqlModel.parameters = paras.ToList();

            List<T> retnList = GetModelListByDirectSql(sqlModel.sql, "", sqlModel.parameters.ToArray());

            // No row gives default(T).
            if (retnList.Count == 0)
            {
                return default(T);
            }
            else
            {
                // Every later row is compared with the first by primary key value: keys 7 and 7
                // return the first row, keys 7 and 8 throw.
                for(int i = 1; i < retnList.Count; i ++)
                {
                    // The key values are compared by value.
                    if (!object.Equals(GetPkValueByModel(retnList[0]), GetPkValueByModel(retnList[i])))
                    {
                        // The message carries the filtered SQL text, not its parameter values.
                        throw new Exception(String.Format(@"存在多个实例 通过sql:{0}", sqlModel.sql));
                    }
                };

                return retnList[0];
            }
        }

        /// <summary>
        /// Maps into any type M with PublicHelper.ConvertToClass instead of the reader mapper, and
        /// makes no uniqueness check.
        /// </summary>
        public M GetModel<M>(string selectSql, string selection, SQLiteParameter[] paras, EDataQueryType queryType = EDataQueryType.ValidData)
        {
            selectSql = SQLite_CreateSql.GetSqlOrderByPre(selectSql, selection);
            SQLite_SqlModel sqlModel = SQLite_CreateSql.GetSqlByQueryType(GetTableName(), selectSql, queryType, paras);

            sqlModel.parameters = paras.ToList();

            // No order by is added here, so with several rows which one comes first is up to
            // SQLite.
            DataTable table = SQLiteHelper.ExecuteDataTable(sqlModel.sql, CommandType.Text, sqlModel.parameters.ToArray());

            //返回实体
            List<M> list = PublicHelper.ConvertToClass<M>(table);
            // No row gives the default value, as GetModel does.
            return list.Count == 0 ? default(M) : list[0];
        }



        /// <summary>
        /// 根据主键Id获取Model的实例

        /// </summary>

        /// <param name="id"></param>
        /// <returns></returns>
        public T GetModelById(int id, string tableName)
        {
            if (tableName == "")
            {
                tableName = this.GetTableName();
            }
            // Builds "select * from <table> where Id=@Id" for a primary key named Id; the table
            // comes from PublicHelper.GetTableName<T>, not from tableName.
            string sql = SQLite_CreateSql.GetSelectSql<T>(this.GetPrimaryKeyColumnName(), "=@" + this.GetPrimaryKeyColumnName());


            // The parameter name has to match the @ name placed in the condition.
            SQLiteParameter sqlParameter = new SQLiteParameter("@" + this.GetPrimaryKeyColumnName(), id);


            // Runs with the default ValidData query type, so a row that filter excludes gives
            // default(T); matches with differing keys throw in GetModel.
            return GetModel(sql, "", new SQLiteParameter[] { sqlParameter });
            
        }

        /// <summary>
        /// 获取已被删除的对象 柔性删除

        /// </summary>
        /// <param name="where"></param>
        /// <param name="tableName"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public T GetLogicDeletedModel(string where, string tableName, SQLiteParameter[] paras)
        {
            // Throws when T has no property named DBSettings.IsDeleted, before any query runs.
            if (!this.ExistIsDeletedColumn())
            {
                throw new Exception("该表不存在标识删除的列" + DBSettings.IsDeleted);
            }

            // Null and empty both fall back to T's table.
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = this.GetTableName();
            }

            // The table name goes into the SQL text as it is, not as a parameter.
            string selectSql = string.Format("select * from {0}", tableName);

            // Reads under InValidData; like any GetModel call it throws when matches differ by
            // primary key.
            return GetModel(selectSql, where, paras, EDataQueryType.InValidData);
        }


        #endregion

        #region 辅助方法
        /// <summary>
        /// 获取泛型T类型的数据库表名称
        /// </summary>
        /// <returns>返回T类型的数据库表名称</returns>
        public string GetTableName()
        {
            return thisTableName;
        }

        /// <summary>
        /// 数据产看是否存在标识逻辑删除的列

        /// </summary>
        /// <returns></returns>
        public bool ExistIsDeletedColumn()
        {
            // The deleted flag column exists when the model has a property of that name.
            return typeof(T).GetProperty(DBSettings.IsDeleted) != null;
        }

        /// <summary>
        /// 获取主键列的值

        /// </summary>
        /// <param name="instance">获取自段的实例对象</param>
        /// <returns>返回主键列的值</returns>
        public Object GetPrimaryKeyValue(T instance)
        {
            // Reads the key from the instance's runtime type; a null instance, or a type without
            // that property, throws NullReferenceException.
            return instance.GetType().GetProperty(this.GetPrimaryKeyColumnName()).GetValue(instance, null);
        }

        #endregion
    }
}
