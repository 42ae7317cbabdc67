namespace Garvovex.Installer.UI.Views
{
    /// <summary>
    /// Interaction logic for PrerequisiteView.xaml
    /// </summary>
    public partial class PrerequisiteView
    {
        public PrerequisiteView()
        {
            InitializeComponent();
        }
    }
}
