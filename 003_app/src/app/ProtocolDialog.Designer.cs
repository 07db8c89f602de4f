namespace app
{
    partial class ProtocolDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
