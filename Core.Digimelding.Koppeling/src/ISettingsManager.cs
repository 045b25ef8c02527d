using System.Security.Cryptography.X509Certificates;

namespace Core.Digimelding.Koppeling
{
    /// <summary>
    /// Holds the organisation ID, certificate locations and service endpoints that the clients
    /// read.
    /// </summary>
    public interface ISettingsManager
    {
        // Organizational Identification Number. Represents the organization in
        // the call chain.
        string Oin { get; set; }

        // The server certificate file to be used.
        string ServerCertificatePath { get; set; }

        // The client certificate file to be used.
        string ClientCertificatePath { get; set; }

        // The password for the client certificate.
        string ClientCertificatePassword { get; set; }

        /// <summary>
        /// Endpoint address and DNS name for the annotation service.
        /// </summary>
        string AnnotatieEndpoint { get; set; }

        string AnnotatieDns { get; set; }

        /// <summary>
        /// Endpoint address and DNS name for the catalogue service.
        /// </summary>
        string CatalogusEndpoint { get; set; }

        string CatalogusDns { get; set; }

        X509Certificate2 getClientCertificate();

        X509Certificate2 getServerCertificate();

        /// <summary>
        /// Loads the client certificate from a file, using the given password.
        /// </summary>
        void setClientCertificate(string clientCertificatePath, string clientCertificatePassword);

        void setServerCertificate(string serverCertificatePath);
    }
}
