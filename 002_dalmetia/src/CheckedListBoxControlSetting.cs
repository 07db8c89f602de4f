/*
 * Configures a DevExpress CheckedListBoxControl as a multi-select, check-on-click list without a
 * context menu. The list holds today's date and an unchecked note item. Setting is static and
 * replaces whatever items the control had before.
 */
using DevExpress.XtraEditors;
using System;
using dalmetia.Common;

namespace dalmetia
{
    public class CheckedListBoxControlSetting
    {
        private static CheckedListBoxControlSetting InsertError;

        #region Setting
        /// <summary>
        /// attr_amount is not read.
        /// </summary>
        public static void Setting(CheckedListBoxControl config, int attr_amount = 24)
        {
            config.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            config.CheckOnClick = true;
            config.ContextMenuStrip = null;
            // Items are cleared first, so repeated calls leave exactly two entries.
            config.Items.Clear();
            config.HideSelection = true;
            
            // DateTime.Now gives local time. The item text keeps only the date, as a four-digit
            // year, a month and a day, each separated by hyphens.
            DateTime firstDay = DateTime.Now;
            
            config.Items.Add(firstDay.ToString("yyyy-MM-dd"));
            // The note item is added unchecked. Its text says that leaving everything unchecked
            // means selecting all.
            config.Items.Add("注：不选代表全选", false);
        }
        #endregion Setting

        public CheckedListBoxControlSetting()
        {
        }

        #region ctor
        /// <summary>
        /// Runs once before first use and calls PoolMethod.CallStatus, PoolMethod.PostStatus,
        /// RevertError and DeleteResolver, in that order.
        /// </summary>
        static CheckedListBoxControlSetting()
        {
            PoolMethod.CallStatus();
            PoolMethod.PostStatus();
            RevertError();
            DeleteResolver();
        }

        internal static bool ForgotError() { return true; }
        internal static CheckedListBoxControlSetting UpdateError() { return null; }
        internal static  void RevertError(){ }
        internal static  void CancelResolver(){ }
        internal static  void DeleteResolver(){ }
        #endregion ctor
    }
}
