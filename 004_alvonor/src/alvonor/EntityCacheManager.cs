using System;
using System.Linq;
using System.Reflection;
using ixnotia.Util;

namespace alvonor
{
    /// <summary>
    /// 实体类的表结构与sql缓存：由模型的 [Table]/[PrimaryKey] 特性和属性生成，每个类型一份。
    /// sql 里的表名写作 PublicHelper.TableNamePackage，执行前换成实际表名
    /// </summary>
    public class EntityCacheManager<T>
    {
        /// <summary>
        /// Built once per T on first access, so the reflection below runs a single time per model
        /// type.
        /// </summary>
        public static EntityCacheManager<T> instance { get; } = new EntityCacheManager<T>();

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; private set; }

        /// <summary>
        /// 主键列名，没有主键为空串
        /// </summary>
        public string PrimaryKey { get; private set; }

        /// <summary>
        /// 主键是整数列：由数据库自增，插入时不写
        /// </summary>
        public bool IsAutoIncrement { get; private set; }

        public string createSqlCache;
        public string insertSqlCache;
        public string updateSqlCache;
        public string deleteSqlCache;

        private EntityCacheManager()
        {
            TableName = PublicHelper.GetTableName<T>();
            PrimaryKeyAttribute pkAttr = typeof(T).GetCustomAttribute<PrimaryKeyAttribute>();
            PrimaryKey = pkAttr == null ? "" : pkAttr.PrimaryKey;

            string table = PublicHelper.TableNamePackage;
            // Only properties with both a getter and a setter become columns, in the order
            // GetProperties returns them.
            PropertyInfo[] propertys = typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite).ToArray();
            // An empty PrimaryKey, or a key naming no read/write property, matches nothing and
            // leaves pkProperty null.
            PropertyInfo pkProperty = propertys.FirstOrDefault(p => p.Name == PrimaryKey);
            // SQLite allows AUTOINCREMENT only on an INTEGER PRIMARY KEY, so a key of any other
            // column type gets a plain PRIMARY KEY.
            IsAutoIncrement = pkProperty != null && GetColumnType(pkProperty.PropertyType) == "INTEGER";

            // 建表：表不存在时按属性建，整数主键自增
            createSqlCache = "CREATE TABLE IF NOT EXISTS " + table + " (" + string.Join(", ", propertys.Select(p =>
                "[" + p.Name + "] " + GetColumnType(p.PropertyType) +
                (p == pkProperty ? (IsAutoIncrement ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY") : ""))) + ")";

            // The auto-increment key is left out so the database assigns it. For a model with key
            // Id and property Name, this gives "insert into #TableName# ([Name]) values (@Name)".
            PropertyInfo[] insertPropertys = propertys.Where(p => !(IsAutoIncrement && p == pkProperty)).ToArray();
            insertSqlCache = "insert into " + table + " (" + string.Join(", ", insertPropertys.Select(p => "[" + p.Name + "]")) +
                ") values (" + string.Join(", ", insertPropertys.Select(p => "@" + p.Name)) + ")";

            // 没有主键的表不能按主键修改、删除
            if (pkProperty == null)
            {
                updateSqlCache = "";
                deleteSqlCache = "";
            }
            else
            {
                // Update and delete share this clause, and the parameter is named after the key
                // column.
                string where = " where [" + PrimaryKey + "] = @" + PrimaryKey;
                updateSqlCache = "update " + table + " set " + string.Join(", ", propertys.Where(p => p != pkProperty).Select(p =>
                    "[" + p.Name + "] = @" + p.Name)) + where;
                deleteSqlCache = "delete from " + table + where;
            }
        }

        /// <summary>
        /// 属性类型对应的 SQLite 列类型
        /// </summary>
        private static string GetColumnType(Type type)
        {
            // A Nullable<int> maps like int; the column does not record nullability.
            type = Nullable.GetUnderlyingType(type) ?? type;
            // An enum reports its underlying type's code, so an int-based enum becomes INTEGER.
            // UInt64, Char, DateTime and Guid fall to TEXT.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                    return "INTEGER";
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return "REAL";
                default:
                    return "TEXT";
            }
        }
    }
}
