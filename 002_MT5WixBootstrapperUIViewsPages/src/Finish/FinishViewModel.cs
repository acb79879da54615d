/*
 * Closes a completed run. Cancel and back are turned off, and the Finish button hands the wizard's
 * current status to the engine's Quit as the exit value.
 */
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;
using System.Windows.Input;

namespace MT5WixBootstrapper.UI.Views.Pages.Finish
{
    public class FinishViewModel : PageViewModel
    {
        public FinishViewModel(WizardViewModel wizardViewModel) : base(wizardViewModel)
        {
            CanCancel = false;
            CanGoToPreviousPage = false;
            CanGoToNextPage = true;

            NextButtonText = _Resource.Finish;
            // The can-execute delegate always returns true, so Finish stays clickable regardless
            // of the CanGoToNextPage flag.
            NextPageCommand = new SimpleCommand(
                _ => Bootstrapper.Engine.Quit(wizardViewModel.Status),
                _ => true);
        }

        public override ICommand NextPageCommand { get; }
    }
}
