/*
 * Sets up a wizard page where only moving forward is enabled. Its Finish button quits the
 * bootstrapper engine, passing along the wizard's status.
 */
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;
using System.Windows.Input;

namespace MT5WixBootstrapper.UI.Views.Pages.CancelFinish
{
    public class CancelFinishViewModel : PageViewModel
    {
        public CancelFinishViewModel(
            WizardViewModel wizardViewModel) : base(wizardViewModel)
        {
            this.CanCancel = false;
            this.CanGoToPreviousPage = false;
            this.CanGoToNextPage = true;
            this.NextButtonText = _Resource.Finish;
            // Status is read through the captured wizardViewModel when the button is pressed, not
            // when the page is built. The second lambda keeps the command always executable.
            this.NextPageCommand = new SimpleCommand(
                _ => Bootstrapper.Engine.Quit(wizardViewModel.Status),
                _ => true);
        }

        /// <summary>
        /// This get-only override means the command built in the constructor is the only one this
        /// page exposes.
        /// </summary>
        public override ICommand NextPageCommand { get; }
    }
}
