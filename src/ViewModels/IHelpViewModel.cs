/*
 * An empty interface for the help page's view model; it declares no members.
 */
namespace Garvovex.Installer.UI.ViewModels
{
    public interface IHelpViewModel
    {
    }
}
