/*
 * Flat project purchase order row. It carries the CoyId, EpoId and AccId, the order number, name
 * and priority, two dates, an amount, and id-and-description pairs for stage, status and other
 * lookups. It also holds two currency strings, CoyCurr and PoCurr.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntProjectPurchaseOrderResponse
    {
        public string CoyId { get; set; }
        public string EpoId { get; set; }
        public string AccId { get; set; }
        public string OrderNo { get; set; }
        public string OrderName { get; set; }
        /// <summary>
        /// Both dates and Amount are nullable, so a missing value stays null instead of falling
        /// back to DateTime.MinValue or zero.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public DateTime? DateEntered { get; set; }
        public string OrderPriority { get; set; }
        public decimal? Amount { get; set; }
        public string CoyName { get; set; }
        public string CoyCurr { get; set; }
        public string StageId { get; set; }
        public string StageDesc { get; set; }
        public string StatusId { get; set; }
        public string StatusDesc { get; set; }
        public string PatId { get; set; }
        public string PatName { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string SopId { get; set; }
        public string SopDesc { get; set; }
        public string SopCode { get; set; }
        public string PoCurr { get; set; }
    }
}
