/*
 * Entry point that Burn calls for the bundle's UI. Run creates the wizard view model and asks the
 * engine to detect. Only under full display does it open the wizard window, and closing that
 * window quits the engine with the wizard's status.
 */
using System.Windows.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using MT5WixBootstrapper.UI.Views;

[assembly: BootstrapperApplication(typeof(MT5WixBootstrapper.UI.MT5BootstrapperApplication))]

namespace MT5WixBootstrapper.UI
{
    /// <summary>
    /// The bootstrapper application that Burn loads from BootstrapperCore.config.
    /// </summary>
    public class MT5BootstrapperApplication : BootstrapperApplication
    {
        public WizardViewModel WizardViewModel { get; private set; }

        protected override void Run()
        {
            WizardViewModel = new WizardViewModel(this);
            Engine.Detect();
            // With any other display level, Run returns right after requesting Detect and shows
            // nothing.
            if (Command.Display == Display.Full)
            {
                ShowWizard();
            }
        }

        private void ShowWizard()
        {
            var window = new WizardWindow { DataContext = WizardViewModel };
            window.Closed += (sender, e) => Engine.Quit(WizardViewModel.Status);
            window.Show();
            // This blocks, pumping this thread's messages, until the dispatcher shuts down, so Run
            // does not return while the wizard is open.
            Dispatcher.Run();
        }
    }
}
