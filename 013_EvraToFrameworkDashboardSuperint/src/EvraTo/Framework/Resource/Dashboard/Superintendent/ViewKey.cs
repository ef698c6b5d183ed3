using EvraTo.Framework.Dashboard.Superintendent.Shared.Constants;

namespace EvraTo.Framework.Resource.Dashboard.Superintendent
{
    /// <summary>
    /// The drills and campaigns view keys, as the dashboard's ViewKeys give them.
    /// </summary>
    internal static class ViewKey
    {
        internal const string SuptDrillsAndCampaignActivitiesView = ViewKeys.SuptDrillsAndCampaignActivityView;
        internal const string SuptDrillsAndCampaignActivitiesListView = ViewKeys.SuptDrillsAndCampaignActivitiesListView;
    }

    /// <summary>
    /// The drills and campaigns content region, as the dashboard's RegionKeys give it.
    /// </summary>
    internal static class RegionNames
    {
        internal const string SuptDrillsAndCampaignActivitiesContentRegion = RegionKeys.SuptDrillsAndCampaignActivitiesContent;
    }
}
