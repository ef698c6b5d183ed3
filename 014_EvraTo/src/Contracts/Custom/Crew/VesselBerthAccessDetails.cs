/*
 * One company's access entry for a berth, with berth type labels. Every permission flag, plus
 * IsClient, IsTPA and IsCancelled, is a non-nullable bool that defaults to false, so an unset
 * entry has all of them false.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class VesselBerthAccessDetails
    {
        public string VesselBerthAccessDetailsId { get; set; }
        public string BerthId { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public bool IsClient { get; set; }
        public bool IsTPA { get; set; }
        public bool AllowCrewChange { get; set; }
        public bool AllowCrewPlan { get; set; }
        public bool AllowApproveRejectCrew { get; set; }
        public bool IsCancelled { get; set; }
        public string BerthTypeId { get; set; }
        public string BerthTypeShortCode { get; set; }
        public string BerthTypeDescription { get; set; }
    }
}
