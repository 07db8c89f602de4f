namespace DataCollect.CCL
{
    public class BaiduCookieAPICall
    {
        /// <summary>
        /// 读取地域数据的接口版本：新版接口返回 true
        /// </summary>
        public static bool GetGraphIndexRegion(string url, string keyWord, string startDate, string endDate)
        {
            return true;
        }
    }
}
