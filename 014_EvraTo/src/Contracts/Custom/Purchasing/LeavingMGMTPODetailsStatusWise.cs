/*
 * One purchase order row with its identity, dates, expected port and agent, type, account,
 * priority, supplier, status, company type and currency. It also holds nullable balances for
 * goods, freight and packaging, each in a current form and a proposed form.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class LeavingMGMTPODetailsStatusWise
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? EnteredDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? ExpectedDate { get; set; }
        public string ExpectedPort { get; set; }
        public string ExpWareHouseAgent { get; set; }
        /// <summary>
        /// Type, Priority and OrderStatus are nullable enums written as member names, so a missing
        /// value is written as null and not as a default member.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType? Type { get; set; }
        public string AccId { get; set; }
        public string AccountDesc { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? Priority { get; set; }
        public string SupplierName { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus? OrderStatus { get; set; }
        public string CompanyType { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Each balance and its Proposed counterpart are independent fields; nothing here keeps
        /// them related.
        /// </summary>
        public decimal? AmountBalance { get; set; }
        public decimal? FreightBalance { get; set; }
        public decimal? AmountBalanceProposed { get; set; }
        public decimal? FreightBalanceProposed { get; set; }
        public decimal? PackagingBalance { get; set; }
        public decimal? PackagingBalanceProposed { get; set; }
    }
}
