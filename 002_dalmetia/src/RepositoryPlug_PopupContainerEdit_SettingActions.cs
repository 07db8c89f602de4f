/*
 * Declares a SettingActions extension on RepositoryItemPopupContainerEdit that takes two
 * Action<object> callbacks, named pred and res.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;

using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using dalmetia;

namespace dalmetia
{
    public static class RepositoryPlug_PopupContainerEdit_SettingActions
    {
        public static void SettingActions(this RepositoryItemPopupContainerEdit task, Action<object> pred, Action<object> res)
        {
        }
    }
}
