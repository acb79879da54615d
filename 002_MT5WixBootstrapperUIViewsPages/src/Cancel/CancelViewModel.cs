/*
 * Sets up a wizard page whose buttons read No and Yes. Moving back and forward are both allowed,
 * and cancelling is switched off.
 */
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;

namespace MT5WixBootstrapper.UI.Views.Pages.Cancel
{
    public class CancelViewModel : PageViewModel
    {
        public CancelViewModel(
            WizardViewModel wizardViewModel) : base(wizardViewModel)
        {
            this.CanCancel = false;
            this.CanGoToPreviousPage = true;
            this.CanGoToNextPage = true;
            this.CancelButtonText = _Resource.No;
            this.NextButtonText = _Resource.Yes;
        }
    }
}
