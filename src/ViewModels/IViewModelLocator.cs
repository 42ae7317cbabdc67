/*
 * Gives view models the host's message manager and the page view models, which ViewModelLocator
 * creates once each and then reuses.
 */
using Garvovex.Installer.Utility.Interfaces;

namespace Garvovex.Installer.UI.ViewModels
{
    public interface IViewModelLocator
    {
        IMessageManager GetMessageManager();
        WelcomeViewModel WelcomeViewModel { get; }
        PrerequisiteViewModel PrerequisiteViewModel { get; }
        SummaryViewModel SummaryViewModel { get; }
        HelpViewModel HelpViewModel { get; }
    }
}
