/*
 * One contract supplier entry for a vessel, covering supplier type, company, dates, account code,
 * currency and contract length, plus the list of value rows for the contract.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselContractSupplierDetail
    {
        public string VcsId { get; set; }
        public string VesselId { get; set; }
        public string CstId { get; set; }
        public string ContractSupplierType { get; set; }
        public string Area { get; set; }
        public string CmpId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyAddress { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string CntId { get; set; }
        public string CountryDescription { get; set; }
        /// <summary>
        /// Plain bool, so it is false on a new record.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string Comment { get; set; }
        public string AccId { get; set; }
        public string AccountCodeDescription { get; set; }
        public string CurrenyId { get; set; }
        /// <summary>
        /// ContractLength is a nullable number and ContractLengthPeriod is a separate string;
        /// nothing here combines them.
        /// </summary>
        public int? ContractLength { get; set; }
        /// <summary>
        /// These nullable flags keep null distinct from false.
        /// </summary>
        public bool? IsRollingPoRequired { get; set; }
        public bool? SameAsContractValue { get; set; }        
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string ContractLengthPeriod { get; set; }

        /// <summary>
        /// Starts null, and each entry is a VesselContractValueDetails row.
        /// </summary>
        public List<VesselContractValueDetails> ContractValueDetails { get; set; }
        public string ContractNumber { get; set; }
        
        public bool? IsAuthorised { get; set; }
        public string ContractPoFrequency { get; set; }
    }
}
