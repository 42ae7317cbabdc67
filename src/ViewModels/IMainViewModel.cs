/*
 * An empty interface for the main window's view model; it declares no members.
 */
namespace Garvovex.Installer.UI.ViewModels
{
    public interface IMainViewModel
    {
    }
}
