/*
 * Client for the catalogus service, built like the annotatie client but over BasicBinding. It
 * therefore has no message-level security element, and the call relies on the HTTPS transport with
 * a client certificate, although the contract protection level is still set to Sign. getInterface
 * returns null until CreateChannel has run on the base class.
 */
using System;
using System.ServiceModel;
using Core.Digimelding.Koppeling.Bindings;
using Core.Digimelding.Koppeling.Catalogus;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Clients {
    public class CatalogusClient : Client<CatalogusInterface>, ICatalogusClient {
        public CatalogusClient(ISettingsManager settingsManager, IMessageInspector messageInspector) {
            this.SettingsManager = settingsManager;
            this.MessageInspector = messageInspector;
        }

        public override ChannelFactory<CatalogusInterface> CreateFactory() {
            BasicBinding basicBinding = new BasicBinding();
            basicBinding.setElements(this.MessageInspector);

            EndpointAddress endpointAddress = new EndpointAddress(new Uri(this.SettingsManager.CatalogusEndpoint), System.ServiceModel.EndpointIdentity.CreateDnsIdentity(this.SettingsManager.CatalogusDns));
            ChannelFactory<CatalogusInterface> factory = new ChannelFactory<CatalogusInterface>(basicBinding, endpointAddress);
            setProtectionLevel(factory);

            return factory;
        }

        public CatalogusInterface getInterface() {
            return this.Channel;
        }
    }
}
