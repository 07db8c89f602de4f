/*
 * Declares per-page grid column settings held as a JSON array, with operations to load custom
 * settings, save them asynchronously, resume a configuration, update one field's width and list
 * shown fields.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalmetia
{
    public interface IGridConfBase
    {
        /// <summary>
        /// 页面标识：保存的列设置按它区分
        /// </summary>
        string PageId { get; set; }
        JArray JArrGridConf { get; set; }
        JArray ResumeConf();
        // 获取子类的数据
        void LoadCustomConf();

        Task<bool> SaveCustomConfAsync();

        bool UpdateColumnWidthByUser(string fieldName, int width);
        //获取要呈现的的字段名
        List<string> GetShownFieldList();

    }
}
