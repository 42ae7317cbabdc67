/*
 * Fixed English texts for the cancel button and the product logo.
 */
namespace Garvovex.Installer.Localization
{
    public static class CommonStrings
    {
        public const string CANCEL_BUTTON_TEXT = "Cancel";
        public const string GARVOVEX_SENSE_LOGO_TEXT = "Garvovex Sense";
    }
}
