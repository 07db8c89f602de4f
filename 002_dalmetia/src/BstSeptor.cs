using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 空白间行
    /// </summary>
    public class BstSeptor : Label
    {
        public BstSeptor()
        {
            AutoSize = false;
            // AutoSize is turned off so the label keeps this Height instead of sizing to its text.
            Height = 8;
        }
    }
}
