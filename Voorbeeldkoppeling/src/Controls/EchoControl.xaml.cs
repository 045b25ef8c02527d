/*
 * Screen for the echo request. It gathers a message and an OIN into a new command around the
 * injected EchoAction, with both values required. It passes the command to the inherited
 * executeRequest, which is wired to this screen's own button, text and status elements.
 */
using System.Windows;
using Core.Digimelding.Koppeling.Commands;
using Core.Digimelding.Koppeling.Actions;

namespace Voorbeeldkoppeling.Controls
{
    /// <summary>
    /// Interaction logic for EchoControl.xaml
    /// </summary>
    public partial class EchoControl : RequestControl
    {
        private ICommand command;
        private IAction action;
        public EchoControl()
        {

        }

        /// <summary>
        /// Autofac uses this constructor because it can supply EchoAction. The named elements used
        /// by SetControls exist only after InitializeComponent.
        /// </summary>
        public EchoControl(EchoAction action) : base()
        {
            InitializeComponent();
            this.action = action;
            SetControls();
        }

        private void ExecuteRequest(object sender, RoutedEventArgs e)
        {
            // A fresh runner each click, so the "message" and "oin" arguments from a previous
            // click are not reused. isValid goes in as a delegate.
            command = new CommandRunner(action, isValid);
            command.addArgument("message", Message.Text);
            command.addArgument("oin", Oin.Text);
            executeRequest(command);
        }

        private bool isValid()
        {
            // Both fields must be non-empty. Whitespace passes, so a message of " " with OIN "1"
            // is valid.
            return !string.IsNullOrEmpty(Message.Text) &&
                !string.IsNullOrEmpty(Oin.Text);
        }

        private void SetControls()
        {
            send = sendRequestButton;
            response = echoResponse;
            request = echoRequest;
            status = requestStatus;
        }
    }
}
