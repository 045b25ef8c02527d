/*
 * Unit tests for EchoAction check three things. The action takes its result wrapper from the
 * factory when it is built. Run builds an echo request from the "message" and "oin" arguments and
 * keeps the service's response on that wrapper. Run without "oin" throws MissingArgumentException
 * and clears any earlier response. Initialize gives each test fresh mocks, and the run tests use a
 * real ActionResultFactory so the stored response can be read back through GetResponse.
 */
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Annotatie;
using Core.Digimelding.Koppeling.Clients;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using Core.Digimelding.Koppeling.Exceptions;
using System.Collections.Generic;

namespace ActionsTests
{
    [TestClass]
    public class EchoActionTests
    {
        /// <summary>
        /// Gives Run the annotation service through getInterface, and only the run test sets that
        /// up.
        /// </summary>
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

        [TestMethod]
        public void TestRunKeepsEchoResponse()
        {
            EchoResponse echoResponse = new EchoResponse { Echo = "hallo" };
            // The matcher requires both arguments to be copied into the nested request, so a
            // request with any other message or OIN would not get echoResponse back.
            annotatieInterfaceMock.Setup(m => m.Echo(It.Is<EchoRequest1>(r => r.EchoRequest.Echo == "hallo" && r.EchoRequest.OinBasisregistratie == "01234567891011121314")))
                .Returns(new EchoResponse1(echoResponse));
            annotatieClientMock.Setup(m => m.getInterface()).Returns(annotatieInterfaceMock.Object);
            // A real factory is used here instead of the mock so that the response set by Run can
            // be read back.
            EchoAction echoAction = new EchoAction(annotatieClientMock.Object, new ActionResultFactory());

            echoAction.Run(new Dictionary<string, string> { { "message", "hallo" }, { "oin", "01234567891011121314" } });

            Assert.AreSame(echoResponse, echoAction.result.GetResponse());
        }

        [TestMethod]
        public void TestRunWithoutOinClearsResponse()
        {
            EchoAction echoAction = new EchoAction(annotatieClientMock.Object, new ActionResultFactory());
            // Storing a response before the run lets the test see that a failed Run clears it.
            echoAction.result.SetResponse(new EchoResponse());

            Assert.ThrowsException<MissingArgumentException>(() => echoAction.Run(new Dictionary<string, string> { { "message", "hallo" } }));
            Assert.IsNull(echoAction.result.GetResponse());
            // Times.Never shows that the missing argument is detected before the client is asked
            // for the service.
            annotatieClientMock.Verify(m => m.getInterface(), Times.Never);
        }
    }
}
