/*
 * Holds the text of the last sent and received SOAP messages, and raises RequestSent whenever a
 * request is recorded through setRequest.
 */
using System;

namespace Core.Digimelding.Koppeling.Inspectors
{
    public class SoapMessageInspector : IMessageInspector
    {
        public event EventHandler RequestSent;

        public string sentMessage { get; set; }
        public string receivedMessage { get; set; }

        public void setRequest(string request)
        {
            // Stored before the event fires so handlers can read sentMessage.
            this.sentMessage = request;
            OnRequestSent(new EventArgs());
        }

        protected virtual void OnRequestSent(EventArgs e)
        {
            if (RequestSent != null)
                RequestSent(this, e);
        }
    }
}
