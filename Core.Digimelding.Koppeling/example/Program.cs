/*
 * Builds client settings from the application configuration, loads the certificates, picks one
 * action by the first command-line word and runs it through a CommandRunner, with the remaining
 * key=value words as arguments. Both clients share one SOAP inspector, so after the run it holds
 * the raw request and reply of whichever call was made. The action's result object is taken before
 * execution and read only afterwards, and its response is then written to standard output as XML.
 * Exit codes are 0 on success, 2 for an unknown or absent command and 1 for any exception.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Xml.Serialization;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Clients;
using Core.Digimelding.Koppeling.Commands;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Example
{
    /// <summary>
    /// Runs one action of the library, joined as the WPF program joins it:
    /// "echo message=... oin=...", "statusoverzicht oin=..." or "catalogus oin=...".
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                NameValueCollection appSettings = ConfigurationManager.AppSettings;
                // The AppSettings indexer yields null for a missing key, so an absent endpoint
                // setting raises no error at this point.
                ISettingsManager settingsManager = new SettingsManager
                {
                    AnnotatieEndpoint = appSettings["digimelding.annotatie-endpoint-url"],
                    AnnotatieDns = appSettings["digimelding.annotatie-endpoint-dns"],
                    CatalogusEndpoint = appSettings["digimelding.catalogus-endpoint-url"],
                    CatalogusDns = appSettings["digimelding.catalogus-endpoint-dns"],
                };
                IMessageInspector messageInspector = new SoapMessageInspector();
                AbstractResultFactory resultFactory = new ActionResultFactory();

                // Certificates are set on the shared settings object before either client is
                // constructed from it and before Oin is printed.
                settingsManager.setClientCertificate(appSettings["client-certificate-path"], appSettings["client-certificate-password"]);
                settingsManager.setServerCertificate(appSettings["server-certificate-path"]);
                Console.WriteLine("OIN: " + settingsManager.Oin);

                AnnotatieClient annotatieClient = new AnnotatieClient(settingsManager, messageInspector);
                CatalogusClient catalogusClient = new CatalogusClient(settingsManager, messageInspector);
                IAction action;
                IResult result;
                // FirstOrDefault gives null for an empty args array, and null falls to the default
                // case, so running with no arguments prints the usage line and returns 2.
                switch (args.FirstOrDefault())
                {
                    case "echo":
                        // Only the client the chosen action uses gets a channel; the other client
                        // is constructed but never opened.
                        annotatieClient.CreateChannel();
                        EchoAction echoAction = new EchoAction(annotatieClient, resultFactory);
                        action = echoAction;
                        // The result object is captured here and read only after Execute below.
                        result = echoAction.result;
                        break;
                    case "statusoverzicht":
                        annotatieClient.CreateChannel();
                        StatusOverzichtAction statusAction = new StatusOverzichtAction(annotatieClient, settingsManager, resultFactory);
                        action = statusAction;
                        result = statusAction.result;
                        break;
                    case "catalogus":
                        catalogusClient.CreateChannel();
                        CatalogusAction catalogusAction = new CatalogusAction(catalogusClient, resultFactory);
                        action = catalogusAction;
                        result = catalogusAction.result;
                        break;
                    default:
                        Console.Error.WriteLine("Usage: Example.exe echo|statusoverzicht|catalogus key=value ...");
                        return 2;
                }

                CommandRunner command = new CommandRunner(action, () => true);
                foreach (string argument in args.Skip(1))
                {
                    // Splitting into at most two parts keeps any later '=' in the value:
                    // "message=a=b" gives key "message" and value "a=b", while a bare "oin" gives
                    // value "".
                    string[] pair = argument.Split(new[] { '=' }, 2);
                    command.addArgument(pair[0], pair.Length > 1 ? pair[1] : "");
                }
                command.Execute();

                // The serializer uses the runtime type of the response; if GetResponse returns
                // null, GetType throws and the catch below turns that into exit code 1.
                object response = result.GetResponse();
                new XmlSerializer(response.GetType()).Serialize(Console.Out, response);
                Console.WriteLine();
                // Both lines read the inspector shared with the clients, so they show the traffic
                // of the single call just made.
                Console.WriteLine("Sent message: " + messageInspector.sentMessage);
                Console.WriteLine("Received message: " + messageInspector.receivedMessage);
                return 0;
            }
            catch (Exception exception)
            {
                // Only the exception type and message are printed, with no stack trace or inner
                // exception.
                Console.Error.WriteLine(exception.GetType().FullName + ": " + exception.Message);
                return 1;
            }
        }
    }
}
