/*
 * Chooses the opening page: welcome, failure summary or command-line help.
 */
namespace Garvovex.Installer.UI.Enums
{
    public enum ViewTypes
    {
        Install,
        Failure,
        Help
    }
}
