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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewDetailListPaged_Projection</summary>
	[Serializable]
	public class ProcSsftpGetCrewDetailListPagedProjectionRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewDetailListPagedProjectionRow()
		{
		}

		/// <summary>Gets / sets value of field 'AssignmentNotificationId'. </summary>
		public System.String AssignmentNotificationId { get; set; }

		/// <summary>Gets / sets value of field 'BerthPlannedCount'. </summary>
		public Nullable<System.Int32> BerthPlannedCount { get; set; }

		/// <summary>Gets / sets value of field 'BerthType'. </summary>
		public System.String BerthType { get; set; }

		/// <summary>Gets / sets value of field 'BerthTypeDescription'. </summary>
		public System.String BerthTypeDescription { get; set; }

		/// <summary>Gets / sets value of field 'CcaIsOfficer'. </summary>
		public Nullable<System.Boolean> CcaIsOfficer { get; set; }

		/// <summary>Gets / sets value of field 'CompletedTaskCount'. </summary>
		public Nullable<System.Int32> CompletedTaskCount { get; set; }

		/// <summary>Gets / sets value of field 'ContractDays'. </summary>
		public Nullable<System.Int32> ContractDays { get; set; }

		/// <summary>Gets / sets value of field 'ContractLengthUnit'. </summary>
		public System.String ContractLengthUnit { get; set; }

		/// <summary>Gets / sets value of field 'CostCenterComments'. </summary>
		public System.String CostCenterComments { get; set; }

		/// <summary>Gets / sets value of field 'CostCentreDesc'. </summary>
		public System.String CostCentreDesc { get; set; }

		/// <summary>Gets / sets value of field 'CostCentreId'. </summary>
		public System.String CostCentreId { get; set; }

		/// <summary>Gets / sets value of field 'CrewContractDetailId'. </summary>
		public System.String CrewContractDetailId { get; set; }

		/// <summary>Gets / sets value of field 'CrewContractStatusId'. </summary>
		public System.String CrewContractStatusId { get; set; }

		/// <summary>Gets / sets value of field 'CrewDueReliefDate'. </summary>
		public Nullable<System.DateTime> CrewDueReliefDate { get; set; }

		/// <summary>Gets / sets value of field 'CrewFirstName'. </summary>
		public System.String CrewFirstName { get; set; }

		/// <summary>Gets / sets value of field 'CrewId'. </summary>
		public System.String CrewId { get; set; }

		/// <summary>Gets / sets value of field 'CrewLastName'. </summary>
		public System.String CrewLastName { get; set; }

		/// <summary>Gets / sets value of field 'CrewPcn'. </summary>
		public System.String CrewPcn { get; set; }

		/// <summary>Gets / sets value of field 'CrewRequirementId'. </summary>
		public System.String CrewRequirementId { get; set; }

		/// <summary>Gets / sets value of field 'CrewRequirementStatus'. </summary>
		public Nullable<System.Int32> CrewRequirementStatus { get; set; }

		/// <summary>Gets / sets value of field 'CrewServiceId'. </summary>
		public System.String CrewServiceId { get; set; }

		/// <summary>Gets / sets value of field 'CrewSignOn'. </summary>
		public Nullable<System.DateTime> CrewSignOn { get; set; }

		/// <summary>Gets / sets value of field 'DepartmentName'. </summary>
		public System.String DepartmentName { get; set; }

		/// <summary>Gets / sets value of field 'ExtensionUnit'. </summary>
		public System.String ExtensionUnit { get; set; }

		/// <summary>Gets / sets value of field 'IsBerthDeleted'. </summary>
		public Nullable<System.Boolean> IsBerthDeleted { get; set; }

		/// <summary>Gets / sets value of field 'IsBerthExpired'. </summary>
		public Nullable<System.Boolean> IsBerthExpired { get; set; }

		/// <summary>Gets / sets value of field 'IsBerthPlannedTPA'. </summary>
		public Nullable<System.Boolean> IsBerthPlannedTpa { get; set; }

		/// <summary>Gets / sets value of field 'IsLocmismatch'. </summary>
		public Nullable<System.Boolean> IsLocmismatch { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewContractExpired'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewContractExpired { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewHasFlightDetail'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewHasFlightDetail { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewNewHireToClient'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewNewHireToClient { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewRankTemporary'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewRankTemporary { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewTPA'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewTpa { get; set; }

		/// <summary>Gets / sets value of field 'IsOnboardCrewTPACrew'. </summary>
		public Nullable<System.Boolean> IsOnboardCrewTpacrew { get; set; }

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

		/// <summary>Gets / sets value of field 'IsRelieverCrewHasFlightDetail'. </summary>
		public Nullable<System.Boolean> IsRelieverCrewHasFlightDetail { get; set; }

		/// <summary>Gets / sets value of field 'IsRelieverCrewTPACrew'. </summary>
		public Nullable<System.Boolean> IsRelieverCrewTpacrew { get; set; }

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

		/// <summary>Gets / sets value of field 'JobCode'. </summary>
		public System.String JobCode { get; set; }

		/// <summary>Gets / sets value of field 'Loistatus'. </summary>
		public System.String Loistatus { get; set; }

		/// <summary>Gets / sets value of field 'NationalityId'. </summary>
		public System.String NationalityId { get; set; }

		/// <summary>Gets / sets value of field 'Notes'. </summary>
		public System.String Notes { get; set; }

		/// <summary>Gets / sets value of field 'OfficeSafetyAssessmentId'. </summary>
		public System.String OfficeSafetyAssessmentId { get; set; }

		/// <summary>Gets / sets value of field 'OfficeSafetyAssessmentName'. </summary>
		public System.String OfficeSafetyAssessmentName { get; set; }

		/// <summary>Gets / sets value of field 'OfficeSafetyAssessmentStatusDescription'. </summary>
		public System.String OfficeSafetyAssessmentStatusDescription { get; set; }

		/// <summary>Gets / sets value of field 'OfficeSafetyAssessmentStatusId'. </summary>
		public System.String OfficeSafetyAssessmentStatusId { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewEmploymentType'. </summary>
		public System.String OnboardCrewEmploymentType { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewGender'. </summary>
		public System.String OnboardCrewGender { get; set; }

		/// <summary>Gets / sets value of field 'OnboardCrewTPAName'. </summary>
		public System.String OnboardCrewTpaname { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelBookingRef'. </summary>
		public System.String OnboardTravelBookingRef { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelId'. </summary>
		public System.String OnboardTravelId { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelProvider'. </summary>
		public Nullable<System.Int32> OnboardTravelProvider { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelProviderDesc'. </summary>
		public System.String OnboardTravelProviderDesc { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelStatusDesc'. </summary>
		public System.String OnboardTravelStatusDesc { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelStatusId'. </summary>
		public Nullable<System.Int32> OnboardTravelStatusId { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelStausBGColorCode'. </summary>
		public System.String OnboardTravelStausBgColorCode { get; set; }

		/// <summary>Gets / sets value of field 'OnboardTravelStausShortCode'. </summary>
		public System.String OnboardTravelStausShortCode { get; set; }

		/// <summary>Gets / sets value of field 'TorvalixStatusBGColorCode'. </summary>
		public System.String TorvalixStatusBgColorCode { get; set; }

		/// <summary>Gets / sets value of field 'TorvalixStatusShortCode'. </summary>
		public System.String TorvalixStatusShortCode { get; set; }

		/// <summary>Gets / sets value of field 'PlanningSearchType'. </summary>
		public Nullable<System.Int32> PlanningSearchType { get; set; }

		/// <summary>Gets / sets value of field 'PlanningStatusId'. </summary>
		public System.String PlanningStatusId { get; set; }

		/// <summary>Gets / sets value of field 'PortOff'. </summary>
		public System.String PortOff { get; set; }

		/// <summary>Gets / sets value of field 'PortOn'. </summary>
		public System.String PortOn { get; set; }

		/// <summary>Gets / sets value of field 'RankCategoryId'. </summary>
		public System.String RankCategoryId { get; set; }

		/// <summary>Gets / sets value of field 'RankDuty'. </summary>
		public System.String RankDuty { get; set; }

		/// <summary>Gets / sets value of field 'RankId'. </summary>
		public System.String RankId { get; set; }

		/// <summary>Gets / sets value of field 'RankSequenceNumber'. </summary>
		public Nullable<System.Int64> RankSequenceNumber { get; set; }

		/// <summary>Gets / sets value of field 'RecruitmentIdCount'. </summary>
		public Nullable<System.Int32> RecruitmentIdCount { get; set; }

		/// <summary>Gets / sets value of field 'RelieverContractDetailId'. </summary>
		public System.String RelieverContractDetailId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverContractStatusId'. </summary>
		public System.String RelieverContractStatusId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverCrewEmploymentType'. </summary>
		public System.String RelieverCrewEmploymentType { get; set; }

		/// <summary>Gets / sets value of field 'RelieverEndDate'. </summary>
		public Nullable<System.DateTime> RelieverEndDate { get; set; }

		/// <summary>Gets / sets value of field 'RelieverFirstName'. </summary>
		public System.String RelieverFirstName { get; set; }

		/// <summary>Gets / sets value of field 'RelieverId'. </summary>
		public System.String RelieverId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverLastName'. </summary>
		public System.String RelieverLastName { get; set; }

		/// <summary>Gets / sets value of field 'RelieverLineupDescription'. </summary>
		public System.String RelieverLineupDescription { get; set; }

		/// <summary>Gets / sets value of field 'RelieverLineupId'. </summary>
		public System.String RelieverLineupId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverNationalityId'. </summary>
		public System.String RelieverNationalityId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverPayScaleRank'. </summary>
		public System.String RelieverPayScaleRank { get; set; }

		/// <summary>Gets / sets value of field 'RelieverPcn'. </summary>
		public System.String RelieverPcn { get; set; }

		/// <summary>Gets / sets value of field 'RelieverSeniorityYear'. </summary>
		public Nullable<System.Int32> RelieverSeniorityYear { get; set; }

		/// <summary>Gets / sets value of field 'RelieverServiceId'. </summary>
		public System.String RelieverServiceId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverStartDate'. </summary>
		public Nullable<System.DateTime> RelieverStartDate { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTPAName'. </summary>
		public System.String RelieverTpaname { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelBookingRef'. </summary>
		public System.String RelieverTravelBookingRef { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelId'. </summary>
		public System.String RelieverTravelId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelProvider'. </summary>
		public Nullable<System.Int32> RelieverTravelProvider { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelProviderDesc'. </summary>
		public System.String RelieverTravelProviderDesc { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelStatusDesc'. </summary>
		public System.String RelieverTravelStatusDesc { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelStatusId'. </summary>
		public Nullable<System.Int32> RelieverTravelStatusId { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelStausBGColorCode'. </summary>
		public System.String RelieverTravelStausBgColorCode { get; set; }

		/// <summary>Gets / sets value of field 'RelieverTravelStausShortCode'. </summary>
		public System.String RelieverTravelStausShortCode { get; set; }

		/// <summary>Gets / sets value of field 'RelieverWageScaleDesc'. </summary>
		public System.String RelieverWageScaleDesc { get; set; }

		/// <summary>Gets / sets value of field 'RnkDescription'. </summary>
		public System.String RnkDescription { get; set; }

		/// <summary>Gets / sets value of field 'SafeManning'. </summary>
		public Nullable<System.Boolean> SafeManning { get; set; }

		/// <summary>Gets / sets value of field 'ServiceActiveStatusId'. </summary>
		public Nullable<System.Int32> ServiceActiveStatusId { get; set; }

		/// <summary>Gets / sets value of field 'SetExtension'. </summary>
		public Nullable<System.Int32> SetExtension { get; set; }

		/// <summary>Gets / sets value of field 'SignOffReason'. </summary>
		public System.String SignOffReason { get; set; }

		/// <summary>Gets / sets value of field 'SubStatusDescription'. </summary>
		public System.String SubStatusDescription { get; set; }

		/// <summary>Gets / sets value of field 'SubStatusId'. </summary>
		public System.String SubStatusId { get; set; }

		/// <summary>Gets / sets value of field 'SubStatusShortCode'. </summary>
		public System.String SubStatusShortCode { get; set; }

		/// <summary>Gets / sets value of field 'SvlId'. </summary>
		public System.String SvlId { get; set; }

		/// <summary>Gets / sets value of field 'SvlNatType'. </summary>
		public Nullable<System.Int32> SvlNatType { get; set; }

		/// <summary>Gets / sets value of field 'TotalTaskCount'. </summary>
		public Nullable<System.Int32> TotalTaskCount { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
