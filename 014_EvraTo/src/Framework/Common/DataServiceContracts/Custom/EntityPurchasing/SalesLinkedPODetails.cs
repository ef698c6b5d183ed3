using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Sales order summary linked to purchasing. OrderDate may be null. StatusId and
    /// PatIdOrderPriority are ids, while StatusName carries the readable status.
    /// </summary>
    public class SalesLinkedPODetails
    {
        /// <summary>
        /// Primary key of sales order entity
        /// </summary>
        public string SlpId { get; set; }
        /// <summary>
        /// Primary key of ship (company)
        /// </summary>
        public string CoyId { get; set; }
        /// <summary>
        /// Order number of sales order entity
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// Name of sales order entity
        /// </summary>
        public string OrderName { get; set; }
        /// <summary>
        /// Order date of sales order entity
        /// </summary>
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// Order status id of sales order entity
        /// </summary>
        public string StatusId { get; set; }
        /// <summary>
        ///  Order status of sales order entity
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// Purchase priority id of sales order entity
        /// </summary>
        public string PatIdOrderPriority { get; set; }
        /// <summary>
        /// Shipyard id
        /// </summary>
        public string CmpId { get; set; }
        /// <summary>
        ///  Shipyard name
        /// </summary>
        public string CmpName { get; set; }
    }
}
