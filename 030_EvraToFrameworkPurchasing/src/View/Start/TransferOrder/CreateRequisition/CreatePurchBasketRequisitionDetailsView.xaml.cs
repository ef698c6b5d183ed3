using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.CreateRequisition
{
    /// <summary>
    /// Interaction logic for CreatePurchBasketRequisitionDetailsView.xaml
    /// </summary>
    public partial class CreatePurchBasketRequisitionDetailsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreatePurchBasketRequisitionDetailsView" /> class.
        /// </summary>
        public CreatePurchBasketRequisitionDetailsView()
        {
            // Loads the XAML; the named elements are null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// A hyperlink has requested navigation.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="eventArgs">Event data.</param>
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs eventArgs)
        {
            // Only HyperlinkEmail is wired to this handler, so the sender is that hyperlink; the
            // "as" cast would pass null for any other sender.
            HyperlinkHelper.ProcessHyperlink(sender as System.Windows.Documents.Hyperlink);
        }
    }
}
