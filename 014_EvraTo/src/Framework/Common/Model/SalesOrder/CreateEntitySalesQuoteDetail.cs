/*
 * Header of an entity sales quote: ids, quote name, currency, project, customer references,
 * requested delivery and ship dates, expiry, note and delivery location.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class CreateEntitySalesQuoteDetail
    {
        public string SloId { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string QuoteName { get; set; }
        public string CurId { get; set; }
        public string ProjectId { get; set; }
        public string CustCmpId { get; set; }
        public string CustReference { get; set; }
        public string CustCoyId { get; set; }
        public string CustOrderNumber { get; set; }
        /// <summary>
        /// All three dates are nullable, so any of them may be left unset.
        /// </summary>
        public DateTime? ReqDeliveryDate { get; set; }
        public DateTime? ReqShipDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Note { get; set; }
        public string ReqDeliveryLocation { get; set; }
    }
}
