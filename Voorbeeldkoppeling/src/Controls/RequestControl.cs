/*
 * Base WPF control that runs a request command off the UI thread and shows the outcome in a status
 * label and two text boxes. Subclasses assign the protected controls and set MessageInspector,
 * then call executeRequest with a command. The inspector's captured sent and received messages
 * fill the boxes on success, on failure and, through the RequestSent event, while the request is
 * still running. On failure, handleException logs the exception and picks a dialog text from its
 * exact runtime type.
 */
using Core.Digimelding.Koppeling.Exceptions;
using log4net;
using System;
using System.Windows;
using System.Windows.Controls;
using Voorbeeldkoppeling.Dialogs;
using System.Windows.Media;
using Core.Digimelding.Koppeling.Inspectors;
using Core.Digimelding.Koppeling.Actions;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace Voorbeeldkoppeling.Controls
{
    public abstract class RequestControl : UserControl
    {
        /// <summary>
        /// The logger is created in a static initializer of this class, so subclasses also log
        /// under RequestControl's name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Must be set before executeRequest runs: its RequestSent event, sentMessage and
        /// receivedMessage feed every result path.
        /// </summary>
        public IMessageInspector MessageInspector { get; set; }
        /// <summary>
        /// Null until a subclass assigns them, as StatusOverzichtControl does in SetControls; every
        /// screen update below dereferences them.
        /// </summary>
        protected Label status;
        protected TextBox request;
        protected TextBox response;
        protected Button send;

        /// <summary>
        /// async void, so callers cannot await it; all exceptions thrown by the command are caught
        /// here rather than reaching the caller.
        /// </summary>
        protected async void executeRequest(ICommand command)
        {
            // Event that sets request when request is sent, subscribed once however often this runs.
            MessageInspector.RequestSent -= setRequest;
            MessageInspector.RequestSent += setRequest;
            // Check if none or too many of the optional arguments are provided
            if (command.canExecute())
            {
                // Set screen to see data has been send and we're waiting for a response
                setScreenToRequestBusy();

                try
                {
                    // Runs the command on a thread-pool thread so the window stays responsive; the
                    // await then resumes on the UI thread, where the control updates are allowed.
                    await System.Threading.Tasks.Task.Run(() => {
                        command.Execute();
                    });
             

                    setScreenToRequestSuccess();
                }
                catch (EndpointNotFoundException exception)
                {
                    // Only the request is logged here, because for this exception no reply was
                    // received.
                    handleException(exception, true);
                }
                catch (MessageSecurityException exception)
                {
                    // This case and the general catch below log both messages; handleException
                    // then tells them apart by exact type.
                    handleException(exception, true, true);
                }
                catch (Exception exception)
                {
                    handleException(exception, true, true);
                }
            }
            else
            {
                // Does not reach setScreenToRequestBusy, so the send button is still enabled and
                // the user can correct the fields.
                missingInfoError("Vul alle velden in!");
            }
        }

        /// <summary>
        /// Runs on the UI thread after the await and shows the messages the inspector captured
        /// during the call.
        /// </summary>
        private void setScreenToRequestSuccess()
        {
            status.Content = "Succes!";
            status.Foreground = Brushes.Green;
            send.IsEnabled = true;
            response.Text = MessageInspector.receivedMessage;
            request.Text = MessageInspector.sentMessage;
        }

        private void setScreenToRequestBusy()
        {
            status.Content = "Bezig";
            status.Foreground = Brushes.Black;
            // Clears old text so no earlier exchange stays visible; setRequest refills the request
            // box once the new request is sent.
            response.Text = "";
            request.Text = "";
            // Disabled until the success or error handler enables it again, so a request cannot be
            // started while one is running.
            send.IsEnabled = false;
        }

        private void handleException(Exception e, bool showRequest = false, bool showResponse = false)
        {
            log.Error(e);

            if (showRequest)
            {
                log.Info("The sent request: \n" + MessageInspector.sentMessage);
            }
            if (showResponse)
            {
                log.Info("The received response: \n" + MessageInspector.receivedMessage);
            }

            // Re-enables send and shows whatever the inspector captured, which may be partial for
            // a failed call.
            status.Content = "Error!";
            status.Foreground = Brushes.Red;
            send.IsEnabled = true;
            response.Text = MessageInspector.receivedMessage;
            request.Text = MessageInspector.sentMessage;

            // Compares the exact type rather than using is, so a subclass of these exceptions
            // falls through to the generic dialog at the end.
            if (e.GetType() == typeof(EndpointNotFoundException))
            {
                new StacktraceDialog("Geen verbinding!", "Controleer uw firewallinstellingen en of uw toegang heeft tot Digimelding vanaf uw netwerk!", e.ToString(), System.Drawing.SystemIcons.Error);
            }
            else if (e.GetType() == typeof(MessageSecurityException))
            {
                // Without an inner exception only the outer message can be shown.
                if (e.InnerException == null)
                {
                    new StacktraceDialog("Niet verzonden!", "De foutmelding was: \n\n" + e.Message, e.ToString(), System.Drawing.SystemIcons.Error);
                }
                else if (e.InnerException.GetType() == typeof(System.ServiceModel.FaultException))
                {
                    new StacktraceDialog("Fout!", "De ontvangen fout is: \n\n" + e.InnerException + "\n\nZie de respons voor het volledige bericht.", e.ToString(), System.Drawing.SystemIcons.Information);
                }
                else
                {
                    new StacktraceDialog("Er ging iets mis!", "De ontvangen fout is: \n\n" + e.InnerException, e.ToString(), System.Drawing.SystemIcons.Information);
                }
            }
            else if (e.GetType() == typeof(System.InvalidOperationException))
            {
                new StacktraceDialog("Niet verzonden!", "Controleer de instellingen bij 'Instellingen', mogelijke oorzaken: \n\n" +
                    "  - Een verkeerde (locatie naar een) clientcertificaat toegevoegd\n" +
                    "  - Het wachtwoord klopt niet\n" +
                    "  - Een verkeerde (locatie naar een) server certificaat toegevoegd", e.ToString(), System.Drawing.SystemIcons.Error);
            }
            else if (e.GetType() == typeof(System.IdentityModel.Tokens.SecurityTokenValidationException))
            {
                new StacktraceDialog("Er ging iets mis!", "Controleer de instellingen bij 'Instellingen', mogelijke oorzaken: \n\n" +
                    "  - Een verkeerde (locatie naar een) servercertificaat toegevoegd", e.ToString(), System.Drawing.SystemIcons.Information);
            }
            else
            {
                new StacktraceDialog("Er ging iets mis", e.Message, e.ToString(), System.Drawing.SystemIcons.Error);
            }
        }

        /// <summary>
        /// Resets the boxes and status but leaves the send button alone, since it is only called
        /// before a request starts.
        /// </summary>
        protected void missingInfoError(string message) {
            response.Text = "";
            request.Text = "";
            status.Content = "Error!";
            status.Foreground = Brushes.Red;
            MessageBox.Show(message, "Niet verzonden!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            log.Info(message);
        }

        protected void setRequest(object sender, EventArgs e)
        {
            // The event may be raised on the worker thread started in executeRequest, so the text
            // box update is marshalled to the UI thread; Invoke blocks until it is done.
            Application.Current.Dispatcher.Invoke(new Action(setRequest));
        }

        private void setRequest()
        {
            this.request.Text = MessageInspector.sentMessage;
        }
    }
}
