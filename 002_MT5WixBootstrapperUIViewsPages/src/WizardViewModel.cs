/*
 * Drives the setup wizard from Burn's engine events: detecting picks the first page, the Welcome
 * or Maintenance page starts planning, a successful plan is applied, and the apply result picks
 * the outcome page or, without the full UI, quits the engine with it. CurrentPage raises
 * PropertyChanged on every change, and a stack of earlier pages serves going back. The _cancelled
 * and _applying flags, shared by the handlers, decide whether a confirmed cancel ends at once or
 * first makes the engine stop and report back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;
using MT5WixBootstrapper.UI.Views.Pages;
using MT5WixBootstrapper.UI.Views.Pages.Cancel;
using MT5WixBootstrapper.UI.Views.Pages.CancelFinish;
using MT5WixBootstrapper.UI.Views.Pages.Configuration;
using MT5WixBootstrapper.UI.Views.Pages.Error;
using MT5WixBootstrapper.UI.Views.Pages.Finish;
using MT5WixBootstrapper.UI.Views.Pages.Maintenance;
using MT5WixBootstrapper.UI.Views.Pages.Progress;
using MT5WixBootstrapper.UI.Views.Pages.RepairError;
using MT5WixBootstrapper.UI.Views.Pages.RepairFinish;
using MT5WixBootstrapper.UI.Views.Pages.SelectLanguage;
using MT5WixBootstrapper.UI.Views.Pages.UninstallError;
using MT5WixBootstrapper.UI.Views.Pages.UninstallFinish;
using MT5WixBootstrapper.UI.Views.Pages.Welcome;

namespace MT5WixBootstrapper.UI.Views
{
    public class WizardViewModel : INotifyPropertyChanged
    {
        /// <summary>HRESULT of ERROR_INSTALL_USEREXIT.</summary>
        private const int UserCancelled = unchecked((int)0x800704C7);

        /// <summary>
        /// Every page left through GoToPage, newest on top; GoBack restores that very instance, so
        /// its state survives a detour such as the Cancel page.
        /// </summary>
        private readonly Stack<PageViewModel> _previousPages = new Stack<PageViewModel>();
        private PageViewModel _currentPage;
        private CultureInfo _language;
        /// <summary>
        /// True from ApplyBegin until OnApplyComplete; while set, a confirmed cancel waits for the
        /// engine to stop instead of showing CancelFinish at once.
        /// </summary>
        private bool _applying;
        /// <summary>
        /// Set once the user confirms cancelling and never cleared; it makes AnswerCancel answer
        /// Cancel and OnPlanComplete skip applying.
        /// </summary>
        private bool _cancelled;

        public WizardViewModel(BootstrapperApplication bootstrapper)
        {
            Bootstrapper = bootstrapper;
            LaunchAction = bootstrapper.Command.Action;
            Locale = GetVariable("Locale");
            // Languages is initialised before this body runs, so a missing or empty Locale starts
            // the wizard in its first entry, en-US.
            Language = string.IsNullOrEmpty(Locale) ? Languages[0] : new CultureInfo(Locale);

            bootstrapper.DetectComplete += OnDetectComplete;
            bootstrapper.PlanComplete += OnPlanComplete;
            // Handlers of one event run in the order added, so _applying is already true when
            // AnswerCancel sees ApplyBegin; answering Cancel to these three events is what stops
            // the engine after a confirmed cancel.
            bootstrapper.ApplyBegin += (sender, e) => _applying = true;
            bootstrapper.ApplyBegin += AnswerCancel;
            bootstrapper.CacheAcquireBegin += AnswerCancel;
            bootstrapper.Progress += AnswerCancel;
            bootstrapper.ApplyComplete += OnApplyComplete;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public BootstrapperApplication Bootstrapper { get; }

        public PageViewModel CurrentPage
        {
            get { return _currentPage; }
            private set { _currentPage = value; OnPropertyChanged(nameof(CurrentPage)); }
        }

        /// <summary>The HRESULT that the wizard hands to Engine.Quit.</summary>
        public int Status { get; set; }

        /// <summary>Burn's variable Locale, when the command line sets it.</summary>
        public string Locale { get; }

        public LaunchAction LaunchAction { get; set; }

        public IList<CultureInfo> Languages { get; } = new[] { new CultureInfo("en-US"), new CultureInfo("ru-RU") };

        public CultureInfo Language
        {
            get { return _language; }
            set
            {
                _language = value;
                // The culture goes to _Resource before the current page is refreshed, so the
                // refreshed page gets strings in the new language.
                _Resource.Culture = value;
                CurrentPage?.UpdateLanguage();
                OnPropertyChanged(nameof(Language));
            }
        }

        public string ApiKey
        {
            // Reads null when Burn has no APIKEY variable; the two properties below work the same
            // way on their own variables.
            get { return GetVariable("APIKEY"); }
            set { Bootstrapper.Engine.StringVariables["APIKEY"] = value; }
        }

        public string InstalledMT5Dir
        {
            get { return GetVariable("INSTALLEDMT5DIR"); }
            set { Bootstrapper.Engine.StringVariables["INSTALLEDMT5DIR"] = value; }
        }

        public string TerminalDir
        {
            get { return GetVariable("TERMINALDIR"); }
            set { Bootstrapper.Engine.StringVariables["TERMINALDIR"] = value; }
        }

        /// <summary>
        /// A missing WixBundleInstalled variable counts as not installed, as does zero.
        /// </summary>
        private bool Installed => Bootstrapper.Engine.NumericVariables.Contains("WixBundleInstalled")
            && Bootstrapper.Engine.NumericVariables["WixBundleInstalled"] != 0;

        public void GoToPage(PageType pageType)
        {
            if (CurrentPage != null)
            {
                // The first page leaves the stack empty, so GoBack must not be called from it:
                // Stack.Pop would throw.
                _previousPages.Push(CurrentPage);
            }
            CurrentPage = CreatePage(pageType);
        }

        public void GoBack()
        {
            CurrentPage = _previousPages.Pop();
        }

        public void BeginNextPhase()
        {
            switch (CurrentPage)
            {
                case SelectLanguageViewModel _:
                    GoToPage(Installed ? PageType.Maintenance : PageType.Welcome);
                    break;
                case WelcomeViewModel _:
                    Plan(LaunchAction.Install);
                    break;
                case MaintenanceViewModel _:
                    // Maintenance plans whatever LaunchAction holds at this moment, while Welcome
                    // always installs.
                    Plan(LaunchAction);
                    break;
                case CancelViewModel _:
                    // Status holds the user-cancel HRESULT, -2147023673 as an int, until
                    // OnApplyComplete overwrites it with the engine's result. Before applying,
                    // CancelFinish shows at once; during applying, AnswerCancel stops the engine
                    // and OnApplyComplete shows CancelFinish.
                    Status = UserCancelled;
                    _cancelled = true;
                    if (!_applying)
                    {
                        GoToPage(PageType.CancelFinish);
                    }
                    break;
            }
        }

        private void Plan(LaunchAction action)
        {
            LaunchAction = action;
            // The Progress page becomes current before planning starts, so it is already current
            // when planning events such as PlanBegin arrive.
            GoToPage(PageType.Progress);
            Bootstrapper.Engine.Plan(action);
        }

        private void OnDetectComplete(object sender, DetectCompleteEventArgs e)
        {
            // Without the full UI no page is shown: the command line's action is planned at once,
            // and OnPlanComplete and OnApplyComplete carry it through to Quit.
            if (Bootstrapper.Command.Display != Display.Full)
            {
                Bootstrapper.Engine.Plan(LaunchAction);
            }
            else if (CurrentPage is MaintenanceViewModel && LaunchAction == LaunchAction.UpdateReplace)
            {
                // A detect that finishes while Maintenance is shown with UpdateReplace chosen goes
                // straight on to planning it instead of showing a first page.
                Plan(LaunchAction.UpdateReplace);
            }
            else if (string.IsNullOrEmpty(Locale))
            {
                GoToPage(PageType.SelectLanguage);
            }
            else
            {
                GoToPage(Installed ? PageType.Maintenance : PageType.Welcome);
            }
        }

        private void OnPlanComplete(object sender, PlanCompleteEventArgs e)
        {
            if (_cancelled)
            {
                return;
            }
            // HRESULTs below zero are failures; IntPtr.Zero gives Apply no parent window handle.
            if (e.Status >= 0)
            {
                Bootstrapper.Engine.Apply(IntPtr.Zero);
            }
            else
            {
                // A failed plan takes the route of a failed apply, so nothing is applied and the
                // error page for LaunchAction shows, or the engine quits silently, with the plan's
                // status.
                OnApplyComplete(sender, new ApplyCompleteEventArgs(e.Status, ApplyRestart.None));
            }
        }

        private void AnswerCancel(object sender, ResultEventArgs e)
        {
            if (_cancelled)
            {
                e.Result = Result.Cancel;
            }
        }

        private void OnApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            _applying = false;
            Status = e.Status;
            if (Bootstrapper.Command.Display != Display.Full)
            {
                // Only this silent path quits here; with the full UI this method just picks the
                // outcome page.
                Bootstrapper.Engine.Quit(Status);
            }
            else if (_cancelled)
            {
                // A cancel confirmed during applying ends here whatever e.Status says, though
                // Status now holds e.Status rather than the user-cancel HRESULT.
                GoToPage(PageType.CancelFinish);
            }
            else if (LaunchAction == LaunchAction.Uninstall)
            {
                GoToPage(Status >= 0 ? PageType.UninstallFinish : PageType.UninstallError);
            }
            else if (LaunchAction == LaunchAction.Repair)
            {
                GoToPage(Status >= 0 ? PageType.RepairFinish : PageType.RepairError);
            }
            else
            {
                // Install, UpdateReplace and any other action share the plain Finish and Error
                // pages.
                GoToPage(Status >= 0 ? PageType.Finish : PageType.Error);
            }
        }

        private PageViewModel CreatePage(PageType pageType)
        {
            switch (pageType)
            {
                case PageType.SelectLanguage: return new SelectLanguageViewModel(this);
                case PageType.Welcome: return new WelcomeViewModel(this);
                case PageType.Configuration: return new ConfigurationViewModel(this);
                case PageType.Maintenance: return new MaintenanceViewModel(this);
                case PageType.Progress: return new ProgressViewModel(this);
                case PageType.Cancel: return new CancelViewModel(this);
                case PageType.CancelFinish: return new CancelFinishViewModel(this);
                case PageType.Finish: return new FinishViewModel(this);
                case PageType.Error: return new ErrorViewModel(this);
                case PageType.RepairFinish: return new RepairFinishViewModel(this);
                case PageType.RepairError: return new RepairErrorViewModel(this);
                case PageType.UninstallFinish: return new UninstallFinishViewModel(this);
                // Covers UninstallError and any PageType not listed above.
                default: return new UninstallErrorViewModel(this);
            }
        }

        private string GetVariable(string name)
        {
            // A variable Burn does not define gives null, not an exception.
            return Bootstrapper.Engine.StringVariables.Contains(name) ? Bootstrapper.Engine.StringVariables[name] : null;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
