/*
 * Flat view of one crew contract. It combines joining, wage and seniority dates, the companies and
 * signing manager tied to the contract, wage scale, condition of service, currency, file names and
 * length and leave settings. Most dates and counts are nullable, so a missing value stays null.
 * The non-nullable ones fall back to 0, false or DateTime.MinValue. Related values sit side by
 * side as pairs of an id and display text.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewContractDetails
    {
        public DateTime? JoiningDate { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        /// <summary>
        /// Each party is stored as an id and a display name pair: agent, owners, principal, signing
        /// company and manager. Nothing here keeps a pair consistent.
        /// </summary>
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public string ContractNote { get; set; }
        public string OwningCompanyId { get; set; }
        public string OwningCompany { get; set; }
        public string RegisteredOwnerId { get; set; }
        public string RegisteredOwner { get; set; }
        public string MLCOwnerId { get; set; }
        public string MLCOwner { get; set; }
        public string PrincipalCompanyId { get; set; }
        public string PrincipalCompany { get; set; }
        public string SigningCompanyId { get; set; }
        public string SigningCompany { get; set; }
        public string SigningManagerId { get; set; }
        public string SigningManager { get; set; }
        public string SigningManagerEmail { get; set; }
        public string ContractTypeId { get; set; }
        public string ContractType { get; set; }
        /// <summary>
        /// Length is a nullable number with its unit as free text in ContractLengthUnits. The same
        /// number-and-unit pattern repeats for variation duration, LOC and leave period.
        /// </summary>
        public int? ContractLength { get; set; }
        public string ContractLengthUnits { get; set; }
        public string EngagementPlace { get; set; }
        public DateTime? WageStart { get; set; }
        /// <summary>
        /// NextSeniority here and NextSeniorityDate further down are two separate nullable dates.
        /// </summary>
        public DateTime? NextSeniority { get; set; }
        public string ContractStatusId { get; set; }
        public string ContractStatus { get; set; }
        public string PayScaleWageId { get; set; }
        /// <summary>
        /// This is a nullable bool, so unknown differs from false.
        /// </summary>
        public bool? IsWageScalePersonal { get; set; }
        public string WageScaleHeaderDescription { get; set; }
        public string ConditionOfServiceId { get; set; }
        public string ConditionOfServiceDescription { get; set; }
        public string Currency { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public string LastUpdatedBy { get; set; }
        public int? CurrentVersion { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string ContractId { get; set; }
        public string EmployerCompanyId { get; set; }
        public string EmployerCompanyName { get; set; }
        public string RevisedContract { get; set; }
        public string PortCountryId { get; set; }
        public string ServiceId { get; set; }
        public string RankId { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Seniority is a plain int defaulting to 0, while SeniorityYear and NextSeniorityYear
        /// below are nullable.
        /// </summary>
        public int Seniority { get; set; }
        public string RankDescription { get; set; }
        public string ConditionOfServiceType { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public string ContractTemplateId { get; set; }
        public string ContractTemplateDescription { get; set; }
        public bool? IsActive { get; set; }
        public string CloudEntityScannedId { get; set; }
        public string FileName { get; set; }
        public string FriendlyFileName { get; set; }
        public string EttDescription { get; set; }
        /// <summary>
        /// This is a non-nullable count, so 0 is both the default and a real value.
        /// </summary>
        public int ContractUnSignedSignatureCount { get; set; }
        /// <summary>
        /// Here the status is an int, unlike ContractStatusId above, which is a string.
        /// </summary>
        public int ServiceActiveStatusId { get; set; }
        public int? ContractVariationDuration { get; set; }
        public string ContractVariationDurationUnits { get; set; }
        public string RankOnBoard { get; set; }
        public string TravelPayId { get; set; }
        /// <summary>
        /// This is non-nullable, unlike ContractStartDate and ContractEndDate, so an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime ContractExpirationDate { get; set; }
        public string PayCenterId { get; set; }
        public string CrewOwnerSupplierType { get; set; }
        public bool IsVesselExistInPayroll { get; set; }
        public string VesselId { get; set; }
        public int? SeniorityYear { get; set; }
        public DateTime? NextSeniorityDate { get; set; }
        public int? NextSeniorityYear { get; set; }
        public int? SeniorityPayType { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public string PayBasisContractTypeId { get; set; }
        public string PayBasisContractTypeDescription { get; set; }
        public bool? IsNextSeniorityIncrement { get; set; }
        /// <summary>
        /// This is a nullable decimal, so an absent allowance differs from 0.
        /// </summary>
        public decimal? NextSeniorityAllowance { get; set; }
        /// <summary>
        /// The flag and ConfirmedOnDate are set separately, and no check ties one to the other.
        /// </summary>
        public bool IsConfirmedBySeafarer { get; set; }
        public DateTime? ConfirmedOnDate { get; set; }
        public string PermanentEmploymentCompanyDescription { get; set; }
        public DateTime? PermanentEmploymentCompanyStartDate { get; set; }
        public DateTime? PermanentEmploymentCompanyEndDate { get; set; }
        /// <summary>
        /// Both flags are plain bools that read as false when omitted.
        /// </summary>
        public bool ExcludeSignOnOffDays { get; set; }
        public bool IsContractAttachmentOldSystem { get; set; }
        public int? ContractLOC { get; set; }
        public string ContractLOCUnit { get; set; }
        public int? ContractLeavePeriod { get; set; }
        public string ContractLeavePeriodUnit { get; set; }
    }
}
