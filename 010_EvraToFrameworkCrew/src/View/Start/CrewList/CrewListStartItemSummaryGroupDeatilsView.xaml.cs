namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListStartItemSummaryGroupDeatilsView.xaml
    /// </summary>
    /// 
    public partial class CrewListStartItemSummaryGroupDeatilsView
    {
        #region Constructor
        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public CrewListStartItemSummaryGroupDeatilsView()
        {
            // Builds the tab control and the date-range search bar from XAML; the named date
            // pickers and content presenters do not exist until this runs.
            InitializeComponent();
        }
        #endregion
    }
}
