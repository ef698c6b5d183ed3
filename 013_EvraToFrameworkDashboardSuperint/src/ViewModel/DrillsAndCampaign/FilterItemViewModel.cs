using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign
{
    /// <summary>
    /// One drills and campaign legend filter (all, drill, test, campaign, training).
    /// </summary>
    internal class FilterItemViewModel : TabItemViewModel
    {
        public DrillAndCampaignActivitySubType FilterItemType { get; set; }
    }
}
