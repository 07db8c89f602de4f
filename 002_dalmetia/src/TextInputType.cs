using System.ComponentModel;

namespace dalmetia
{
    /// <summary>
    /// 限定输入的格式
    /// </summary>
    public enum TextInputType
    {
        /// <summary>
        /// 不限制输入
        /// </summary>
        [Description("不控制输入")]
        NotControl = 0x0001,

        /// <summary>
        /// 所有数字
        /// </summary>
        [Description("任意数字")]
        Number = 0x0002,

        /// <summary>
        /// 非负数
        /// </summary>
        [Description("非负数")]
        UnsignNumber = 0x0004,

        /// <summary>
        /// 正数
        /// </summary>
        [Description("正数")]
        PositiveNumber = 0x0008,

        /// <summary>
        /// 整数
        /// </summary>
        [Description("整数")]
        Integer = 0x0010,

        /// <summary>
        /// 非负整数
        /// </summary>
        [Description("非负整数")]
        PositiveInteger = 0x0020,

        /// <summary>
        /// 正则规则验证数据
        /// </summary>
        [Description("正则验证")]
        Regex = 0x0040
    }
}
