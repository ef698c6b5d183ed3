/*
 * Holds PpcId, CrwId and SetId identifiers alongside three decimal amounts. The amounts are
 * non-nullable, so an unset one reads as zero.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AccumulativeDetails
    {
        public string PpcId { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal PerviousAccumulatedAmount { get; set; }
        public decimal CurrentAccumulativeAmount { get; set; }
    }
}
