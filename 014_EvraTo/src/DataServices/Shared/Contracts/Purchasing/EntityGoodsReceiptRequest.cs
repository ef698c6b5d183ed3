/*
 * Holds the inputs for recording a goods receipt on an order: the order keys, agent, warehouse,
 * office and CmtId references, a delivery type, and optional date, weight, piece and volume
 * values.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityGoodsReceiptRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string AgentId { get; set; }
        public string WarehouseId { get; set; }
        /// <summary>
        /// A plain string here, while GoodsReceiptRequest types its DeliveryType as an enum, so
        /// values do not map directly between the two requests.
        /// </summary>
        public string DeliveryType { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public decimal? OrderWeight { get; set; }
        public Int32? OrderPieces { get; set; }
        public decimal? OrderCBM { get; set; }
        public string OfficeId { get; set; }
        public string CmtId { get; set; }
    }
}
