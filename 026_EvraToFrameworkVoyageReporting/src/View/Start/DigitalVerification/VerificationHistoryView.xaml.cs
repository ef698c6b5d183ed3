namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for VerificationHistoryView.xaml
    /// </summary>
    public partial class VerificationHistoryView
    {
        /// <summary>
        /// InitializeComponent loads the XAML; until it runs, the grid, tracker and filter controls
        /// are all null.
        /// </summary>
        public VerificationHistoryView()
        {
            InitializeComponent();
        }
    }
}
