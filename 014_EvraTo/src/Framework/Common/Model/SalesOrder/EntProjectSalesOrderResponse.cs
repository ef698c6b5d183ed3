/*
 * One sales order row for a project: order identity, stage and status text, amounts in order and
 * base currency, project and customer details, and requested, expiry, quote and order dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntProjectSalesOrderResponse
    {
        public string SloId { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string OrderNo { get; set; }
        public string OrderName { get; set; }
        public string StageDescription { get; set; }
        public string StatusDescription { get; set; }
        public string CurId { get; set; }
        public string BaseCurId { get; set; }
        /// <summary>
        /// Both amounts are nullable decimals, so null means no value rather than zero.
        /// </summary>
        public decimal? TotalAmount { get; set; }
        public decimal? BaseAmount { get; set; }
        public string ProjectId { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectDesc { get; set; }
        public string CustCmpId { get; set; }
        public string CustReference { get; set; }
        public string CustCoyId { get; set; }
        public string CustOrderNumber { get; set; }
        /// <summary>
        /// Every date here is nullable, so any of them may be missing from a row.
        /// </summary>
        public DateTime? ReqDeliveryDate { get; set; }
        public DateTime? ReqShipDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? QuoteCreatedOn { get; set; }
        public string CustCmpName { get; set; }
        public string ReqDeliveryLocation { get; set; }
        public DateTime? OrderDate { get; set; }
    }
}
