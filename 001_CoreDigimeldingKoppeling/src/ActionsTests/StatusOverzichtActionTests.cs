using Core.Digimelding.Koppeling;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Annotatie;
using Core.Digimelding.Koppeling.Clients;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Moq;

namespace ActionsTests
{
    [TestClass]
    public class StatusOverzichtActionTests
    {
        private Mock<IAnnotatieClient> annotatieClientMock;
        private Mock<AbstractResultFactory> abstractResultFactoryMock;
        private Mock<AnnotatieInterface> annotatieInterfaceMock;
        private Mock<IResult> actionResultMock;
        private Mock<ISettingsManager> settingsManagerMock;

        [TestInitialize]
        public void Initialize()
        {
            annotatieClientMock = new Mock<IAnnotatieClient>();
            abstractResultFactoryMock = new Mock<AbstractResultFactory>();
            actionResultMock = new Mock<IResult>();
            annotatieInterfaceMock = new Mock<AnnotatieInterface>();
            settingsManagerMock = new Mock<ISettingsManager>();

            abstractResultFactoryMock.Setup(m => m.getResultWrapper()).Returns(actionResultMock.Object);
            // The value is twenty digits, the same form SettingsManager accepts as a valid OIN.
            settingsManagerMock.SetupSequence(m => m.Oin).Returns("01234567891011121314");
        }

        [TestMethod]
        public void TestCreateStatusOverzichtAction()
        {
            // The settings manager is passed in with the client and factory; only the result
            // assignment is checked here.
            StatusOverzichtAction statusOverzichtAction = new StatusOverzichtAction(annotatieClientMock.Object, settingsManagerMock.Object, abstractResultFactoryMock.Object);

            // The result must be the factory's instance, obtained when the action is constructed.
            Assert.AreEqual(statusOverzichtAction.result, actionResultMock.Object);
        }
    }
}
