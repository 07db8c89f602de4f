namespace app
{
    partial class UpdateDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
