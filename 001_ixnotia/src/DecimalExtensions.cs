/// <summary>
/// Decimal formatting and rounding extensions return constants that ignore their arguments; the
/// internal helpers return true or null, or have empty bodies.
/// </summary>
public static class DecimalExtensions
{

    #region  格式化精度

    /// <summary>
    /// Returns 0 even when def_val or comp is given, so a call with def_val 5 still yields 0.
    /// </summary>
    public static decimal ToBestDecimal(this decimal value, decimal def_val = 0, string comp = "0.########")
    {
        return default(decimal);
    }

    public static decimal ToBestRound(this decimal config, int counter)
    {
        return default(decimal);
    }

    public static string ToTotalRound(this decimal first, int ivklength = 2)
    {
        return null;
    }

    #endregion

    internal static bool PushStruct()
    {
        return true;
    }

    internal static object LoginStruct(int reference_Low)
    {
        return null;
    }

    internal static void ManageStruct()
    {
    }

    internal static void AssetStruct()
    {
    }

}
