namespace DataCollect.CCL
{
    /// <summary>
    /// 浏览模式下的右键菜单
    /// </summary>
    public class BaiduOSMenuCCL : CefSharp.IContextMenuHandler
    {
    }
}
