/*
 * Shows the client and server certificate subjects and the Oin from an ISettingsManager each time
 * the control is loaded. A settings button hides the hosting window and shows the LoginWindow
 * passed in through setSettingsWindow, which must be called before that button is used.
 */
using Core.Digimelding.Koppeling;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using Voorbeeldkoppeling.Windows;

namespace Voorbeeldkoppeling.Controls {
    /// <summary>
    /// Interaction logic for SettingsControl.xaml
    /// </summary>
    public partial class SettingsControl : UserControl {

        private ISettingsManager settingsManager;
        private LoginWindow window;

        public SettingsControl(ISettingsManager settingsManager) {
            InitializeComponent();
            this.settingsManager = settingsManager;
            // Subscribing to Loaded rather than reading in the constructor refreshes the values
            // every time the control is shown again.
            this.Loaded += loadSettings;
        }

        public void setSettingsWindow(LoginWindow window) {
            this.window = window;
        }

        private void loadSettings(object sender, RoutedEventArgs e) {
            ClientCertificateSubject.Text = getPrettySubject(settingsManager.getClientCertificate());
            ServerCertificateSubject.Text = getPrettySubject(settingsManager.getServerCertificate());
            Oin.Content = settingsManager.Oin;
        }

        private void updateSettings(object sender, RoutedEventArgs e) {
            Window.GetWindow(this).Visibility = Visibility.Hidden;
            window.Show();
        }

        private string getPrettySubject(X509Certificate2 certificate) {
            // Puts each subject component on its own line: "CN=a, O=b" becomes "CN=a" and " O=b",
            // with the leading space kept.
            return certificate.Subject.Replace(",", "\n");
        }
    }
}
