/*
 * Screen for the catalogue request. It reads an OIN from a text box and packs it as the "oin"
 * argument into a fresh command around the injected CatalogusAction. It then hands the command to
 * the inherited executeRequest.
 */
using System.Windows;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Commands;

namespace Voorbeeldkoppeling.Controls
{
    /// <summary>
    /// Interaction logic for CatalogusControl.xaml
    /// </summary>
    public partial class CatalogusControl : RequestControl
    {
        private ICommand command;
        private IAction action;
        public CatalogusControl()
        {

        }

        /// <summary>
        /// Autofac picks this constructor because it can supply CatalogusAction.
        /// InitializeComponent must run before SetControls, since the named XAML elements are only
        /// assigned inside it.
        /// </summary>
        public CatalogusControl(CatalogusAction action) : base()
        {
            InitializeComponent();
            this.action = action;
            SetControls();
        }

        private bool isValid()
        {
            // Whitespace counts as filled: an OIN of " " passes.
            return !string.IsNullOrEmpty(Oin.Text);
        }

        public void ExecuteCatalogusRequest(object sender, RoutedEventArgs e)
        {
            // The validity check is passed as a delegate rather than called here. A new runner per
            // click means arguments from an earlier click are not carried over.
            command = new CommandRunner(action, isValid);
            command.addArgument("oin", Oin.Text);
            executeRequest(command);
        }

        /// <summary>
        /// Hands this control's named XAML elements to the inherited send, response, request and
        /// status fields.
        /// </summary>
        private void SetControls()
        {
            send = sendRequestButton;
            response = catalogusResponse;
            request = catalogusRequest;
            status = requestStatus;
        }
    }
}
