using System.Threading.Tasks;

namespace DataCollect.CCL
{
    /// <summary>
    /// 多指数采集
    /// </summary>
    public class OSMultipleIndexCCL
    {
        public const int Const_MULTIPLE_TYPE_BAIDU = 1;

        readonly int m_Type;

        /// <summary>
        /// 进行中的采集；结束（完成、出错或取消）后为已完成的任务
        /// </summary>
        public Task m_Task = Task.CompletedTask;

        public OSMultipleIndexCCL(int type)
        {
            m_Type = type;
        }

        /// <summary>
        /// 开始采集：指数的五项数据由当前指数页的五个 BLL 采集入库
        /// </summary>
        public void Begin()
        {
            app.SubFormBaiduIndex form = app.SubFormBaiduIndex.CurrentForm;
            // Another type, or no open index form, leaves m_Task as it was, finished or still
            // running from before.
            if (m_Type == Const_MULTIPLE_TYPE_BAIDU && form != null)
            {
                // Begin does not wait; completion is seen through m_Task.
                m_Task = form.CollectIndexAsync();
            }
        }
    }
}
