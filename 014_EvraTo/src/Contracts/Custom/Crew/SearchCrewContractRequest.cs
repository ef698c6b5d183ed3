using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The search crew contract request sent with GetPermanentContractDetails.
    /// </summary>
    public class SearchCrewContractRequest
    {
        public string ContractId { get; set; }
        public string CrewId { get; set; }
        public DateTime? EndDate { get; set; }
        public bool FetchCurrentActiveContract { get; set; }
        public DateTime? StartDate { get; set; }
    }
}
