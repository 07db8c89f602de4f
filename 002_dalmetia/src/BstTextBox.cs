using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 选择按钮上的一段文字；Weight 为这段文字所占的宽度份数
    /// </summary>
    public class BstTextBox : Label
    {
        public int Weight { get; set; }

        /// <summary>
        /// Weight defaults to 1, one share of the width.
        /// </summary>
        public BstTextBox(string text, int weight = 1)
        {
            Text = text;
            Weight = weight;
            AutoSize = true;
        }
    }
}
