namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListStartItemSummaryMyFleetDetailView.xaml
    /// </summary>
    public partial class CrewListStartItemSummaryMyFleetDetailView
    {
        #region Constructor
        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public CrewListStartItemSummaryMyFleetDetailView()
        {
            // Loads the XAML so the fleets grid and its busy indicator exist before any code uses
            // them.
            InitializeComponent();
        }
        #endregion
    }
}
