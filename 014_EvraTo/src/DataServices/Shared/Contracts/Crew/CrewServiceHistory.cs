/*
 * Describes one crew service record. It holds the period and sea days, the vessel with its flag,
 * type, tonnage and engine specification, rank and department, company and office, status ids,
 * contract and briefing counts, and flags about overlap, payroll and contracts.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewServiceHistory
    {
        /// <summary>
        /// Unlike CrewServiceDetailPreview, these dates are nullable, so either one may be null.
        /// </summary>
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentDescription { get; set; }
        public string CrewServiceId { get; set; }
        public string RankShortCode { get; set; }
        public string StatusShortCode { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public string RankId { get; set; }
        public string CRWId { get; set; }
        public string PlanningStatusId { get; set; }
        public string VesselFlag { get; set; }
        public string CompanyName { get; set; }
        public string TechnicalOfficeName { get; set; }
        public string StsId { get; set; }
        public string ContractId { get; set; }
        public bool IsCompanyRecord { get; set; }
        public string InternationalMaritimeOrganizationNumber { get; set; }
        public string VesselTypeShortCode { get; set; }
        public decimal? VesselDeadWeightTonnage { get; set; }
        public string VesselFlagDesc { get; set; }
        /// <summary>
        /// These two overlap flags are separate, and this class checks neither one against the
        /// other or against the dates.
        /// </summary>
        public bool AllowServiceOverlap { get; set; }
        public bool IsOneDayOverlap { get; set; }
        public string RankDescription { get; set; }
        public bool ExcludeFromPayroll { get; set; }
        public string PayId { get; set; }
        /// <summary>
        /// DebriefingCount and ContractCount are nullable but BriefingCount is not, so an unset
        /// briefing count reads 0.
        /// </summary>
        public int? DebriefingCount { get; set; }
        public int? ContractCount { get; set; }
        public int BriefingCount { get; set; }
        public int? ServiceSeaDays { get; set; }
        public string SetExternalRecordId { get; set; }
        public string CDBId { get; set; }
        public string SvlId { get; set; }
        public string BerthRankId { get; set; }
        public bool IsContractExistsInPolicyPeriodTransHeader { get; set; }
        public bool IsPermanentContract { get; set; }
        /// <summary>
        /// The type is fully qualified because it lives in another namespace that has no using
        /// directive here.
        /// </summary>
        public EvraTo.Contracts.Custom.Crew.VesselEngineSpecification VesselEngineSpecifications { get; set; }
    }
}
