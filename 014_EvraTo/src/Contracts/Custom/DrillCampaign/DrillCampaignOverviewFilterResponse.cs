namespace EvraTo.Contracts.Custom.DrillCampaign
{
    /// <summary>
    /// One selectable option: a description, an integer value, and a default flag that starts
    /// false.
    /// </summary>
    public class DrillCampaignOverviewFilterResponse
    {
        public string? Description { get; set; }
        public int Value { get; set; }
        public bool IsDefault { get; set; } = false;
    }
}
