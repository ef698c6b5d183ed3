/*
 * One purchase order awaiting approval, with company, account code, order id, title, type and
 * number, a converted amount and two dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesPurchaseOrderAwaitingApprovalDetail
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string AccountCode { get; set; }
        public string OrderId { get; set; }
        public string OrderTitle { get; set; }
        public string OrderType { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Only ConvertedAmount is held, with no currency field alongside it.
        /// </summary>
        public decimal? ConvertedAmount { get; set; }
        public DateTime? EnteredDate { get; set; }
        public DateTime? ExpDate { get; set; }
    }
}
