/*
 * Chooses which screen the main window shows. Initialize branches on the configuration's ViewType,
 * prepares the matching child view model from the locator, and assigns it to ActiveViewModel. An
 * install run opens on the prerequisite list when initial validation messages exist, and otherwise
 * on the welcome screen. A failure run opens on a summary carrying the error message, and a help
 * run opens on the help screen.
 */
using System.Linq;
using GalaSoft.MvvmLight;
using Garvovex.Installer.UI.Entities;
using Garvovex.Installer.UI.Enums;
using Garvovex.Installer.Utility.Interfaces;
using Garvovex.Installer.Localization;

namespace Garvovex.Installer.UI.ViewModels
{
    public class MainViewModel : ViewModelBase, IMainViewModel
    {
        private object _activeViewModel;
        private readonly IViewModelLocator _viewModelLocator;
        private readonly IMessageManager _messageManager;
        public string GarvovexSenseLogoText { get; set; }

        public MainViewModel(IViewModelLocator viewModelLocator)
        {
            _viewModelLocator = viewModelLocator;
            _messageManager = viewModelLocator.GetMessageManager();
            GarvovexSenseLogoText = CommonStrings.GARVOVEX_SENSE_LOGO_TEXT;
        }

        public void Initialize(InitInstallUiConfiguration initInstallUiConfiguration)
        {
            // Any other ViewType leaves ActiveViewModel at its initial null.
            switch (initInstallUiConfiguration.ViewType)
            {
                case ViewTypes.Install:
                    InitializeInstallView(initInstallUiConfiguration);
                    break;
                case ViewTypes.Failure:
                    InitializeFailureView(initInstallUiConfiguration);
                    break;
                case ViewTypes.Help:
                    InitializeHelpView();
                    break;
            }
        }

        public void InitializeInstallView(InitInstallUiConfiguration initInstallUiConfiguration)
        {
            // The welcome model is configured even when prerequisites are shown first.
            _viewModelLocator.WelcomeViewModel.SetInstallationOperation(initInstallUiConfiguration.IsInstall, initInstallUiConfiguration.DisplayName, initInstallUiConfiguration.ProductName, initInstallUiConfiguration.UninstallOlderPatch, initInstallUiConfiguration.Version, initInstallUiConfiguration.BaselineVersion);
            // Any entity at all, including mere information, routes to the prerequisite screen
            // first.
            if (initInstallUiConfiguration.InitialValidationMessageEntities.Any())
            {
                _viewModelLocator.PrerequisiteViewModel.SetInitialPrerequisiteMessages(
                    initInstallUiConfiguration.InitialValidationMessageEntities);
                ActiveViewModel = _viewModelLocator.PrerequisiteViewModel;
            }
            else
            {
                _messageManager.RaiseNavigateToWelcomeView();
                ActiveViewModel = _viewModelLocator.WelcomeViewModel;
            }
        }

        public void InitializeFailureView(InitInstallUiConfiguration initInstallUiConfiguration)
        {
            // The two literal false arguments are the same for every failure run; only IsInstall,
            // the names and ErrorMessage come from the configuration.
            _viewModelLocator.SummaryViewModel.PopulateSummaryView(initInstallUiConfiguration.IsInstall, initInstallUiConfiguration.DisplayName, initInstallUiConfiguration.ProductName, false, initInstallUiConfiguration.ErrorMessage, false);
            ActiveViewModel = _viewModelLocator.SummaryViewModel;
        }

        private void InitializeHelpView()
        {
            ActiveViewModel = _viewModelLocator.HelpViewModel;
        }

        public object ActiveViewModel
        {
            get { return _activeViewModel; }
            // MvvmLight's Set raises PropertyChanged only when the value actually differs.
            set { Set(ref _activeViewModel, value); }
        }
    }
}
