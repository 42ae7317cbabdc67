/*
 * Runs the WPF interface on its own thread, so LaunchUi returns to the caller at once. It stores
 * the message manager and configuration, then the new thread builds an Application and runs
 * MainWindow until it closes.
 */
using System.Threading;
using Garvovex.Installer.UI.Entities;
using Garvovex.Installer.UI.ViewModels;
using Garvovex.Installer.Utility.Interfaces;

namespace Garvovex.Installer.UI
{
    public class UIMain
    {
        private Thread _uiThread;

        private InitInstallUiConfiguration _initInstallUiConfiguration;

        public void LaunchUi(IMessageManager messageManager, InitInstallUiConfiguration initInstallUiConfiguration)
        {
            ViewModelLocator.MessageManager = messageManager;
            _initInstallUiConfiguration = initInstallUiConfiguration;
            _uiThread = new Thread(LaunchUiView);
            // WPF needs a single-threaded apartment, and this must be set before Start.
            _uiThread.SetApartmentState(ApartmentState.STA);
            _uiThread.Start();
        }

        private void LaunchUiView()
        {
            var application = new System.Windows.Application();
            application.Run(new MainWindow(_initInstallUiConfiguration));
        }
    }
}
