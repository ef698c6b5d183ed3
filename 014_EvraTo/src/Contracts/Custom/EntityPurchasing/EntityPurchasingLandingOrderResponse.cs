/*
 * Returns one order row for the purchasing landing page: accounting company, requisition and order
 * dates, number and title, account code, stage, status, type and priority, supplier, confirmed and
 * expected dates, receiver, amount in USD and SpoName.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPurchasingLandingOrderResponse
    {
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public DateTime? RequisitionDate { get; set; }
        public DateTime? PurchaseOrderDate { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }
        public string AccountCodeId { get; set; }
        public string AccountCodeDescription { get; set; }
        public string EosId { get; set; }
        public string StageDescription { get; set; }
        /// <summary>
        /// Each id here (AccountCodeId, EosId, PsoId and the PatId fields) is followed by its
        /// matching description.
        /// </summary>
        public string PsoId { get; set; }
        public string StatusDescription { get; set; }
        public string PatIdOrderType { get; set; }
        public string OrderTypeDescription { get; set; }
        public string PatIdOrderPriority { get; set; }
        public string OrderPriorityDescription { get; set; }
        public string SupplierName { get; set; }
        public DateTime? ConfiremedDate { get; set; }
        public DateTime? ExpectedDate { get; set; }
        public string OrderReceiver { get; set; }
        public string OrderReceiverTypeId { get; set; }
        public decimal? OrderAmountInUSD { get; set; }
        public string SpoName { get; set; }
    }
}
