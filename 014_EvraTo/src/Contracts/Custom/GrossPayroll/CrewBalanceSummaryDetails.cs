/*
 * Sums up a crew member's balances and pay figures. OtHours is the only non-nullable amount and
 * reads 0 when unset, while the other decimals can be null.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewBalanceSummaryDetails
    {
        public decimal? RolloverBalance { get; set; }

        public decimal OtHours { get; set; }

        public decimal? ObDays { get; set; }

        public decimal? TravelDays { get; set; }

        public decimal? AccumulatorAmount { get; set; }

        public bool IsActive { get; set; }

        public decimal? ContractualBasicPay { get; set; }

        public decimal? TotalContractedlPay { get; set; }

        public decimal? DayRate { get; set; }

        public string PayScaleWagesId { get; set; }
    }
}
