/*
 * Last page after a repair. Cancel and back are off, and the Finish button quits the engine,
 * passing the wizard's Status as the exit value when it is clicked.
 */
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;
using System.Windows.Input;

namespace MT5WixBootstrapper.UI.Views.Pages.RepairFinish
{
    public class RepairFinishViewModel : PageViewModel
    {
        public RepairFinishViewModel(WizardViewModel wizardViewModel) : base(wizardViewModel)
        {
            CanCancel = false;
            CanGoToPreviousPage = false;
            CanGoToNextPage = true;

            NextButtonText = _Resource.Finish;
            // The lambda reads Status at click time, so any status set after this page is built is
            // the one passed on.
            NextPageCommand = new SimpleCommand(
                _ => Bootstrapper.Engine.Quit(wizardViewModel.Status),
                _ => true);
        }

        public override ICommand NextPageCommand { get; }
    }
}
