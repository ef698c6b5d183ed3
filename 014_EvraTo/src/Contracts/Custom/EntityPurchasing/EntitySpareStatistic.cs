/*
 * Holds two nullable spare figures: ROB and the quantity on pending orders.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntitySpareStatistic
    {
        public int? ROB { get; set; }
        public int? PendingOrdersQuantity { get; set; }
    }
}
