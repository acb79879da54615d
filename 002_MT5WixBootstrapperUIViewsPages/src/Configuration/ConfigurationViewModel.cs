/*
 * Sets up a wizard page where only going back is allowed. Next and cancel are both switched off
 * from construction.
 */
namespace MT5WixBootstrapper.UI.Views.Pages.Configuration
{
    public class ConfigurationViewModel : PageViewModel
    {
        public ConfigurationViewModel(
            WizardViewModel wizardViewModel) : base(wizardViewModel)
        {
            this.CanCancel = false;
            this.CanGoToPreviousPage = true;
            this.CanGoToNextPage = false;
        }
    }
}
