/*
 * Unit tests for StatusOverzichtAction check three things. The result wrapper comes from the
 * factory when the action is built. Run sends a status overview request whose requesting
 * organisation is the settings manager's OIN and whose registry is the "oin" argument. Run without
 * "oin" throws MissingArgumentException, clears the earlier response and never asks the client for
 * its interface. Initialize builds fresh mocks for each test, and the run tests use a real
 * ActionResultFactory so GetResponse can be checked.
 */
using Core.Digimelding.Koppeling;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Annotatie;
using Core.Digimelding.Koppeling.Clients;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Moq;
using Core.Digimelding.Koppeling.Exceptions;
using System.Collections.Generic;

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
            // Oin uses SetupSequence with a single value, so only its first read returns the OIN
            // and a later read in the same test would get the mock's default.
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

        [TestMethod]
        public void TestRunKeepsStatusoverzichtResponse()
        {
            StatusoverzichtResponse statusoverzichtResponse = new StatusoverzichtResponse();
            // The requesting organisation is the settings' OIN, the registry is the argument.
            annotatieInterfaceMock.Setup(m => m.Statusoverzicht(It.Is<StatusoverzichtRequest1>(r => r.StatusoverzichtRequest.OinVragendeOrganisatie == "01234567891011121314" && r.StatusoverzichtRequest.OinBasisregistratie == "00000001234567890000")))
                .Returns(new StatusoverzichtResponse1 { StatusoverzichtResponse = statusoverzichtResponse });
            // Without this setup the loose mock's getInterface would return null.
            annotatieClientMock.Setup(m => m.getInterface()).Returns(annotatieInterfaceMock.Object);
            StatusOverzichtAction statusOverzichtAction = new StatusOverzichtAction(annotatieClientMock.Object, settingsManagerMock.Object, new ActionResultFactory());

            // The registry OIN differs from the settings OIN, so the matcher can tell which value
            // went into which field.
            statusOverzichtAction.Run(new Dictionary<string, string> { { "oin", "00000001234567890000" } });

            Assert.AreSame(statusoverzichtResponse, statusOverzichtAction.result.GetResponse());
        }

        [TestMethod]
        public void TestRunWithoutOinClearsResponse()
        {
            StatusOverzichtAction statusOverzichtAction = new StatusOverzichtAction(annotatieClientMock.Object, settingsManagerMock.Object, new ActionResultFactory());
            // Storing a response before the run lets the test see that a failed Run clears it.
            statusOverzichtAction.result.SetResponse(new StatusoverzichtResponse());

            // An empty dictionary has no "oin" key, which triggers the exception.
            Assert.ThrowsException<MissingArgumentException>(() => statusOverzichtAction.Run(new Dictionary<string, string>()));
            Assert.IsNull(statusOverzichtAction.result.GetResponse());
            // Times.Never shows the check runs before any service call.
            annotatieClientMock.Verify(m => m.getInterface(), Times.Never);
        }
    }
}
