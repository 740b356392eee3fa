namespace Startup
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Text = "Updater";
        }
    }
}
