/*
 * Progress page that allows only Cancel. It mirrors engine events into bindable properties: each
 * cache-acquire start sets CurrentAction from its operation, and each progress event sets
 * Percentage to the overall percentage.
 */
namespace MT5WixBootstrapper.UI.Views.Pages.Progress
{
	public class ProgressViewModel : PageViewModel
	{
		private ActionType _currentAction;
		private int _percentage;

		public ProgressViewModel(WizardViewModel wizardViewModel)
			: base(wizardViewModel)
		{
			CanCancel = true;
			CanGoToPreviousPage = false;
			CanGoToNextPage = false;
			// These handlers run on the thread that raises the engine events, and they stay
			// subscribed for the lifetime of the view model.
			Bootstrapper.CacheAcquireBegin += (sender, e) => CurrentAction = ActionTypeUtils.ToActionType(e.Operation);
			Bootstrapper.Progress += (sender, e) => Percentage = e.OverallPercentage;
		}

		public ActionType CurrentAction
		{
			get { return _currentAction; }
			set { _currentAction = value; OnPropertyChanged(nameof(CurrentAction)); }
		}

		public int Percentage
		{
			get { return _percentage; }
			set { _percentage = value; OnPropertyChanged(nameof(Percentage)); }
		}
	}
}
