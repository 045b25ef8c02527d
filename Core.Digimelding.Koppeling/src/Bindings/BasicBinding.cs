/*
 * Custom WCF binding with two elements in this order: the inspecting MTOM encoder, then an HTTPS
 * transport that requires a client certificate and caps the received message size. setElements
 * must be called before the binding is used, and each call appends both elements again.
 */
using System;
using System.Configuration;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Bindings {
    class BasicBinding : CustomBinding, IBinding {
        private static readonly long DEFAULT_BUFFERSIZE = 30000;

        public void setElements(IMessageInspector messageInspector) {
            addMtomBindingElement(messageInspector);
            addHttpsTransportBindingElement();
        }

        private void addMtomBindingElement(IMessageInspector messageInspector) {
            Elements.Add(new CustomMtomBindingElement(messageInspector));
        }

        private void addHttpsTransportBindingElement() {
            HttpsTransportBindingElement httpsTransportBindingElement = new HttpsTransportBindingElement();
            httpsTransportBindingElement.RequireClientCertificate = true;
            httpsTransportBindingElement.AuthenticationScheme = AuthenticationSchemes.Anonymous;
            // A missing setting converts to 0, and 0 or any negative value falls back to 30000
            // bytes; a setting of 500000 is used as given.
            long desiredBufferSize = Convert.ToInt64(ConfigurationManager.AppSettings["max-buffer-size"]);
            httpsTransportBindingElement.MaxReceivedMessageSize = (desiredBufferSize > 0) ? desiredBufferSize : DEFAULT_BUFFERSIZE;
            Elements.Add(httpsTransportBindingElement);
        }
    }
}
