namespace DataCollect.CCL
{
    /// <summary>
    /// Declares no members, so implementing it adds nothing to a type.
    /// </summary>
    public interface IFieldAccess
    {
    }
}
