/*
 * Gathers one crew contract's data into a single object. It holds wage lines and a separate POEA
 * wage entry, next-of-kin and allotment previews, and payroll and ownership flags. It also holds
 * seniority dates, years and allowance, and the contract header fields: lengths, companies, dates,
 * status and version. Every member is a plain auto-property with no logic, so nothing here checks
 * or links the values to each other. Nullable types mark the fields that may be absent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class ContractDetails
    {
        /// <summary>
        /// A list of zero or more wage lines; POEADetail uses the same ContractWageDetail type but
        /// is held as one entry outside this list.
        /// </summary>
        public List<ContractWageDetail> ContractWageDetail { get; set; }

        public ContractWageDetail POEADetail { get; set; }

        public List<CrewNextOfKinPreview> NextOfKinDetails { get; set; }

        public List<CrewAllotmentDetails> AllotmentDetails { get; set; }

        public bool IsVesselExistInPayroll { get; set; }

        public bool IsCrewOwnerTypeSupply { get; set; }

        /// <summary>
        /// NextSeniority and NextSeniorityDate are both nullable dates with nothing in this type
        /// tying them together, and the same holds for SeniorityYear and NextSeniorityYear.
        /// </summary>
        public DateTime? NextSeniority { get; set; }
        public int? SeniorityYear { get; set; }
        public DateTime? NextSeniorityDate { get; set; }
        public int? NextSeniorityYear { get; set; }
        public int? SeniorityPayType { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public string PayBasisContractTypeId { get; set; }
        public bool IsCurrentSeniorityUpdated { get; set; }
        public bool? IsNextSeniorityIncrement { get; set; }
        public DateTime? CompanySeniority { get; set; }
        public decimal? NextSeniorityAllowance { get; set; }
        public bool IsContractChangedAfterSigned { get; set; }
        public bool IsContractNewOrRevised { get; set; }
        public DateTime? ConfirmedOn { get; set; }
        public bool IsSeniorityRatesApplied { get; set; }
        public bool ExcludeSignOnOffDays { get; set; }
        /// <summary>
        /// Lengths and periods are each split into a nullable number and a separate unit string, so
        /// a value such as 6 only has meaning when read with its unit; ContractLength and
        /// ContractVariationDuration follow the same pattern.
        /// </summary>
        public int? ContractLOC { get; set; }
        public string ContractLOCUnit { get; set; }
        public int? ContractLeavePeriod { get; set; }
        public string ContractLeavePeriodUnit { get; set; }
        public string AgendId { get; set; }
        public string CenId { get; set; }
        public string ContractDetailId { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string ContractStatusId { get; set; }
        public string ContractTemplateDescription { get; set; }
        public string ContractTemplateId { get; set; }
        public int? ContractVariationDuration { get; set; }
        public string ContractVariationDurationUnits { get; set; }
        public string CrewId { get; set; }
        public string EmployerCompanyId { get; set; }
        public string EngagementPlace { get; set; }
        /// <summary>
        /// IsActive is a nullable bool while IsCancelled is an int, so an unset active state reads
        /// as null but an unset cancellation reads as 0.
        /// </summary>
        public bool? IsActive { get; set; }
        public int IsCancelled { get; set; }
        public DateTime? JoiningDate { get; set; }
        public DateTime? LastSeniority { get; set; }
        public string LineupId { get; set; }
        public string MLCCompanyId { get; set; }
        public string Notes { get; set; }
        public string OwningCompanyId { get; set; }
        public string PayrollContractId { get; set; }
        public string PayscaleItemId { get; set; }
        public string PortId { get; set; }
        public string PrincipalCompanyId { get; set; }
        public string RankId { get; set; }
        public string RegisteredOwnerId { get; set; }
        public string RevisedContract { get; set; }
        public string ServiceContractTypeId { get; set; }
        public string ServiceId { get; set; }
        public string SigningCompanyId { get; set; }
        public string SigningManagerId { get; set; }
        public DateTime? StartDate { get; set; }
        public decimal? TotaContractedlPay { get; set; }
        public string TppIdTravelPay { get; set; }
        public int? Version { get; set; }
        public DateTime? WageStart { get; set; }
    }
}
