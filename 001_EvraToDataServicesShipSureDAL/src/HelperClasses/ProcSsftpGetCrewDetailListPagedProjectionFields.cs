using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about the fields of the set projection of the model.</summary>
	public class ProcSsftpGetCrewDetailListPagedProjectionFields 
	{

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SvlId'.</summary>
		public static EntityField2 SvlId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SvlId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'BerthType'.</summary>
		public static EntityField2 BerthType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.BerthType);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'BerthTypeDescription'.</summary>
		public static EntityField2 BerthTypeDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.BerthTypeDescription);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RankId'.</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RankId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RnkDescription'.</summary>
		public static EntityField2 RnkDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RnkDescription);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RankCategoryId'.</summary>
		public static EntityField2 RankCategoryId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RankCategoryId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RankSequenceNumber'.</summary>
		public static EntityField2 RankSequenceNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RankSequenceNumber);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SafeManning'.</summary>
		public static EntityField2 SafeManning { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SafeManning);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'DepartmentName'.</summary>
		public static EntityField2 DepartmentName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.DepartmentName);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'NationalityId'.</summary>
		public static EntityField2 NationalityId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.NationalityId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewId'.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewFirstName'.</summary>
		public static EntityField2 CrewFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewFirstName);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewLastName'.</summary>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewLastName);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewSignOn'.</summary>
		public static EntityField2 CrewSignOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewSignOn);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewDueReliefDate'.</summary>
		public static EntityField2 CrewDueReliefDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewDueReliefDate);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'Notes'.</summary>
		public static EntityField2 Notes { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.Notes);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'ServiceActiveStatusId'.</summary>
		public static EntityField2 ServiceActiveStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.ServiceActiveStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverServiceId'.</summary>
		public static EntityField2 RelieverServiceId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverServiceId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverFirstName'.</summary>
		public static EntityField2 RelieverFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverFirstName);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverLastName'.</summary>
		public static EntityField2 RelieverLastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverLastName);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverId'.</summary>
		public static EntityField2 RelieverId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'PlanningStatusId'.</summary>
		public static EntityField2 PlanningStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.PlanningStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'ContractDays'.</summary>
		public static EntityField2 ContractDays { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.ContractDays);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'ContractLengthUnit'.</summary>
		public static EntityField2 ContractLengthUnit { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.ContractLengthUnit);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'BerthPlannedCount'.</summary>
		public static EntityField2 BerthPlannedCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.BerthPlannedCount);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewServiceId'.</summary>
		public static EntityField2 CrewServiceId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewServiceId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SetExtension'.</summary>
		public static EntityField2 SetExtension { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SetExtension);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'ExtensionUnit'.</summary>
		public static EntityField2 ExtensionUnit { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.ExtensionUnit);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverContractDetailId'.</summary>
		public static EntityField2 RelieverContractDetailId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverContractDetailId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewContractDetailId'.</summary>
		public static EntityField2 CrewContractDetailId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewContractDetailId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverContractStatusId'.</summary>
		public static EntityField2 RelieverContractStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverContractStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewContractStatusId'.</summary>
		public static EntityField2 CrewContractStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewContractStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsBerthExpired'.</summary>
		public static EntityField2 IsBerthExpired { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsBerthExpired);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsBerthDeleted'.</summary>
		public static EntityField2 IsBerthDeleted { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsBerthDeleted);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'AssignmentNotificationId'.</summary>
		public static EntityField2 AssignmentNotificationId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.AssignmentNotificationId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'Loistatus'.</summary>
		public static EntityField2 Loistatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.Loistatus);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'TotalTaskCount'.</summary>
		public static EntityField2 TotalTaskCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.TotalTaskCount);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CompletedTaskCount'.</summary>
		public static EntityField2 CompletedTaskCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CompletedTaskCount);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewRequirementId'.</summary>
		public static EntityField2 CrewRequirementId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewRequirementId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewRequirementStatus'.</summary>
		public static EntityField2 CrewRequirementStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewRequirementStatus);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'PlanningSearchType'.</summary>
		public static EntityField2 PlanningSearchType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.PlanningSearchType);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRecruitmentRequirementCritical'.</summary>
		public static EntityField2 IsRecruitmentRequirementCritical { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRecruitmentRequirementCritical);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SvlNatType'.</summary>
		public static EntityField2 SvlNatType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SvlNatType);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CcaIsOfficer'.</summary>
		public static EntityField2 CcaIsOfficer { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CcaIsOfficer);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRelieverNotRequired'.</summary>
		public static EntityField2 IsRelieverNotRequired { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRelieverNotRequired);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RecruitmentIdCount'.</summary>
		public static EntityField2 RecruitmentIdCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RecruitmentIdCount);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnboardCrewTpa'.</summary>
		public static EntityField2 IsOnboardCrewTpa { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnboardCrewTpa);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRelieverTpa'.</summary>
		public static EntityField2 IsRelieverTpa { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRelieverTpa);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsUserTpa'.</summary>
		public static EntityField2 IsUserTpa { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsUserTpa);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsBerthPlannedTpa'.</summary>
		public static EntityField2 IsBerthPlannedTpa { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsBerthPlannedTpa);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverStartDate'.</summary>
		public static EntityField2 RelieverStartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverStartDate);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverEndDate'.</summary>
		public static EntityField2 RelieverEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverEndDate);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsPlannedRecordFromEndorsedCandidates'.</summary>
		public static EntityField2 IsPlannedRecordFromEndorsedCandidates { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsPlannedRecordFromEndorsedCandidates);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnboardCrewTpacrew'.</summary>
		public static EntityField2 IsOnboardCrewTpacrew { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnboardCrewTpacrew);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRelieverCrewTpacrew'.</summary>
		public static EntityField2 IsRelieverCrewTpacrew { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRelieverCrewTpacrew);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardCrewTpaname'.</summary>
		public static EntityField2 OnboardCrewTpaname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardCrewTpaname);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTpaname'.</summary>
		public static EntityField2 RelieverTpaname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTpaname);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverWageScaleDesc'.</summary>
		public static EntityField2 RelieverWageScaleDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverWageScaleDesc);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverSeniorityYear'.</summary>
		public static EntityField2 RelieverSeniorityYear { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverSeniorityYear);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverPayScaleRank'.</summary>
		public static EntityField2 RelieverPayScaleRank { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverPayScaleRank);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRelieverWageScaleAssigned'.</summary>
		public static EntityField2 IsRelieverWageScaleAssigned { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRelieverWageScaleAssigned);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnBoardPermanentContract'.</summary>
		public static EntityField2 IsOnBoardPermanentContract { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnBoardPermanentContract);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRelieverPermanentContract'.</summary>
		public static EntityField2 IsRelieverPermanentContract { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRelieverPermanentContract);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OfficeSafetyAssessmentId'.</summary>
		public static EntityField2 OfficeSafetyAssessmentId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OfficeSafetyAssessmentId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OfficeSafetyAssessmentName'.</summary>
		public static EntityField2 OfficeSafetyAssessmentName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OfficeSafetyAssessmentName);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OfficeSafetyAssessmentStatusId'.</summary>
		public static EntityField2 OfficeSafetyAssessmentStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OfficeSafetyAssessmentStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OfficeSafetyAssessmentStatusDescription'.</summary>
		public static EntityField2 OfficeSafetyAssessmentStatusDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OfficeSafetyAssessmentStatusDescription);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CrewPcn'.</summary>
		public static EntityField2 CrewPcn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CrewPcn);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverPcn'.</summary>
		public static EntityField2 RelieverPcn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverPcn);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'TorvalixStatusShortCode'.</summary>
		public static EntityField2 TorvalixStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.TorvalixStatusShortCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'TorvalixStatusBgColorCode'.</summary>
		public static EntityField2 TorvalixStatusBgColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.TorvalixStatusBgColorCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelId'.</summary>
		public static EntityField2 OnboardTravelId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelStatusId'.</summary>
		public static EntityField2 OnboardTravelStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelStatusDesc'.</summary>
		public static EntityField2 OnboardTravelStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelStatusDesc);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelStausShortCode'.</summary>
		public static EntityField2 OnboardTravelStausShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelStausShortCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelStausBgColorCode'.</summary>
		public static EntityField2 OnboardTravelStausBgColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelStausBgColorCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelId'.</summary>
		public static EntityField2 RelieverTravelId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelStatusId'.</summary>
		public static EntityField2 RelieverTravelStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelStatusDesc'.</summary>
		public static EntityField2 RelieverTravelStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelStatusDesc);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelStausShortCode'.</summary>
		public static EntityField2 RelieverTravelStausShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelStausShortCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelStausBgColorCode'.</summary>
		public static EntityField2 RelieverTravelStausBgColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelStausBgColorCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelBookingRef'.</summary>
		public static EntityField2 OnboardTravelBookingRef { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelBookingRef);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelBookingRef'.</summary>
		public static EntityField2 RelieverTravelBookingRef { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelBookingRef);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelProvider'.</summary>
		public static EntityField2 OnboardTravelProvider { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelProvider);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardTravelProviderDesc'.</summary>
		public static EntityField2 OnboardTravelProviderDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardTravelProviderDesc);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelProvider'.</summary>
		public static EntityField2 RelieverTravelProvider { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelProvider);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverTravelProviderDesc'.</summary>
		public static EntityField2 RelieverTravelProviderDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverTravelProviderDesc);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnboardCrewHasFlightDetail'.</summary>
		public static EntityField2 IsOnboardCrewHasFlightDetail { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnboardCrewHasFlightDetail);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRelieverCrewHasFlightDetail'.</summary>
		public static EntityField2 IsRelieverCrewHasFlightDetail { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRelieverCrewHasFlightDetail);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CostCenterComments'.</summary>
		public static EntityField2 CostCenterComments { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CostCenterComments);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'JobCode'.</summary>
		public static EntityField2 JobCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.JobCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SubStatusId'.</summary>
		public static EntityField2 SubStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SubStatusId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SubStatusShortCode'.</summary>
		public static EntityField2 SubStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SubStatusShortCode);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SubStatusDescription'.</summary>
		public static EntityField2 SubStatusDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SubStatusDescription);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CostCentreId'.</summary>
		public static EntityField2 CostCentreId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CostCentreId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'CostCentreDesc'.</summary>
		public static EntityField2 CostCentreDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.CostCentreDesc);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardCrewEmploymentType'.</summary>
		public static EntityField2 OnboardCrewEmploymentType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardCrewEmploymentType);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverCrewEmploymentType'.</summary>
		public static EntityField2 RelieverCrewEmploymentType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverCrewEmploymentType);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnboardCrewContractExpired'.</summary>
		public static EntityField2 IsOnboardCrewContractExpired { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnboardCrewContractExpired);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsRelieverCrewContractExpired'.</summary>
		public static EntityField2 IsRelieverCrewContractExpired { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsRelieverCrewContractExpired);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsUserAccessToPlan'.</summary>
		public static EntityField2 IsUserAccessToPlan { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsUserAccessToPlan);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RankDuty'.</summary>
		public static EntityField2 RankDuty { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RankDuty);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverLineupId'.</summary>
		public static EntityField2 RelieverLineupId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverLineupId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverLineupDescription'.</summary>
		public static EntityField2 RelieverLineupDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverLineupDescription);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsLocmismatch'.</summary>
		public static EntityField2 IsLocmismatch { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsLocmismatch);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnBoardLocmismatch'.</summary>
		public static EntityField2 IsOnBoardLocmismatch { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnBoardLocmismatch);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'OnboardCrewGender'.</summary>
		public static EntityField2 OnboardCrewGender { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OnboardCrewGender);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnboardCrewNewHireToClient'.</summary>
		public static EntityField2 IsOnboardCrewNewHireToClient { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnboardCrewNewHireToClient);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'IsOnboardCrewRankTemporary'.</summary>
		public static EntityField2 IsOnboardCrewRankTemporary { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.IsOnboardCrewRankTemporary);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'RelieverNationalityId'.</summary>
		public static EntityField2 RelieverNationalityId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.RelieverNationalityId);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'PortOn'.</summary>
		public static EntityField2 PortOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.PortOn);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'PortOff'.</summary>
		public static EntityField2 PortOff { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.PortOff);}}

		/// <summary>Returns a ResultsetFieldObject instance which represents field 'SignOffReason'.</summary>
		public static EntityField2 SignOffReason { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.SignOffReason);}}
	}
}
