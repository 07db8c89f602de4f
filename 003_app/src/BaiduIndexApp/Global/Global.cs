namespace BaiduIndexApp.Global
{
    /// <summary>
    /// 全局成员（地域表格的列配置读写已在表格配置类中：ApplySavedConf / GetConfText / IsSavedConfValid）
    /// </summary>
    public static class Global
    {
    }
}
