using System.Diagnostics;
using Garvovex.Installer.Utility.Interfaces;

namespace Garvovex.Installer.Utility
{
    public class SystemDependencyManager : ISystemDependencyManager
    {
        /// <summary>
        /// Starts the program, or opens the link in its default handler, through the shell.
        /// </summary>
        public void LaunchProgram(string program)
        {
            Process.Start(program);
        }
    }
}
