namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    /// <summary>
    /// Interaction logic for MobilisationRequestsTabView.
    /// </summary>
    public partial class MobilisationRequestsTabView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MobilisationRequestsTabView"/> class.
        /// </summary>
        public MobilisationRequestsTabView()
        {
            // Loads the XAML and wires ContentPresenterNextVessel; that field stays null until
            // this call returns.
            InitializeComponent();
        }
    }
}
