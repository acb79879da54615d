/*
 * First wizard page, showing a localized welcome message and a settings command that jumps
 * straight to the configuration page. Cancel and next are enabled, and back is not, since nothing
 * precedes it.
 */
using System.Windows.Input;
using MT5WixBootstrapper.UI.Common;
using MT5WixBootstrapper.UI.Resources;

namespace MT5WixBootstrapper.UI.Views.Pages.SelectLanguage
{
	public class SelectLanguageViewModel : PageViewModel
	{
		/// <summary>
		/// Starts with the current resource text so the property is usable before UpdateLanguage
		/// runs.
		/// </summary>
		private string _welcomeMessage = _Resource.WelcomeMessage;

		public SelectLanguageViewModel(WizardViewModel wizardViewModel)
			: base(wizardViewModel)
		{
			CanCancel = true;
			CanGoToPreviousPage = false;
			CanGoToNextPage = true;

			SettingsCommand = new SimpleCommand(_ =>
			{
				wizardViewModel.GoToPage(PageType.Configuration);
			}, _ => true);

			// Runs the override once during construction so base texts and the welcome message
			// match the current language.
			UpdateLanguage();
		}

		public override void UpdateLanguage()
		{
			base.UpdateLanguage();

			WelcomeMessage = _Resource.WelcomeMessage;
		}

		public string WelcomeMessage
		{
			get { return _welcomeMessage; }
			set
			{
				// Raises PropertyChanged only when the text really differs, so switching to the
				// same language notifies nothing.
				if (_welcomeMessage != value)
				{
					_welcomeMessage = value;
					OnPropertyChanged(nameof(WelcomeMessage));
				}
			}
		}

		public override ICommand SettingsCommand { get; }
	}
}
