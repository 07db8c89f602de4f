/*
 * Empties a DevExpress list box by removing the first item over and over until the item count
 * reaches zero.
 */
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class ListBoxControlExtensions
    {
        public static void ClearAllItems(this ListBoxControl last)
        {
            bool flag = last.Items.Count > 0;
            while (flag)
            {
                last.Items.RemoveAt(0);
                flag = last.Items.Count > 0;
            }
        }
    }
}
