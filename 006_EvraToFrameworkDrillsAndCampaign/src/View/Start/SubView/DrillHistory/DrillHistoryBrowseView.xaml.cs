namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillHistory
{
    /// <summary>
    /// Interaction logic for DrillHistoryBrowseView.xaml
    /// </summary>
    public partial class DrillHistoryBrowseView
    {
        /// <summary>
        /// The ribbon date pickers and GridViewDrillHistory exist only once InitializeComponent has
        /// loaded the markup.
        /// </summary>
        public DrillHistoryBrowseView()
        {
            InitializeComponent();
        }
    }
}
