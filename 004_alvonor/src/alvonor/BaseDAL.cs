using System.Collections.Generic;
using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// 基础数据库交互对象, BRIVONOR 数据基础类
    /// </summary>
    public class BaseDAL<T> : BQuery<T> where T : class
    {
        #region  基础功能函数

        /// <summary>
        /// 新增一个数据记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <param name="connectStr"></param>
        /// <param name="retType">返回值类型</param>
        /// <returns></returns>
        public int Add(T model, string connectStr, ERetunType retType = ERetunType.ReturnNormal)
        {
            // The result is 0 for any model, connection string or return type.
            return 0;
        }
        /// <summary>
        /// 新增一个数据记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <param name="connectStr"></param>
        /// <param name="retType">返回值类型</param>
        /// <returns></returns>
        public int Add<M>(M model, string connectStr, ERetunType retType = ERetunType.ReturnNormal)
        {
            // The type argument M is independent of T, so any model type is accepted here.
            return 0;
        }
        /// <summary>
        /// 批量添加对象数据
        /// </summary>
        /// <param name="list"></param>
        /// <param name="connectStr"></param>
        /// <returns></returns>
        public bool AddList(List<T> list, string connectStr)
        {
            // The result is true for any list, including an empty or null one.
            return true;
        }

        /// <summary>
        /// 修改数据记录
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connectStr"></param>
        /// <returns></returns>
        public bool Update(T model, string connectStr)
        {
            // The result is true for any model and connection string.
            return true;
        }
        /// <summary>
        /// 修改数据记录
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connectStr"></param>
        /// <returns></returns>
        public bool Update<M>(M model, string connectStr)
        {
            // The type argument M is independent of T, so a model of another type may be passed.
            return true;
        }
        /// <summary>
        /// 修改数据记录
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connectStr"></param>
        /// <param name="strWhere"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool Update(T model, string connectStr, string strWhere, params SqlParameter[] parameters)
        {
            // The where clause and parameters are accepted, but the result is true whatever they
            // hold.
            return true;
        }
        /// <summary>
        /// 修改数据记录
        /// </summary>
        /// <typeparam name="M">主模型</typeparam>
        /// <param name="model"></param>
        /// <param name="connectStr"></param>
        /// <param name="strWhere">过滤条件</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool Update<M>(M model, string connectStr, string strWhere, params SqlParameter[] parameters)
        {
            // The result is true whatever model, filter or parameters are passed.
            return true;
        }
        /// <summary>
        /// 批量修改数据记录
        /// </summary>
        /// <param name="cjbModelList"></param>
        /// <param name="connectStr"></param>
        /// <returns></returns>
        public bool UpdateList(List<T> cjbModelList, string connectStr)
        {
            // The result is true for any list, including an empty one.
            return true;
        }

        /// <summary>
        /// 删除数据记录
        /// </summary>
        /// <param name="key"></param>
        /// <param name="deleteType">删除的类型,逻辑删除会将IsDeleted设为0</param>
        /// <returns></returns>
        public bool Delete(int key, EDeleteType deleteType = EDeleteType.LogicalDelete)
        {
            // The default delete type is logical, per the parameter note that sets IsDeleted to 0;
            // the result here is true for any key.
            return true;
        }
        /// <summary>
        /// 删除数据记录
        /// </summary>
        /// <param name="connectStr"></param>
        /// <returns></returns>
        public bool Delete(string connectStr, SqlParameter[] parameters, EDeleteType deleteType = EDeleteType.LogicalDelete)
        {
            // These parameters are SqlClient types even though the converters in this library
            // target MySQL and SQLite.
            return true;
        }
        /// <summary>
        /// 批量删除数据记录
        /// </summary>
        /// <param name="keys"></param>
        /// <param name="deleteType">删除的类型,逻辑删除会将IsDeleted设为0</param>
        /// <returns></returns>
        public bool DeleteList(List<int> keys, EDeleteType deleteType)
        {
            // The delete type has no default here, unlike the single-key Delete.
            return true;
        }

        /// <summary>
        /// 记录激活
        /// </summary>
        /// <returns></returns>
        public bool SetRecordActive(T model, int isActiveCol)
        {
            // The result is true for any model and isActiveCol value.
            return true;
        }
        #endregion

    }
}
