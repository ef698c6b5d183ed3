/*
 * Returns one summary row per client, vessel and pay period, with totals, balances, a page count
 * and file-send details. Every money total is a nullable decimal, so null and zero differ. No
 * balance is computed from the others in this class.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollSummaryResponse
    {       
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string PayId { get; set; }
        public int PayDays { get; set; }
        public decimal? TotalDeduction { get; set; }
        public decimal? TotalEarning { get; set; }
        public decimal? TotalExpense { get; set; }
        public decimal? TotalContribution { get; set; }
        public int? CrwInvalidContractCount { get; set; }
        public bool? IsVesselOnboard { get; set; }
        public string Currency { get; set; }
        public decimal? TotalBalance { get; set; }
        public decimal? PreviousBalance { get; set; }
        /// <summary>
        /// TotalPageCount is stored on each row rather than on a wrapper.
        /// </summary>
        public int TotalPageCount { get; set; }
        public string CrewEttId { get; set; }
        public string PayEttId { get; set; }       
        public decimal? ContractualEarning { get; set; }
        public decimal? RolloverBalance { get; set; }
        public decimal? EstimatedBalance { get; set; }
        public decimal? AccumulativeBalance { get; set; }
        public decimal? AdditionalEarning { get; set; }
        public decimal? Balance { get; set; }
        public string FileSendStatus { get; set; }
        public string EmailDescription { get; set; }
        /// <summary>
        /// The numeric option and its description are stored side by side, and nothing keeps them
        /// in step.
        /// </summary>
        public int? AllotmentFileOption { get; set; }
        public string AllotmentFileOptionDescription { get; set; }

        }
}
