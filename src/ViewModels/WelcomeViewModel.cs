/*
 * Holds the operation details the welcome page shows: whether this is an install, both names,
 * whether an older patch is removed, and the target and baseline versions.
 * SetInstallationOperation stores all six at once. The setters raise no PropertyChanged, so a call
 * made after the page has bound its values would not appear.
 */
using GalaSoft.MvvmLight;

namespace Garvovex.Installer.UI.ViewModels
{
    /// <summary>
    /// Backs the welcome page. MainViewModel sets the operation before the page is shown.
    /// </summary>
    public class WelcomeViewModel : ViewModelBase
    {
        public bool IsInstall { get; private set; }
        public string DisplayName { get; private set; }
        public string ProductName { get; private set; }
        public bool UninstallOlderPatch { get; private set; }
        public string Version { get; private set; }
        public string BaselineVersion { get; private set; }

        public void SetInstallationOperation(bool isInstall, string displayName, string productName, bool uninstallOlderPatch, string version, string baselineVersion)
        {
            IsInstall = isInstall;
            DisplayName = displayName;
            ProductName = productName;
            UninstallOlderPatch = uninstallOlderPatch;
            Version = version;
            BaselineVersion = baselineVersion;
        }
    }
}
