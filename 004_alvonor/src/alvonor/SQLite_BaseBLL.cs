using System.Collections.Generic;
using System.Reflection;
using System.Threading;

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
            // An empty selection adds no condition beyond the query type.
            return GetModelList("");
        }

        /// <summary>
        /// 插入一条记录：有主键的表返回新记录的主键值，没有主键的表返回受影响行数
        /// </summary>
        public int Insert(T model)
        {
            // With a key, the return value is the new key; without one, it is the row count.
            ERetunType returnType = GetPrimaryKeyColumnName() == "" ? ERetunType.ReturnNormal : ERetunType.ReturnIdentityValue;
            return Add(model, GetTableName(), returnType);
        }

        #region 后台采集
        // 进行中的采集任务可被取消
        CancellationTokenSource m_Cancel;

        /// <summary>
        /// 是否有采集任务在进行
        /// </summary>
        public bool IsBusy()
        {
            // This stays true after CancelAsync until EndWork runs.
            return m_Cancel != null;
        }

        /// <summary>
        /// 请求取消进行中的采集任务
        /// </summary>
        public void CancelAsync()
        {
            m_Cancel?.Cancel();
        }

        /// <summary>
        /// 开始一个采集任务，返回它的取消标记
        /// </summary>
        public CancellationToken BeginWork()
        {
            m_Cancel = new CancellationTokenSource();
            return m_Cancel.Token;
        }

        /// <summary>
        /// 采集任务结束
        /// </summary>
        public void EndWork()
        {
            m_Cancel = null;
        }

        /// <summary>
        /// 采集到的记录逐条写入本表并回填主键；任务被取消时停下（OperationCanceledException）
        /// </summary>
        public List<T> InsertCollected(List<T> models, CancellationToken token)
        {
            // A model without a key gives an empty name, so key is null and nothing is written
            // back.
            PropertyInfo key = typeof(T).GetProperty(GetPrimaryKeyColumnName());
            foreach (T model in models)
            {
                // Checked before each insert. Rows already inserted stay written when cancellation
                // stops the loop.
                token.ThrowIfCancellationRequested();
                int id = Insert(model);
                // The key property must accept an int, or SetValue throws.
                key?.SetValue(model, id);
            }
            return models;
        }

        /// <summary>
        /// 删除本表的全部记录
        /// </summary>
        public bool DeleteAll()
        {
            return SQLiteHelper.ExecuteNonQuery("DELETE FROM " + GetTableName(), null) >= 0;
        }
        #endregion
    }
}
