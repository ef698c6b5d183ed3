/*
 * Shipment header used by ConfirmShipmentDetailRequest; ShipmentNo is a nullable int here, unlike
 * the string in SalesShipmentHeaderDetail.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesShipmentHeaderDetails
    {
        public int? ShipmentNo { get; set; }

        public string ShipmentType { get; set; }
        public string ShipmentId { get; set; }

        public string DeliveryLocation { get; set; }

        public decimal? ShipAmount { get; set; }

        public string TransportModeId { get; set; }
    }
}
