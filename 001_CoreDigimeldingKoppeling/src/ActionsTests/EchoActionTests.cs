using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Annotatie;
using Core.Digimelding.Koppeling.Clients;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace ActionsTests
{
    [TestClass]
    public class EchoActionTests
    {
        private Mock<IAnnotatieClient> annotatieClientMock;
        private Mock<AbstractResultFactory> abstractResultFactoryMock;
        private Mock<AnnotatieInterface> annotatieInterfaceMock;
        private Mock<IResult> actionResultMock;

        [TestInitialize]
        public void Initialize()
        {
            annotatieClientMock = new Mock<IAnnotatieClient>();
            abstractResultFactoryMock = new Mock<AbstractResultFactory>();
            actionResultMock = new Mock<IResult>();
            annotatieInterfaceMock = new Mock<AnnotatieInterface>();

            // Returning one fixed mock lets the test check that the action keeps the factory's
            // wrapper.
            abstractResultFactoryMock.Setup(m => m.getResultWrapper()).Returns(actionResultMock.Object);
        }

        [TestMethod]
        public void TestCreateEchoAction()
        {
            // Only construction is exercised; the client mock has no setups.
            EchoAction echoAction = new EchoAction(annotatieClientMock.Object, abstractResultFactoryMock.Object);

            // Reference equality shows the result came from the factory.
            Assert.AreEqual(echoAction.result, actionResultMock.Object);
        }
    }
}
