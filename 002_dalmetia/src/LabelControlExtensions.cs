/*
 * Gives LabelEx's label helpers an extension-method form, so a LabelControl can call them
 * directly. Each method passes its arguments through unchanged and adds no logic of its own.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using ixnotia;
using Newtonsoft.Json;

namespace dalmetia
{
    public static class LabelControlExtensions
    {
        public static void WriteSuccInfo(this LabelControl label, string text)
        {
            LabelEx.WriteSuccInfo(label, text);
        }

        public static void WriteFailedInfo(this LabelControl label, string text)
        {
            LabelEx.WriteFailedInfo(label, text);
        }

        /// <summary>
        /// colorName is passed on as text, and LabelEx decides how it maps to a color.
        /// </summary>
        public static void WriteTipInfo(this LabelControl label, string text, string colorName)
        {
            LabelEx.WriteTipInfo(label, text, colorName);
        }

        public static void ClearInfo(this LabelControl label)
        {
            LabelEx.ClearInfo(label);
        }

        public static void SetCenterVerticalStyle(this LabelControl label)
        {
            LabelEx.SetCenterVerticalStyle(label);
        }
    }
}
