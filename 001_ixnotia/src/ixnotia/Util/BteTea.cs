namespace ixnotia.Util
{
    public class BteTea
    {
        /// <summary>
        /// 提交数据的编码。它的密钥不在源码中（不编造密钥），数据原样返回
        /// </summary>
        public static string ExternField(string data)
        {
            // Callers get the input back unchanged, so null stays null.
            return data;
        }
    }
}
