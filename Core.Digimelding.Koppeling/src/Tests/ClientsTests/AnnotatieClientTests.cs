/*
 * Tests AnnotatieClient with mocked settings and message inspector: the constructor must keep both
 * objects as given, and CreateFactory must build a channel factory whose contract requires signing
 * and whose address is the AnnotatieEndpoint setting. Initialize makes new loose mocks before each
 * test, so any setting not set up returns null.
 */
using Core.Digimelding.Koppeling.Clients;
using Core.Digimelding.Koppeling.Inspectors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using System;

namespace Core.Digimelding.Koppeling.Tests.ClientsTests
{
    [TestClass]
    public class AnnotatieClientTests
    {
        private Mock<ISettingsManager> settingsManagerMock;
        private Mock<IMessageInspector> messageInspectorMock;

        [TestInitialize]
        public void Initialize()
        {
            settingsManagerMock = new Mock<ISettingsManager>();
            messageInspectorMock = new Mock<IMessageInspector>();
        }

        [TestMethod]
        public void TestCreateAnnotatieClient()
        {
            AnnotatieClient annotatieClient = new AnnotatieClient(settingsManagerMock.Object, messageInspectorMock.Object);
            Assert.AreEqual(annotatieClient.SettingsManager, settingsManagerMock.Object);
            Assert.AreEqual(annotatieClient.MessageInspector, messageInspectorMock.Object);
        }

        [TestMethod]
        public void TestCreateFactory()
        {
            // Only the DNS and endpoint settings are configured; the address assertion expects the
            // endpoint string back unchanged from ToString.
            settingsManagerMock.Setup(m => m.AnnotatieDns).Returns("test.digimelding.nl");
            settingsManagerMock.Setup(m => m.AnnotatieEndpoint).Returns("https://test.digimelding.nl/api/koppelvlak");

            AnnotatieClient annotatieClient = new AnnotatieClient(settingsManagerMock.Object, messageInspectorMock.Object);

            var factory = annotatieClient.CreateFactory();

            Assert.AreEqual(factory.Endpoint.Contract.ProtectionLevel, System.Net.Security.ProtectionLevel.Sign);
            Assert.AreEqual(factory.Endpoint.Address.ToString(), "https://test.digimelding.nl/api/koppelvlak");
        }
    }
}
