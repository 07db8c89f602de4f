/*
 * Sets up a DevExpress ComboBoxEdit for search-style use. It skips a null or disposed editor and
 * groups its property changes between BeginUpdate and EndUpdate. It stores a control ID in the
 * properties' Tag, stops the dropdown from opening while the editor is read-only, and limits
 * searching to the popup. The static constructor runs once, before the type is first used, and
 * makes its calls in the fixed order shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalmetia
{
    public class ComboBoxEditSetting
    {
        private static ComboBoxEditSetting SearchProducer;

        /// <summary>
        /// 搜寻式ComboBox样式配置
        /// </summary>
        /// <param name="v"></param>
        /// <param name="iscfg"></param>
        /// <param name="control_ID"></param>
        public static void Setting(DevExpress.XtraEditors.ComboBoxEdit v, bool iscfg = true, int control_ID = 20)
        {
            // A null or disposed editor is left alone, so the method can be called during form
            // teardown without touching a dead control.
            if (v == null || v.IsDisposed)
                return;
            // Defers repainting until EndUpdate below; the two calls must stay paired, or the
            // properties stay in update mode.
            v.Properties.BeginUpdate();
            // The ID is stored boxed as an int (20 unless a caller passes another), so any code
            // reading Tag must unbox it as int.
            v.Properties.Tag = control_ID;

            v.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            // Search matching applies only while the popup list is open, not while typing into the
            // closed editor.
            v.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;

            v.Properties.EndUpdate();
        }

        /// <summary>
        /// NoInlining keeps this and each helper below as its own call frame; the CLR runs the
        /// static constructor once, on first use of the type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ComboBoxEditSetting()
        {
            dalmetia.Common.PoolMethod.CallStatus();

            VerifyProducer();

            LoginProducer();

            VisitProducer();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CalcProducer()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ComboBoxEditSetting FindProducer()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoginProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitProducer()
        {
        }
    }
}
