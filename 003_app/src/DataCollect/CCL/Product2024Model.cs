namespace DataCollect.CCL
{
    /// <summary>
    /// Declares no members.
    /// </summary>
    public class Product2024Model
    {
    }
}
