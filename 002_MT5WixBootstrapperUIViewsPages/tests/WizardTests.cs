/*
 * Runs WizardViewModel end to end against the Burn host's BurnEngine, which records the bundle
 * state in a file under a fresh temporary directory. StartWizard builds the application as the
 * host does, runs the engine loop on a pool thread and starts detecting; each test then polls with
 * WaitForPage, executes page commands as a user would, and finally checks the exit code that the
 * engine loop returns after Quit and what became of the state file.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Burn;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using MT5WixBootstrapper.UI.Views;
using MT5WixBootstrapper.UI.Views.Pages;
using MT5WixBootstrapper.UI.Views.Pages.Cancel;
using MT5WixBootstrapper.UI.Views.Pages.CancelFinish;
using MT5WixBootstrapper.UI.Views.Pages.Configuration;
using MT5WixBootstrapper.UI.Views.Pages.Error;
using MT5WixBootstrapper.UI.Views.Pages.Finish;
using MT5WixBootstrapper.UI.Views.Pages.Maintenance;
using MT5WixBootstrapper.UI.Views.Pages.Progress;
using MT5WixBootstrapper.UI.Views.Pages.RepairError;
using MT5WixBootstrapper.UI.Views.Pages.SelectLanguage;
using MT5WixBootstrapper.UI.Views.Pages.UninstallFinish;
using MT5WixBootstrapper.UI.Views.Pages.Welcome;
using Xunit;

namespace MT5WixBootstrapper.UI.Tests
{
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own directory, deleted
        /// again in Dispose.
        /// </summary>
        private readonly string _directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Every page the wizard showed, in order; concurrent because pages change from engine
        /// event handlers as well as from the test thread.
        /// </summary>
        private readonly ConcurrentQueue<PageViewModel> _pages = new ConcurrentQueue<PageViewModel>();
        private BurnEngine _engine;
        private Task<int> _engineLoop;

        public WizardTests()
        {
            Directory.CreateDirectory(_directory);
        }

        private string StateFile => Path.Combine(_directory, "bundle.installed");

        /// <summary>
        /// Its parent directory is never created, so writing the state fails, which the failure
        /// tests rely on.
        /// </summary>
        private string UnwritableStateFile => Path.Combine(_directory, "missing", "bundle.installed");

        public void Dispose()
        {
            // Quitting lets an engine loop that a failed test left waiting end before the
            // directory is deleted.
            _engine?.Quit(0);
            Directory.Delete(_directory, true);
        }

        [Fact]
        public void FreshInstallGoesFromSelectLanguageToFinish()
        {
            var wizard = StartWizard(new BurnEngine(StateFile));

            var selectLanguage = WaitForPage<SelectLanguageViewModel>(wizard);
            var english = selectLanguage.WelcomeMessage;
            // Switching to ru-RU must change the text of the page already shown.
            wizard.Language = wizard.Languages[1];
            Assert.NotEqual(english, selectLanguage.WelcomeMessage);
            selectLanguage.NextPageCommand.Execute(null);
            WaitForPage<WelcomeViewModel>(wizard).NextPageCommand.Execute(null);
            WaitForPage<FinishViewModel>(wizard).NextPageCommand.Execute(null);

            Assert.Equal(0, ExitCode());
            Assert.Equal("Install", File.ReadAllText(StateFile));
            // The recorded pages are SelectLanguage, Welcome, Progress and Finish, so index 2 is
            // the Progress page, which ends on extraction at 100 percent.
            var progress = Assert.IsType<ProgressViewModel>(_pages.ElementAt(2));
            Assert.Equal(ActionType.Extract, progress.CurrentAction);
            Assert.Equal(100, progress.Percentage);
        }

        [Fact]
        public void FailedInstallShowsErrorAndQuitsWithItsStatus()
        {
            var wizard = StartWizard(new BurnEngine(UnwritableStateFile), "Locale=en-US");

            WaitForPage<WelcomeViewModel>(wizard).NextPageCommand.Execute(null);
            WaitForPage<ErrorViewModel>(wizard).NextPageCommand.Execute(null);

            // A failure HRESULT is negative, and the engine must exit with the very status the
            // wizard kept.
            Assert.True(wizard.Status < 0);
            Assert.Equal(wizard.Status, ExitCode());
        }

        [Fact]
        public void InstalledBundleUninstallsFromMaintenance()
        {
            // An existing state file makes the bundle count as installed, so detecting lands on
            // Maintenance.
            File.WriteAllText(StateFile, "Install");
            var wizard = StartWizard(new BurnEngine(StateFile), "Locale=en-US");

            var maintenance = WaitForPage<MaintenanceViewModel>(wizard);
            // Maintenance plans whatever LaunchAction holds, so setting it here chooses
            // uninstalling.
            wizard.LaunchAction = LaunchAction.Uninstall;
            maintenance.NextPageCommand.Execute(null);
            WaitForPage<UninstallFinishViewModel>(wizard).NextPageCommand.Execute(null);

            Assert.Equal(0, ExitCode());
            Assert.False(File.Exists(StateFile));
        }

        [Fact]
        public void FailedRepairShowsRepairError()
        {
            var engine = new BurnEngine(UnwritableStateFile);
            // No state file can be written here, so the installed flag is set by hand to reach
            // Maintenance.
            engine.SetVariableNumeric("WixBundleInstalled", 1);
            var wizard = StartWizard(engine, "Locale=en-US");

            var maintenance = WaitForPage<MaintenanceViewModel>(wizard);
            wizard.LaunchAction = LaunchAction.Repair;
            maintenance.NextPageCommand.Execute(null);
            WaitForPage<RepairErrorViewModel>(wizard).NextPageCommand.Execute(null);

            Assert.Equal(wizard.Status, ExitCode());
        }

        [Fact]
        public void UpdateReplaceDetectsAgainThenPlansIt()
        {
            File.WriteAllText(StateFile, "Install");
            var wizard = StartWizard(new BurnEngine(StateFile), "Locale=en-US");

            var maintenance = WaitForPage<MaintenanceViewModel>(wizard);
            wizard.LaunchAction = LaunchAction.UpdateReplace;
            maintenance.NextPageCommand.Execute(null);
            // UpdateReplace also ends on the plain Finish page and leaves its name in the state
            // file.
            WaitForPage<FinishViewModel>(wizard).NextPageCommand.Execute(null);

            Assert.Equal(0, ExitCode());
            Assert.Equal("UpdateReplace", File.ReadAllText(StateFile));
        }

        [Fact]
        public void CancelNoReturnsAndYesQuits()
        {
            var wizard = StartWizard(new BurnEngine(StateFile), "Locale=en-US");

            var welcome = WaitForPage<WelcomeViewModel>(wizard);
            welcome.CancelCommand.Execute(null);
            // No on the Cancel page returns to the very same Welcome instance from the back stack.
            Assert.IsType<CancelViewModel>(wizard.CurrentPage).PreviousPageCommand.Execute(null);
            Assert.Same(welcome, wizard.CurrentPage);
            welcome.CancelCommand.Execute(null);
            // The current page is a new Cancel page; Next confirms, and as nothing is being
            // applied CancelFinish follows at once, with no state file and the user-cancel HRESULT
            // as exit code.
            wizard.CurrentPage.NextPageCommand.Execute(null);
            WaitForPage<CancelFinishViewModel>(wizard).NextPageCommand.Execute(null);

            Assert.Equal(unchecked((int)0x800704C7), ExitCode());
            Assert.False(File.Exists(StateFile));
        }

        [Fact]
        public void CancelYesWhilePlanningDoesNotApply()
        {
            var wizard = StartWizard(new BurnEngine(StateFile), "Locale=en-US");
            // PlanBegin fires after Plan has made the Progress page current; Cancel and Next here
            // confirm a cancel, so OnPlanComplete finds the wizard cancelled and never applies.
            wizard.Bootstrapper.PlanBegin += (sender, e) =>
            {
                wizard.CurrentPage.CancelCommand.Execute(null);
                wizard.CurrentPage.NextPageCommand.Execute(null);
            };

            WaitForPage<WelcomeViewModel>(wizard).NextPageCommand.Execute(null);
            WaitForPage<CancelFinishViewModel>(wizard).NextPageCommand.Execute(null);

            Assert.Equal(unchecked((int)0x800704C7), ExitCode());
            Assert.False(File.Exists(StateFile));
        }

        [Fact]
        public void FailedPlanShowsErrorWithoutApplying()
        {
            var wizard = StartWizard(new BurnEngine(StateFile), "Locale=en-US");
            // Answering Cancel to PlanBegin makes planning fail with the user-cancel HRESULT,
            // which the wizard shows on the Error page.
            wizard.Bootstrapper.PlanBegin += (sender, e) => e.Result = Result.Cancel;

            WaitForPage<WelcomeViewModel>(wizard).NextPageCommand.Execute(null);
            WaitForPage<ErrorViewModel>(wizard).NextPageCommand.Execute(null);

            Assert.Equal(unchecked((int)0x800704C7), ExitCode());
            Assert.False(File.Exists(StateFile));
        }

        [Fact]
        public void SettingsEditTheEngineVariablesAndGoBack()
        {
            // A NAME=value argument becomes a Burn string variable, which ApiKey reads back;
            // without Locale the wizard opens on SelectLanguage.
            var wizard = StartWizard(new BurnEngine(StateFile), "APIKEY=OLD-KEY");

            var selectLanguage = WaitForPage<SelectLanguageViewModel>(wizard);
            selectLanguage.SettingsCommand.Execute(null);
            var configuration = Assert.IsType<ConfigurationViewModel>(wizard.CurrentPage);
            Assert.Equal("OLD-KEY", wizard.ApiKey);
            wizard.ApiKey = "NEW-KEY";
            Assert.Equal("NEW-KEY", wizard.Bootstrapper.Engine.StringVariables["APIKEY"]);
            configuration.PreviousPageCommand.Execute(null);

            Assert.Same(selectLanguage, wizard.CurrentPage);
        }

        [Fact]
        public void UnknownCacheOperationHasNoActionType()
        {
            // 99 is no CacheOperation member, so the conversion must throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => ActionTypeUtils.ToActionType((CacheOperation)99));
        }

        [Fact]
        public void HostInstallsSilently()
        {
            // -silent gives Display.None, so no page waits for a user and the host's own startup
            // carries the install through to Quit.
            var exitCode = Program.Start(new BurnEngine(StateFile), new[] { "-silent", "-install", "APIKEY=KEY", "TERMINALDIR=C:\\Terminal" });

            Assert.Equal(0, exitCode);
            Assert.Equal("Install", File.ReadAllText(StateFile));
        }

        /// <summary>Does what Run() does with the full UI, without the window: creates the wizard and detects.</summary>
        private WizardViewModel StartWizard(BurnEngine engine, params string[] args)
        {
            _engine = engine;
            // Create builds the application without calling OnStartup, so no window opens and the
            // test makes its own wizard.
            var application = (MT5BootstrapperApplication)Program.Create(engine, args);
            var wizard = new WizardViewModel(application);
            // Subscribed before Detect starts, so the first page is recorded too.
            wizard.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(WizardViewModel.CurrentPage))
                {
                    _pages.Enqueue(wizard.CurrentPage);
                }
            };
            // engine.Run blocks until Quit and returns the exit code, so it runs on a pool thread
            // while the test steers the wizard.
            _engineLoop = Task.Run(() => engine.Run());
            application.Engine.Detect();
            return wizard;
        }

        private static T WaitForPage<T>(WizardViewModel wizard) where T : PageViewModel
        {
            var clock = Stopwatch.StartNew();
            // Polls every 10 ms and fails after 10 seconds, naming the page it is stuck on.
            while (!(wizard.CurrentPage is T))
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "still on " + wizard.CurrentPage);
                Thread.Sleep(10);
            }
            return (T)wizard.CurrentPage;
        }

        private int ExitCode()
        {
            // Waits at most 10 seconds for Quit; the result is what engine.Run returned.
            Assert.True(_engineLoop.Wait(TimeSpan.FromSeconds(10)), "the engine did not quit");
            return _engineLoop.Result;
        }
    }
}
