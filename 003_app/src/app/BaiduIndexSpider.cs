namespace app
{
    public class BaiduIndexSpider
    {
        /// <summary>
        /// 搜索趋势页
        /// </summary>
        public static string m_SearchTrendUrl = "";
    }
}
