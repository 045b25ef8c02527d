/*
 * Tests CatalogusAction with Moq mocks in place of the client, result factory and SOAP interface.
 * Initialize rebuilds every mock before each test and makes the mocked factory hand out a mocked
 * result, so the constructor test can check which object the action keeps. The Run tests pass a
 * real ActionResultFactory so that stored responses can be read back.
 */
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Catalogus;
using Core.Digimelding.Koppeling.Clients;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using Core.Digimelding.Koppeling.Exceptions;
using System.Collections.Generic;

namespace ActionsTests
{
    [TestClass]
    public class CatalogusActionTests
    {
        private Mock<ICatalogusClient> catalogusClientMock;
        private Mock<AbstractResultFactory> abstractResultFactoryMock;
        private Mock<CatalogusInterface> catalogusInterfaceMock;
        private Mock<IResult> actionResultMock;

        [TestInitialize]
        public void Initialize()
        {
            catalogusClientMock = new Mock<ICatalogusClient>();
            abstractResultFactoryMock = new Mock<AbstractResultFactory>();
            actionResultMock = new Mock<IResult>();
            catalogusInterfaceMock = new Mock<CatalogusInterface>();

            abstractResultFactoryMock.Setup(m => m.getResultWrapper()).Returns(actionResultMock.Object);
        }

        [TestMethod]
        public void TestCreateCatalogusAction()
        {
            CatalogusAction catalogusAction = new CatalogusAction(catalogusClientMock.Object, abstractResultFactoryMock.Object);

            Assert.AreEqual(catalogusAction.result, actionResultMock.Object);
        }

        [TestMethod]
        public void TestRunKeepsCatalogusResponse()
        {
            CatalogusResponse catalogusResponse = new CatalogusResponse();
            // The setup matches only a request whose OinBasisregistratie equals the "oin"
            // argument; any other request gets Moq's default null, so the assertion below also
            // proves the argument was copied into the request.
            catalogusInterfaceMock.Setup(m => m.Opvragen(It.Is<OpvragenRequest>(r => r.CatalogusRequest.OinBasisregistratie == "00000001234567890000")))
                .Returns(new OpvragenResponse { CatalogusResponse = catalogusResponse });
            catalogusClientMock.Setup(m => m.getInterface()).Returns(catalogusInterfaceMock.Object);
            CatalogusAction catalogusAction = new CatalogusAction(catalogusClientMock.Object, new ActionResultFactory());

            catalogusAction.Run(new Dictionary<string, string> { { "oin", "00000001234567890000" } });

            // AreSame shows the result holds the inner CatalogusResponse itself, not the
            // OpvragenResponse around it.
            Assert.AreSame(catalogusResponse, catalogusAction.result.GetResponse());
        }

        [TestMethod]
        public void TestRunWithoutOinClearsResponse()
        {
            CatalogusAction catalogusAction = new CatalogusAction(catalogusClientMock.Object, new ActionResultFactory());
            // A response is stored first so the null check proves Run clears it when "oin" is
            // missing, and the Verify proves the client's interface is never requested in that
            // case.
            catalogusAction.result.SetResponse(new CatalogusResponse());

            Assert.ThrowsException<MissingArgumentException>(() => catalogusAction.Run(new Dictionary<string, string>()));
            Assert.IsNull(catalogusAction.result.GetResponse());
            catalogusClientMock.Verify(m => m.getInterface(), Times.Never);
        }
    }
}
