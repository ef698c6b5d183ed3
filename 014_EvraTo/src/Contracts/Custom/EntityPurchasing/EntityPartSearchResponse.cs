/*
 * Returns one part found by search with its maker's reference, drawing position, unit, comment,
 * criticality, price and component.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPartSearchResponse
    {
        public string EpiId { get; set; }

        public string PartName { get; set; }

        public string MakersReference { get; set; }

        public string DrawingPosition { get; set; }

        public string UnitOfMeasurement { get; set; }

        public string Comment { get; set; }

        public bool? IsCritical { get; set; }

        /// <summary>
        /// ComponentId and Component are set independently; nothing here keeps them consistent.
        /// </summary>
        public string ComponentId { get; set; }
        public EntityOrderLineEquipmentDetail Component { get; set; }
        public decimal? UnitPrice { get; set; }

    }
}
