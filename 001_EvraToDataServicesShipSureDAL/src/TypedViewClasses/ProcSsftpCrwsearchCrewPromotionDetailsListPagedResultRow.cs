/*
 * Holds one crew promotion result row as a flat, serializable set of public get/set
 * auto-properties. It has no logic, no validation and only the default constructor, so every value
 * is whatever the caller assigns. Strings and the Nullable<T> value types all start as null, so a
 * newly created row reports no data until it is filled. Because the class is marked Serializable
 * and has only auto-properties, the fields behind those properties are what the runtime serializer
 * writes. Renaming or retyping a property therefore changes the serialized shape.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultRow
    {
        /// <summary>
        /// Every value-type column is declared as Nullable&lt;T&gt;, so a missing value stays null
        /// instead of becoming 0, false or DateTime.MinValue. For example, an AttachmentCount of
        /// null and one of 0 stay distinct, and reading .Value on the null one throws
        /// InvalidOperationException. Cmscoverage is decimal?, which keeps base-10 fractions exact,
        /// so 0.1 + 0.2 compares equal to 0.3. RankSequenceNumber is long? rather than int?, so it
        /// can hold values above 2,147,483,647.
        /// </summary>
        public string ApproverId { get; set; } public string ApproverName { get; set; } public System.Nullable<int> AttachmentCount { get; set; } public System.Nullable<decimal> Cmscoverage { get; set; } public System.Nullable<System.DateTime> CrewAvlFrom { get; set; } public string CrewAvlId { get; set; } public string CrewCmpCell { get; set; } public string CrewCmpCellId { get; set; } public string CrewForeName { get; set; } public string CrewId { get; set; } public string CrewInterviewDetailsId { get; set; } public string CrewMiddleName { get; set; } public string CrewPcn { get; set; } public string CrewPlanningCell { get; set; } public string CrewPlanningCellId { get; set; } public string CrewPromotionRejectReasonDesc { get; set; } public string CrewPromotionRejectReasonNotes { get; set; } public string CrewSurname { get; set; } public System.Nullable<bool> CrwIsEstimated { get; set; } public string CurrentStatus { get; set; } public System.Nullable<int> EngineExperienceInMonth { get; set; } public string EngineType { get; set; } public string EngineTypeDesc { get; set; } public string ExcludedCrewRemarks { get; set; } public string InitiatedBy { get; set; } public string InitiatedById { get; set; } public System.Nullable<System.DateTime> InitiatedOn { get; set; } public System.Nullable<bool> IsCmsnextRank { get; set; } public System.Nullable<bool> IsCrewExcluded { get; set; } public System.Nullable<bool> IsStcwAvailable { get; set; } public System.Nullable<System.DateTime> LastContactedDate { get; set; } public string LastPromotionMemoDesc { get; set; } public string NationalityDesc { get; set; } public string NationalityId { get; set; } public System.Nullable<System.DateTime> NextAssessmentDate { get; set; } public System.Nullable<int> NumberofPlannedRecords { get; set; } public System.Nullable<int> Pascount { get; set; } public string PersonalRankDesc { get; set; } public string PersonalRankId { get; set; } public string PersonalRankShortCode { get; set; } public System.Nullable<System.DateTime> PlannedStartDate { get; set; } public string PlannedVesselName { get; set; } public string PromotionDetailId { get; set; } public System.Nullable<int> PromotionMemoCount { get; set; } public string PromotionRankShortCode { get; set; } public System.Nullable<int> PromotionStatus { get; set; } public string PromotionStatusColorCode { get; set; } public string PromotionStatusDesc { get; set; } public string PromotionStatusShortCode { get; set; } public string RankCategoryDesc { get; set; } public string RankCategoryId { get; set; } public string RankDescription { get; set; } public string RankId { get; set; } public System.Nullable<long> RankSequenceNumber { get; set; } public string RankShortCode { get; set; } public System.Nullable<System.DateTime> ReviewEndDate { get; set; } public System.Nullable<System.DateTime> ReviewStartDate { get; set; } public System.Nullable<int> SeaTimeExperienceInMonth { get; set; } public System.Nullable<System.DateTime> StatusEndDate { get; set; } public string StcwDocumentId { get; set; } public string StcwDocumentName { get; set; } public System.Nullable<int> VesselExperienceInMonth { get; set; } public string VesselType { get; set; } public string VesselTypeDesc { get; set; }
    }
}
