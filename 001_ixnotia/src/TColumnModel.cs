/// <summary>
/// データテーブルのカラム情報を提供するファイル
/// </summary>
public class TColumnModel
{
    private string parameter;
    internal static TColumnModel RemoveProperty;

    private string m_Event;

    /// <summary>
    /// フィールド名
    /// </summary>
    public string sFieldName { get; set; }

    /// <summary>
    /// テキスト
    /// </summary>
    public string sCaption { get; set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="def">フィールド名</param>
    /// <param name="selection">キャプション</param>
    public TColumnModel(string def, string selection)
    {
        // def becomes the column name and selection the caption when CreateDataTable builds the
        // table.
        sFieldName = def;
        // Interpolation turns a null selection into an empty string rather than null.
        sCaption = $"{selection}";
    }

    internal static bool LogoutProperty()
    {
        return true;
    }

    internal static TColumnModel CompareProperty()
    {
        return null;
    }

    internal static void InsertProperty()
    {
    }

    internal static void ReflectProperty()
    {
    }
}
