using Garvovex.Installer.Utility.Interfaces;

namespace Garvovex.Installer.UI.ViewModels
{
    /// <summary>
    /// Created by MainWindow.xaml as the resource "Locator". Each view model is made the first time
    /// it is asked for, and the same instance is handed out after that.
    /// </summary>
    public class ViewModelLocator : IViewModelLocator
    {
        /// <summary>
        /// Set by UIMain before the UI thread starts.
        /// </summary>
        public static IMessageManager MessageManager { get; set; }

        private MainViewModel _mainViewModel;
        private WelcomeViewModel _welcomeViewModel;
        private PrerequisiteViewModel _prerequisiteViewModel;
        private SummaryViewModel _summaryViewModel;
        private HelpViewModel _helpViewModel;

        public IMessageManager GetMessageManager()
        {
            return MessageManager;
        }

        public MainViewModel MainViewModel
        {
            get { return _mainViewModel ?? (_mainViewModel = new MainViewModel(this)); }
        }

        public WelcomeViewModel WelcomeViewModel
        {
            get { return _welcomeViewModel ?? (_welcomeViewModel = new WelcomeViewModel()); }
        }

        public PrerequisiteViewModel PrerequisiteViewModel
        {
            get { return _prerequisiteViewModel ?? (_prerequisiteViewModel = new PrerequisiteViewModel()); }
        }

        public SummaryViewModel SummaryViewModel
        {
            get { return _summaryViewModel ?? (_summaryViewModel = new SummaryViewModel()); }
        }

        public HelpViewModel HelpViewModel
        {
            get { return _helpViewModel ?? (_helpViewModel = new HelpViewModel(this)); }
        }
    }
}
