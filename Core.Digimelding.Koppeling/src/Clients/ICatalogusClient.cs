/*
 * Client contract like the annotation one, exposing the catalogue service interface instead.
 */
using Core.Digimelding.Koppeling.Catalogus;

namespace Core.Digimelding.Koppeling.Clients
{
    public interface ICatalogusClient
    {
        CatalogusInterface getInterface();

        void CreateChannel();
    }
}
