/*
 * Flat data record describing a contract supplier type against a vessel: area, company, validity
 * dates, account code, currency, contract length, and ordering and authorisation flags.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class ContractSupplierTypeResponse
    {
        public string VesselId { get; set; }
        public string CstId { get; set; }
        public string ContractSupplierType { get; set; }
        public string Area { get; set; }
        public string CmpId { get; set; }
        public string CompanyName { get; set; }
        public string VcsId { get; set; }
        /// <summary>
        /// StartDate and EndDate are nullable, so an undated record reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsDeleted { get; set; }
        public string Comment { get; set; }
        public string AccId { get; set; }
        public string AccountCodeDescription { get; set; }
        public string CurrenyId { get; set; }
        public int? AttachmentCount { get; set; }
        public int? ContractLength { get; set; }
        /// <summary>
        /// IsRollingPoRequired, SameAsContractValue and IsAuthorised are three-state and can be
        /// null for not set, unlike the plain IsDeleted.
        /// </summary>
        public bool? IsRollingPoRequired { get; set; }
        public bool? SameAsContractValue { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string ContractLengthPeriodName { get; set; }
        public string ContractNo { get; set; }
        public bool? IsAuthorised { get; set; }
    }
}
