using System.Collections.Generic;
using Garvovex.Installer.UI.Enums;
using Garvovex.Installer.Utility.Prerequisite;

namespace Garvovex.Installer.UI.Entities
{
    /// <summary>
    /// What the installer host asks the UI to show. The host sets every value before LaunchUi.
    /// </summary>
    public class InitInstallUiConfiguration
    {
        public ViewTypes ViewType { get; set; }
        public bool IsInstall { get; set; }
        public string DisplayName { get; set; }
        public string ProductName { get; set; }
        public bool UninstallOlderPatch { get; set; }
        public string Version { get; set; }
        public string BaselineVersion { get; set; }
        public List<ValidationMessageEntity> InitialValidationMessageEntities { get; set; }
        public string ErrorMessage { get; set; }
    }
}
