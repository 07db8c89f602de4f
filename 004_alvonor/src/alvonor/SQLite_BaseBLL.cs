using System.Collections.Generic;

namespace alvonor
{
    /// <summary>
    /// 业务逻辑基类：程序的各个 BLL 由此存取自己模型的表
    /// </summary>
    public class SQLite_BaseBLL<T> : SQLite_BaseDAL<T> where T : class
    {
        public SQLite_BaseBLL() : base()
        {
        }

        /// <summary>
        /// 表中全部有效记录，新记录在前
        /// </summary>
        public List<T> GetList()
        {
            return GetModelList("");
        }

        /// <summary>
        /// 插入一条记录：有主键的表返回新记录的主键值，没有主键的表返回受影响行数
        /// </summary>
        public int Insert(T model)
        {
            ERetunType returnType = GetPrimaryKeyColumnName() == "" ? ERetunType.ReturnNormal : ERetunType.ReturnIdentityValue;
            return Add(model, GetTableName(), returnType);
        }
    }
}
