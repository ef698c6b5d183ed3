/*
 * Holds one contract row for the purchasing overview: vessel, product, supplier, period, account,
 * currency, number, value and length, plus the linked order and an authorised flag. ContractValue
 * is an int?, so it holds whole units only and is null when absent; the dates and flags are null
 * when absent as well.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchOverviewContractResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VcsId { get; set; }
        public string Product { get; set; }
        public string SupplierName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Accountcode { get; set; }
        public string AccountDescription { get; set; }
        public string Currency { get; set; }
        public string ContractNumber { get; set; }
        public int? ContractValue { get; set; }
        public string ContractLength { get; set; }
        public bool? RollingPORequired { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public bool? IsAuthorised { get; set; }
    }
}
