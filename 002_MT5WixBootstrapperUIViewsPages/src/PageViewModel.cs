/*
 * Base view model for the wizard pages. It holds the Next, Back and Cancel enablement flags and
 * the button texts that a page binds to. It also builds three navigation commands that delegate to
 * the shared WizardViewModel. Subclasses set the flags in their constructors and may override
 * NextPageCommand, SettingsCommand and UpdateLanguage.
 */
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;

namespace MT5WixBootstrapper.UI.Views.Pages
{
    public class PageViewModel : INotifyPropertyChanged
    {
        private bool _canCancel;
        private bool _canGoToPreviousPage;
        private bool _canGoToNextPage;
        /// <summary>
        /// These texts come from the resources in the culture that is current at construction. They
        /// change only when UpdateLanguage runs.
        /// </summary>
        private string _nextButtonText = _Resource.Next;
        private string _cancelButtonText = _Resource.Cancel;

        public PageViewModel(WizardViewModel wizardViewModel)
        {
            WizardViewModel = wizardViewModel;
            // Each can-execute delegate reads its flag at the moment it is queried, so changing a
            // flag changes what the command reports.
            NextPageCommand = new SimpleCommand(_ => BeginNextPhase(), _ => CanGoToNextPage);
            PreviousPageCommand = new SimpleCommand(_ => wizardViewModel.GoBack(), _ => CanGoToPreviousPage);
            // Cancel stops nothing by itself; it only navigates to the Cancel page.
            CancelCommand = new SimpleCommand(_ => wizardViewModel.GoToPage(PageType.Cancel), _ => CanCancel);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public WizardViewModel WizardViewModel { get; }

        public BootstrapperApplication Bootstrapper => WizardViewModel.Bootstrapper;

        public bool CanCancel
        {
            get { return _canCancel; }
            // Every setter raises PropertyChanged, even when the new value equals the old one.
            set { _canCancel = value; OnPropertyChanged(nameof(CanCancel)); }
        }

        public bool CanGoToPreviousPage
        {
            get { return _canGoToPreviousPage; }
            set { _canGoToPreviousPage = value; OnPropertyChanged(nameof(CanGoToPreviousPage)); }
        }

        public bool CanGoToNextPage
        {
            get { return _canGoToNextPage; }
            set { _canGoToNextPage = value; OnPropertyChanged(nameof(CanGoToNextPage)); }
        }

        public string NextButtonText
        {
            get { return _nextButtonText; }
            set { _nextButtonText = value; OnPropertyChanged(nameof(NextButtonText)); }
        }

        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set { _cancelButtonText = value; OnPropertyChanged(nameof(CancelButtonText)); }
        }

        public virtual ICommand NextPageCommand { get; }

        /// <summary>
        /// The null default means a page has no settings action unless a subclass overrides this.
        /// </summary>
        public virtual ICommand SettingsCommand => null;

        public ICommand PreviousPageCommand { get; }

        public ICommand CancelCommand { get; }

        /// <summary>
        /// A subclass that overrides this keeps the Next and Cancel texts current only if it also
        /// calls this base version.
        /// </summary>
        public virtual void UpdateLanguage()
        {
            NextButtonText = _Resource.Next;
            CancelButtonText = _Resource.Cancel;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // When no one has subscribed, nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void BeginNextPhase()
        {
            WizardViewModel.BeginNextPhase();
        }
    }
}
