/*
 * Client for the annotatie service. It builds a channel factory over SecureBinding, aimed at the
 * configured endpoint with a DNS identity taken from settings, and sets the contract to Sign. The
 * settings manager and message inspector must be set before the base CreateChannel runs, because
 * CreateFactory reads both. getInterface returns null until then.
 */
using System;
using System.ServiceModel;
using Core.Digimelding.Koppeling.Annotatie;
using Core.Digimelding.Koppeling.Bindings;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Clients {
    public class AnnotatieClient : Client<AnnotatieInterface>, IAnnotatieClient {
        public AnnotatieClient(ISettingsManager settingsManager, IMessageInspector messageInspector) {
            this.MessageInspector = messageInspector;
            this.SettingsManager = settingsManager;
        }

        public override ChannelFactory<AnnotatieInterface> CreateFactory() {
            SecureBinding secureBinding = new SecureBinding();
            secureBinding.setElements(this.MessageInspector);

            EndpointAddress endpointAddress = new EndpointAddress(new Uri(this.SettingsManager.AnnotatieEndpoint),
                EndpointIdentity.CreateDnsIdentity(this.SettingsManager.AnnotatieDns));
            ChannelFactory<AnnotatieInterface> factory = new ChannelFactory<AnnotatieInterface>(secureBinding,
                endpointAddress);
            setProtectionLevel(factory);

            return factory;
        }

        public AnnotatieInterface getInterface() {
            return this.Channel;
        }
    }
}
