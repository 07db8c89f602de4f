using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 选择按钮：按下为选中，其值为名称
    /// </summary>
    public class BstOptionBtn : CheckBox
    {
        public BstOptionBtn(string name, int index, params BstTextBox[] texts)
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            Value = name;
            Index = index;
            // Blank texts are skipped to avoid double spaces, e.g. A, empty, B gives "A B".
            Text = string.Join(" ", texts.Select(t => t.Text).Where(t => t.Length > 0));
            AutoSize = true;
            // While IsDefaultOnCheckedAndCanNotChangeOneTime is set, this action leaves Checked
            // unchanged.
            OnClick = () => { if (!IsDefaultOnCheckedAndCanNotChangeOneTime) Checked = !Checked; };
        }

        public string Value { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// 默认选中且不能取消
        /// </summary>
        public bool IsDefaultOnCheckedAndCanNotChangeOneTime { get; set; }

        public BstBtnStyleEnum DefaultColor
        {
            get { return m_DefaultColor; }
            // Only White changes the color; Default, Blue and Gray all use SystemColors.Control.
            set { m_DefaultColor = value; BackColor = value == BstBtnStyleEnum.White ? Color.White : SystemColors.Control; }
        }
        private BstBtnStyleEnum m_DefaultColor;

        /// <summary>
        /// 点击时执行
        /// </summary>
        public new Action OnClick { get; set; }
    }

    public static class BstOptionBtnExtensions
    {
        /// <summary>
        /// 已选中的按钮
        /// </summary>
        public static List<BstOptionBtn> GetCheckedElement(this List<BstOptionBtn> btns)
        {
            return btns.Where(b => b.Checked).ToList();
        }
    }
}
