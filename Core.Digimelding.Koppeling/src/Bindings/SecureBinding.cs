/*
 * Binding that puts a WS-Security mutual-certificate element in front of the encoder and HTTPS
 * transport that BasicBinding adds, using Basic256Sha256 and a signed X.509 endpoint token.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Bindings {
    class SecureBinding : BasicBinding, IBinding {
        /// <summary>
        /// This setElements hides the base method rather than overriding it, so it runs only
        /// through a SecureBinding or IBinding reference; the security element is added first
        /// because WCF expects it above the encoding and transport elements.
        /// </summary>
        public void setElements(IMessageInspector messageInspector) {
            addSecurityBindingElement();

            base.setElements(messageInspector);
        }

        private void addSecurityBindingElement() {
            AsymmetricSecurityBindingElement securityBindingElement = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement(MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10);
            securityBindingElement.SecurityHeaderLayout = SecurityHeaderLayout.LaxTimestampLast;
            securityBindingElement.AllowSerializedSigningTokenOnReply = true;
            securityBindingElement.EndpointSupportingTokenParameters.Signed.Add(new System.ServiceModel.Security.Tokens.X509SecurityTokenParameters());
            // Responses that arrive without a security header are accepted as well.
            securityBindingElement.EnableUnsecuredResponse = true;
            securityBindingElement.DefaultAlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Sha256;

            Elements.Add(securityBindingElement);
        }
    }
}
