/*
 * Contract for a client that creates a channel and exposes the annotation service interface.
 */
using System.Security.Cryptography.X509Certificates;
using Core.Digimelding.Koppeling.Inspectors;
using Core.Digimelding.Koppeling.Annotatie;

namespace Core.Digimelding.Koppeling.Clients
{
    public interface IAnnotatieClient
    {
        AnnotatieInterface getInterface();

        void CreateChannel();
    }
}
