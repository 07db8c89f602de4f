using System;

namespace dalmetia
{
    /// <summary>
    /// 分页信息：每页记录数、总页数、总记录数、当前页索引（从0开始）
    /// </summary>
    public class PagerInfo
    {
        /// <summary>
        /// Matches the pager combo's initial text of 50.
        /// </summary>
        public int PageSize { get; set; } = 50;
        /// <summary>
        /// PageCount and RecordCount are plain values; setting one does not update the other.
        /// </summary>
        public int PageCount { get; set; }
        public int RecordCount { get; set; }
        public int PageIndex { get; set; }
    }

    /// <summary>
    /// 页面改变事件
    /// </summary>
    public delegate void PageChangedEventHandler(object sender, PagerInfo info);

    /// <summary>
    /// 导出当前页事件
    /// </summary>
    public delegate void ExportCurrentEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 导出全部页事件
    /// </summary>
    public delegate void ExportAllEventHandler(object sender, EventArgs e);
}
