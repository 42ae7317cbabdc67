/*
 * Checks which page MainViewModel.Initialize opens for each ViewTypes value, and which host
 * notifications it raises. The tests use the locator's shared instances and a message manager that
 * counts calls. xUnit makes a new test class instance for each test, so each test gets a fresh
 * locator and counter, and the static MessageManager is reassigned each time.
 */
using System.Collections.Generic;
using Garvovex.Installer.UI.Entities;
using Garvovex.Installer.UI.Enums;
using Garvovex.Installer.UI.ViewModels;
using Garvovex.Installer.Utility.Interfaces;
using Garvovex.Installer.Utility.Prerequisite;
using Xunit;

namespace Garvovex.Installer.UI.Tests
{
    /// <summary>
    /// Drives the window's routing as MainWindow does: the locator's MainViewModel, initialized with
    /// the host's configuration. The prerequisite page and the carousel need PresentationCore, which
    /// Mono lacks, so they are not driven here.
    /// </summary>
    public class MainViewModelTests
    {
        /// <summary>
        /// Counts each notification instead of acting on it, so tests can assert how many times the
        /// UI told the host.
        /// </summary>
        private class RecordingMessageManager : IMessageManager
        {
            public int UiCancelledCount;
            public int NavigateToWelcomeViewCount;

            public void RaiseUiCancelled()
            {
                UiCancelledCount++;
            }

            public void RaiseNavigateToWelcomeView()
            {
                NavigateToWelcomeViewCount++;
            }
        }

        private readonly RecordingMessageManager _messageManager = new RecordingMessageManager();
        private readonly ViewModelLocator _locator;

        public MainViewModelTests()
        {
            // Set before the locator is created and used, because view models built by the locator
            // reach the host only through this static property via GetMessageManager.
            ViewModelLocator.MessageManager = _messageManager;
            _locator = new ViewModelLocator();
        }

        /// <summary>
        /// Every test uses the same values and an empty message list, so the Install case has no
        /// prerequisites to show; ErrorMessage is set for every view, but only the Failure test
        /// checks it.
        /// </summary>
        private InitInstallUiConfiguration Configuration(ViewTypes viewType)
        {
            return new InitInstallUiConfiguration
            {
                ViewType = viewType,
                IsInstall = true,
                DisplayName = "Garvovex Patch 7",
                ProductName = "Garvovex Sense",
                UninstallOlderPatch = true,
                Version = "7.1",
                BaselineVersion = "7.0",
                InitialValidationMessageEntities = new List<ValidationMessageEntity>(),
                ErrorMessage = "Disk full"
            };
        }

        [Fact]
        public void InstallWithoutMessagesShowsTheWelcomePageAndTellsTheHost()
        {
            _locator.MainViewModel.Initialize(Configuration(ViewTypes.Install));

            var welcome = Assert.IsType<WelcomeViewModel>(_locator.MainViewModel.ActiveViewModel);
            // Same instance: the active page is the locator's cached WelcomeViewModel, not a new
            // one.
            Assert.Same(_locator.WelcomeViewModel, welcome);
            Assert.True(welcome.IsInstall);
            Assert.Equal("Garvovex Patch 7", welcome.DisplayName);
            Assert.Equal("Garvovex Sense", welcome.ProductName);
            Assert.True(welcome.UninstallOlderPatch);
            Assert.Equal("7.1", welcome.Version);
            Assert.Equal("7.0", welcome.BaselineVersion);
            // Opening the welcome page tells the host once; the failure and undefined views below
            // tell it zero times.
            Assert.Equal(1, _messageManager.NavigateToWelcomeViewCount);
            Assert.Equal(0, _messageManager.UiCancelledCount);
        }

        [Fact]
        public void FailureShowsTheSummaryPageWithTheError()
        {
            _locator.MainViewModel.Initialize(Configuration(ViewTypes.Failure));

            var summary = Assert.IsType<SummaryViewModel>(_locator.MainViewModel.ActiveViewModel);
            Assert.True(summary.IsInstall);
            Assert.Equal("Garvovex Patch 7", summary.DisplayName);
            Assert.False(summary.IsSuccess);
            Assert.Equal("Disk full", summary.ErrorMessage);
            Assert.Equal(0, _messageManager.NavigateToWelcomeViewCount);
        }

        [Fact]
        public void HelpShowsTheHelpPageWhoseCancelTellsTheHost()
        {
            _locator.MainViewModel.Initialize(Configuration(ViewTypes.Help));

            var help = Assert.IsType<HelpViewModel>(_locator.MainViewModel.ActiveViewModel);
            // The command is executed with a null parameter and must reach the host's
            // RaiseUiCancelled exactly once.
            help.CancelCommand.Execute(null);
            Assert.Equal(1, _messageManager.UiCancelledCount);
        }

        [Fact]
        public void AnotherViewTypeShowsNoPage()
        {
            // 99 is outside ViewTypes; Initialize then leaves ActiveViewModel null and raises no
            // navigation.
            _locator.MainViewModel.Initialize(Configuration((ViewTypes) 99));

            Assert.Null(_locator.MainViewModel.ActiveViewModel);
            Assert.Equal(0, _messageManager.NavigateToWelcomeViewCount);
        }
    }
}
