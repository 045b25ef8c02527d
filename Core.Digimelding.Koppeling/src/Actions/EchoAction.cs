/*
 * Action that sends a message and an oin to the annotatie service's echo operation and stores the
 * echo response in its result wrapper. Both arguments are required: if either key is absent, the
 * wrapper's response is cleared and a MissingArgumentException is thrown before any call is made.
 */
using System.Collections.Generic;
using Core.Digimelding.Koppeling.Annotatie;
using Core.Digimelding.Koppeling.Clients;
using Core.Digimelding.Koppeling.Exceptions;

namespace Core.Digimelding.Koppeling.Actions {
    public class EchoAction : IAction {
        public IResult result { get; set; }
        private IAnnotatieClient client;
        private string message;
        private string oin;

        public EchoAction(IAnnotatieClient annotatieClient, AbstractResultFactory resultFactory) {
            result = resultFactory.getResultWrapper();
            client = annotatieClient;
        }

        public void Run(Dictionary<string, string> args) {
            SetArguments(args);
            EchoResponse1 response = client.getInterface().Echo(
                new EchoRequest1(new EchoRequest { Echo = message, OinBasisregistratie = oin }));
            result.SetResponse(response.EchoResponse);
        }

        private void SetArguments(Dictionary<string, string> args) {
            try {
                // If message is present but oin is missing, the message field is already updated
                // when the exception is thrown.
                this.message = args["message"];
                this.oin = args["oin"];
            } catch (KeyNotFoundException exception) {
                result.SetResponse(null);
                throw new MissingArgumentException("Both message and oin should be provided", exception);
            }
        }
    }
}
