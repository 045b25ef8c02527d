/*
 * Shared base that turns a subclass's channel factory into a live channel. CreateChannel asks
 * CreateFactory for the factory, attaches client and server certificates from SettingsManager,
 * creates a channel and publishes it through Channel, so SettingsManager must be set first. A
 * fault on the channel triggers a full rebuild, so Channel may point to a different object between
 * calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Security;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Clients
{
    public abstract class Client<TChannel>
    {
        public IMessageInspector MessageInspector { get; set; }
        public ISettingsManager SettingsManager { get; set; }
        public TChannel Channel { get; private set; }
        private ChannelFactory<TChannel> factory;
        public void CreateChannel()
        {
            factory = CreateFactory();
            factory.Credentials.ClientCertificate.Certificate = this.SettingsManager.getClientCertificate();
            factory.Credentials.ServiceCertificate.DefaultCertificate = this.SettingsManager.getServerCertificate();

            TChannel channel = factory.CreateChannel();

            ICommunicationObject channelObject = channel as ICommunicationObject;
            // Only channels that are communication objects can report faults; any other channel is
            // never rebuilt.
            if (channelObject != null)
            {
                channelObject.Faulted += ClientFaulted;
            }

            Channel = channel;
        }

        public abstract ChannelFactory<TChannel> CreateFactory();

        protected void setProtectionLevel(ChannelFactory<TChannel> factory)
        {
            factory.Endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign;
        }

        /// <summary>
        /// A faulted channel is aborted with its factory and replaced with a new one. Callers
        /// holding the old Channel reference get an error when they use it.
        /// </summary>
        private void ClientFaulted(object sender, EventArgs e)
        {
            ((ICommunicationObject)sender).Abort();
            // The factory is aborted as well, since CreateChannel replaces it with a fresh one and
            // re-attaches the certificates.
            factory.Abort();
            CreateChannel();
        }
    }
}
