/*
 * Shipment header for display: shipment id and number, delivery location, amount, type name and
 * description, transport mode text, and shipping company.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesShipmentHeaderDetail
    {
        public string SshId { get; set; }

        public string ShipmentNo { get; set; }

        public string DeliveryLocation { get; set; }

        public decimal? ShipAmount { get; set; }

        public string ShipmentTypeName { get; set; }

        public string ShipmentTypeDesc { get; set; }

        public string TransportModeDesc { get; set; }

        public string ShipmentcmpId { get; set; }

        public string ShipmentCmpName { get; set; }

    }
}
