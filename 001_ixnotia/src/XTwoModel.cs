using ixnotia.Classes;


/// <summary>
/// Defines the <see cref="XTwoModel" />
/// </summary>
public class XTwoModel
{
/// <summary>
/// Defines the _Exporter
/// </summary>
private string _Exporter;

/// <summary>
/// Defines the callback
/// </summary>
private int callback;

/// <summary>
/// Nothing in this class assigns it, so it stays null.
/// </summary>
internal static XTwoModel ViewStruct;

/// <summary>
/// The constructor ignores value and sizereg, so sName starts as null and nCount as 0.
/// </summary>
public string sName
{
    get;
    set;
}

/// <summary>
/// Gets or sets the nCount
/// </summary>
public int nCount
{
    get;
    set;
}
    /// <summary>
    /// Initializes a new instance of the <see cref="XTwoModel"/> class.
    /// </summary>
    /// <param name="value">The value<see cref="string"/></param>
    /// <param name="sizereg">The sizereg<see cref="int"/></param>
    public XTwoModel(string value, int sizereg)
    {
    }

    /// <summary>
    /// Runs once, before the first XTwoModel is created, with the dispatcher call first. A throw
    /// here makes every later construction fail.
    /// </summary>
    static XTwoModel()
    {
        DispatcherExporterClass.InterruptObject();
        CollectStruct();
        InvokeStruct();
        ResetStruct();
    }

/// <summary>
/// The CloneStruct
/// </summary>
/// <returns>The <see cref="bool"/></returns>
internal static bool CloneStruct()
{

// The default here is false.
return default;


}

/// <summary>
/// The PopStruct
/// </summary>
/// <returns>The <see cref="XTwoModel"/></returns>
internal static XTwoModel PopStruct()
{

// Returns null.
return default;


}

internal static void InvokeStruct()
{
}

internal static void StopStruct()
{
}

internal static void CollectStruct()
{
}

internal static void ResetStruct()
{
}


}
