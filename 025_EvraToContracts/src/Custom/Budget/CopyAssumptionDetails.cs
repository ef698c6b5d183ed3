/*
 * An internal pair of decimals, Cost and AsumptionCost, with no data contract attributes.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    class CopyAssumptionDetails
    {
        public decimal Cost { get; set; }
        public decimal AsumptionCost { get; set; }
    }
}
