using System.Xml.Linq;
using System.Runtime.CompilerServices;
using ixnotia;

public static class XmlExtensions
{
    /// <summary>
    /// Every member here carries NoInlining, so each one shows as its own frame in stack traces and
    /// profiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetAtttEx(this XElement item, string selection, string template = "")
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool ExistAttrEx(this XElement i, string selection)
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintAttrs(this XElement first)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetStringAttr(this XElement ident, string connection, string third = "")
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetInt32Attr(this XElement info, string caller, int mean_proc = 0)
    {
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static short GetInt16Attr(this XElement key, string token, short ID_template = 0)
    {
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool GetBoolAttr(this XElement def, string pred, bool outputres = false)
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static XElement GetElementByXPathEx(this XElement item, string connection)
    {
        return null;
    }
}
