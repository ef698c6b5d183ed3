/*
 * Request for payscale data by header, rank and contract ids, with two flags asking for multiple
 * header details and previous personalized wages.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew {
    public class CrewContractPayscaleRequest {
        public string PayscaleHeaderId { get; set; }
        public string RankId { get; set; }
        public string ContractId { get; set; }
        public bool IsFetchMultipleHeaderDetails { get; set; }
        public bool IsFetchPreviousPersonalizedWage { get; set; }
    }
}
