using System.Management;
using ixnotia.Classes;


public class TBetweenString
{
    private string _Ref;

    private string _Proccesor;

    public string sString1
    {
        get;
        set;
    }

    public string sString2
    {
        get;
        set;
    }
    
    /// <summary>
    /// Nothing in this class assigns it, so it stays null.
    /// </summary>
    internal static TBetweenString IncludeIdentifier;

    /// <summary>
    /// The constructor stores neither argument, so sString1 and sString2 stay null after
    /// construction.
    /// </summary>
    public TBetweenString(string reference, string selection)
    {
    }

    /// <summary>
    /// Runs once, before the first instance is created. If it throws, every later new
    /// TBetweenString fails with TypeInitializationException.
    /// </summary>
    static TBetweenString()
    {
        DispatcherExporterClass.InterruptObject();
        VerifyStruct();
        FindStruct();
        StartStruct();
    }

/// <summary>
/// Determines whether register identifier
/// </summary>
/// <returns>true if register identifier </returns>
internal static bool RegisterIdentifier()
{
// The default for bool is false.
return default;

}

/// <summary>
/// Reverts identifier
/// </summary>
/// <returns>TBetweenString</returns>
internal static TBetweenString RevertIdentifier()
{
// Returns null.
return default;

}

/// <summary>
/// Finds struct
/// </summary>
internal static void FindStruct()
{
}

/// <summary>
/// Counts struct
/// </summary>
internal static void CountStruct()
{
}

/// <summary>
/// Verifies struct
/// </summary>
internal static void VerifyStruct()
{
}

/// <summary>
/// Starts struct
/// </summary>
internal static void StartStruct()
{
}

}
