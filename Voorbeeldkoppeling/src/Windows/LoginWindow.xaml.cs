/*
 * Login screen that loads the client certificate (with password) and the server certificate into
 * the shared settings manager. On success it saves the chosen paths, opens channels on both
 * service clients, shows the main window and hides itself. Certificate load errors are reported by
 * the helper methods and rethrown. logIn logs every failure and shows a second dialog only for
 * errors the helpers did not already report.
 */
using System.Reflection;
using System.Security.Cryptography;
using System;
using System.Windows;
using log4net;
using Voorbeeldkoppeling.Dialogs;
using Core.Digimelding.Koppeling;
using Core.Digimelding.Koppeling.Clients;
using Voorbeeldkoppeling.Properties;

namespace Voorbeeldkoppeling.Windows
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : Window
    {
        /// <summary>
        /// Logger named after this class, configured from the log4net section of App.config.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private ISettingsManager settingsManager;
        private MainWindow window;
        private IAnnotatieClient annotatieClient;
        private ICatalogusClient catalogusClient;

        /// <summary>
        /// All arguments come from the container. window is the shared MainWindow, so its
        /// SettingsControl is the same one that main window displays.
        /// </summary>
        public LoginWindow(ISettingsManager settingsManager, MainWindow window, IAnnotatieClient annotatieClient, ICatalogusClient catalogusClient)
        {
            InitializeComponent();
            this.settingsManager = settingsManager;
            this.window = window;
            this.annotatieClient = annotatieClient;
            this.catalogusClient = catalogusClient;

            //Settings control
            this.window.SettingsControl.setSettingsWindow(this);

            // Pre-fills the path boxes with the paths the settings manager was built with, which
            // are the ones saved after the last successful login.
            ClientCertificatePath.Text = settingsManager.ClientCertificatePath;
            ServerCertificatePath.Text = settingsManager.ServerCertificatePath;
        }

        /// <summary>
        /// Lets the user pick a .p12 client certificate. A cancelled dialog leaves the current path
        /// unchanged.
        /// </summary>
        private void ClientCertificate_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".p12";
            dlg.Filter = "Certificates (*.p12)|*.p12";

            bool? result = dlg.ShowDialog();

            if (result == true)
            {
                ClientCertificatePath.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Same picker for the .cer server certificate.
        /// </summary>
        private void ServerCertificate_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".cer";
            dlg.Filter = "Certificates (*.cer)|*.cer";

            bool? result = dlg.ShowDialog();

            if (result == true)
            {
                ServerCertificatePath.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// The steps run in order: check the fields, load the certificates, save the paths, open
        /// the channels, then switch windows. A failing certificate is therefore never saved as the
        /// default, and channels are only created with certificates loaded.
        /// </summary>
        private void logIn(object sender, RoutedEventArgs e)
        {
            if (!isValid())
            {
                MessageBox.Show("Vul alle velden in!", "Inloggen mislukt!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Any failure is logged and shown, and the login window stays visible so the user can
            // try again; the certificate helpers already show their own dialog for what they catch.
            bool certificatesSet = false;
            try
            {
                setClientCertificate();
                setServerCertificate();
                certificatesSet = true;

                Settings.Default.ClientCertificatePath = ClientCertificatePath.Text;
                Settings.Default.ServerCertificatePath = ServerCertificatePath.Text;
                Settings.Default.Save();

                annotatieClient.CreateChannel();
                catalogusClient.CreateChannel();

                window.Show();
                // The login window is hidden rather than closed, so the SettingsControl can still
                // reach it.
                Visibility = Visibility.Hidden;
            }
            catch (Exception ex)
            {
                log.Error("Het inloggen is mislukt: \n" + ex.ToString());
                // Example: a CryptographicException from setClientCertificate leaves
                // certificatesSet false, and its helper has already shown a dialog, so none is
                // added. A failure in CreateChannel has certificatesSet true and does get a
                // dialog.
                if (certificatesSet || !(ex is CryptographicException || ex is InvalidOperationException))
                {
                    new StacktraceDialog("Inloggen mislukt!", "De foutmelding was: \n\n" + ex.Message, ex.ToString(), System.Drawing.SystemIcons.Error);
                }
            }
        }

        /// <summary>
        /// Only checks that the fields are filled. Whether the password opens the certificate is
        /// found out in setClientCertificate.
        /// </summary>
        private bool isValid()
        {
            return !string.IsNullOrEmpty(ClientCertificatePath.Text) &&
                !string.IsNullOrEmpty(ServerCertificatePath.Text) &&
                !string.IsNullOrEmpty(ClientCertificatePassword.Password);
        }

        /// <summary>
        /// Distinguishes a wrong file or password (CryptographicException) from no usable
        /// certificate (InvalidOperationException), shows a matching dialog, then rethrows so logIn
        /// stops before saving anything.
        /// </summary>
        private void setClientCertificate()
        {
            try
            {
                settingsManager.setClientCertificate(ClientCertificatePath.Text, ClientCertificatePassword.Password);
            }
            catch (CryptographicException e)
            {
                new StacktraceDialog("Instellingen niet correct!", "Er is ofwel geen geldig clientcertificaat gekozen, of het wachtwoord is niet correct.\n\nDe foutmelding was: \n\n" + e.Message, e.ToString(), System.Drawing.SystemIcons.Error);
                throw e;
            }
            catch (InvalidOperationException e)
            {
                new StacktraceDialog("Instellingen niet correct!", "Er is geen geldig clientcertificaat gekozen.\n\nDe foutmelding was: \n\n" + e.Message, e.ToString(), System.Drawing.SystemIcons.Error);
                throw e;
            }
        }

        /// <summary>
        /// Shows a dialog for an unreadable server certificate and rethrows, so logIn aborts.
        /// </summary>
        private void setServerCertificate()
        {
            try
            {
                settingsManager.setServerCertificate(ServerCertificatePath.Text);
            }
            catch (CryptographicException e)
            {
                new StacktraceDialog("Instellingen niet correct!", "Er is geen geldig servercertificaat gekozen.\n\nDe foutmelding was: \n\n" + e.Message, e.ToString(), System.Drawing.SystemIcons.Error);
                throw e;
            }
        }

    }
}
