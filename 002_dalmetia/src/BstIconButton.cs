using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 图标按钮：鼠标进入时换底色，离开时恢复
    /// </summary>
    public class BstIconButton : Button
    {
        private Color m_OrgBackColor;

        public Color HoverBackColor { get; set; } = Color.LightSteelBlue;

        public void SwitchBackColor()
        {
            // Call once per hover: a second call before RecoverBackColor would save the hover
            // color as the original.
            m_OrgBackColor = BackColor;
            BackColor = HoverBackColor;
        }

        public void RecoverBackColor()
        {
            BackColor = m_OrgBackColor;
        }
    }
}
