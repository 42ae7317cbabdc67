namespace Garvovex.Installer.Utility.Interfaces
{
    /// <summary>
    /// Implemented by the installer host, which hands it to UIMain.LaunchUi.
    /// </summary>
    public interface IMessageManager
    {
        void RaiseUiCancelled();
        void RaiseNavigateToWelcomeView();
    }
}
