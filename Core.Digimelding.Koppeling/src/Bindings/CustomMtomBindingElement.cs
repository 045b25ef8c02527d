/*
 * Message encoding element that plugs the custom encoder, and through it the message inspector,
 * into a WCF channel stack using SOAP 1.1 with WS-Addressing 1.0. When a channel factory or
 * listener is built, it adds itself to the binding parameters so the transport below can find the
 * encoder. It then leaves the actual building to the inner elements.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Bindings {
    public class CustomMtomBindingElement : MessageEncodingBindingElement {
        MessageVersion _messageVersion = MessageVersion.Soap11WSAddressing10;
        private IMessageInspector inspector;

        public CustomMtomBindingElement(IMessageInspector inspector) {
            this.inspector = inspector;
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory() {
            return new CustomMtomEncoderFactory(_messageVersion, inspector);
        }

        public override MessageVersion MessageVersion {
            get { return _messageVersion; }
            set { _messageVersion = value; }
        }

        /// <summary>
        /// Returns this same instance instead of a copy, so every clone of the binding shares this
        /// element, its inspector and its message version.
        /// </summary>
        public override BindingElement Clone() {
            return this;
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context) {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context) {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context) {
            return context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context) {
            return context.CanBuildInnerChannelListener<TChannel>();
        }
    }
}
