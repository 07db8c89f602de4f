namespace ixnotia.Util
{
    /// <summary>
    /// 键值对（NameValueLst 的元素）
    /// </summary>
    public class NameValue
    {
        // 键
        public string Name { get; set; }

        // 值
        public string Value { get; set; }

        /// <summary>
        /// Both values are stored as given; null is allowed for either.
        /// </summary>
        public NameValue(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
