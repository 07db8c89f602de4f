namespace app
{
    /// <summary>
    /// 后台采集的提示与间隔
    /// </summary>
    public class SystemConst
    {
        public const string TASK_NO_INDEX = "没有待采集的指数任务";
        /// <summary>
        /// There are three format placeholders, so string.Format needs at least three arguments.
        /// </summary>
        public const string TASK_LOGIN_OK = "登录成功：{0} {1} {2}";
        // 两轮采集之间的分钟数
        public const string SLEEP_MINUTE = "30";
    }
}
