/*
 * Closing page after a finished uninstall. Back and cancel are disabled, and the Finish button
 * quits the bootstrapper engine.
 */
using System.Windows.Input;
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;

namespace MT5WixBootstrapper.UI.Views.Pages.UninstallFinish
{
	public class UninstallFinishViewModel : PageViewModel
	{
		public UninstallFinishViewModel(WizardViewModel wizardViewModel)
			: base(wizardViewModel)
		{
			CanCancel = false;
			CanGoToPreviousPage = false;
			CanGoToNextPage = true;
			NextButtonText = _Resource.Finish;
			NextPageCommand = new SimpleCommand(_ =>
			{
				// The exit code passed to Quit comes from the wizard's Status.
				Bootstrapper.Engine.Quit(wizardViewModel.Status);
			}, _ => true);
		}

		public override ICommand NextPageCommand { get; }
	}
}
