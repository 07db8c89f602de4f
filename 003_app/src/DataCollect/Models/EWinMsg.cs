namespace DataCollect.Models
{
    /// <summary>
    /// 窗体配色（ARGB）
    /// </summary>
    public enum EWinMsg
    {
        /// <summary>
        /// unchecked is needed because values above 0x7FFFFFFF overflow int; alpha 0xFF means fully
        /// opaque.
        /// </summary>
        Const_WIN_HOME = unchecked((int)0xFF1F1F1F),
        Const_WIN_BRAINS = unchecked((int)0xFFF0F0F0),
        Const_WIN_GRAPH = unchecked((int)0xFF003366),
        Const_WIN_MENU = unchecked((int)0xFFF5F9FF),
    }
}
