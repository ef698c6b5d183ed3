namespace EvraTo.DataServices.Shared
{
    public class DrillAndCampaignDetailsRequestParameter
    {
        public string Identifier { get; set; }
        public string TypeId { get; set; }
        public bool IsEnteringMgmt { get; set; }
        public bool IsLeavingMgmt { get; set; }
        public bool IsLeftMgmt { get; set; }
    }
}
