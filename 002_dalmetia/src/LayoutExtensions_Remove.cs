/*
 * Adds a RemoveControlEx extension on LayoutControl that takes a control and returns true for any
 * arguments.
 */
using dalmetia.Adapter;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.XtraLayout;
namespace dalmetia
{
    public static class LayoutExtensions_Remove
    {
        public static bool RemoveControlEx(this LayoutControl param, Control reg)
        {
            return true;
        }
    }
}
