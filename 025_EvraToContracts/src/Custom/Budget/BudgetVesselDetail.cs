/*
 * Data contract holding a vessel's descriptive data for budgeting. It covers identity and IMO
 * number, type and type group, owning company and client, management office and flag. It also
 * covers deadweight, build and management dates, chart of accounts, currency, financial year
 * range, wage group and main engine details. Most ids are paired with a description string.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetVesselDetail
    {
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string VesImonumber { get; set; }
        [DataMember]
        public string VesShortName { get; set; }
        [DataMember]
        public string VesselTypeId { get; set; }
        [DataMember]
        public string VesselTypeDesc { get; set; }
        [DataMember]
        public string VesTypeGroupId { get; set; }
        [DataMember]
        public string VesTypeGroupDesc { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string ClientId { get; set; }
        [DataMember]
        public string ClientName { get; set; }
        [DataMember]
        public string VesManagementOfficeId { get; set; }
        [DataMember]
        public string VesManagementOfficeDesc { get; set; }
        [DataMember]
        public string VesselFlagId { get; set; }
        [DataMember]
        public string VesselFlagCountry { get; set; }
        [DataMember]
        public decimal? VesSumDwt { get; set; }
        [DataMember]
        public DateTime? VesDateBuilt { get; set; }
        [DataMember]
        public DateTime? ManagementStartDate { get; set; }
        [DataMember]
        public DateTime? ManagementEndDate { get; set; }
        [DataMember]
        public string ChartOfAccountId { get; set; }
        [DataMember]
        public string ChartOfAccountDesc { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string VesselSize { get; set; }
        /// <summary>
        /// This is a non-nullable int, so when the value is absent it stays 0 rather than null, and
        /// checks should compare against 0.
        /// </summary>
        [DataMember]
        public int LastBudgetYear { get; set; }
        [DataMember]
        public DateTime? FinancialYearStartDate { get; set; }
        [DataMember]
        public DateTime? FinancialYearEndDate { get; set; }
        [DataMember]
        public string WageGroupId { get; set; }
        [DataMember]
        public string WageGroupDescription { get; set; }
        [DataMember]
        public string MEMakerDescription { get; set; }
        [DataMember]
        public string MEModelDescription { get; set; }
        [DataMember]
        public decimal? MEMCR { get; set; }

        /// <summary>
        /// This lacks [DataMember], so the data contract serializer neither writes nor reads it. It
        /// only holds a value within the running process.
        /// </summary>
        public string BidId { get; set; }
    }
}
