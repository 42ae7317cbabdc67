/*
 * Parses the command line into an InitInstallUiConfiguration and passes it to UIMain.LaunchUi,
 * along with a message manager that prints each host notification to the console. The first
 * argument names the view. For Install, the remaining arguments become initial validation
 * messages; for Failure, the second argument becomes the error text; Help uses neither. Display
 * name, product name and versions are fixed.
 */
using System;
using System.Linq;
using Garvovex.Installer.UI.Entities;
using Garvovex.Installer.UI.Enums;
using Garvovex.Installer.Utility.Interfaces;
using Garvovex.Installer.Utility.Prerequisite;

namespace Garvovex.Installer.UI.Example
{
    /// <summary>
    /// Does the installer host's part: builds the configuration from its arguments and starts the UI.
    /// </summary>
    internal class Program
    {
        private class ConsoleMessageManager : IMessageManager
        {
            public void RaiseUiCancelled()
            {
                Console.WriteLine("UiCancelled");
            }

            public void RaiseNavigateToWelcomeView()
            {
                Console.WriteLine("NavigateToWelcomeView");
            }
        }

        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: install [Type:text ...] | failure [error message] | help");
                return;
            }

            // The parse ignores case, so "install" and "INSTALL" both select ViewTypes.Install; an
            // unknown name makes Enum.Parse throw ArgumentException before any UI starts.
            var viewType = (ViewTypes) Enum.Parse(typeof(ViewTypes), args[0], true);
            // Install with no further arguments gets an empty message list, not null, and Failure
            // with only one argument leaves ErrorMessage null.
            var configuration = new InitInstallUiConfiguration
            {
                ViewType = viewType,
                IsInstall = true,
                DisplayName = "Garvovex Sense 7.1 Patch",
                ProductName = "Garvovex Sense",
                UninstallOlderPatch = true,
                Version = "7.1.0",
                BaselineVersion = "7.0.0",
                InitialValidationMessageEntities = viewType == ViewTypes.Install
                    ? args.Skip(1).Select(ToValidationMessageEntity).ToList()
                    : null,
                ErrorMessage = viewType == ViewTypes.Failure && args.Length > 1 ? args[1] : null
            };

            // The UI runs on its own foreground thread, so the process lives until the window closes.
            new UIMain().LaunchUi(new ConsoleMessageManager(), configuration);
        }

        /// <summary>
        /// Reads one message written Type:text, Type being a MessageTypeEnum name.
        /// </summary>
        private static ValidationMessageEntity ToValidationMessageEntity(string argument)
        {
            // A count of 2 splits only at the first colon: "Warning:Low disk: 2 GB" gives type
            // Warning and message "Low disk: 2 GB", and "Error" alone gives an empty message.
            var parts = argument.Split(new[] { ':' }, 2);
            return new ValidationMessageEntity
            {
                MessageType = (MessageTypeEnum) Enum.Parse(typeof(MessageTypeEnum), parts[0], true),
                Message = parts.Length > 1 ? parts[1] : string.Empty
            };
        }
    }
}
