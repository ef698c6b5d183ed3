/*
 * Gives a pay scale item name with a non-nullable decimal Amount.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewPayscaleTransactionDetail
    {
        public string PayScaleItemName { get; set; }
        public decimal Amount { get; set; }
    }
}
