/*
 * Main window that swaps one of four injected, shared controls into a single content area, with
 * one click handler per menu choice. Because the controls are singletons, switching screens keeps
 * each one's entered text and last response. The settings control is exposed as a property so the
 * login window can pass itself to it.
 */
using System.Windows;
using Core.Digimelding.Koppeling;
using Voorbeeldkoppeling.Controls;

namespace Voorbeeldkoppeling.Windows
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        private EchoControl echoControl;
        private StatusOverzichtControl statusOverzichtControl;
        private CatalogusControl catalogusControl;

        /// <summary>
        /// Public because LoginWindow calls setSettingsWindow on it during its own construction.
        /// </summary>
        public SettingsControl SettingsControl { get; set; }

        /// <summary>
        /// Autofac supplies the four controls. The echo screen is shown first.
        /// </summary>
        public MainWindow(EchoControl echoControl, StatusOverzichtControl statusOverzichtControl, CatalogusControl catalogusControl, SettingsControl settingsControl)
        {
            InitializeComponent();

            this.echoControl = echoControl;
            this.statusOverzichtControl = statusOverzichtControl;
            this.catalogusControl = catalogusControl;
            this.SettingsControl = settingsControl;

            contentControl.Content = this.echoControl;
        }

        private void OpenEchoRequest(object sender, RoutedEventArgs e)
        {
            // Assigning Content replaces whichever control was shown. The same instance is put
            // back each time, never a new one.
            contentControl.Content = echoControl;
        }

        private void OpenStatusOverzichtRequest(object sender, RoutedEventArgs e)
        {
            contentControl.Content = statusOverzichtControl;
        }

        private void OpenCatalogusRequest(object sender, RoutedEventArgs e)
        {
            contentControl.Content = catalogusControl;
        }

        private void OpenSettings(object sender, RoutedEventArgs e)
        {
            contentControl.Content = SettingsControl;
        }
    }
}
