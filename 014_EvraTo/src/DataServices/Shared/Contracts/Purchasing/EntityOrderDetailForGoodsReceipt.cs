/*
 * Holds what is already recorded about an order for a goods receipt: status, agent, warehouse,
 * company name, received date, measurements, delivery address and office.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityOrderDetailForGoodsReceipt
    {
        public string PsoId { get; set; }
        public string OrderStatus { get; set; }
        public string AgentId { get; set; }
        public string WarehouseId { get; set; }
        public string CompanyName { get; set; }
        public DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// Non-nullable, so an unset piece count reads 0, whereas Weight and TotalCBM can be null.
        /// </summary>
        public int Pieces { get; set; }
        public decimal? Weight { get; set; }
        public decimal? TotalCBM { get; set; }
        public string DeliveryAddressId { get; set; }
        public string OfficeId { get; set; }
    }
}
