/*
 * Tests CatalogusClient the same way: construction must keep the given settings manager and
 * inspector, and CreateFactory must take its address from CatalogusEndpoint and sign the contract.
 */
using Core.Digimelding.Koppeling.Clients;
using Core.Digimelding.Koppeling.Inspectors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using System;
using System.Net.Security;

namespace Core.Digimelding.Koppeling.Tests.ClientsTests
{
    [TestClass]
    public class CatalogusClientTests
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
        public void TestCreateCatalogusClient()
        {
            CatalogusClient catalogusClient = new CatalogusClient(settingsManagerMock.Object, messageInspectorMock.Object);
            Assert.AreEqual(catalogusClient.SettingsManager, settingsManagerMock.Object);
            Assert.AreEqual(catalogusClient.MessageInspector, messageInspectorMock.Object);
        }

        [TestMethod]
        public void TestCreateCatalogusFactory()
        {
            // Only the Catalogus DNS and endpoint are set up; reading the Annotatie settings
            // instead would yield null from the loose mock and fail the address check.
            settingsManagerMock.Setup(m => m.CatalogusDns).Returns("test.digimelding.nl");
            settingsManagerMock.Setup(m => m.CatalogusEndpoint).Returns("https://test.digimelding.nl/api/catalogus");

            CatalogusClient catalogusClient = new CatalogusClient(settingsManagerMock.Object, messageInspectorMock.Object);

            var factory = catalogusClient.CreateFactory();

            // ProtectionLevel.Sign means messages are signed but not encrypted.
            Assert.AreEqual(factory.Endpoint.Contract.ProtectionLevel, ProtectionLevel.Sign);
            Assert.AreEqual(factory.Endpoint.Address.ToString(), "https://test.digimelding.nl/api/catalogus");
        }
    }
}
