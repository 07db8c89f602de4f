namespace app
{
    partial class AddWXDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
