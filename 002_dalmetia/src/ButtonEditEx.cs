using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 带按钮的文本框（LayoutControlDynamicFactoryEx 创建的类型）
    /// </summary>
    public class ButtonEditEx : ButtonEdit
    {
    }
}
