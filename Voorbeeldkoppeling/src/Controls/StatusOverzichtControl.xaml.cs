/*
 * Status overview request screen: a click builds a CommandRunner for the injected action, with the
 * Oin field as its "oin" argument, and hands it to the inherited executeRequest. SetControls binds
 * this view's XAML elements to the base class fields that executeRequest updates.
 */
using System.Windows;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Commands;

namespace Voorbeeldkoppeling.Controls {
    /// <summary>
    /// Interaction logic for StatusOverzichtControl.xaml
    /// </summary>
    public partial class StatusOverzichtControl : RequestControl {

        private ICommand command;
        private IAction action;

        public StatusOverzichtControl() {
        }

        public StatusOverzichtControl(StatusOverzichtAction action) {
            InitializeComponent();
            this.action = action;
            SetControls();
        }

        private bool isValid() {
            // Passed to CommandRunner as its validity check; an empty Oin makes the base class
            // show the missing-fields message.
            return !(string.IsNullOrEmpty(Oin.Text));
        }

        private void ExecuteStatusOverzichtRequest(object sender, RoutedEventArgs e) {
            // A new runner is built on every click, holding the current Oin text.
            command = new CommandRunner(action, isValid);
            command.addArgument("oin", Oin.Text);
            executeRequest(command);
        }


        private void SetControls() {
            send = sendRequestButton;
            response = statusOverzichtResponse;
            request = statusOverzichtRequest;
            status = requestStatus;
        }
    }
}
