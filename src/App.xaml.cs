using System.Windows;

namespace Garvovex.Installer.UI
{
    public partial class App : Application
    {
    }
}
