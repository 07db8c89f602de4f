using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 属性来自的数据表
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFromAttribute : Attribute
    {
        /// <summary>
        /// 来源表
        /// </summary>
        public String ComeFrom { get; protected set; }

        /// <summary>
        /// The setter is protected, so the source table cannot change after construction.
        /// </summary>
        public ComeFromAttribute(String comeFrom)
        {
            ComeFrom = comeFrom;
        }
    }
}
