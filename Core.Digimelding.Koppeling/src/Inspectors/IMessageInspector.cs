/*
 * Contract for an inspector that holds sent and received message text and raises an event for sent
 * requests.
 */
using System;

namespace Core.Digimelding.Koppeling.Inspectors
{
    public interface IMessageInspector
    {
        string sentMessage { get; set; }
        string receivedMessage { get; set; }
        event EventHandler RequestSent;
        void setRequest(string request);
    }
}
