namespace ixnotia.Util
{
    /// <summary>
    /// 键值对（NameValueLst 的元素）
    /// </summary>
    public class NameValue
    {
        // 键
        public string m_TagEvent { get; set; }

        // 值
        public string m_StateEvent { get; set; }

        public NameValue(string name, string value)
        {
            m_TagEvent = name;
            m_StateEvent = value;
        }
    }
}
