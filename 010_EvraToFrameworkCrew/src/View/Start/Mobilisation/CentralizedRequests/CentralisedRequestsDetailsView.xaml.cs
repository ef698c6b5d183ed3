namespace EvraTo.Framework.Crew.View.Start.Mobilisation.CentralizedRequests
{
    /// <summary>
    /// Interaction logic for CentralisedRequestsDetailsView.
    /// </summary>
    public partial class CentralisedRequestsDetailsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CentralisedRequestsDetailsView"/> class.
        /// </summary>
        public CentralisedRequestsDetailsView()
        {
            // Loads the XAML; this view has no named elements, so only the content is built.
            InitializeComponent();
        }
    }
}
