/*
 * Requests a status overview from the annotation SOAP service for one registry OIN and stores the
 * reply in a result wrapper. The constructor gets that wrapper from the result factory. Run reads
 * the "oin" argument and builds the request, with the configured organisation's OIN as the
 * requester. It then calls the client's interface synchronously and passes the inner response to
 * the wrapper.
 */
using Core.Digimelding.Koppeling.Annotatie;
using Core.Digimelding.Koppeling.Clients;
using Core.Digimelding.Koppeling.Exceptions;
using System.Collections.Generic;

namespace Core.Digimelding.Koppeling.Actions
{
    public class StatusOverzichtAction :
        IAction
    {
        private IAnnotatieClient client;
        private ISettingsManager settingsManager;
        private string oin;

        public IResult result { get; set; }

        public StatusOverzichtAction(
            IAnnotatieClient annotatieClient,
            ISettingsManager settingsManager,
            AbstractResultFactory resultFactory
        )
        {
            this.result = resultFactory.getResultWrapper();
            this.client = annotatieClient;
            this.settingsManager = settingsManager;
        }

        public void Run(Dictionary<string, string> args)
        {
            // Runs first, so a missing "oin" key throws before any service call is made.
            this.SetArguments(args);
            var response = this.client.getInterface().Statusoverzicht(new StatusoverzichtRequest1
            {
                StatusoverzichtRequest = new StatusoverzichtRequest
                {
                    OinVragendeOrganisatie = this.settingsManager.Oin,
                    OinBasisregistratie = this.oin,
                },
            });
            this.result.SetResponse(response.StatusoverzichtResponse);
        }

        private void SetArguments(Dictionary<string, string> args)
        {
            try
            {
                this.oin = args["oin"];
            }
            catch (KeyNotFoundException ex)
            {
                // Hands null to the result before throwing MissingArgumentException, which wraps
                // the original KeyNotFoundException.
                this.result.SetResponse(null);
                throw new MissingArgumentException("OIN should be provided", ex);
            }
        }
    }
}
