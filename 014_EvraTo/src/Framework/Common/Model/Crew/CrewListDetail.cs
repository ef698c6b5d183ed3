/*
 * Carries one crew list row: a berth on a vessel with its onboard crew member and a reliever, each
 * with contract, travel, wage, document and status details. Two implicit conversions map between
 * this model and the contracts-layer CrewListDetail, and both go through CopyProperties.
 * CopyProperties copies values by reflection and matches properties by exact name. A null on
 * either side converts to null. If a property is missing from the other type, or its type can't
 * take the source value, it is skipped and keeps the new object's default. Renaming a property on
 * one side therefore silently stops it being copied.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewListDetail
    {
        public string AssignmentNotificationId { get; set; }
        public int BerthPlannedRecords { get; set; }
        public string BerthType { get; set; }
        public string BerthTypeDescription { get; set; }
        public int CompletedTaskCount { get; set; }
        public Nullable<int> ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        public string CostCentre { get; set; }
        public string CostCentreDesc { get; set; }
        public string CostCentreId { get; set; }
        public string CrewContractDetailId { get; set; }
        public string CrewContractStatusId { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewId { get; set; }
        public string CrewLastName { get; set; }
        public string CrewRequirementId { get; set; }
        public int? CrewRequirementStatus { get; set; }
        public string CrewServiceId { get; set; }
        public DateTime? CrewSignOn { get; set; }
        public string DepartmentName { get; set; }
        public int? Extension { get; set; }
        public string ExtensionUnit { get; set; }
        public bool IsBerthDeleted { get; set; }
        public bool IsBerthExpired { get; set; }
        public bool IsBerthPlanTPA { get; set; }
        public bool? IsLOCMismatch { get; set; }
        public bool IsOfficer { get; set; }
        public bool IsOnboardCrewContractExpired { get; set; }
        public bool? IsOnboardCrewHasFlightDetail { get; set; }
        public bool IsOnboardCrewTPA { get; set; }
        public bool? IsOnboardCrewTpacrew { get; set; }
        public bool? IsOnBoardLOCMismatch { get; set; }
        public bool IsOnBoardPermanentContract { get; set; }
        public bool IsPlannedRecordFromEndorsedCandidates { get; set; }
        public bool IsRecruitmentRequirementCritical { get; set; }
        public bool IsRelieverCrewContractExpired { get; set; }
        public bool? IsRelieverCrewHasFlightDetail { get; set; }
        public bool? IsRelieverCrewTpacrew { get; set; }
        public bool IsRelieverNotRequired { get; set; }
        public bool IsRelieverPermanentContract { get; set; }
        public bool IsRelieverTPA { get; set; }
        public bool IsRelieverWageScaleAssigned { get; set; }
        public bool IsUserHavePlanningCellAccess { get; set; }
        public bool IsUserTPA { get; set; }
        public string JobCode { get; set; }
        public string JsaJobDetailId { get; set; }
        public string JsaJobDetailName { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public string LOIStatus { get; set; }
        public string Nationality { get; set; }
        public Nullable<int> NationalityType { get; set; }
        public string Notes { get; set; }
        public string OnboardCrewEmploymentType { get; set; }
        public string OnboardCrewPCN { get; set; }
        public string OnboardCrewTpaname { get; set; }
        public string OnboardTravelBookingRefNo { get; set; }
        public string OnboardTravelId { get; set; }
        public Nullable<int> OnboardTravelProvider { get; set; }
        public string OnboardTravelProviderDesc { get; set; }
        public string OnboardTravelStatusDesc { get; set; }
        public int? OnboardTravelStatusId { get; set; }
        /// <summary>
        /// Names such as the Staus and Tota spellings must match the other type's names exactly,
        /// because CopyProperties looks them up case-sensitively. Changing such a name here alone
        /// drops that value in both conversions.
        /// </summary>
        public string OnboardTravelStausBgColorCode { get; set; }
        public string OnboardTravelStausShortCode { get; set; }
        /// <summary>
        /// TorvalixStatusColorCode and TORVALIXStatusDescription differ in casing, and each maps
        /// only to the property with that exact casing on the other type.
        /// </summary>
        public string TorvalixStatusColorCode { get; set; }
        public string TORVALIXStatusDescription { get; set; }
        public string TORVALIXStatusId { get; set; }
        public string TorvalixStatusShortCode { get; set; }
        public int? PlanningSearchType { get; set; }
        public string PlanningStatusId { get; set; }
        public string Rank { get; set; }
        public string RankCategoryId { get; set; } 
        public string RankDuty { get; set; } 
        public string RankId { get; set; }
        public int RankSequenceNumber { get; set; }
        public int RecruitmentIdCount { get; set; }
        public string RelieverContractDetailId { get; set; }
        public string RelieverContractStatusId { get; set; }
        public string RelieverCrewEmploymentType { get; set; }
        public DateTime? RelieverEndDate { get; set; }
        public string RelieverFirstName { get; set; }
        public string RelieverId { get; set; }
        public string RelieverLastName { get; set; }
        public string RelieverPayScaleRank { get; set; }
        public string RelieverPCN { get; set; }
        public string RelieverServiceId { get; set; }
        public DateTime? RelieverStartDate { get; set; }
        public string RelieverTpaname { get; set; }
        public string RelieverTravelBookingRefNo { get; set; }
        public string RelieverTravelId { get; set; }
        public int? RelieverTravelProvider { get; set; }
        public string RelieverTravelProviderDesc { get; set; }
        public string RelieverTravelStatusDesc { get; set; }
        public int? RelieverTravelStatusId { get; set; }
        public string RelieverTravelStausBgColorCode { get; set; }
        public string RelieverTravelStausShortCode { get; set; }
        public string RelieverWageScaleDescription { get; set; }
        public int? RelieverWageScaleSeniorityYear { get; set; }
        public bool SafeManning { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public string ServiceSubStatusDescription { get; set; }
        public string ServiceSubStatusId { get; set; }
        public string ServiceSubStatusShortCode { get; set; }
        public string SvlId { get; set; }
        public int TotalTaskCount { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string OnboardCrewGender { get; set; }
        public bool? IsOnboardCrewNewHireToClient { get; set; }
        public bool IsOnBoardCrewRankTemporary { get; set; }
        public string RelieverNationalityId { get; set; }
        public string PortOnName { get; set; }
        public string PortOffName { get; set; }
        public string SignOffReason { get; set; }
        public string OnboardCrewLineupId { get; set; }
        public string OnboardCrewLineupDescription { get; set; }
        public decimal? OnboardTotaContractedPay { get; set; }
        public decimal? RelieverTotaContractedPay { get; set; }
        public decimal? OnboardBudgetedWageAmount { get; set; }
        public decimal? RelieverBudgetedWageAmount { get; set; }
        public string RelieverNotes { get; set; }
        public bool IsExtensionAuthorization { get; set; }
        public string RelieverCrewGender { get; set; }
        public bool IsRelieverCrewNewHireToClient { get; set; }
        public bool IsOnboardCrewRestricted { get; set; }
        public bool IsRelieverCrewRestricted { get; set; }
        public bool IsOnboardWageScaleAssigned { get; set; }
        public string OnboardWageScaleDesc { get; set; }
        public string OnboardPayScaleRank { get; set; }
        public Nullable<int> OnboardSeniorityYear { get; set; }
        public string OnboardCrewPersonalRankId { get; set; }
        public string OnboardCrewPersonalRankDescription { get; set; }
        public string OnboardCrewDocumentShortCodes { get; set; }
        public string RelieverCrewDocumentShortCodes { get; set; }
        public bool IsExternalRecruitement{ get; set; }
        /// <summary>
        /// Where the service change was made; null when no source was recorded.
        /// </summary>
        public CrewServiceDetailsChangedSource? ServiceDetailChangedSource { get; set; }
        /// <summary>
        /// The user's answer to unlinking the service's attachments; null when not asked.
        /// </summary>
        public bool? IsUnlinkAttachmentRequested { get; set; }
        public string RelieverMiddleName { get; set; }
        public bool? IsRelieverStatusReady { get; set; }
        public bool? IsForwardPlanning { get; set; }
        public string PortOn { get; set; }
        public string PortOff { get; set; }
        public string RelieverNationality { get; set; }

        /// <summary>
        /// The crew list row the crewing service sends, as this model: every property of the same
        /// name and type is copied (both are posted as the same JSON).
        /// </summary>
        public static implicit operator CrewListDetail(EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail detail)
        {
            // Null is checked here because CopyProperties calls GetType on its source, which
            // throws NullReferenceException for null.
            return detail == null ? null : CopyProperties(detail, new CrewListDetail());
        }

        /// <summary>
        /// This model as the crewing service's crew list row (for the navigation that takes it).
        /// </summary>
        public static implicit operator EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail(CrewListDetail detail)
        {
            // Builds a fresh contracts object, so any of its properties that this model lacks keep
            // whatever that type's constructor leaves in them.
            return detail == null ? null : CopyProperties(detail, new EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail());
        }

        /// <summary>
        /// Reads properties from the runtime type of detail and writes them into the static type T.
        /// T is inferred from the new object passed in, so each conversion names its target type
        /// only once.
        /// </summary>
        private static T CopyProperties<T>(object detail, T result)
        {
            // Reading the runtime type means a subclass's extra properties are also offered.
            // CanRead skips set-only properties, whose GetValue would throw.
            foreach (var source in detail.GetType().GetProperties().Where(x => x.CanRead))
            {
                // The lookup is case-sensitive over public properties, and null means the target
                // has no property of that name, so the value is dropped. It throws
                // AmbiguousMatchException if the target has more than one public property with
                // this name.
                var target = typeof(T).GetProperty(source.Name);
                // CanWrite skips get-only targets. IsAssignableFrom accepts the same type, a base
                // type, or the Nullable form of a value type. For example, an int source goes into
                // an int? target, but an int? source would not go into a plain int target, which
                // then stays 0.
                if (target != null && target.CanWrite && target.PropertyType.IsAssignableFrom(source.PropertyType))
                {
                    // Values are stored as the getter returns them, so a reference value is shared
                    // by both objects rather than cloned. An exception from a getter or setter
                    // surfaces wrapped in TargetInvocationException and stops the copy, leaving
                    // the properties already copied in place.
                    target.SetValue(result, source.GetValue(detail));
                }
            }

            // Returning the argument lets each conversion produce the copy in a single expression.
            return result;
        }
    }

}
