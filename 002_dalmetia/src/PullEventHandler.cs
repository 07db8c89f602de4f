namespace dalmetia
{
    /// <summary>
    /// 表格水平拉动事件
    /// </summary>
    public delegate void PullEventHandler(object sender, PullEventArgs e);
}
