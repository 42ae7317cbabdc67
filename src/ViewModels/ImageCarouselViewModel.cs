/*
 * Drives a slideshow. A DispatcherTimer advances CurrentItem through ImageItems, and the next,
 * previous and switch commands move it by hand. Setting CurrentItem clears IsCurrent on every item
 * and then flags only the new one. Replacing or editing the collection resets the show to its
 * first item. The timer ticks only after Start, at whatever Interval the caller sets.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Command;
using Garvovex.Installer.Utility;
using Garvovex.Installer.Utility.Interfaces;

namespace Garvovex.Installer.UI.ViewModels
{
    public class ImageCarouselViewModel : BaseViewModel
    {
        private readonly DispatcherTimer _timer;
        private readonly ISystemDependencyManager _systemDependencyManager;

        public RelayCommand NextItemCommand { get; set; }
        public RelayCommand PreviousItemCommand { get; set; }
        public RelayCommand<ImageCarouselItemViewModel> SwitchImageCommand { get; set; }
        public RelayCommand OpenLinkCommand { get; set; }

        public ImageCarouselViewModel()
        {
            // The timer stays stopped and keeps DispatcherTimer's default interval until Start and
            // Interval are used.
            _timer = new DispatcherTimer();
            _timer.Tick += TimerTickEventHandler;

            ImageItems = new System.Collections.ObjectModel.ObservableCollection<ImageCarouselItemViewModel>();

            NextItemCommand = new RelayCommand(NextImage);
            PreviousItemCommand = new RelayCommand(PreviousImage);
            SwitchImageCommand = new RelayCommand<ImageCarouselItemViewModel>(SwitchImage);
            OpenLinkCommand = new RelayCommand(OpenLink);

            _systemDependencyManager = new SystemDependencyManager();

            Initialize();
        }

        public void Start()
        {
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }

        private void TimerTickEventHandler(object sender, EventArgs e)
        {
            NextImage();
        }

        private void OpenLink()
        {
            // Only URIs whose scheme begins with "http" are passed to LaunchProgram, so file or
            // other schemes are ignored. Nothing happens when there is no current item or no link.
            if (CurrentItem != null && CurrentItem.LinkUri != null && CurrentItem.LinkUri.Scheme.ToLower().StartsWith("http"))
            {
                _systemDependencyManager.LaunchProgram(CurrentItem.LinkUri.ToString());
            }
        }

        public void SwitchImage(ImageCarouselItemViewModel itemViewModel)
        {
            CurrentItem = itemViewModel;
        }

        public void NextImage()
        {
            if (ImageItems == null || ImageItems.Count == 0)
                CurrentItem = null;
            else
            {
                // Restarting an enabled timer resets its countdown, so a manual move gets a full
                // interval before the next automatic advance.
                if (_timer.IsEnabled)
                {
                    _timer.Stop();
                    _timer.Start();
                }

                // IndexOf returns -1 for a null or foreign CurrentItem. That value and the last
                // index both wrap to 0: with 3 items, index 2 becomes 0 and index 1 becomes 2.
                var index = ImageItems.IndexOf(CurrentItem);
                if (index < 0 || index > ImageItems.Count - 2)
                    index = 0;
                else
                    index++;

                CurrentItem = ImageItems[index];
            }
        }

        public void PreviousImage()
        {
            if (ImageItems == null || ImageItems.Count == 0)
                CurrentItem = null;
            else
            {
                if (_timer.IsEnabled)
                {
                    _timer.Stop();
                    _timer.Start();
                }

                var index = ImageItems.IndexOf(CurrentItem);
                // Index 0, or -1 for a missing item, wraps to the last slide: with 3 items, 0
                // becomes 2 and 2 becomes 1.
                if (index < 1)
                    index = ImageItems.Count - 1;
                else
                    index--;

                CurrentItem = ImageItems[index];
            }
        }

        public TimeSpan Interval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public System.Collections.ObjectModel.ObservableCollection<ImageCarouselItemViewModel> ImageItems
        {
            get { return Get(() => ImageItems); }
            set
            {
                // Unhooks from the old collection first, so its later edits no longer reset this
                // carousel.
                if (ImageItems != null)
                    ImageItems.CollectionChanged -= ImageItemsCollectionChangedEventHandler;

                Set(() => ImageItems, value);

                if (ImageItems != null)
                    ImageItems.CollectionChanged += ImageItemsCollectionChangedEventHandler;

                // Every assigned collection restarts at its first item, or at null when it is
                // empty.
                Initialize();
            }
        }

        public ImageCarouselItemViewModel CurrentItem
        {
            get { return Get(() => CurrentItem); }
            set
            {
                // Clears every flag first, so the old item is unmarked even when value is null or
                // is the same item.
                foreach (var item in ImageItems)
                {
                    item.IsCurrent = false;
                }
                Set(() => CurrentItem, value);
                if (CurrentItem != null)
                {
                    CurrentItem.IsCurrent = true;
                }
            }
        }

        /// <summary>
        /// Clearing CurrentItem makes NextImage see index -1 and pick item 0.
        /// </summary>
        private void Initialize()
        {
            CurrentItem = null;
            NextImage();
        }

        /// <summary>
        /// Any add, remove, move or reset jumps back to the first slide, even if the current one
        /// remains.
        /// </summary>
        private void ImageItemsCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// Detaches and stops the timer only when disposing is true; when it is false, nothing
        /// happens.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (!disposing) return;
            _timer.Tick -= TimerTickEventHandler;
            _timer.Stop();
        }
    }
}
