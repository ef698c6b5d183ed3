/*
 * Maps one ComponentId to one EntPurchInventoryId.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class MapEntSpareComponent
    {
        public string ComponentId { get; set; }
        public string EntPurchInventoryId { get; set; }
    }
}
