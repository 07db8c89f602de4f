using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DataCollect.CCL;
using DevExpress.XtraEditors;

namespace app
{
    public partial class SubFormBaiduIndex
    {
        #region 结果与导出
        /// <summary>
        /// 五个结果表格交给各自的配置类，读取保存的列配置（搜索指数的在创建配置时已读）；导出按钮导出搜索指数表格
        /// </summary>
        private void InitResultGrids(SimpleButton buttonExport)
        {
            // Each grid config gets its view here, before any of the LoadCustomConf calls below
            // run.
            this.searchIndexGridConf.View = this.gridViewTask;
            this.graphIndexGridConf.View = this.gridViewGraph;
            this.regionGridConf.View = this.gridViewRegion;
            this.ageGridConf.View = this.gridViewAge;
            this.hobbyGridConf.View = this.gridViewHobby;
            this.graphIndexGridConf.LoadCustomConf();
            this.regionGridConf.LoadCustomConf();
            this.ageGridConf.LoadCustomConf();
            this.hobbyGridConf.LoadCustomConf();
            // The handler is added on every call, so calling this method twice makes one click
            // export twice.
            buttonExport.Click += this.OnExportGridClick;
        }

        /// <summary>
        /// 采集结果的进度：共 total 步的第 step 步
        /// </summary>
        private void SetProgress(int step, int total)
        {
            // Maximum is set before Position so that a step above the old maximum is not held back
            // by it.
            this.progressBar.Properties.Maximum = total;
            this.progressBar.Position = step;
        }

        /// <summary>
        /// 搜索指数表格显示本次查询的记录（标识从本次查询的第一条 CrossConfig.gId 起）
        /// </summary>
        private void ShowSearchIndexGrid()
        {
            // The query id is stored globally first, so later grid refreshes can use the same id.
            GlobalConfig.gQueryID = CrossConfig.gId;
            this.searchIndexGridConf.OnQueryConData(GlobalConfig.gQueryID);
        }

        /// <summary>
        /// 其余四个表格显示已采到的数据
        /// </summary>
        private void RefreshCollectedGrids()
        {
            this.RefreshIndexGrids(GlobalConfig.gQueryKeyWord);
        }

        /// <summary>
        /// 刷新结果前：查询的表回到主表（搜索指数），表格回到按列配置显示
        /// </summary>
        private void ResetResultGrids()
        {
            GlobalConfig.gService_DefaultTable = GlobalConfig.gService_DefaultMainTable;
            this.searchIndexGridConf.GridViewDetailView = false;
            this.graphIndexGridConf.GridViewDetailView = false;
            this.regionGridConf.GridViewDetailView = false;
            this.ageGridConf.GridViewDetailView = false;
            this.hobbyGridConf.GridViewDetailView = false;
        }

        /// <summary>
        /// 五个表格显示本次采集的全部结果
        /// </summary>
        private void ShowAllResultGrids()
        {
            this.ShowSearchIndexGrid();
            this.RefreshIndexGrids(GlobalConfig.gQueryKeyWord);
        }

        /// <summary>
        /// 采集报告：showFieldList 的每个字段一行“标题：值”（标题为空时只有值），值取自 otherData
        /// （键=值，以 &amp; 相连），标题取自 captionConf；写进页面日志，并带时间追加到报告文件 saveFile
        /// </summary>
        private async Task WriteCollectReportAsync(List<string> showFieldList, JObject captionConf, string otherData, string saveFile)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // An empty otherData still gives one pair, which is stored as key "" with value "".
            // When a key repeats, the last value wins.
            foreach (string pair in otherData.Split('&'))
            {
                // The split stops at the first '=', so values may contain '='. For example,
                // "a=1=2&b" gives a → "1=2" and b → "".
                string[] kv = pair.Split(new char[] { '=' }, 2);
                values[kv[0]] = kv.Length > 1 ? kv[1] : "";
            }
            StringBuilder report = new StringBuilder();
            foreach (string key in showFieldList)
            {
                string caption = captionConf[key].ToStringEx();
                string value;
                // A field missing from otherData leaves value null, and its line shows only the
                // caption.
                values.TryGetValue(key, out value);
                report.AppendLine(caption == "" ? value : caption + "：" + value);
            }
            this.memoLog.Text += "\n" + report;
            // The timestamp is taken here, when the report is built, not when the background write
            // runs.
            string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + report + Environment.NewLine;
            await Task.Run(() =>
            {
                // GetFullPath makes sure a bare file name still has a directory. The directory is
                // created because AppendAllText does not create missing folders.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(saveFile)));
                // An I/O error here reaches the caller through the awaited task.
                File.AppendAllText(saveFile, text, Encoding.UTF8);
            });
        }

        /// <summary>
        /// 采集明细：五个表格显示本次查询数据的全部字段
        /// </summary>
        private void _CollectEventDetail()
        {
            this.ShowDetailData();
            this.tabControlMain.SelectedTabPage = this.tabPageData;
        }

        /// <summary>
        /// 收录明细：五个表格显示库中收录的全部记录（含以前的查询）
        /// </summary>
        private void _IncludeEventDetail()
        {
            this.searchIndexGridConf.OnQueryConData(GlobalConfig.gService_DefaultID, 0, GlobalConfig.gService_DefaultSql);
            this.graphIndexGridConf.OnQueryData(GlobalConfig.gService_DefaultID);
            this.regionGridConf.OnQueryData(GlobalConfig.gService_DefaultID);
            this.ageGridConf.OnQueryData(GlobalConfig.gService_DefaultID);
            this.hobbyGridConf.OnQueryData(GlobalConfig.gService_DefaultID);
            this.tabControlMain.SelectedTabPage = this.tabPageData;
        }

        /// <summary>
        /// 导出：搜索指数表格按导出方式写成 Excel（排到界面线程，不等待）
        /// </summary>
        private void OnExportGridClick(object sender, EventArgs e)
        {
            this.ExportGridData();
        }
        #endregion
    }
}
