/*
 * Flat record of Stg-prefixed settings plus a B2BUrl string. Most numeric and date fields are
 * nullable, so absent values stay null, while StgAuthCost, StgEvolveSupp and StgUpdatedOn are
 * value types that read as 0 or DateTime.MinValue when missing.
 */
using System;


namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class SettingsDetailsResponse
    {
        public string B2BUrl { get; set; }
        public decimal? StgAccrualLimit { get; set; }
        public DateTime? StgApprovalDate { get; set; }
        public decimal StgAuthCost { get; set; }
        public string StgChartCode { get; set; }
        /// <summary>
        /// Declared as byte, so it can only hold 0 to 255; a larger number needs conversion before
        /// it fits.
        /// </summary>
        public byte StgEvolveSupp { get; set; }
        public int? StgExactEquipment { get; set; }
        public int? StgExactPart { get; set; }
        public string StgFaxPrefix { get; set; }
        public string StgFreightCode { get; set; }
        public decimal? StgFreightLimit { get; set; }
        /// <summary>
        /// A nullable bool, so it has three states: true, false, or null when not supplied.
        /// </summary>
        public bool? StgGraphicalcomms { get; set; }
        public DateTime? StgIamapprovalDate { get; set; }
        public string StgId { get; set; }
        public int? StgInvoiceHigh { get; set; }
        public DateTime? StgIssueDate { get; set; }
        public decimal? StgMincost { get; set; }
        public int? StgNoInvoiceDays { get; set; }
        public int? StgNoPricePo { get; set; }
        public int? StgOrdInvBal { get; set; }
        public string StgPriceCompare { get; set; }
        public string StgSafetyCodeServicing { get; set; }
        public string StgSafetyCodeStores { get; set; }
        public string StgSatPrefix { get; set; }
        public string StgTelexPrefix { get; set; }
        public string StgUpdatedBy { get; set; }
        public DateTime StgUpdatedOn { get; set; }
        public string StgVatcode { get; set; }
        public string StgVatcode2 { get; set; }
        public string StgVatcode3 { get; set; }
        public DateTime? StgVatdate { get; set; }
    }

}
