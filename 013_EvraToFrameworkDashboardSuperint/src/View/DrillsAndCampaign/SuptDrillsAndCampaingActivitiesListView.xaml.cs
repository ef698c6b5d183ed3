/*
 * Code-behind for the activities list view, whose constructor only loads its XAML markup.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.DrillsAndCampaign
{
    public partial class SuptDrillsAndCampaingActivitiesListView
    {
        public SuptDrillsAndCampaingActivitiesListView()
        {
            InitializeComponent();
        }
    }
}
