namespace EvraTo.DataServices.Shared
{
    public class DrillsAndCampaignOverviewResponseDetails
    {
        public string GroupName { get; set; }
    }
}
