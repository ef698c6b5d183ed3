/*
 * Defines two response shapes for a billing-inputs view: invoice bill lines with account, service,
 * vessel and HOB details, and sales invoice headers with customer totals and an error flag. Both
 * carry AccountingCompanyId and CustomerId, so a header row and its bill lines can be matched on
 * that pair. Nearly every value type is nullable, so missing data reads as null and not as a
 * default value.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Model for Invoice Bill lines
    /// </summary>
    public class BillingInputsInvBillLinesResponse
    {
        public string AccountingCompanyId { get; set; }
        public string CustomerId { get; set; }
        public bool? IsDocumentAvailable { get; set; }
        public DateTime? BillingDate { get; set; }
        public string AccountCode { get; set; }
        public string AccountDescription { get; set; }
        public string ServiceType { get; set; }
        public string BillingType { get; set; }
        public bool? IsInterConnection { get; set; }
        public int? AuxCount { get; set; }
        public bool? IsAuxStatus { get; set; }
        /// <summary>
        /// A nullable double, unlike the decimal amounts in the other models, so it is held as
        /// binary floating point.
        /// </summary>
        public double? Amount { get; set; }
        /// <summary>
        /// A nullable int count, kept separate from Amount; nothing here multiplies the two.
        /// </summary>
        public int? Qty { get; set; }
        public string VesselAux { get; set; }
        public string VesselName { get; set; }
        public string HobRank { get; set; }
        public string HobCategory { get; set; }
        public string HobNationality { get; set; }
    }
    /// <summary>
    /// Model for sales Invoice Header Line
    /// </summary>
    public class BillingInputsSalesInvResponse
    {
        public string AccountingCompanyId { get; set; }
        public string CustomerId { get; set; }
        public string Customer { get; set; }
        public string CustomerType { get; set; }
        public decimal? RNR { get; set; }
        public decimal? HOB { get; set; }
        /// <summary>
        /// Spelled Erorrs as declared; it is a nullable flag, not a list of messages.
        /// </summary>
        public bool? Erorrs { get; set; }
        public DateTime? ScheduleDate { get; set; }
    }
}
