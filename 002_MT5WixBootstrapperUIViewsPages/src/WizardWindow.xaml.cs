/*
 * Code-behind for the wizard window; the constructor only loads its XAML.
 */
using System.Windows;

namespace MT5WixBootstrapper.UI.Views
{
    public partial class WizardWindow : Window
    {
        public WizardWindow()
        {
            InitializeComponent();
        }
    }
}
