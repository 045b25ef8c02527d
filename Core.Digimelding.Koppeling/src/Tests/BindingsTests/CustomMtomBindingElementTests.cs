/*
 * Checks that the message encoder made by CustomMtomBindingElement reports what it decodes to the
 * SoapMessageInspector it was given. A hand-built MTOM reply carrying an echo response is read,
 * and the inspector's receivedMessage must then contain the echo text.
 */
using Core.Digimelding.Koppeling.Bindings;
using Core.Digimelding.Koppeling.Inspectors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.ServiceModel.Channels;
using System.Text;

namespace Core.Digimelding.Koppeling.Tests.BindingsTests
{
    [TestClass]
    public class CustomMtomBindingElementTests
    {
        [TestMethod]
        public void TestReadMessageRecordsReceivedMessage()
        {
            SoapMessageInspector inspector = new SoapMessageInspector();
            MessageEncoder encoder = new CustomMtomBindingElement(inspector).CreateMessageEncoderFactory().Encoder;

            // Mono reads the content type from a MIME header at the start of the buffer.
            string contentType = "multipart/related; type=\"application/xop+xml\"; start=\"<root@x>\"; boundary=\"b\"; start-info=\"text/xml\"";
            // The reply is a single MIME part whose Content-ID matches the start parameter, framed
            // by boundary b and closed with --b--, and its SOAP envelope carries the text the
            // assertion looks for.
            string reply = "MIME-Version: 1.0\r\nContent-Type: " + contentType + "\r\n\r\n"
                + "--b\r\nContent-ID: <root@x>\r\nContent-Transfer-Encoding: 8bit\r\n"
                + "Content-Type: application/xop+xml; charset=utf-8; type=\"text/xml\"\r\n\r\n"
                + "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>"
                + "<EchoResponse xmlns=\"http://webservices.digimelding.nl/dmks/cookiebox/\"><Echo>echo uit de test</Echo></EchoResponse>"
                + "</s:Body></s:Envelope>\r\n--b--\r\n";
            byte[] bytes = Encoding.UTF8.GetBytes(reply);

            // The returned message is discarded; the test depends only on the effect ReadMessage
            // has on the inspector.
            encoder.ReadMessage(new ArraySegment<byte>(bytes), BufferManager.CreateBufferManager(0, int.MaxValue), contentType);

            StringAssert.Contains(inspector.receivedMessage, "echo uit de test");
        }
    }
}
