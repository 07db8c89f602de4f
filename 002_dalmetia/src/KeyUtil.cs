namespace dalmetia
{
    /// <summary>
    /// 按键字符
    /// </summary>
    public static class KeyUtil
    {
        /// <summary>
        /// These are KeyPressEventArgs.KeyChar values; Keys enum codes are different numbers.
        /// </summary>
        public const char Enter = '\r';
        public const char Escape = '\u001b';
        public const char Backspace = '\b';
    }
}
