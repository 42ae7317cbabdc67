/*
 * Hosts the installer's main window. The constructor hands the launch configuration to the
 * MainViewModel that the XAML sets as DataContext, and a left press anywhere on the window drags
 * it.
 */
using System.Windows;
using System.Windows.Input;
using Garvovex.Installer.UI.Entities;
using Garvovex.Installer.UI.ViewModels;

namespace Garvovex.Installer.UI
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow(InitInstallUiConfiguration initInstallUiConfiguration)
        {
            InitializeComponent();
            // The cast only works after InitializeComponent has created the DataContext from
            // markup.
            var viewModel = (MainViewModel) DataContext;
            viewModel.Initialize(initInstallUiConfiguration);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
                DragMove();
            base.OnMouseDown(e);
        }
    }
}
