/*
 * Factory that builds one CustomMtomEncoder at construction and returns that same instance for
 * every Encoder request, so all channels built from it share one encoder and one inspector.
 */
using System.ServiceModel.Channels;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Bindings {
    internal class CustomMtomEncoderFactory : MessageEncoderFactory {
        private MessageVersion messageVersion;
        private CustomMtomEncoder encoder;

        public CustomMtomEncoderFactory(MessageVersion messageVersion, IMessageInspector inspector) {
            this.messageVersion = messageVersion;
            this.encoder = new CustomMtomEncoder(messageVersion, inspector);
        }

        public override MessageEncoder Encoder {
            get { return encoder; }
        }

        public override MessageVersion MessageVersion {
            get { return encoder.MessageVersion; }
        }
    }
}
