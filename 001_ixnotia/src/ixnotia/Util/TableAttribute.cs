using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 模型对应的数据表
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        /// <summary>
        /// 表名
        /// </summary>
        public String TableName { get; protected set; }

        /// <summary>
        /// The setter is protected, so the table name cannot change after construction.
        /// </summary>
        public TableAttribute(String tableName)
        {
            TableName = tableName;
        }
    }
}
