namespace app
{
    partial class FrmAddStore
    {
        private void InitializeComponent()
        {
        }
    }
}
