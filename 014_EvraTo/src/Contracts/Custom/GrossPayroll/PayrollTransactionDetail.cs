/*
 * Carries one payroll transaction line linking crew, pay period, service and contract details to a
 * pay scale item and an amount.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollTransactionDetail
    {
        public string PrimaryId { get; set; }
        public string PayPeriodId { get; set; }
        public string CrewId { get; set; }
        public string ServiceDetailId { get; set; }
        public string ContractDetailId { get; set; }
        public string TransactionHeaderStatus { get; set; }
        
        public string PayscaleItemId { get; set; }
        /// <summary>
        /// The two item fields are nullable while Amount is a plain decimal, so only Amount
        /// defaults to zero.
        /// </summary>
        public bool? PayscaleItemIsCalculatedPay { get; set; }
        public int? PayscaleItemColumnId { get; set; }
        public decimal Amount { get; set; }
        public string PswId { get; set; }

        
    }
}
