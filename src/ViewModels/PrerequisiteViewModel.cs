/*
 * Holds one item view model per validation message for the prerequisite page, in the order given.
 * SetInitialPrerequisiteMessages replaces the whole list: it clears first, so a second call leaves
 * only the second set, and an empty sequence leaves the page empty. Because the list is an
 * ObservableCollection, each Clear and Add notifies a bound list directly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using Garvovex.Installer.Utility.Prerequisite;

namespace Garvovex.Installer.UI.ViewModels
{
    /// <summary>
    /// Backs the prerequisite page, which lists the host's validation messages.
    /// </summary>
    public class PrerequisiteViewModel : ViewModelBase
    {
        public ObservableCollection<PrerequisiteItemViewModel> PrerequisiteItems { get; private set; }

        public PrerequisiteViewModel()
        {
            PrerequisiteItems = new ObservableCollection<PrerequisiteItemViewModel>();
        }

        public void SetInitialPrerequisiteMessages(IEnumerable<ValidationMessageEntity> validationMessageEntities)
        {
            PrerequisiteItems.Clear();
            foreach (var validationMessageEntity in validationMessageEntities)
            {
                PrerequisiteItems.Add(new PrerequisiteItemViewModel(validationMessageEntity));
            }
        }
    }
}
