/*
 * Starts an outside program by name; SystemDependencyManager does it through Process.Start.
 */
namespace Garvovex.Installer.Utility.Interfaces
{
    public interface ISystemDependencyManager
    {
        void LaunchProgram(string program);
    }
}
