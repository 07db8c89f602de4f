/*
 * Gives WrapperConsumer six static slots for its own instances; each starts null and is assigned
 * independently, only by code in this assembly.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;

internal sealed class WrapperConsumer
{
    internal static WrapperConsumer ForgotAdapter;
    internal static WrapperConsumer LogoutCustomer;
    internal static WrapperConsumer CompareCustomer;
    internal static WrapperConsumer InsertCustomer;
    internal static WrapperConsumer ReflectCustomer;
    internal static WrapperConsumer CallContainer;
}
