/*
 * Pairs a display string with a bound value for combo boxes and list boxes; ToString returns the
 * display string.
 */
namespace dalmetia
{
    /// <summary>
    /// Combox控件的显示字符和数据源绑定值
    /// </summary>
    public class MyComboItem
    {
        //显示字符
        public string Text { get; set; }

        //值
        public object Value { get; set; }

  
        //初始化
        public MyComboItem()
        { }

        //初始化并赋值
        public MyComboItem(string text, object value)
        {
            this.Text = text;
            this.Value = value;
        }

        /// <summary>
        /// Controls that list the items directly, such as ComboBoxEdit, display Text through this
        /// override.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
