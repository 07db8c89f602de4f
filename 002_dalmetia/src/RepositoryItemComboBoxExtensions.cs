using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// RepositoryItemComboBox增强扩展方法（open）
    /// </summary>
    public static class RepositoryItemComboBoxExtensions
    {
        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="config"></param>
        /// <param name="ord"></param>
        public static void AddNames(this RepositoryItemComboBox config, List<string> ord)
        {
            config.Items.AddRange(ord);
        }

        /// <summary>
        /// 添加项目
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first"></param>
        /// <param name="visitor"></param>
        public static void AddItems<T>(this RepositoryItemComboBox first, List<T> visitor)
        {
            first.Items.AddRange(visitor);
        }
        /// <summary>
        /// 添加节点项
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="result"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        public static MyComboItem AddItem(this RepositoryItemComboBox asset, string result, object control)
        {
            MyComboItem item = new MyComboItem() { Text = result, Value = control };
            asset.Items.Add(item);
            return item;
        }
        /// <summary>
        /// 添加节点项
        /// </summary>
        /// <param name="init"></param>
        /// <param name="cfg"></param>
        public static void AddItems(this RepositoryItemComboBox init, JArray cfg, int IDtemp = 0)
        {
            // 创建空白行
            if (ColorCode.IS_CREATEBLANKROW) init.AddItem(ColorCode.DISPLAY_BLANKROW, 0);
            // When IS_CREATEBLANKROW is set, the blank row with value 0 is added before the filter
            // runs, so it appears even when IDtemp selects a single ID.
            foreach (var item in cfg)
            {
                string dis = item["Y"].ResolveJToken<string>();
                int id = item["ID"].ResolveJToken<int>();
                // An IDtemp of zero or less keeps every row; a positive value keeps only the row
                // with that ID. For example, IDtemp 5 adds just the row whose ID is 5.
                if (IDtemp <= 0 || id == IDtemp)
                    init.AddItem(dis, id);
            }
        }
        /// <summary>
        /// 取 json 值并转换为 T；没有值时为 default(T)
        /// </summary>
        public static T ResolveJToken<T>(this JToken token)
        {
            return token == null || token.Type == JTokenType.Null ? default(T) : token.ToObject<T>();
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="config"></param>
        /// <param name="caller"></param>
        public static void SetDataSourceEx(this RepositoryItemComboBox config, IList<MyComboItem> caller)
        {
            foreach (var item in caller)
            {
                // Items are anonymous objects, not MyComboItem, so code that casts the selected
                // item to MyComboItem will not match them.
                config.Items.Add(new { item.Value, Display = item.Text });
            }
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pred"></param>
        public static void SetDataSourceEx(this RepositoryItemComboBox info, IList<MyComboColorItem> pred)
        {
            foreach (var item in pred)
            {
                info.Items.Add(new { item.Value, ForeColor = item.ColorObj });
            }
            // Each call adds another DrawItem handler. e.Index maps straight into pred, so the
            // items must stay in the same order as pred with nothing added before them.
            info.DrawItem += (object sender, ListBoxDrawItemEventArgs e) =>
            {
                var item = pred[e.Index];
                e.Graphics.FillRectangle(new SolidBrush(e.Cache.GetSolidBrush(item.ColorObj).Color), e.Bounds);
                e.Handled = true;
            };
        }
    }
}
