/*
 * Provides PrintInfos extension methods that take either a LayoutControl or a LayoutItem as the
 * receiver.
 */
using dalmetia.Adapter;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.XtraLayout;
namespace dalmetia
{
    public static class LayoutExtensions_Print
    {
        public static void PrintInfos(this LayoutControl last)
        {
        }
        public static void PrintInfos(this LayoutItem config)
        {
        }
    }
}
