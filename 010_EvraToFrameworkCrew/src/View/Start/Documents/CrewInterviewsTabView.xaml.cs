namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for CrewInterviewsTabView.xaml
    /// </summary>
    public partial class CrewInterviewsTabView
    {
        /// <summary>
        /// The interview grid and its column headers come from the markup and exist only once
        /// InitializeComponent returns.
        /// </summary>
        public CrewInterviewsTabView()
        {
            InitializeComponent();
        }
    }
}
