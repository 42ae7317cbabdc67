/*
 * Holds what the summary page shows about the finished operation. PopulateSummaryView copies all
 * six values in one call. The properties raise no PropertyChanged, so the values must be in place
 * before the page binds to them, and a later call would not refresh a page that is already
 * showing.
 */
using GalaSoft.MvvmLight;

namespace Garvovex.Installer.UI.ViewModels
{
    /// <summary>
    /// Backs the summary page, which tells how the operation ended.
    /// </summary>
    public class SummaryViewModel : ViewModelBase
    {
        public bool IsInstall { get; private set; }
        public string DisplayName { get; private set; }
        public string ProductName { get; private set; }
        public bool IsSuccess { get; private set; }
        public string ErrorMessage { get; private set; }
        public bool IsRebootRequired { get; private set; }

        public void PopulateSummaryView(bool isInstall, string displayName, string productName, bool isSuccess, string errorMessage, bool isRebootRequired)
        {
            IsInstall = isInstall;
            DisplayName = displayName;
            ProductName = productName;
            IsSuccess = isSuccess;
            ErrorMessage = errorMessage;
            IsRebootRequired = isRebootRequired;
        }
    }
}
