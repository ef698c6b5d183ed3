/*
 * Request contract for a budget option. It gathers naming and status ids, crew complement rows,
 * group service details, crew hour and overlap figures, copy and clone settings, vessel details,
 * the budget period and two XML payloads held as strings. Many optional numbers, dates, flags and
 * enum-like values are nullable, so an unset value can be told apart from zero or false.
 * Non-nullable fields such as BudgetYear, BudgetMonth and budgetSerialNumber read 0 when they are
 * not sent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CreateBudgetOptionRequest
    {
        [DataMember]
        public string BidRequestId { get; set; }

        [DataMember]
        public string BudgetName { get; set; }

        [DataMember]
        public string ChartOfAccountId { get; set; }

        [DataMember]
        public string ChartOfAccount { get; set; }

        /// <summary>
        /// Both fields are non-nullable bools, so they carry only true or false and read false when
        /// they are not sent.
        /// </summary>
        [DataMember]
        public bool InternationalTransportFederationOptionId { get; set; }

        [DataMember]
        public bool CollectiveBargainingAggrementId { get; set; }

        [DataMember]
        public int? ProjectionYear { get; set; }

        [DataMember]
        public string BudgetOptionStatusId { get; set; }

        [DataMember]
        public string BudgetTypeId { get; set; }
        
        [DataMember]
        public string CurrencyId { get; set; }

        [DataMember]
        public string WagesId { get; set; }

        /// <summary>
        /// Each CrewComplementDetail carries its own IsNewComplement, IsModified and IsDeleted
        /// flags, so one list can hold new, changed and removed rows together.
        /// </summary>
        [DataMember]
        public List<CrewComplementDetail> CrewComplementDetails { get; set; }

        [DataMember]
        public List<BudgetOptionGroupServiceDetail> GroupServiceDetails { get; set; }

        [DataMember]
        public string BudgetOptionNotes { get; set; }

        /// <summary>
        /// The five hour and overlap values are nullable decimals; null leaves a value unset, while
        /// 0 is a real zero.
        /// </summary>
        [DataMember]
        public decimal? GuaranteedRatingHours { get; set; }

        [DataMember]
        public decimal? AdditionalCateringHours { get; set; }

        [DataMember]
        public decimal? AdditionalRatingHours { get; set; }

        [DataMember]
        public decimal? OverlapOfficer { get; set; }

        [DataMember]
        public decimal? OverlapRating { get; set; }

        [DataMember]
        public string BudgetOptionId{ get; set; }

        /// <summary>
        /// BudgetManagementType has no nullable marker, so an unset value is its type's default
        /// rather than null, unlike CopyDataOption and ActionType.
        /// </summary>
        [DataMember]
        public ManagementType BudgetManagementType { get; set; }

        [DataMember]
        public string WageGroupId { get; set; }

        /// <summary>
        /// The lower-case name is also the serialized member name, because DataMember uses the
        /// property name when no Name is given.
        /// </summary>
        [DataMember]
        public int budgetSerialNumber { get; set; }

        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public Boolean? BidCba { get; set; }

        [DataMember]
        public Boolean? IsDeleted { get; set; }

        [DataMember]
        public Boolean? IsFIAssumptionDataCopied { get; set; }

        [DataMember]
        public Boolean? IsCrewComplementChanged { get; set; }

        [DataMember]
        public string CollectiveBargainingAggrementTypeId { get; set; }

        [DataMember]
        public string CollectiveBargainingAggrementTypeDescription { get; set; }

        [DataMember]
        public string CloneBudgetOptionId { get; set; }

        /// <summary>
        /// These two copy flags are plain Booleans that read false when they are not sent, while
        /// IsFIAssumptionDataCopied above is nullable.
        /// </summary>
        [DataMember]
        public Boolean IsCopyAssumptionData { get; set; }

        [DataMember]
        public Boolean IsCopyTechnicalBudget { get; set; }

        [DataMember]
        public string BudgetOptionNumber { get; set; }

        [DataMember]
        public int? BudgetSpecificationType { get; set; }

        [DataMember]
        public BudgetCopyOption? CopyDataOption { get; set; }

        [DataMember]
        public BudgetActionType? ActionType { get; set; }

        [DataMember]
        public CreateBudgetVesselDetails BudgetVesselDetails { get; set; }

        [DataMember]
        public int BudgetYear { get; set; }

        [DataMember]
        public string TradingAreaId { get; set; }

        [DataMember]
        public int BudgetMonth { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Both XML payloads are plain strings, and nothing here checks that they hold well-formed
        /// XML.
        /// </summary>
        [DataMember]
        public string CtsXML { get; set; }

        [DataMember]
        public string DistributionListXML { get; set; }

        [DataMember]
        public string ChartMasterHeaderId { get; set; }

        [DataMember]
        public string BudgetUnit { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// CloneBudgetYear is a nullable DateTime, unlike BudgetYear, which is an int.
        /// </summary>
        [DataMember]
        public DateTime? CloneBudgetYear { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public BudgetBidRequestType BudgetBidRequestType { get; set; }

        [DataMember]
        public List<string> CloneAccountIdsToMap { get; set; }
    }
}
