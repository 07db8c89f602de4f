using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 模型对应数据表的主键列，空串表示没有主键
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        /// <summary>
        /// 主键列名
        /// </summary>
        public String PrimaryKey { get; protected set; }

        /// <summary>
        /// The setter is protected, so the key name is fixed once the attribute is constructed.
        /// </summary>
        public PrimaryKeyAttribute(String primaryKey)
        {
            PrimaryKey = primaryKey;
        }
    }
}
