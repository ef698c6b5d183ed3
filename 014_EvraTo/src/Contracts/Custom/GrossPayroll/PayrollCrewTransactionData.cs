/*
 * Holds one amount for one pay scale item of a crew payroll row, keyed by PpcId, SetId and PsnId,
 * with its integer pay attribute.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewTransactionData
    {
        public string PpcId { get; set; }
        public string SetId { get; set; }
        public string PsnId { get; set; }
        public int PsnPayAttribute { get; set; }
        public decimal Amount { get; set; }
    }
}
