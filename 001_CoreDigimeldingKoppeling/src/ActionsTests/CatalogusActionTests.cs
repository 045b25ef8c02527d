using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Catalogus;
using Core.Digimelding.Koppeling.Clients;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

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
            // The factory mock is set up so the action's result can be identified by reference.
            abstractResultFactoryMock = new Mock<AbstractResultFactory>();
            actionResultMock = new Mock<IResult>();
            catalogusInterfaceMock = new Mock<CatalogusInterface>();

            // Every call to getResultWrapper returns this one mock, so the action test can compare
            // by reference.
            abstractResultFactoryMock.Setup(m => m.getResultWrapper()).Returns(actionResultMock.Object);
        }

        [TestMethod]
        public void TestCreateCatalogusAction()
        {
            // The constructor is expected to take its result from the factory at construction
            // time, before anything runs.
            CatalogusAction catalogusAction = new CatalogusAction(catalogusClientMock.Object, abstractResultFactoryMock.Object);

            // The result must be the very instance the factory produced, not a new or copied
            // wrapper.
            Assert.AreEqual(catalogusAction.result, actionResultMock.Object);
        }

    }
}
