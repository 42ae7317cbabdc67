/*
 * One validation message and its severity; the prerequisite page lists each as an item.
 */
namespace Garvovex.Installer.Utility.Prerequisite
{
    public class ValidationMessageEntity
    {
        public string Message { get; set; }
        public MessageTypeEnum MessageType { get; set; }
    }
}
