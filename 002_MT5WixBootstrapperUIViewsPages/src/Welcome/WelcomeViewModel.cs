/*
 * First page of the wizard, allowing cancel and forward. It adds a settings command that jumps to
 * the configuration page.
 */
using MT5WixBootstrapper.UI.Common;
using System.Windows.Input;

namespace MT5WixBootstrapper.UI.Views.Pages.Welcome
{
    public class WelcomeViewModel : PageViewModel
    {
        public WelcomeViewModel(WizardViewModel wizardViewModel) : base(wizardViewModel)
        {
            CanCancel = true;
            // Back is allowed only when Locale is null or empty.
            CanGoToPreviousPage = string.IsNullOrEmpty(wizardViewModel.Locale);
            CanGoToNextPage = true;

            // The jump goes through GoToPage directly rather than the ordinary next-page flow, and
            // it can always execute.
            SettingsCommand = new SimpleCommand(
                _ => wizardViewModel.GoToPage(PageType.Configuration),
                _ => true);
        }

        public override ICommand SettingsCommand { get; }
    }
}
