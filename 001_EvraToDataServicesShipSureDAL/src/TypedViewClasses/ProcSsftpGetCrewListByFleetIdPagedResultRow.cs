using System;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		using EvraTo.DataServices.Shared;
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewListByFleetIdPaged</summary>
	[Serializable]
	public class ProcSsftpGetCrewListByFleetIdPagedResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewListByFleetIdPagedResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'AssignmentNotificationId'. </summary>
		public System.String AssignmentNotificationId { get; set; }

		/// <summary>Gets / sets value of field 'BerthPlannedCount'. </summary>
		public Nullable<System.Int32> BerthPlannedCount { get; set; }

		/// <summary>Gets / sets value of field 'CcaIsOfficer'. </summary>
		public Nullable<System.Boolean> CcaIsOfficer { get; set; }

		/// <summary>Gets / sets value of field 'CrewContractDetailId'. </summary>
		public System.String CrewContractDetailId { get; set; }

		/// <summary>Gets / sets value of field 'CrewRequirementId'. </summary>
		public System.String CrewRequirementId { get; set; }

		/// <summary>Gets / sets value of field 'CrewRequirementStatus'. </summary>
		public Nullable<System.Int32> CrewRequirementStatus { get; set; }

		/// <summary>Gets / sets value of field 'CssDescription'. </summary>
		public System.String CssDescription { get; set; }

		/// <summary>Gets / sets value of field 'CssShortDesc'. </summary>
		public System.String CssShortDesc { get; set; }

		/// <summary>Gets / sets value of field 'DepShortcode'. </summary>
		public System.String DepShortcode { get; set; }

		/// <summary>Gets / sets value of field 'ExtensionUnit'. </summary>
		public System.String ExtensionUnit { get; set; }

		/// <summary>Gets / sets value of field 'IsBerthDeleted'. </summary>
		public Nullable<System.Boolean> IsBerthDeleted { get; set; }

		/// <summary>Gets / sets value of field 'IsForwardPlanning'. </summary>
		public Nullable<System.Boolean> IsForwardPlanning { get; set; }

		/// <summary>Gets / sets value of field 'IsLocmismatch'. </summary>
		public Nullable<System.Boolean> IsLocmismatch { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewContractExpired'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewContractExpired { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewTPA'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewTpa { get; set; }

		/// <summary>Gets / sets value of field 'IsOnBoardLocmismatch'. </summary>
		public Nullable<System.Boolean> IsOnBoardLocmismatch { get; set; }

		/// <summary>Gets / sets value of field 'IsOnBoardPermanentContract'. </summary>
		public Nullable<System.Boolean> IsOnBoardPermanentContract { get; set; }

		/// <summary>Gets / sets value of field 'IsPlannedRecordFromEndorsedCandidates'. </summary>
		public Nullable<System.Boolean> IsPlannedRecordFromEndorsedCandidates { get; set; }

		/// <summary>Gets / sets value of field 'IsRecruitmentRequirementCritical'. </summary>
		public Nullable<System.Boolean> IsRecruitmentRequirementCritical { get; set; }

		/// <summary>Gets / sets value of field 'IsRelieverCrewContractExpired'. </summary>
		public Nullable<System.Boolean> IsRelieverCrewContractExpired { get; set; }

		/// <summary>Gets / sets value of field 'IsRelieverNotRequired'. </summary>
		public Nullable<System.Boolean> IsRelieverNotRequired { get; set; }

		/// <summary>Gets / sets value of field 'IsRelieverPermanentContract'. </summary>
		public Nullable<System.Boolean> IsRelieverPermanentContract { get; set; }

		/// <summary>Gets / sets value of field 'IsRelieverTPA'. </summary>
		public Nullable<System.Boolean> IsRelieverTpa { get; set; }

		/// <summary>Gets / sets value of field 'IsRelieverWageScaleAssigned'. </summary>
		public Nullable<System.Boolean> IsRelieverWageScaleAssigned { get; set; }

		/// <summary>Gets / sets value of field 'IsUserAccessToPlan'. </summary>
		public Nullable<System.Boolean> IsUserAccessToPlan { get; set; }

		/// <summary>Gets / sets value of field 'IsUserTpa'. </summary>
		public Nullable<System.Boolean> IsUserTpa { get; set; }

		/// <summary>Gets / sets value of field 'LOIStatus'. </summary>
		public System.String Loistatus { get; set; }

		/// <summary>Gets / sets value of field 'OfficeSafetyAssessmentStatusId'. </summary>
		public System.String OfficeSafetyAssessmentStatusId { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewEmploymentType'. </summary>
		public System.String OnboardCrewEmploymentType { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewForename'. </summary>
		public System.String OnboardCrewForename { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewId'. </summary>
		public System.String OnboardCrewId { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewMiddleName'. </summary>
		public System.String OnboardCrewMiddleName { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewNationality'. </summary>
		public System.String OnboardCrewNationality { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewSurname'. </summary>
		public System.String OnboardCrewSurname { get; set; }

		/// <summary>Gets / sets value of field 'PlanningStatusId'. </summary>
		public System.String PlanningStatusId { get; set; }

		/// <summary>Gets / sets value of field 'PortOff'. </summary>
		public System.String PortOff { get; set; }

		/// <summary>Gets / sets value of field 'PortOn'. </summary>
		public System.String PortOn { get; set; }

		/// <summary>Gets / sets value of field 'RecruitmentIdCount'. </summary>
		public Nullable<System.Int32> RecruitmentIdCount { get; set; }

		/// <summary>Gets / sets value of field 'RelieverContractDetailId'. </summary>
		public System.String RelieverContractDetailId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverCrewEmploymentType'. </summary>
		public System.String RelieverCrewEmploymentType { get; set; }

		/// <summary>Gets / sets value of field 'RelieverCrewForename'. </summary>
		public System.String RelieverCrewForename { get; set; }

		/// <summary>Gets / sets value of field 'RelieverCrewId'. </summary>
		public System.String RelieverCrewId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverCrewNationality'. </summary>
		public System.String RelieverCrewNationality { get; set; }

		/// <summary>Gets / sets value of field 'RelieverCrewSurname'. </summary>
		public System.String RelieverCrewSurname { get; set; }

		/// <summary>Gets / sets value of field 'RelieverEndDate'. </summary>
		public Nullable<System.DateTime> RelieverEndDate { get; set; }

		/// <summary>Gets / sets value of field 'RelieverPayScaleRank'. </summary>
		public System.String RelieverPayScaleRank { get; set; }

		/// <summary>Gets / sets value of field 'RelieverSeniorityYear'. </summary>
		public Nullable<System.Int32> RelieverSeniorityYear { get; set; }

		/// <summary>Gets / sets value of field 'RelieverSetId'. </summary>
		public System.String RelieverSetId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverStartDate'. </summary>
		public Nullable<System.DateTime> RelieverStartDate { get; set; }

		/// <summary>Gets / sets value of field 'RelieverWageScaleDesc'. </summary>
		public System.String RelieverWageScaleDesc { get; set; }

		/// <summary>Gets / sets value of field 'RnkId'. </summary>
		public System.String RnkId { get; set; }

		/// <summary>Gets / sets value of field 'RnkSequenceNumber'. </summary>
		public Nullable<System.Int64> RnkSequenceNumber { get; set; }

		/// <summary>Gets / sets value of field 'RnkShortCode'. </summary>
		public System.String RnkShortCode { get; set; }

		/// <summary>Gets / sets value of field 'SetComment'. </summary>
		public System.String SetComment { get; set; }

		/// <summary>Gets / sets value of field 'SetEndDate'. </summary>
		public Nullable<System.DateTime> SetEndDate { get; set; }

		/// <summary>Gets / sets value of field 'SetExtension'. </summary>
		public Nullable<System.Int32> SetExtension { get; set; }

		/// <summary>Gets / sets value of field 'SetId'. </summary>
		public System.String SetId { get; set; }

		/// <summary>Gets / sets value of field 'SetStartDate'. </summary>
		public Nullable<System.DateTime> SetStartDate { get; set; }

		/// <summary>Gets / sets value of field 'SignOffReason'. </summary>
		public System.String SignOffReason { get; set; }

		/// <summary>Gets / sets value of field 'SvlId'. </summary>
		public System.String SvlId { get; set; }

		/// <summary>Gets / sets value of field 'SvlSafeManning'. </summary>
		public Nullable<System.Boolean> SvlSafeManning { get; set; }

		/// <summary>Gets / sets value of field 'VesId'. </summary>
		public System.String VesId { get; set; }

		/// <summary>Gets / sets value of field 'VesName'. </summary>
		public System.String VesName { get; set; }

		/// <summary>Gets / sets value of field 'VssId'. </summary>
		public System.String VssId { get; set; }

		/// <summary>Gets / sets value of field 'VtyDesc'. </summary>
		public System.String VtyDesc { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
