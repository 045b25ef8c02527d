/*
 * Action that reads an oin argument, asks the catalogus service through the client's channel about
 * that registration, and stores the catalogus response in its result wrapper. The wrapper comes
 * from the factory once, at construction, so one instance reuses it across runs.
 */
using System.Collections.Generic;
using Core.Digimelding.Koppeling.Catalogus;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Clients;
using Core.Digimelding.Koppeling.Exceptions;

namespace Core.Digimelding.Koppeling.Actions {
    public class CatalogusAction : IAction {
        public IResult result { get; set; }
        private ICatalogusClient client;
        private string oin;

        public CatalogusAction(ICatalogusClient catalogusClient, AbstractResultFactory resultFactory) {
            result = resultFactory.getResultWrapper();
            client = catalogusClient;
        }

        /// <summary>
        /// The argument check runs first, so a missing key stops the run before any service call;
        /// getInterface returns the client's Channel, which is set only after CreateChannel has run
        /// on that client.
        /// </summary>
        public void Run(Dictionary<string, string> args) {
            SetArguments(args);
            OpvragenResponse response = client.getInterface().Opvragen(
                new OpvragenRequest(
                    new CatalogusRequest { OinBasisregistratie = oin }));
            result.SetResponse(response.CatalogusResponse);
        }

        private void SetArguments(Dictionary<string, string> args) {
            try {
                this.oin = args["oin"];
            } catch (KeyNotFoundException exception) {
                // Clears the response so a caller does not read an earlier run's value after this
                // failure.
                result.SetResponse(null);
                throw new MissingArgumentException("OIN should be provided", exception);
            }
        }
    }
}
