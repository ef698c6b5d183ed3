/*
 * Holds one order line's inventory item, equipment, requested and enquired quantities, certificate
 * and dangerous goods flags, account code and section.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class OrderLineDetails
    {
        public int? RequestedQuantity { get; set; }
        public string EquipmentId { get; set; }
        public string VesselInventoryId { get; set; }
        public string OrderLineId { get; set; }
        /// <summary>
        /// A nullable decimal, whereas RequestedQuantity is a nullable int.
        /// </summary>
        public decimal? EnquiredQuantity { get; set; }
        public bool? IsCertificateRequired { get; set; }
        public bool? IsDangerousGoods { get; set; }
        public string AccountCode { get; set; }
        public string SectionId { get; set; }
    }
}
