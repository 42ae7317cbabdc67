/*
 * Backs the help screen with fixed captions and a cancel command. Cancelling only calls
 * RaiseUiCancelled on the message manager that was taken from the locator when the object was
 * built.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Garvovex.Installer.Localization;

namespace Garvovex.Installer.UI.ViewModels
{
    public class HelpViewModel : ViewModelBase, IHelpViewModel
    {
        public string CancelButtonText { get; set; }
        public string HelpTitleText { get; set; }
        public RelayCommand CancelCommand { get; set; }

        private readonly Utility.Interfaces.IMessageManager _messageManager;

        public HelpViewModel(IViewModelLocator viewModelLocator)
        {
            CancelButtonText = CommonStrings.CANCEL_BUTTON_TEXT;
            // The title is a literal, while the cancel caption comes from CommonStrings.
            HelpTitleText = "Help";
            CancelCommand = new RelayCommand(Cancel);
            _messageManager = viewModelLocator.GetMessageManager();
        }

        private void Cancel()
        {
            _messageManager.RaiseUiCancelled();
        }
    }
}
