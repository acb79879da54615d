/*
 * Final page shown after a repair error. Cancel and back are disabled, and the next button,
 * labelled Finish, ends the bootstrapper.
 */
using System.Windows.Input;
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;

namespace MT5WixBootstrapper.UI.Views.Pages.RepairError
{
	public class RepairErrorViewModel : PageViewModel
	{
		public RepairErrorViewModel(WizardViewModel wizardViewModel)
			: base(wizardViewModel)
		{
			CanCancel = false;
			CanGoToPreviousPage = false;
			CanGoToNextPage = true;
			NextButtonText = _Resource.Finish;
			NextPageCommand = new SimpleCommand(_ =>
			{
				// The wizard's Status is handed to the engine's Quit as the exit code.
				Bootstrapper.Engine.Quit(wizardViewModel.Status);
			}, _ => true);
		}

		public override ICommand NextPageCommand { get; }
	}
}
