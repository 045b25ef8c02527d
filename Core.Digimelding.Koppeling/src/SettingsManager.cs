/*
 * Holds endpoint and DNS settings for the Annotatie and Catalogus services and loads the client
 * and server X509 certificates from file. Loading the client certificate also takes the OIN from
 * the certificate subject and throws if that OIN is not valid.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace Core.Digimelding.Koppeling
{
    public class SettingsManager : ISettingsManager
    {
        X509Certificate2 clientCertificate = null;
        X509Certificate2 serverCertificate = null;

        public string Oin { get; set; }
        public string ServerCertificatePath { get; set; }
        public string ClientCertificatePath { get; set; }
        public string ClientCertificatePassword { get; set; }
        public string AnnotatieEndpoint { get; set; }
        public string AnnotatieDns { get; set; }
        public string CatalogusEndpoint { get; set; }
        public string CatalogusDns { get; set; }

        public X509Certificate2 getClientCertificate()
        {
            return this.clientCertificate;
        }

        /// <summary>
        /// Members are updated in this order, so when setOin throws, the path, certificate and
        /// password already hold the new values; if the certificate file cannot be read, only the
        /// path has changed.
        /// </summary>
        public void setClientCertificate(string clientCertificatePath, string clientCertificatePassword)
        {
            ClientCertificatePath = clientCertificatePath;

            clientCertificate = new X509Certificate2(clientCertificatePath, clientCertificatePassword, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);

            ClientCertificatePassword = clientCertificatePassword;

            setOin();
        }

        public X509Certificate2 getServerCertificate()
        {
            return this.serverCertificate;
        }

        public void setServerCertificate(string serverCertificatePath)
        {
            ServerCertificatePath = serverCertificatePath;

            serverCertificate = new X509Certificate2(serverCertificatePath);
        }

        private void setOin()
        {
            // The lazy group stops at the first comma after SERIALNUMBER=, so a subject like
            // "SERIALNUMBER=00000001234567890000, CN=x" gives the 20 digits; with no match the
            // value is an empty string, which fails validation.
            this.Oin = Regex.Match(clientCertificate.Subject, @"SERIALNUMBER=(.+?),").Groups[1].Value;

            if (!isValidOin())
            {
                throw new InvalidOperationException("The certificate does not contain a valid OIN!");
            }
        }

        private bool isValidOin()
        {
            // Valid means exactly 20 characters, all of them digits.
            return this.Oin.Length == 20 && this.Oin.All(char.IsDigit);
        }
    }
}
