/*
 * A static entry point that applies settings to a repository combo box.
 */
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public class RepositoryItemComboBoxEditSetting
    {
        public static void Setting(RepositoryItemComboBox res,bool ismap = true)
        {
        }
    }
}
