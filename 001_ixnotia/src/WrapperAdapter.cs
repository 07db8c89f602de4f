/*
 * Gives WrapperAdapter one static slot for its own instance, null until assigned.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;

internal sealed class WrapperAdapter
{
    internal static WrapperAdapter GetAttribute;
}
