using ixnotia.Classes;
using ixnotia.States;


/// <summary>
/// Defines the <see cref="XOneModel" />
/// </summary>
public class XOneModel
{
/// <summary>
/// Defines the config
/// </summary>
private string config;

/// <summary>
/// Nothing in this class assigns it.
/// </summary>
internal static XOneModel PrintStruct;

/// <summary>
/// The constructor ignores v, so this stays null until it is assigned.
/// </summary>
public string sName
{
    get;
    set;
}
    /// <summary>
    /// Initializes a new instance of the <see cref="XOneModel"/> class.
    /// </summary>
    /// <param name="v">The value<see cref="string"/></param>
    public XOneModel(string v)
    {
    }

    /// <summary>
    /// Runs once, before the first XOneModel is created, with AwakeStruct between the two
    /// dispatcher calls and NewCreator last.
    /// </summary>
    static XOneModel()
    {
        DispatcherExporterClass.InterruptObject();
        AwakeStruct();
        DispatcherExporterClass.InstantiateObject();
        PoolInvocationStatus.NewCreator();
    }

    /// <summary>
    /// The WriteStruct
    /// </summary>
    /// <returns>The <see cref="bool"/></returns>
    internal static bool WriteStruct()
    {

        // The default here is false.
        return default;
    }

    /// <summary>
    /// The PostStruct
    /// </summary>
    /// <returns>The <see cref="XOneModel"/></returns>
    internal static XOneModel PostStruct()
    {
        // Returns null.
        return default;
    }

    internal static void ResolveStruct()
    {
    }

    internal static void AwakeStruct()
    {
    }
}
