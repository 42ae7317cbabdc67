/*
 * Holds one carousel slide's title, image, description and link. Only IsCurrent goes through the
 * base Get and Set store, and the carousel toggles it whenever the current slide changes.
 */
using System;
using System.Windows.Media;

namespace Garvovex.Installer.UI.ViewModels
{
    public class ImageCarouselItemViewModel : BaseViewModel
    {
        public string Title { get; set; }
        public ImageSource Image { get; set; }
        public string Description { get; set; }
        public Uri LinkUri { get; set; }
        public string LinkTitle { get; set; }

        public bool IsCurrent
        {
            get { return Get(() => IsCurrent); }
            set { Set(() => IsCurrent, value); }
        }

        public ImageCarouselItemViewModel()
        {
        }
    }
}
