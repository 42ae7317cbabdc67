/*
 * Checks BaseViewModel's name-keyed store through a subclass whose Count property reads and writes
 * through Get and Set. An unset int reads 0, setting 3 reads back 3, and exactly one
 * PropertyChanged named "Count" is raised.
 */
using System.Collections.Generic;
using Garvovex.Installer.UI.ViewModels;
using Xunit;

namespace Garvovex.Installer.UI.Tests
{
    /// <summary>
    /// The carousel's properties rest on this store; the carousel itself needs PresentationCore.
    /// </summary>
    public class BaseViewModelTests
    {
        private class CountingViewModel : BaseViewModel
        {
            public int Count
            {
                get { return Get(() => Count); }
                set { Set(() => Count, value); }
            }
        }

        [Fact]
        public void GetGivesTheDefaultUntilSetStoresAndAnnouncesAValue()
        {
            var viewModel = new CountingViewModel();
            var changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            Assert.Equal(0, viewModel.Count);
            viewModel.Count = 3;

            Assert.Equal(3, viewModel.Count);
            // Only the Set raises the event; the reads through Get announce nothing.
            Assert.Equal(new[] { "Count" }, changed);
        }
    }
}
