/*
 * Severity of a validation message, parsed case-insensitively from the host's arguments.
 */
namespace Garvovex.Installer.Utility.Prerequisite
{
    public enum MessageTypeEnum
    {
        Information,
        Warning,
        Error
    }
}
