/*
 * Holds a sales order's requested delivery and ship dates, its expiry date and its requested
 * delivery location, with each date nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderDeliveryDetail
    {
        public DateTime? ReqDeliveryDate { get; set; }
        public DateTime? ReqShipDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string ReqDeliveryLocation { get; set; }
    }
}
