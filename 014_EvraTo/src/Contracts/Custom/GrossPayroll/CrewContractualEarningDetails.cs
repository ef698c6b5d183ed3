/*
 * Gives one contractual earning as a pay scale item's name, id and nullable Amount.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewContractualEarningDetails
    {
        public string PayscaleItemName { get; set; }

        public string PayscaleItemId { get; set; }

        public decimal? Amount { get; set; }
    }
}
