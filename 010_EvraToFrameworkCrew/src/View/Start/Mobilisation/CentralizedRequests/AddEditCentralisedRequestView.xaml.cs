using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation.CentralizedRequests
{
    /// <summary>
    /// Interaction logic for AddEditCentralisedRequestView.
    /// </summary>
    public partial class AddEditCentralisedRequestView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditCentralisedRequestView"/> class.
        /// </summary>
        public AddEditCentralisedRequestView()
        {
            // Must run before any named control is used, since it wires the e-mail hyperlink
            // handler.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the RequestNavigate event of the e-mail hyperlink.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The hyperlink sender is handed on as is and the event is not marked handled here, so
            // any default navigation for the link is left in place.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
