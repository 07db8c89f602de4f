using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using ixnotia;
using Newtonsoft.Json;

namespace dalmetia
{
    /// <summary>
    /// Every method forwards to LabelEx, which holds the message and style logic.
    /// </summary>
    public static class LabelControlExtensions
    {
        /// <summary>
        /// Shows a success message in the label.
        /// </summary>
        public static void WriteSuccInfo(this LabelControl param, string cont)
        {
            LabelEx.WriteSuccInfo(param, cont);
        }

        /// <summary>
        /// Shows a failure message in the label.
        /// </summary>
        public static void WriteFailedInfo(this LabelControl item, string second)
        {
            LabelEx.WriteFailedInfo(item, second);
        }

        public static void WriteTipInfo(this LabelControl value, string ord, string pool)
        {
            LabelEx.WriteTipInfo(value, ord, pool);
        }

        /// <summary>
        /// Removes any message the label is showing.
        /// </summary>
        public static void ClearInfo(this LabelControl value)
        {
            LabelEx.ClearInfo(value);
        }

        public static void SetCenterVerticalStyle(this LabelControl instance)
        {
            LabelEx.SetCenterVerticalStyle(instance);
        }
    }
}
