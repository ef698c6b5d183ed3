namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListStartItemSummaryGroupsView.xaml
    /// </summary>
    public partial class CrewListStartItemSummaryGroupsView
    {
        #region Constructor
        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public CrewListStartItemSummaryGroupsView()
        {
            // Loads the XAML so the groups grid and its busy indicator exist before any code uses
            // them.
            InitializeComponent();
        }
        #endregion
    }
}
