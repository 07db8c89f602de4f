namespace DataCollect.CCL
{
    /// <summary>
    /// 多指数采集
    /// </summary>
    public class OSMultipleIndexCCL
    {
        public const int Const_MULTIPLE_TYPE_BAIDU = 1;

        readonly int m_Type;

        public OSMultipleIndexCCL(int type)
        {
            m_Type = type;
        }

        /// <summary>
        /// 开始采集
        /// </summary>
        public void Begin()
        {
        }
    }
}
