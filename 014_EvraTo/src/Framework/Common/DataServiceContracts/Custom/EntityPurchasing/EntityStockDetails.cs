
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Stock line for one spare part. UnitCost may be null when no cost is known, while Quantity is
    /// always present and defaults to 0.
    /// </summary>
    public class EntityStockDetails
    {
        /// <summary>
        /// Get the id of EntitySparePart.
        /// </summary>
        public string EpiId { get; set; }
        /// <summary>
        /// Get the unit cost of Spare Part.
        /// </summary>
        public decimal? UnitCost { get; set; }

        /// <summary>
        /// Get the quantity of Spare Part.
        /// </summary>
        public int Quantity { get; set; }
    }
}
