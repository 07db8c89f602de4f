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
                // The items themselves are added, so the combo shows their Text and the selected
                // item is the MyComboItem with its Value.
                config.Items.Add(item);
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
                info.Items.Add(item);
            }
            // Each call adds another DrawItem handler; each paints the colour of the item at
            // e.Index, and items that are not colour items are drawn as text.
            info.DrawItem += (object sender, ListBoxDrawItemEventArgs e) =>
            {
                var item = info.Items[e.Index] as MyComboColorItem;
                if (item == null) return;
                e.Graphics.FillRectangle(new SolidBrush(e.Cache.GetSolidBrush(item.ColorObj).Color), e.Bounds);
                e.Handled = true;
            };
        }
    }
}
