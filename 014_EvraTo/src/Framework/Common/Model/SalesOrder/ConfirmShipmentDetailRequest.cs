/*
 * Request confirming a shipment for one sales order: order keys, notes, a status id, the affected
 * order lines and a shipment header.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class ConfirmShipmentDetailRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string SloId { get; set; }
        public string DeliveryNotes { get; set; }
        public string StatusId { get; set; }
        public List<SalesOrderLineDetails> OrderLines { get; set; }
        public SalesShipmentHeaderDetails ShipmentDetails { get; set; }
    }
}
