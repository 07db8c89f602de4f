/*
 * Defines a DevExpress XtraForm with the controls of an import dialog: labels, a memo, a radio
 * group, a text edit and buttons inside one LayoutControl. It also nests SCrossPageData, which
 * carries a callback that takes a string list, an ECoookieCallScheme and an int. The handler
 * bodies shown do no work, the constructor builds no controls, and both the CrossPageData and
 * RefreshPageAction getters return null. Static constructors on the form and on the nested class
 * each call DicTokenizerAdapter.ManageMethod before their own setup method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BaiduIndexApp.Adapter;
using DataCollect.CCL;
using DataCollect.Cloud;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json.Linq;

namespace app
{
    public class FrmImportDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 跨页数据;
        /// </summary>
        public class SCrossPageData
        {
            #region Globals
            /// <summary>
            /// Callback field typed to take a list of strings, a cookie call scheme and an int; the
            /// property below neither reads nor writes it.
            /// </summary>
            private Action<List<string>, ECoookieCallScheme, int> _RoleMethod;
            internal static SCrossPageData ResolveComposer;
            #endregion
            #region Properties

            /// <summary>
            /// The getter always returns null and the setter throws the value away, so a callback
            /// assigned here cannot be read back.
            /// </summary>
            public Action<List<string>, ECoookieCallScheme, int> RefreshPageAction
            {
                get
                {
                    return null;
                }
                set
                {
                }
            }
            #endregion

            public SCrossPageData()
            {
            }

            /// <summary>
            /// Runs once, before first use of the nested class; ManageMethod comes before
            /// CheckComposer.
            /// </summary>
            static SCrossPageData()
            {
                DicTokenizerAdapter.ManageMethod();

                CheckComposer();
            }

            /// <summary>
            /// 发送
            /// </summary>
            internal static void CallComposer()
            {
            }

            /// <summary>
            /// 注册
            /// </summary>
            internal static void RegisterComposer()
            {
            }

            /// <summary>
            /// 检查
            /// </summary>
            /// <returns></returns>
            internal static bool TestComposer() => true;

            internal static SCrossPageData GetComposer()
            {
                return null;
            }

            internal static void CheckComposer()
            {
            }
        }

        #region Globals
        /// <summary>
        /// Starts as null, and the CrossPageData property neither reads nor writes it.
        /// </summary>
        private SCrossPageData m_ReponseEvent = null;
        /// <summary>
        /// Component container that starts as null; nothing in this class assigns it.
        /// </summary>
        private IContainer instanceEvent = null;
        /// <summary>
        /// These layout items, separators, empty spaces and editors are only declared. The empty
        /// constructor and PublishStruct never create them, so each stays null.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl m_PoolEvent;
        private DevExpress.XtraEditors.SimpleButton _CodeEvent;
        private DevExpress.XtraEditors.MemoEdit _ConfigurationEvent;
        private DevExpress.XtraEditors.SimpleButton mapEvent;
        private DevExpress.XtraEditors.SimpleButton _RegEvent;
        private DevExpress.XtraLayout.LayoutControl _ClassEvent;
        private DevExpress.XtraLayout.LayoutControlGroup wrapperEvent;
        private DevExpress.XtraLayout.LayoutControlItem m_AttrEvent;
        private DevExpress.XtraLayout.LayoutControlItem _UtilsEvent;
        private DevExpress.XtraLayout.LayoutControlItem _ErrorEvent;
        private DevExpress.XtraLayout.LayoutControlItem adapterEvent;
        private DevExpress.XtraLayout.LayoutControlItem _ConfigEvent;
        private DevExpress.XtraLayout.EmptySpaceItem messageEvent;
        private DevExpress.XtraEditors.LabelControl m_InterceptorEvent;
        private DevExpress.XtraLayout.LayoutControlItem m_ServerEvent;
        private DevExpress.XtraEditors.RadioGroup m_PrinterEvent;
        private DevExpress.XtraLayout.LayoutControlItem m_DescriptorEvent;
        private DevExpress.XtraLayout.SimpleSeparator m_SetterEvent;
        private DevExpress.XtraLayout.SimpleSeparator _InitializerEvent;
        private DevExpress.XtraEditors.TextEdit _ParamsEvent;
        private DevExpress.XtraLayout.LayoutControlItem m_ImporterEvent;
        private DevExpress.XtraLayout.EmptySpaceItem _CollectionEvent;
        internal static FrmImportDialog FindConfiguration;
        #endregion

        #region Properties

        /// <summary>
        /// Reads always give null, whatever was last assigned, because the setter stores nothing.
        /// </summary>
        public SCrossPageData CrossPageData
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Command panel!
        /// </summary>
        public FrmImportDialog()
        {
        }

        /// <summary>
        /// Mouse doubleclick event!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisableStruct(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///  Initilaize the Window Properties
        /// </summary>
        protected void InitWindow()
        {
        }

        /// <summary>
        /// Save button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForgotStruct(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Update button event!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunStruct(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Parameter save button click event!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartStruct(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Table name enter event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StopStruct(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Filter conditions textbox key down event!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ManageStruct(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Symbol Selector!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LogoutStruct(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存,按照对应数据格式执行;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateStruct(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Release the all resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the XtraForm disposal runs here; when disposing is true, that releases the form
            // and the controls in its Controls collection.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the Component Items Properties!
        /// </summary>
        private void PublishStruct()
        {
        }

        private void CountStruct()
        {
        }

        private void ConcatStruct(string res)
        {
        }

        private void QueryStruct()
        {
        }

        /// <summary>
        /// Runs once, before the first form is built or any static member is read; ManageMethod
        /// comes before CountConfiguration.
        /// </summary>
        static FrmImportDialog()
        {
            DicTokenizerAdapter.ManageMethod();
            CountConfiguration();
        }

        internal static bool DisableConfiguration() => true;

        internal static FrmImportDialog UpdateConfiguration()
        {
            return null;
        }

        internal static void CreateConfiguration()
        {
        }

        internal static void NewConfiguration()
        {
        }

        internal static object StopConfiguration()
        {
            return null;
        }

        /// <summary>
        /// Returns 0 for any argument, including null.
        /// </summary>
        internal static int SearchConfiguration(object value) => 0;

        /// <summary>
        /// Returns the zero value of ECoookieCallScheme for every argument.
        /// </summary>
        internal static ECoookieCallScheme CalcConfiguration(object value) => default(ECoookieCallScheme);

        /// <summary>
        /// Returns null for every index, whether negative or out of range.
        /// </summary>
        internal static object PatchConfiguration(int index)
        {
            return null;
        }

        internal static object SetupConfiguration(object value)
        {
            return null;
        }

        internal static object ReflectConfiguration(object value)
        {
            return null;
        }

        internal static void CountConfiguration()
        {
        }

        #endregion
    }
}
