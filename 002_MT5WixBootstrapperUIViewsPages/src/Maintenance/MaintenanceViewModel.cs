/*
 * Opens the choice for an existing installation, allowing cancel and forward, with back depending
 * on whether a locale is set.
 */
using MT5WixBootstrapper.UI.Common;
using System.Windows.Input;

namespace MT5WixBootstrapper.UI.Views.Pages.Maintenance
{
    public class MaintenanceViewModel : PageViewModel
    {
        public MaintenanceViewModel(WizardViewModel wizardViewModel) : base(wizardViewModel)
        {
            CanCancel = true;
            // Back is enabled only while the locale is null or empty.
            CanGoToPreviousPage = string.IsNullOrEmpty(wizardViewModel.Locale);
            CanGoToNextPage = true;

            NextPageCommand = new SimpleCommand(
                _ =>
                {
                    // An UpdateReplace launch re-runs engine detection instead of advancing, and
                    // every other action moves on through the base class's next phase.
                    if (WizardViewModel.LaunchAction == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.UpdateReplace)
                    {
                        Bootstrapper.Engine.Detect();
                    }
                    else
                    {
                        BeginNextPhase();
                    }
                },
                _ => CanGoToNextPage);
        }

        public override ICommand NextPageCommand { get; }
    }
}
