using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using ixnotia.Util;

namespace alvonor
{
    /// <summary>
    /// 生成sql、模型与数据行互转的公共方法
    /// </summary>
    public class PublicHelper
    {
        /// <summary>
        /// 缓存的sql里代表表名的记号，执行前由 GetReplaceWhereSql 换成实际表名
        /// </summary>
        public const string TableNamePackage = "#TableName#";

        /// <summary>
        /// 模型的表名：[Table] 特性给出的名称，没有特性时用类名
        /// </summary>
        public static string GetTableName<T>()
        {
            TableAttribute attr = typeof(T).GetCustomAttribute<TableAttribute>();
            return attr == null ? typeof(T).Name : attr.TableName;
        }

        /// <summary>
        /// 字段在where语句参数中的写法：前缀 @ 加字段名
        /// </summary>
        public static string FormatWhereSqlPackages(string fieldName)
        {
            return "@" + fieldName;
        }

        /// <summary>
        /// 处理where语句：没有前缀的参数名补上 @，与语句里的写法一致
        /// </summary>
        public static string CoverWhereSql(string sql, IEnumerable<SQLiteParameter> paras)
        {
            if (paras != null)
            {
                foreach (SQLiteParameter p in paras)
                {
                    // Parameters are renamed in place, so the caller's objects change; the sql
                    // text is returned untouched.
                    if (!p.ParameterName.StartsWith("@"))
                    {
                        // ":id" and "$id" both become "@id", and "id" becomes "@id".
                        p.ParameterName = "@" + p.ParameterName.TrimStart(':', '$');
                    }
                }
            }

            return sql;
        }

        /// <summary>
        /// 把缓存sql里的表名记号换成表名（bracket 为 true 时表名加方括号）
        /// </summary>
        public static string GetReplaceWhereSql(string tableName, string sql, bool bracket)
        {
            // Every occurrence of the token is replaced. For example, "Item" becomes "[Item]" when
            // bracket is true.
            return sql.Replace(TableNamePackage, bracket ? "[" + tableName + "]" : tableName);
        }

        /// <summary>
        /// 由参数生成where条件：每个参数对应同名字段（参数名去掉前缀，$ 之后的后缀不计），
        /// 各条件用 and 连接；用 is 比较，NULL 也能相等
        /// </summary>
        public static string GetReplaceWhereSql(string tableName, IEnumerable<SQLiteParameter> paras)
        {
            // Parameters "@Name" and "@Code$1" give "[T].[Name] is @Name and [T].[Code] is
            // @Code$1". In SQLite, NULL IS NULL is true, whereas = yields NULL. No parameters give
            // an empty string.
            return string.Join(" and ", paras.Select(p =>
                "[" + tableName + "].[" + p.ParameterName.TrimStart('@', ':').Split('$')[0] + "] is " + p.ParameterName));
        }

        /// <summary>
        /// 参数值：null 写为 DBNull
        /// </summary>
        public static object CreateParamValue(object value)
        {
            // DBNull.Value is how ADO.NET carries SQL NULL.
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// 新建一个模型实例
        /// </summary>
        public static T InitNewClass<T>(DataTable schemaTable)
        {
            // T needs a public parameterless constructor, or Activator throws
            // MissingMethodException.
            return (T)Activator.CreateInstance(typeof(T));
        }

        /// <summary>
        /// 属性是否有同名字段在数据行中
        /// </summary>
        public static bool ReflectProperty<T>(DataRow row, PropertyInfo p)
        {
            return p.CanWrite && row.Table.Columns.Contains(p.Name);
        }

        /// <summary>
        /// 数据表转模型列表：同名字段赋给属性，NULL 跳过，数值转成属性的类型
        /// </summary>
        public static List<T> ConvertToClass<T>(DataTable table)
        {
            List<T> list = new List<T>();
            // Read-only properties are listed here too; ReflectProperty filters them out through
            // CanWrite.
            PropertyInfo[] propertys = typeof(T).GetProperties();
            foreach (DataRow row in table.Rows)
            {
                T model = InitNewClass<T>(table);
                foreach (PropertyInfo p in propertys)
                {
                    // A NULL column leaves the property at whatever the constructor set.
                    if (ReflectProperty<T>(row, p) && row[p.Name] != DBNull.Value)
                    {
                        // SQLite INTEGER arrives as Int64, and ChangeType narrows it, e.g. to
                        // Int32 for an int property. A value out of range throws
                        // OverflowException.
                        p.SetValue(model, Convert.ChangeType(row[p.Name], p.PropertyType), null);
                    }
                }

                list.Add(model);
            }

            return list;
        }
    }
}
