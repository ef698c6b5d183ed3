/*
 * Request to copy a sales order from a source company and order number into a destination company,
 * supplying the new quote's header fields and lines.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class CopySalesOrderRequest
    {
        public string SourceCoyId { get; set; }
        public string SourceOrderNo { get; set; }
        public string DestinationCoyId { get; set; }

        /// <summary>
        /// The header fields from here to Note match those of CreateEntitySalesQuoteDetail.
        /// </summary>
        public string QuoteName { get; set; }
        public string CurId { get; set; }
        public string ProjectId { get; set; }
        public string CustCmpId { get; set; }
        public string CustReference { get; set; }
        public string CustCoyId { get; set; }
        public string CustOrderNumber { get; set; }
        public DateTime? ReqDeliveryDate { get; set; }
        public DateTime? ReqShipDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Note { get; set; }

        public List<AddSalesOrderLineDetail> AddSalesOrderLineDetails { get; set; }
        /// <summary>
        /// Plain bool, so it defaults to false when not sent.
        /// </summary>
        public bool RefetchAfterSave { get; set; }
        public string ReqDeliveryLocation { get; set; }
    }
}
