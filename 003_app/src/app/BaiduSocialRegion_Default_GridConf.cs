/*
 * Keeps the column layout of a regional-distribution grid as a JArray of column objects, and moves
 * it between a default layout, a build-info layout and a per-page saved section keyed by PageId.
 * Static construction builds one shared instance, ConcatInfo, from three fixed column definitions.
 * A new instance starts from DefaultConf; LoadCustomConf then applies a build-info config if one
 * exists, or otherwise the locally saved section. Width changes made by the user update
 * JArrGridConf and start an unawaited save. CheckConfValid empties the local section when the
 * saved layout does not pass IsSavedConfValid, so the next load keeps the default.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using BaiduIndexApp.Concretes;
using System.Runtime.CompilerServices;
using BaiduIndexApp.Tools;
using BaiduIndexApp.Global;
using BaiduIndexApp.Models;
using BaiduIndexApp.Adapter;
using BaiduIndexApp.Wrappers;
using dalmetia;
using static BaiduIndexApp.Global.Global;
using System;

namespace app
{
    /// <summary>
    /// 百度数据地域分布
    /// </summary>
    public class BaiduSocialRegion_Default_GridConf : BaiduIndex_Default_GridConf<DataCollect.Models.BaiduSocialRegionModel, BaiduSocialIndexBLL_Region>, IGridConfBase
    {
        static BaiduSocialRegion_Default_GridConf _MappingPage;
        static object registryPage;
        private JArray itemPage;
        private JArray _StatusPage;
        /// <summary>
        /// Written by ApplyBuildInfoConfAsync with the parsed build-info layout.
        /// </summary>
        private JArray _ValuePage;
        private JArray _IssuerPage;
        private string facadePage;
        private JArray _ContextPage;
        private Type _ReaderPage;
        /// <summary>
        /// Set by InstantiateInfo during static construction; it stays null if building the default
        /// columns throws, because that exception is swallowed.
        /// </summary>
        internal static BaiduSocialRegion_Default_GridConf ConcatInfo;

        protected BaiduSocialRegion_Default_GridConf()
        {
            // Seeds JArrGridConf so that GetShownFieldList and SetFieldWidth have an array before
            // any custom load. Object initializers run after this, so InstantiateInfo's value
            // replaces this one.
            JArrGridConf = ResumeConf();
        }
        static BaiduSocialRegion_Default_GridConf()
        {
            DicTokenizerAdapter.ManageMethod();
            // InstantiateInfo builds an instance while this static constructor is still running,
            // so at that moment _MappingPage and registryPage still hold their default values;
            // they are assigned only on the lines below.
            InstantiateInfo();
            ReadInfo();
            TagWriterWrapper.InterruptStub();
            _MappingPage = null;
            registryPage = new object();
        }
        public static BaiduSocialRegion_Default_GridConf GetRef(Type pageType)
        {
            return null;
        }
        public static BaiduSocialRegion_Default_GridConf GetNewInstance(Type pageType, string pageId)
        {
            // The instance has only the default layout; LoadCustomConf must be called for
            // build-info or saved columns to apply.
            return new BaiduSocialRegion_Default_GridConf { PageId = pageId };
        }
        public string PageId { get; set; }

        public JArray JArrGridConf { get; set; }

        string CheckEvent()
        {
            return null;
        }

        public JArray ResumeConf()
        {
            return DefaultConf();
        }
        /// <summary>
        /// 重新加载展示列的配置[固定配置+自定义配置]
        /// </summary>
        public async void LoadCustomConf()
        {
            // A build-info config found by ApplyBuildInfoConfAsync wins, and the local user section is not read
            // at all.
            if (await ApplyBuildInfoConfAsync())
            {
                return;
            }

            // 获取所有的配置字段，并遍历用户配置
            var cusConfUserStr = LocalUserConfHandler.GetIns().GetSectionItem(PageId);
            // A null or empty section means nothing is saved, so the default layout stays in
            // place. CheckConfValid writes "" to mark an invalid layout, and this check then skips
            // it.
            if (!string.IsNullOrEmpty(cusConfUserStr))
            {
                ApplySavedConf(cusConfUserStr);
            }
        }

        JArray PostEvent(JArray i)
        {
            return null;
        }

        /// <summary>
        /// 保存列表展示的用户自定义配置
        /// </summary>
        /// <returns></returns>
        public async Task<bool> SaveCustomConfAsync()
        {
            // Any exception from GetConfText or the save is turned into false, so callers see a
            // failed save only as the return value.
            try
            {
                var cusConfStr = GetConfText();
                // GetConfText serialises the current layout, which is stored under PageId.
                return await UserConfHandler.GetIns().SaveSectionItem(PageId, cusConfStr);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据列名和宽度更新Grid配置
        /// </summary>
        /// <param name="field"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public bool UpdateColumnWidthByUser(string field, int width)
        {
            // If SetFieldWidth returns false, nothing is saved and the caller gets false.
            if (SetFieldWidth(JArrGridConf, field, width) == false)
            {
                return false;
            }
            // The save is not awaited, so true only means the in-memory width changed. A failed
            // save becomes false inside SaveCustomConfAsync and that result is dropped here.
            _ = SaveCustomConfAsync();
            return true;
        }

        public decimal GetConfVersion()
        {
            return 0;
        }

        public List<string> GetShownFieldList()
        {
            // Read from the current JArrGridConf, so the list reflects the latest load or width
            // change.
            return ShownFields(JArrGridConf);
        }

        /// <summary>
        /// 所有字段标识
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllFieldList()
        {
            return null;
        }

        /// <summary>
        /// 所有字段标识和title的对应
        /// </summary>
        /// <returns></returns>
        public JObject GetAllFieldJson()
        {
            return null;
        }

        Type SetEvent()
        {
            return null;
        }

        void PopEvent(Type info)
        {
        }
        public async Task<bool> CheckConfValid()
        {
            bool isValid = true;
            await Task.Run(() =>
            {
                // Blocks on Result inside the worker thread, so an exception from IsSavedConfValid comes
                // out of the awaited Task.Run wrapped in an AggregateException.
                isValid = IsSavedConfValid(PageId).Result;
            });

            // When validation fails, the saved section is overwritten with an empty string rather
            // than removed.
            if (false == isValid)
            {
                LocalUserConfHandler.GetIns().SetSectionItem(PageId, "");
            }

            // The result does not depend on isValid; callers learn about an invalid layout only
            // through the cleared section.
            return true;
        }
        private async Task<bool> ApplyBuildInfoConfAsync()
        {
            ListInfo first = new ListInfo();
            first.Set = new _BuildInfo();
            // The method has no await, and each .Result blocks the caller, so it finishes
            // synchronously. Poll_BUILD_INFO_NULL means there is no build info, and false sends
            // LoadCustomConf to the local section.
            if (first.Set.EqualsInfo(PageId).Result == BitSetInfo.Poll_BUILD_INFO_NULL)
            {
                return false;
            }
            // The version from UnBoxInfo selects which stored config text ReadInfo returns for
            // this page.
            string version = first.Set.UnBoxInfo(PageId).Result.Boxed;
            string cusConf = first.Set.ReadInfo(PageId, version).Result.Boxed;
            if (!string.IsNullOrEmpty(cusConf))
            {
                // The text is parsed against the current JArrGridConf and the result is kept in
                // _ValuePage; JArrGridConf itself is not reassigned here.
                _ValuePage = LennonTagsUIAdapter.ParserParagraphInfo(cusConf, JArrGridConf);
                return true;
            }
            return false;
        }

        static internal void ReadInfo()
        {
        }

        static internal object ListInfo(int task_High)
        {
            return null;
        }

        static internal bool ForgotInfo()
        {
            return true;
        }

        static internal BaiduSocialRegion_Default_GridConf CloneInfo()
        {
            return null;
        }

        static internal void OrderInfo(object b, Type info)
        {
        }

        static internal void VerifyInfo(object b)
        {
        }

        static internal void RunInfo(object b, object e)
        {
        }

        static internal void InstantiateInfo()
        {
            // Any failure while parsing or building is swallowed, leaving ConcatInfo null while
            // the static constructor goes on to ReadInfo.
            try
            {
                // Three column definitions. keyword is 300 wide, fixed, with polLow 1. dist and
                // speed are each 140 wide, not fixed, with polLow 2. Newtonsoft accepts the
                // single-quoted names and values.
                var distArrullSpeedSameLen =
                "["
                + "{"
                   + @"'reference':'keyword'," // 关键词
                    + @"'title':'关键词', "
                    + @"'align':'left', "
                    + @"'columnType':'text', "
                    + @"'hideable':false, "
                    + @"'hideInSetting':false, "
                    + @"'width':300, "
                    + @"'ellipsis':true, "
                    + @"'visible':true, "
                    + @"'type':'flexible',"
                    + @"'fixed':true,"
                    + @"'polLow':1"
                    + @"},"
                    + "{"
                    + @"'reference':'dist'," // 分布
                    + @"'title':'分布', "
                    + @"'align':'left', "
                    + @"'columnType':'text', "
                    + @"'hideable':false, "
                    + @"'hideInSetting':false, "
                    + @"'width':140, "
                    + @"'ellipsis':true, "
                    + @"'visible':true, "
                    + @"'type':'flexible',"
                    + @"'fixed':false,"
                    + @"'polLow':2"
                    + @"},"
                    + "{"
                    + @"'reference':'speed'," // 增速
                    + @"'title':'增速', "
                    + @"'align':'left', "
                    + @"'columnType':'text', "
                    + @"'hideable':false, "
                    + @"'hideInSetting':false, "
                    + @"'width':140, "
                    + @"'ellipsis':true, "
                    + @"'visible':true, "
                    + @"'type':'flexible',"
                    + @"'fixed':false,"
                    + @"'polLow':2"
                    + @"},"
                    + "]";
                JArray initJson = JArray.Parse(distArrullSpeedSameLen);
                // The parsed columns are combined with AdornerJson from
                // DictionaryTableProvider.PmaxId, with RunJson passed as a callback.
                JArray concatInfo = LevenshteinMatchLogger.FillBuildInfo(initJson, DictionaryTableProvider.PmaxId.AdornerJson,
                        q => DictionaryTableProvider.PmaxId.RunJson());
                // The constructor runs first and sets DefaultConf, and the initializer then
                // overwrites JArrGridConf with the parsed result.
                var reference = new BaiduSocialRegion_Default_GridConf()
                {
                    JArrGridConf = LennonTagsUIAdapter.ParserParagraphInfo(concatInfo, LevenshteinMatchLogger.SampleBuildInfo(concatInfo, t => t.BuildDefaultReference())),
                };
                ConcatInfo = reference;
                // PageId is taken from TrackerTypeInfo.PmaxId, so the shared instance reads and
                // writes that page's sections.
                ConcatInfo.PageId = TrackerTypeInfo.PmaxId.PageGIndex;
            }
            catch
            {
            }
        }
    }
}
