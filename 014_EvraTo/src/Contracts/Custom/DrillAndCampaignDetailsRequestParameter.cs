namespace EvraTo.DataServices.Shared
{
    /// <summary>
    /// Asks for the drills and campaigns of the dashboard's selection (in Contracts, as ParameterType
    /// is a Contracts enum).
    /// </summary>
    public class DrillAndCampaignDetailsRequestParameter
    {
        public string Identifier { get; set; }
        public int TypeId { get; set; }
        public bool IsEnteringMgmt { get; set; }
        public bool IsLeavingMgmt { get; set; }
        public bool IsLeftMgmt { get; set; }
        public EvraTo.Contracts.Enums.Common.QueryParameterType ParameterType { get; set; }
    }
}
