namespace ixnotia.Util
{
    public class BteTea
    {
        public static string ExternField(string data)
        {
            return data;
        }
    }
}
