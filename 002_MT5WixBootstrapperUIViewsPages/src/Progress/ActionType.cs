/*
 * Kinds of work the progress page reports: copy, download or extract.
 */
namespace MT5WixBootstrapper.UI.Views.Pages.Progress
{
	public enum ActionType
	{
		Copy,
		Download,
		Extract
	}
}
