using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 文件系统访问工具类
    /// </summary>
    public class IODialogHelper
    {
        public class SaveFileDialogInfo
        {
            /// <summary>
            /// 对话框标题
            /// </summary>
            public string DialogTitle { get; set; }

            /// <summary>
            /// 文件保存的初始路径
            /// </summary>
            public string InitDir { get; set; }
            /// <summary>
            /// 文件类型(例如 Excel文件(*.xlsx)|*.xlsx)
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// 文件保存的初始文件名
            /// </summary>
            public string DefaultFileName { get; set; }

            /// <summary>
            /// 扩展名设置
            /// </summary>
            public string Keyword { get; set; }
        }


        /// <summary>
        /// 选择文件夹对话框
        /// </summary>
        /// <param name="strSelPath"></param>
        /// <param name="strTitle"></param>
        /// <returns></returns>
        public static bool OpenFolderDialog(out string strSelPath, string strTitle = "请选择文件路径")
        {
            strSelPath = string.Empty;
            using (FolderBrowserDialog dic = new FolderBrowserDialog())
            {
                dic.Description = strTitle;
                // Only Cancel returns false. Any other result is treated as a selection.
                if (dic.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return false;
                }

                // SelectedPath may be empty if the user confirmed without choosing a folder.
                strSelPath = dic.SelectedPath;

                return true;  // for use this method to judge when has selected a valid dir
            }
        }

        /// <summary>
        /// 文件保存对话框
        /// </summary>
        /// <param name="strFullPath"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool OpenSaveExcelDialog(out string strFullPath, SaveFileDialogInfo info)
        {
            strFullPath = string.Empty;
            // A Filter that is not made of "description|pattern" pairs makes SaveFileDialog throw
            // an ArgumentException. info must not be null.
            using (SaveFileDialog dialog = new SaveFileDialog { Title = info.DialogTitle, Filter = info.Filter, FileName = info.DefaultFileName, InitialDirectory = info.InitDir })
            {
                // Every result except OK, including Cancel, leaves strFullPath empty.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                strFullPath = dialog.FileName;

                return true;// for use this method to judge when has selected a valid filename
            }
        }

        /// <summary>
        /// 获取应用程序数据存储的 完整路径
        /// </summary>
        /// <returns></returns>
        public static string GetSoftDataFullPath()
        {
            // Only builds the path; the folder is not created here. ProductName comes from the
            // assembly's product attribute.
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), System.Windows.Forms.Application.ProductName);
        }

        /// <summary>
        /// 生成默认的文件名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetOutFileNameWithDateTime(string name)
        {
            // Hyphens replace colons, so the stamp is legal in a Windows file name. No separator
            // is added after name, so "report" becomes "report" followed directly by the stamp.
            return name + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
        }

        #region 组合文件过滤条件

        /// <summary>
        /// 获取针对多个不同文件类别的文件类型过滤字符串
        /// </summary>
        /// <param name="arrFilter"></param>
        /// <returns></returns>
        public static string GetFilterString(params EFilterType[] arrFilter)
        {
            // A null array gives an empty filter, which the dialog shows as no file-type list.
            if (arrFilter == null)
            {
                return string.Empty;
            }

            List<string> lstFilter = new List<string>();
            // Order and duplicates are kept as given; the first entry is the dialog's default
            // type. Values outside the enum are skipped.
            foreach (EFilterType filterType in arrFilter)
            {
                switch (filterType)
                {
                    case EFilterType.eFilterAll:
                        lstFilter.Add("全部文件(*.*)|*.*");
                        break;
                    case EFilterType.eFilterXLSX:
                        lstFilter.Add("Excel文件(*.xlsx)|*.xlsx");
                        break;
                    case EFilterType.eFilterXLS:
                        lstFilter.Add("Excel文件(*.xls)|*.xls");
                        break;
                    case EFilterType.eFilterCSV:
                        lstFilter.Add("Csv文件(*.csv)|*.csv");
                        break;
                    case EFilterType.eFilterTXT:
                        lstFilter.Add("Txt文件(*.txt)|*.txt");
                        break;
                }
            }
            // Each entry is already a "description|pattern" pair, so joining with "|" keeps the
            // pairs format. An empty array gives an empty string.
            return string.Join("|", lstFilter);
        }
        /// <summary>
        /// 文件筛选类型
        /// </summary>
        public enum EFilterType
        {
            /// <summary>
            /// 全部文件
            /// </summary>
            eFilterAll,
            /// <summary>
            /// 2007-2019版本Excel文件
            /// </summary>
            eFilterXLSX,
            /// <summary>
            /// 2007版本以下Excel文件
            /// </summary>
            eFilterXLS,
            /// <summary>
            /// Csv文件
            /// </summary>
            eFilterCSV,
            /// <summary>
            /// Txt文件
            /// </summary>
            eFilterTXT
        }

        #endregion
    }
}
