/*
 * Carries one row of crew recruitment tracking results as plain serializable get/set properties,
 * with no behaviour, checks or defaults beyond null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultRow
    {
        /// <summary>
        /// Counts, ages and day or hour figures are int?, so null means no value rather than zero.
        /// A TotalElapsedDays of null and one of 0 differ, and adding null to 0 gives null, because
        /// C# arithmetic on Nullable&lt;int&gt; carries null through.
        /// CrewAvailabilityContractLength, its Value and its Type are independent properties that
        /// nothing here keeps consistent, so setting one leaves the others as they were.
        /// CrewIsEstimated and the other bool? flags have three states: true, false or null.
        /// </summary>
        public System.Nullable<int> AttachmentCount { get; set; } public string ClientName { get; set; } public string CmpCellDesc { get; set; } public System.Nullable<int> CrewAge { get; set; } public string CrewAvailabilityContractLength { get; set; } public string CrewAvailabilityContractLengthType { get; set; } public System.Nullable<int> CrewAvailabilityContractLengthValue { get; set; } public System.Nullable<bool> CrewAvailabilityIsAvailable { get; set; } public System.Nullable<System.DateTime> CrewAvlFrom { get; set; } public string CrewAvlId { get; set; } public string CrewForeName { get; set; } public string CrewId { get; set; } public System.Nullable<bool> CrewIsEstimated { get; set; } public string CrewPcn { get; set; } public System.Nullable<System.DateTime> CrewPreferredOnBoardDate { get; set; } public string CrewSurname { get; set; } public System.Nullable<bool> IsRecTrackingStatusActive { get; set; } public string LastRecruitmentMemoDesc { get; set; } public string MobCellDesc { get; set; } public string NationalityDesc { get; set; } public string NationalityId { get; set; } public string PersonalRankDesc { get; set; } public string RankCategoryDesc { get; set; } public string RecruiterName { get; set; } public string RecruitmentCellName { get; set; } public System.Nullable<System.DateTime> RecruitmentEndDate { get; set; } public System.Nullable<int> RecruitmentHoursInStatus { get; set; } public System.Nullable<int> RecruitmentMemoCount { get; set; } public System.Nullable<System.DateTime> RecruitmentStartDate { get; set; } public System.Nullable<System.DateTime> RecruitmentStatusUpdatedOn { get; set; } public string RecruitmentTrackingId { get; set; } public string RecruitmentTrackingStatusDesc { get; set; } public System.Nullable<int> RecruitmentTrackingStatusId { get; set; } public string SetId { get; set; } public System.Nullable<int> TotalElapsedDays { get; set; } public System.Nullable<int> Vmsexp { get; set; }
    }
}
