/*
 * Code-behind for the help screen. The constructor loads the command-line help RTF resource into
 * the rich text box, and the cancel button closes the application's main window.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Garvovex.Installer.UI.ViewModels;

namespace Garvovex.Installer.UI.Views
{
    /// <summary>
    /// Interaction logic for HelpView.xaml
    /// </summary>
    public partial class HelpView
    {

        public HelpViewModel ViewModel
        {
            get { return DataContext as HelpViewModel; }
            set { DataContext = value; }
        }

        public HelpView()
        {
            InitializeComponent();
            // The resource is read from the launching executable, not from this library, so the
            // name must match a resource embedded there.
            using (var helpText = Assembly.GetEntryAssembly().GetManifestResourceStream("Garvovex.Installer.CommandLineHelp.rtf"))
            {
                richMessage.Selection.Load(helpText, DataFormats.Rtf);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.MainWindow.Close();
        }
    }
}
