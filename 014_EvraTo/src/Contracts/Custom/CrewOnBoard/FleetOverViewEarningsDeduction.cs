/*
 * One earnings or deduction amount for a vessel and PsnId. IsDeductions tells which of the two it
 * is.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class FleetOverViewEarningsDeduction
    {
        public string VesselId { get; set; }
        public string PsnId { get; set; }
        public string TransactionTypeName { get; set; }
        public decimal? TransactionAmount { get; set; }
        public bool IsDeductions { get; set; }
    }
}
