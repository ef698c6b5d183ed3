using System;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for ProcSsftpGetAvailablePayrollsById.</summary>
	public enum ProcSsftpGetAvailablePayrollsByIdResultFieldIndex
	{
		///<summary>PayId</summary>
		PayId,
		///<summary>PayName</summary>
		PayName,
		///<summary>ClientName</summary>
		ClientName,
		///<summary>StatusDescription</summary>
		StatusDescription,
		///<summary>StatusId</summary>
		StatusId,
		///<summary>Currency</summary>
		Currency,
		/// <summary>
		/// Column count of 6, since the members above take values 0 to 5. Keep this member last so
		/// the count stays right.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetBuildVersion.</summary>
	public enum ProcSsftpGetBuildVersionResultFieldIndex
	{
		///<summary>DateTime</summary>
		DateTime,
		///<summary>VersionNumber</summary>
		VersionNumber,
		/// <summary>
		/// Column count of 2, indexes 0 and 1.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCatalogueItemsDetailPaged.</summary>
	public enum ProcSsftpGetCatalogueItemsDetailPagedResultFieldIndex
	{
		///<summary>CatalogueDetailsResponse</summary>
		CatalogueDetailsResponse,
		/// <summary>
		/// The result set has a single column, so the count is 1 and the only valid index is 0.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewContractPayscaleDetails.</summary>
	public enum ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex
	{
		///<summary>ColNo</summary>
		ColNo,
		///<summary>Value</summary>
		Value,
		///<summary>PswId</summary>
		PswId,
		///<summary>PsnId</summary>
		PsnId,
		///<summary>PsnCode</summary>
		PsnCode,
		///<summary>WageStartDate</summary>
		WageStartDate,
		///<summary>WageEndDate</summary>
		WageEndDate,
		/// <summary>
		/// Column count of 7, indexes 0 to 6.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewDetailListPagedProjection.</summary>
	public enum ProcSsftpGetCrewDetailListPagedProjectionFieldIndex
	{
		///<summary>SvlId</summary>
		SvlId,
		///<summary>BerthType</summary>
		BerthType,
		///<summary>BerthTypeDescription</summary>
		BerthTypeDescription,
		///<summary>RankId</summary>
		RankId,
		///<summary>RnkDescription</summary>
		RnkDescription,
		///<summary>RankCategoryId</summary>
		RankCategoryId,
		///<summary>RankSequenceNumber</summary>
		RankSequenceNumber,
		///<summary>SafeManning</summary>
		SafeManning,
		///<summary>DepartmentName</summary>
		DepartmentName,
		///<summary>NationalityId</summary>
		NationalityId,
		///<summary>CrewId</summary>
		CrewId,
		///<summary>CrewFirstName</summary>
		CrewFirstName,
		///<summary>CrewLastName</summary>
		CrewLastName,
		///<summary>CrewSignOn</summary>
		CrewSignOn,
		///<summary>CrewDueReliefDate</summary>
		CrewDueReliefDate,
		///<summary>Notes</summary>
		Notes,
		///<summary>ServiceActiveStatusId</summary>
		ServiceActiveStatusId,
		///<summary>RelieverServiceId</summary>
		RelieverServiceId,
		///<summary>RelieverFirstName</summary>
		RelieverFirstName,
		///<summary>RelieverLastName</summary>
		RelieverLastName,
		///<summary>RelieverId</summary>
		RelieverId,
		///<summary>PlanningStatusId</summary>
		PlanningStatusId,
		///<summary>ContractDays</summary>
		ContractDays,
		///<summary>ContractLengthUnit</summary>
		ContractLengthUnit,
		///<summary>BerthPlannedCount</summary>
		BerthPlannedCount,
		///<summary>CrewServiceId</summary>
		CrewServiceId,
		///<summary>SetExtension</summary>
		SetExtension,
		///<summary>ExtensionUnit</summary>
		ExtensionUnit,
		///<summary>RelieverContractDetailId</summary>
		RelieverContractDetailId,
		///<summary>CrewContractDetailId</summary>
		CrewContractDetailId,
		///<summary>RelieverContractStatusId</summary>
		RelieverContractStatusId,
		///<summary>CrewContractStatusId</summary>
		CrewContractStatusId,
		///<summary>IsBerthExpired</summary>
		IsBerthExpired,
		///<summary>IsBerthDeleted</summary>
		IsBerthDeleted,
		///<summary>AssignmentNotificationId</summary>
		AssignmentNotificationId,
		///<summary>Loistatus</summary>
		Loistatus,
		///<summary>TotalTaskCount</summary>
		TotalTaskCount,
		///<summary>CompletedTaskCount</summary>
		CompletedTaskCount,
		///<summary>CrewRequirementId</summary>
		CrewRequirementId,
		///<summary>CrewRequirementStatus</summary>
		CrewRequirementStatus,
		///<summary>PlanningSearchType</summary>
		PlanningSearchType,
		///<summary>IsRecruitmentRequirementCritical</summary>
		IsRecruitmentRequirementCritical,
		///<summary>SvlNatType</summary>
		SvlNatType,
		///<summary>CcaIsOfficer</summary>
		CcaIsOfficer,
		///<summary>IsRelieverNotRequired</summary>
		IsRelieverNotRequired,
		///<summary>RecruitmentIdCount</summary>
		RecruitmentIdCount,
		///<summary>IsOnboardCrewTpa</summary>
		IsOnboardCrewTpa,
		///<summary>IsRelieverTpa</summary>
		IsRelieverTpa,
		///<summary>IsUserTpa</summary>
		IsUserTpa,
		///<summary>IsBerthPlannedTpa</summary>
		IsBerthPlannedTpa,
		///<summary>RelieverStartDate</summary>
		RelieverStartDate,
		///<summary>RelieverEndDate</summary>
		RelieverEndDate,
		///<summary>IsPlannedRecordFromEndorsedCandidates</summary>
		IsPlannedRecordFromEndorsedCandidates,
		///<summary>IsOnboardCrewTpacrew</summary>
		IsOnboardCrewTpacrew,
		///<summary>IsRelieverCrewTpacrew</summary>
		IsRelieverCrewTpacrew,
		///<summary>OnboardCrewTpaname</summary>
		OnboardCrewTpaname,
		///<summary>RelieverTpaname</summary>
		RelieverTpaname,
		///<summary>RelieverWageScaleDesc</summary>
		RelieverWageScaleDesc,
		///<summary>RelieverSeniorityYear</summary>
		RelieverSeniorityYear,
		///<summary>RelieverPayScaleRank</summary>
		RelieverPayScaleRank,
		///<summary>IsRelieverWageScaleAssigned</summary>
		IsRelieverWageScaleAssigned,
		///<summary>IsOnBoardPermanentContract</summary>
		IsOnBoardPermanentContract,
		///<summary>IsRelieverPermanentContract</summary>
		IsRelieverPermanentContract,
		///<summary>OfficeSafetyAssessmentId</summary>
		OfficeSafetyAssessmentId,
		///<summary>OfficeSafetyAssessmentName</summary>
		OfficeSafetyAssessmentName,
		///<summary>OfficeSafetyAssessmentStatusId</summary>
		OfficeSafetyAssessmentStatusId,
		///<summary>OfficeSafetyAssessmentStatusDescription</summary>
		OfficeSafetyAssessmentStatusDescription,
		///<summary>CrewPcn</summary>
		CrewPcn,
		///<summary>RelieverPcn</summary>
		RelieverPcn,
		///<summary>TorvalixStatusShortCode</summary>
		TorvalixStatusShortCode,
		///<summary>TorvalixStatusBgColorCode</summary>
		TorvalixStatusBgColorCode,
		///<summary>OnboardTravelId</summary>
		OnboardTravelId,
		///<summary>OnboardTravelStatusId</summary>
		OnboardTravelStatusId,
		///<summary>OnboardTravelStatusDesc</summary>
		OnboardTravelStatusDesc,
		///<summary>OnboardTravelStausShortCode</summary>
		OnboardTravelStausShortCode,
		///<summary>OnboardTravelStausBgColorCode</summary>
		OnboardTravelStausBgColorCode,
		///<summary>RelieverTravelId</summary>
		RelieverTravelId,
		///<summary>RelieverTravelStatusId</summary>
		RelieverTravelStatusId,
		///<summary>RelieverTravelStatusDesc</summary>
		RelieverTravelStatusDesc,
		///<summary>RelieverTravelStausShortCode</summary>
		RelieverTravelStausShortCode,
		///<summary>RelieverTravelStausBgColorCode</summary>
		RelieverTravelStausBgColorCode,
		///<summary>OnboardTravelBookingRef</summary>
		OnboardTravelBookingRef,
		///<summary>RelieverTravelBookingRef</summary>
		RelieverTravelBookingRef,
		///<summary>OnboardTravelProvider</summary>
		OnboardTravelProvider,
		///<summary>OnboardTravelProviderDesc</summary>
		OnboardTravelProviderDesc,
		///<summary>RelieverTravelProvider</summary>
		RelieverTravelProvider,
		///<summary>RelieverTravelProviderDesc</summary>
		RelieverTravelProviderDesc,
		///<summary>IsOnboardCrewHasFlightDetail</summary>
		IsOnboardCrewHasFlightDetail,
		///<summary>IsRelieverCrewHasFlightDetail</summary>
		IsRelieverCrewHasFlightDetail,
		///<summary>CostCenterComments</summary>
		CostCenterComments,
		///<summary>JobCode</summary>
		JobCode,
		///<summary>SubStatusId</summary>
		SubStatusId,
		///<summary>SubStatusShortCode</summary>
		SubStatusShortCode,
		///<summary>SubStatusDescription</summary>
		SubStatusDescription,
		///<summary>CostCentreId</summary>
		CostCentreId,
		///<summary>CostCentreDesc</summary>
		CostCentreDesc,
		///<summary>OnboardCrewEmploymentType</summary>
		OnboardCrewEmploymentType,
		///<summary>RelieverCrewEmploymentType</summary>
		RelieverCrewEmploymentType,
		///<summary>IsOnboardCrewContractExpired</summary>
		IsOnboardCrewContractExpired,
		///<summary>IsRelieverCrewContractExpired</summary>
		IsRelieverCrewContractExpired,
		///<summary>IsUserAccessToPlan</summary>
		IsUserAccessToPlan,
		///<summary>RankDuty</summary>
		RankDuty,
		///<summary>RelieverLineupId</summary>
		RelieverLineupId,
		///<summary>RelieverLineupDescription</summary>
		RelieverLineupDescription,
		///<summary>IsLocmismatch</summary>
		IsLocmismatch,
		///<summary>IsOnBoardLocmismatch</summary>
		IsOnBoardLocmismatch,
		///<summary>OnboardCrewGender</summary>
		OnboardCrewGender,
		///<summary>IsOnboardCrewNewHireToClient</summary>
		IsOnboardCrewNewHireToClient,
		///<summary>IsOnboardCrewRankTemporary</summary>
		IsOnboardCrewRankTemporary,
		///<summary>RelieverNationalityId</summary>
		RelieverNationalityId,
		///<summary>PortOn</summary>
		PortOn,
		///<summary>PortOff</summary>
		PortOff,
		///<summary>SignOffReason</summary>
		SignOffReason,
		/// <summary>
		/// AmountOfFields always equals the number of members above it, because enum values start
		/// at 0 and rise by one. Here that is 113 columns, so valid field indexes run 0 to 112. A
		/// new column must go just above this member, or the count and the positions of later
		/// members shift.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewExperienceDetails.</summary>
	public enum ProcSsftpGetCrewExperienceDetailsResultFieldIndex
	{
		///<summary>CrewExperienceType</summary>
		CrewExperienceType,
		///<summary>FkmatchType</summary>
		FkmatchType,
		///<summary>ExperienceRange</summary>
		ExperienceRange,
		///<summary>ExperienceInMonths</summary>
		ExperienceInMonths,
		/// <summary>
		/// Column count of 4, indexes 0 to 3.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewForMobilisationDetailsByCplIDResult.</summary>
	public enum ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex
	{
		///<summary>CrewId</summary>
		CrewId,
		///<summary>CrewForename</summary>
		CrewForename,
		///<summary>CrewSurname</summary>
		CrewSurname,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>CsaId</summary>
		CsaId,
		///<summary>SetstartDate</summary>
		SetstartDate,
		///<summary>CplDescription</summary>
		CplDescription,
		///<summary>UserDisplayName</summary>
		UserDisplayName,
		///<summary>CphCreatedOn</summary>
		CphCreatedOn,
		///<summary>LineupDescription</summary>
		LineupDescription,
		///<summary>ExtCrewReadyOn</summary>
		ExtCrewReadyOn,
		///<summary>CrewCoordinator</summary>
		CrewCoordinator,
		///<summary>ServiceApprovedBy</summary>
		ServiceApprovedBy,
		///<summary>ResponseDateUtc</summary>
		ResponseDateUtc,
		///<summary>NanacceptedBy</summary>
		NanacceptedBy,
		/// <summary>
		/// Column count of 16, indexes 0 to 15.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewHazOccDetails.</summary>
	public enum ProcSsftpGetCrewHazOccDetailsResultFieldIndex
	{
		///<summary>ImrId</summary>
		ImrId,
		///<summary>ImrReportDate</summary>
		ImrReportDate,
		///<summary>ImrIncidentDate</summary>
		ImrIncidentDate,
		///<summary>ImvIdSeverity</summary>
		ImvIdSeverity,
		///<summary>ImvSeverity</summary>
		ImvSeverity,
		///<summary>ImrIncidentDescription</summary>
		ImrIncidentDescription,
		///<summary>VesId</summary>
		VesId,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>ImcClassificationId</summary>
		ImcClassificationId,
		///<summary>ClassificationDescription</summary>
		ClassificationDescription,
		/// <summary>
		/// Column count of 10, indexes 0 to 9.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewListByFleetIdPaged.</summary>
	public enum ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex
	{
		///<summary>SvlId</summary>
		SvlId,
		///<summary>VesId</summary>
		VesId,
		///<summary>SvlSafeManning</summary>
		SvlSafeManning,
		///<summary>SetId</summary>
		SetId,
		///<summary>VesName</summary>
		VesName,
		///<summary>OnboardCrewId</summary>
		OnboardCrewId,
		///<summary>OnboardCrewForename</summary>
		OnboardCrewForename,
		///<summary>OnboardCrewMiddleName</summary>
		OnboardCrewMiddleName,
		///<summary>OnboardCrewSurname</summary>
		OnboardCrewSurname,
		///<summary>IsRelieverNotRequired</summary>
		IsRelieverNotRequired,
		///<summary>RelieverSetId</summary>
		RelieverSetId,
		///<summary>RelieverCrewId</summary>
		RelieverCrewId,
		///<summary>RelieverCrewForename</summary>
		RelieverCrewForename,
		///<summary>RelieverCrewSurname</summary>
		RelieverCrewSurname,
		///<summary>OnboardCrewNationality</summary>
		OnboardCrewNationality,
		///<summary>RelieverCrewEmploymentType</summary>
		RelieverCrewEmploymentType,
		///<summary>VtyDesc</summary>
		VtyDesc,
		///<summary>SetStartDate</summary>
		SetStartDate,
		///<summary>SetEndDate</summary>
		SetEndDate,
		///<summary>SetExtension</summary>
		SetExtension,
		///<summary>ExtensionUnit</summary>
		ExtensionUnit,
		///<summary>SetComment</summary>
		SetComment,
		///<summary>CssShortDesc</summary>
		CssShortDesc,
		///<summary>CssDescription</summary>
		CssDescription,
		///<summary>RnkId</summary>
		RnkId,
		///<summary>RnkShortCode</summary>
		RnkShortCode,
		///<summary>RnkSequenceNumber</summary>
		RnkSequenceNumber,
		///<summary>DepShortcode</summary>
		DepShortcode,
		///<summary>RelieverCrewNationality</summary>
		RelieverCrewNationality,
		///<summary>CcaIsOfficer</summary>
		CcaIsOfficer,
		///<summary>IsUserTpa</summary>
		IsUserTpa,
		///<summary>IsOnboardCrewTpa</summary>
		IsOnboardCrewTpa,
		///<summary>IsRelieverTpa</summary>
		IsRelieverTpa,
		///<summary>CrewContractDetailId</summary>
		CrewContractDetailId,
		///<summary>IsOnBoardPermanentContract</summary>
		IsOnBoardPermanentContract,
		///<summary>IsOnboardCrewContractExpired</summary>
		IsOnboardCrewContractExpired,
		///<summary>PlanningStatusId</summary>
		PlanningStatusId,
		///<summary>Loistatus</summary>
		Loistatus,
		///<summary>CrewRequirementId</summary>
		CrewRequirementId,
		///<summary>CrewRequirementStatus</summary>
		CrewRequirementStatus,
		///<summary>IsRecruitmentRequirementCritical</summary>
		IsRecruitmentRequirementCritical,
		///<summary>RecruitmentIdCount</summary>
		RecruitmentIdCount,
		///<summary>IsPlannedRecordFromEndorsedCandidates</summary>
		IsPlannedRecordFromEndorsedCandidates,
		///<summary>BerthPlannedCount</summary>
		BerthPlannedCount,
		///<summary>RelieverStartDate</summary>
		RelieverStartDate,
		///<summary>RelieverEndDate</summary>
		RelieverEndDate,
		///<summary>RelieverContractDetailId</summary>
		RelieverContractDetailId,
		///<summary>RelieverWageScaleDesc</summary>
		RelieverWageScaleDesc,
		///<summary>RelieverPayScaleRank</summary>
		RelieverPayScaleRank,
		///<summary>RelieverSeniorityYear</summary>
		RelieverSeniorityYear,
		///<summary>IsRelieverWageScaleAssigned</summary>
		IsRelieverWageScaleAssigned,
		///<summary>IsRelieverCrewContractExpired</summary>
		IsRelieverCrewContractExpired,
		///<summary>IsRelieverPermanentContract</summary>
		IsRelieverPermanentContract,
		///<summary>OnboardCrewEmploymentType</summary>
		OnboardCrewEmploymentType,
		///<summary>AssignmentNotificationId</summary>
		AssignmentNotificationId,
		///<summary>IsForwardPlanning</summary>
		IsForwardPlanning,
		///<summary>IsUserAccessToPlan</summary>
		IsUserAccessToPlan,
		///<summary>IsLocmismatch</summary>
		IsLocmismatch,
		///<summary>IsOnBoardLocmismatch</summary>
		IsOnBoardLocmismatch,
		///<summary>PortOn</summary>
		PortOn,
		///<summary>PortOff</summary>
		PortOff,
		///<summary>SignOffReason</summary>
		SignOffReason,
		///<summary>OfficeSafetyAssessmentStatusId</summary>
		OfficeSafetyAssessmentStatusId,
		///<summary>IsBerthDeleted</summary>
		IsBerthDeleted,
		///<summary>VssId</summary>
		VssId,
		/// <summary>
		/// Column count of 65. Names such as SvlId and IsRelieverTpa also appear in the crew detail
		/// projection, but at different positions. Always index with this enum's own members, never
		/// another's.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewListForCrewReportControl.</summary>
	public enum ProcSsftpGetCrewListForCrewReportControlResultFieldIndex
	{
		///<summary>CrwId</summary>
		CrwId,
		///<summary>CrwSurname</summary>
		CrwSurname,
		///<summary>CrwForename</summary>
		CrwForename,
		///<summary>Pcn</summary>
		Pcn,
		///<summary>Nationality</summary>
		Nationality,
		///<summary>Rank</summary>
		Rank,
		///<summary>CurrentStatus</summary>
		CurrentStatus,
		/// <summary>
		/// Column count of 7, indexes 0 to 6.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewListForExportToKronos.</summary>
	public enum ProcSsftpGetCrewListForExportToKronosResultFieldIndex
	{
		///<summary>CrewListDetails</summary>
		CrewListDetails,
		/// <summary>
		/// Single column, so the count is 1 and the only valid index is 0.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewServiceDetailForExpense.</summary>
	public enum ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex
	{
		///<summary>VesselId</summary>
		VesselId,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>CoyId</summary>
		CoyId,
		///<summary>RankId</summary>
		RankId,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>CrewServiceId</summary>
		CrewServiceId,
		///<summary>ServiceStartDate</summary>
		ServiceStartDate,
		///<summary>ServiceEndDate</summary>
		ServiceEndDate,
		///<summary>Pcn</summary>
		Pcn,
		///<summary>ServiceType</summary>
		ServiceType,
		///<summary>ContractCurrency</summary>
		ContractCurrency,
		///<summary>MovementType</summary>
		MovementType,
		/// <summary>
		/// Column count of 13, indexes 0 to 12.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetCrewServiceLinkedDetailsBySetId.</summary>
	public enum ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex
	{
		///<summary>RecordPrimaryKey</summary>
		RecordPrimaryKey,
		///<summary>RecordType</summary>
		RecordType,
		///<summary>RecordTypeDescription</summary>
		RecordTypeDescription,
		///<summary>RecordDetails</summary>
		RecordDetails,
		/// <summary>
		/// Column count of 4, indexes 0 to 3.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetDispensationForApprovalByUserId.</summary>
	public enum ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex
	{
		///<summary>DispensationId</summary>
		DispensationId,
		///<summary>CrewId</summary>
		CrewId,
		///<summary>CrewFirstName</summary>
		CrewFirstName,
		///<summary>CrewMiddleName</summary>
		CrewMiddleName,
		///<summary>CrewLastName</summary>
		CrewLastName,
		///<summary>DispensationType</summary>
		DispensationType,
		///<summary>DocumentDescription</summary>
		DocumentDescription,
		///<summary>DispensationStatusId</summary>
		DispensationStatusId,
		///<summary>DispensationStatus</summary>
		DispensationStatus,
		///<summary>ServiceId</summary>
		ServiceId,
		///<summary>ServiceStartDate</summary>
		ServiceStartDate,
		///<summary>ServiceEndDate</summary>
		ServiceEndDate,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>IsExpired</summary>
		IsExpired,
		///<summary>DispensationExpiresOn</summary>
		DispensationExpiresOn,
		///<summary>RequestedBy</summary>
		RequestedBy,
		///<summary>RequestedOn</summary>
		RequestedOn,
		///<summary>ApprovedBy</summary>
		ApprovedBy,
		///<summary>ApprovedDate</summary>
		ApprovedDate,
		///<summary>Notes</summary>
		Notes,
		///<summary>CrewPcn</summary>
		CrewPcn,
		///<summary>Nationality</summary>
		Nationality,
		///<summary>ApprovedById</summary>
		ApprovedById,
		/// <summary>
		/// Column count of 24, with ApprovedById at index 23.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetEformHistoryWefm.</summary>
	public enum ProcSsftpGetEformHistoryWefmresultFieldIndex
	{
		///<summary>EformHistoryId</summary>
		EformHistoryId,
		///<summary>EformTemplateId</summary>
		EformTemplateId,
		///<summary>TemplateDescription</summary>
		TemplateDescription,
		///<summary>EptformType</summary>
		EptformType,
		///<summary>EformTemplateVersion</summary>
		EformTemplateVersion,
		///<summary>Interval</summary>
		Interval,
		///<summary>Deprecated</summary>
		Deprecated,
		///<summary>DateCompleted</summary>
		DateCompleted,
		///<summary>DateSent</summary>
		DateSent,
		///<summary>Deleted</summary>
		Deleted,
		///<summary>KeyName</summary>
		KeyName,
		///<summary>Locked</summary>
		Locked,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>VesId</summary>
		VesId,
		///<summary>Jsondata</summary>
		Jsondata,
		///<summary>IsLocked</summary>
		IsLocked,
		///<summary>LockedBy</summary>
		LockedBy,
		///<summary>LockedOn</summary>
		LockedOn,
		///<summary>UnlockedBy</summary>
		UnlockedBy,
		///<summary>UnlockedOn</summary>
		UnlockedOn,
		///<summary>IsApplicableForCopy</summary>
		IsApplicableForCopy,
		///<summary>NextDueDate</summary>
		NextDueDate,
		///<summary>TotalRecord</summary>
		TotalRecord,
		///<summary>ManagementStartDate</summary>
		ManagementStartDate,
		///<summary>NeverDone</summary>
		NeverDone,
		/// <summary>
		/// Column count of 26, with NeverDone at index 25.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetEformTemplatesWefm.</summary>
	public enum ProcSsftpGetEformTemplatesWefmResultFieldIndex
	{
		///<summary>EformTemplateId</summary>
		EformTemplateId,
		///<summary>EformTemplateDescription</summary>
		EformTemplateDescription,
		///<summary>EformTypeId</summary>
		EformTypeId,
		///<summary>FormName</summary>
		FormName,
		///<summary>Interval</summary>
		Interval,
		///<summary>IsActive</summary>
		IsActive,
		///<summary>IsActiveSs2</summary>
		IsActiveSs2,
		///<summary>IsDeprecated</summary>
		IsDeprecated,
		///<summary>IsApplicableForAllVessel</summary>
		IsApplicableForAllVessel,
		///<summary>KeyField</summary>
		KeyField,
		///<summary>EformVersion</summary>
		EformVersion,
		///<summary>EformType</summary>
		EformType,
		///<summary>EformTypeDescription</summary>
		EformTypeDescription,
		///<summary>EformCreatedOn</summary>
		EformCreatedOn,
		///<summary>EformGroupCount</summary>
		EformGroupCount,
		///<summary>FormGroupDescription</summary>
		FormGroupDescription,
		///<summary>MappedVesselCount</summary>
		MappedVesselCount,
		///<summary>IsMandatory</summary>
		IsMandatory,
		///<summary>TotalRecord</summary>
		TotalRecord,
		/// <summary>
		/// Column count of 19, with TotalRecord at index 18.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetGlobalSettingsInKeyValuePair.</summary>
	public enum ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex
	{
		///<summary>DataKey</summary>
		DataKey,
		///<summary>DataValue</summary>
		DataValue,
		/// <summary>
		/// Column count of 2, with DataKey at 0 and DataValue at 1.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetHazOccTypeList.</summary>
	public enum ProcSsftpGetHazOccTypeListResultFieldIndex
	{
		///<summary>Identifier</summary>
		Identifier,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>ClassOrReportName</summary>
		ClassOrReportName,
		///<summary>IsClassification</summary>
		IsClassification,
		/// <summary>
		/// Column count of 4, indexes 0 to 3.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetInspectionTemplateListingProjection.</summary>
	public enum ProcSsftpGetInspectionTemplateListingProjectionFieldIndex
	{
		///<summary>TplId</summary>
		TplId,
		///<summary>TemplateName</summary>
		TemplateName,
		///<summary>VrpId</summary>
		VrpId,
		///<summary>InspectionType</summary>
		InspectionType,
		///<summary>VersionNumber</summary>
		VersionNumber,
		///<summary>IsActive</summary>
		IsActive,
		///<summary>IsDefault</summary>
		IsDefault,
		///<summary>StatusId</summary>
		StatusId,
		///<summary>StatusDescription</summary>
		StatusDescription,
		///<summary>SubmittedOn</summary>
		SubmittedOn,
		///<summary>SubmittedBy</summary>
		SubmittedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>MappedVesselCount</summary>
		MappedVesselCount,
		///<summary>InspectionReportedCount</summary>
		InspectionReportedCount,
		///<summary>TotalRecords</summary>
		TotalRecords,
		/// <summary>
		/// Column count of 16, with TotalRecords at index 15.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetInventoryStockDetailsByLocationForMobile.</summary>
	public enum ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex
	{
		///<summary>VivId</summary>
		VivId,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>ComponentName</summary>
		ComponentName,
		///<summary>VesselInventoryName</summary>
		VesselInventoryName,
		///<summary>MakersReference</summary>
		MakersReference,
		///<summary>DrawingPosition</summary>
		DrawingPosition,
		///<summary>PlateSheetNumber</summary>
		PlateSheetNumber,
		///<summary>MeasurementUnit</summary>
		MeasurementUnit,
		///<summary>IsCritical</summary>
		IsCritical,
		///<summary>IsTechnicalCritical</summary>
		IsTechnicalCritical,
		///<summary>IsOperationalCritical</summary>
		IsOperationalCritical,
		///<summary>MinimumStock</summary>
		MinimumStock,
		///<summary>TechnicalMinStock</summary>
		TechnicalMinStock,
		///<summary>OperationalMinStock</summary>
		OperationalMinStock,
		///<summary>RecommendedRob</summary>
		RecommendedRob,
		///<summary>ReorderLevelQuantity</summary>
		ReorderLevelQuantity,
		///<summary>Rob</summary>
		Rob,
		///<summary>TotalStock</summary>
		TotalStock,
		///<summary>PilIdNew</summary>
		PilIdNew,
		///<summary>PilIdReconditioned</summary>
		PilIdReconditioned,
		///<summary>PilIdUsed</summary>
		PilIdUsed,
		///<summary>PltId</summary>
		PltId,
		///<summary>NewInventoryStock</summary>
		NewInventoryStock,
		///<summary>ReconditionedInventoryStock</summary>
		ReconditionedInventoryStock,
		///<summary>UsedInventoryStock</summary>
		UsedInventoryStock,
		///<summary>TotalLocationStock</summary>
		TotalLocationStock,
		///<summary>PendingOrders</summary>
		PendingOrders,
		///<summary>IsDangerousGoods</summary>
		IsDangerousGoods,
		///<summary>ShelfLifeDuration</summary>
		ShelfLifeDuration,
		///<summary>ShelfLifeDurationUnit</summary>
		ShelfLifeDurationUnit,
		///<summary>TotalRecords</summary>
		TotalRecords,
		/// <summary>
		/// Column count of 31, indexes 0 to 30. TotalRecords is the last column, at index 30.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetOffsignersForLineup.</summary>
	public enum ProcSsftpGetOffsignersForLineupResultFieldIndex
	{
		///<summary>CrewId</summary>
		CrewId,
		///<summary>ServiceId</summary>
		ServiceId,
		///<summary>CrewForename</summary>
		CrewForename,
		///<summary>CrewMiddleName</summary>
		CrewMiddleName,
		///<summary>CrewSurname</summary>
		CrewSurname,
		///<summary>CrewPcn</summary>
		CrewPcn,
		///<summary>Gender</summary>
		Gender,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>RankId</summary>
		RankId,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>Nationality</summary>
		Nationality,
		///<summary>CrewSignOn</summary>
		CrewSignOn,
		///<summary>CrewDueRelief</summary>
		CrewDueRelief,
		///<summary>PlanningStatusId</summary>
		PlanningStatusId,
		///<summary>LineupId</summary>
		LineupId,
		///<summary>LineupName</summary>
		LineupName,
		///<summary>PassportCount</summary>
		PassportCount,
		///<summary>SeamanBookCount</summary>
		SeamanBookCount,
		///<summary>MedicalCertificateCount</summary>
		MedicalCertificateCount,
		///<summary>ServiceNotes</summary>
		ServiceNotes,
		///<summary>RankCategoryId</summary>
		RankCategoryId,
		///<summary>RankCategoryName</summary>
		RankCategoryName,
		///<summary>RankDepartmentType</summary>
		RankDepartmentType,
		///<summary>VesselId</summary>
		VesselId,
		///<summary>BerthId</summary>
		BerthId,
		///<summary>CrewTravelId</summary>
		CrewTravelId,
		///<summary>TravelBookingRef</summary>
		TravelBookingRef,
		///<summary>FlightDetailsCount</summary>
		FlightDetailsCount,
		///<summary>HotelDetailsCount</summary>
		HotelDetailsCount,
		///<summary>TransferDetailsCount</summary>
		TransferDetailsCount,
		///<summary>IsCrewDigitalPresent</summary>
		IsCrewDigitalPresent,
		///<summary>CrewDigitalIdentifier</summary>
		CrewDigitalIdentifier,
		///<summary>CrewDigitalDescription</summary>
		CrewDigitalDescription,
		///<summary>CrewDigitalLongDescription</summary>
		CrewDigitalLongDescription,
		///<summary>EstReadinessDate</summary>
		EstReadinessDate,
		///<summary>CrewCoordinatorName</summary>
		CrewCoordinatorName,
		///<summary>CrewContractStatusId</summary>
		CrewContractStatusId,
		///<summary>IsOnboardCrewTpa</summary>
		IsOnboardCrewTpa,
		///<summary>IsCrewEmploymentTypeTpa</summary>
		IsCrewEmploymentTypeTpa,
		///<summary>IsUserTpa</summary>
		IsUserTpa,
		///<summary>CrewContractDetailId</summary>
		CrewContractDetailId,
		///<summary>CrewWagesContractId</summary>
		CrewWagesContractId,
		///<summary>MobilisationCellId</summary>
		MobilisationCellId,
		///<summary>MobilisationCellDesc</summary>
		MobilisationCellDesc,
		///<summary>TpaofficeId</summary>
		TpaofficeId,
		///<summary>Tpaoffice</summary>
		Tpaoffice,
		///<summary>SfcOfficeId</summary>
		SfcOfficeId,
		///<summary>SfcOffice</summary>
		SfcOffice,
		///<summary>LineupAttachmentCount</summary>
		LineupAttachmentCount,
		///<summary>CrewOwnerPoolId</summary>
		CrewOwnerPoolId,
		///<summary>RelieverOwnerPoolId</summary>
		RelieverOwnerPoolId,
		///<summary>IsOfficer</summary>
		IsOfficer,
		///<summary>RankSequenceNumber</summary>
		RankSequenceNumber,
		///<summary>JobDetailId</summary>
		JobDetailId,
		///<summary>JobDetailName</summary>
		JobDetailName,
		///<summary>OnboardTravelStatusId</summary>
		OnboardTravelStatusId,
		///<summary>OnboardTravelStatusDesc</summary>
		OnboardTravelStatusDesc,
		///<summary>OnboardTravelStatusShortCode</summary>
		OnboardTravelStatusShortCode,
		///<summary>OnboardTravelStatusBgColorCode</summary>
		OnboardTravelStatusBgColorCode,
		///<summary>OnboardTravelProvider</summary>
		OnboardTravelProvider,
		///<summary>OnboardTravelProviderDesc</summary>
		OnboardTravelProviderDesc,
		///<summary>OnboardTravelProviderShortCode</summary>
		OnboardTravelProviderShortCode,
		///<summary>OnboardTravelProviderColorCode</summary>
		OnboardTravelProviderColorCode,
		///<summary>TriDepartureDate</summary>
		TriDepartureDate,
		///<summary>TriArrivalDate</summary>
		TriArrivalDate,
		///<summary>TriFrom</summary>
		TriFrom,
		///<summary>TriTo</summary>
		TriTo,
		///<summary>IsOnBoardPermanentContract</summary>
		IsOnBoardPermanentContract,
		///<summary>IsOnboardCrewHasFlightDetail</summary>
		IsOnboardCrewHasFlightDetail,
		///<summary>OnboardTravelId</summary>
		OnboardTravelId,
		///<summary>OnboardTravelBookingRefNo</summary>
		OnboardTravelBookingRefNo,
		///<summary>IsUserAccessToPlan</summary>
		IsUserAccessToPlan,
		/// <summary>
		/// Column count of 72, with indexes 0 to 71. This list shares many names with the onsigner
		/// enum, but the two are separate. A column added to one is not added to the other, and
		/// their positions differ.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetOnboardCrewTransactionsForSync.</summary>
	public enum ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex
	{
		///<summary>CrewId</summary>
		CrewId,
		///<summary>ServiceId</summary>
		ServiceId,
		///<summary>CrewFirstName</summary>
		CrewFirstName,
		///<summary>CrewLastName</summary>
		CrewLastName,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>DepartmentShortCode</summary>
		DepartmentShortCode,
		///<summary>DepartmentName</summary>
		DepartmentName,
		///<summary>OnboardDays</summary>
		OnboardDays,
		///<summary>TravelDays</summary>
		TravelDays,
		///<summary>OvertimeHours</summary>
		OvertimeHours,
		///<summary>TotalEarnings</summary>
		TotalEarnings,
		///<summary>TotalDeductions</summary>
		TotalDeductions,
		/// <summary>
		/// Column count of 13, indexes 0 to 12.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetOnsignersForLineup.</summary>
	public enum ProcSsftpGetOnsignersForLineupResultFieldIndex
	{
		///<summary>CrewId</summary>
		CrewId,
		///<summary>ServiceId</summary>
		ServiceId,
		///<summary>CrewForename</summary>
		CrewForename,
		///<summary>CrewMiddleName</summary>
		CrewMiddleName,
		///<summary>CrewSurname</summary>
		CrewSurname,
		///<summary>CrewPcn</summary>
		CrewPcn,
		///<summary>Gender</summary>
		Gender,
		///<summary>CrewCurrentStatusId</summary>
		CrewCurrentStatusId,
		///<summary>CrewCurrentStatusShortCode</summary>
		CrewCurrentStatusShortCode,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>RankId</summary>
		RankId,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>Nationality</summary>
		Nationality,
		///<summary>CrewSignOn</summary>
		CrewSignOn,
		///<summary>CrewDueRelief</summary>
		CrewDueRelief,
		///<summary>ContractDays</summary>
		ContractDays,
		///<summary>ContractLengthUnit</summary>
		ContractLengthUnit,
		///<summary>PlanningStatusId</summary>
		PlanningStatusId,
		///<summary>LineupId</summary>
		LineupId,
		///<summary>LineupName</summary>
		LineupName,
		///<summary>PassportCount</summary>
		PassportCount,
		///<summary>SeamanBookCount</summary>
		SeamanBookCount,
		///<summary>MedicalCertificateCount</summary>
		MedicalCertificateCount,
		///<summary>RelieverCrewId</summary>
		RelieverCrewId,
		///<summary>RelieverSurname</summary>
		RelieverSurname,
		///<summary>RelieverMiddleName</summary>
		RelieverMiddleName,
		///<summary>RelieverFirstName</summary>
		RelieverFirstName,
		///<summary>ServiceNotes</summary>
		ServiceNotes,
		///<summary>RankCategoryId</summary>
		RankCategoryId,
		///<summary>RankCategoryName</summary>
		RankCategoryName,
		///<summary>RankDepartmentType</summary>
		RankDepartmentType,
		///<summary>VesselId</summary>
		VesselId,
		///<summary>BerthId</summary>
		BerthId,
		///<summary>CrewTravelId</summary>
		CrewTravelId,
		///<summary>TotalTaskCount</summary>
		TotalTaskCount,
		///<summary>CompletedTaskCount</summary>
		CompletedTaskCount,
		///<summary>TravelBookingRef</summary>
		TravelBookingRef,
		///<summary>FlightDetailsCount</summary>
		FlightDetailsCount,
		///<summary>HotelDetailsCount</summary>
		HotelDetailsCount,
		///<summary>TransferDetailsCount</summary>
		TransferDetailsCount,
		///<summary>IsCrewDigitalPresent</summary>
		IsCrewDigitalPresent,
		///<summary>CrewDigitalIdentifier</summary>
		CrewDigitalIdentifier,
		///<summary>CrewDigitalDescription</summary>
		CrewDigitalDescription,
		///<summary>CrewDigitalLongDescription</summary>
		CrewDigitalLongDescription,
		///<summary>EstReadinessDate</summary>
		EstReadinessDate,
		///<summary>CrewCoordinatorName</summary>
		CrewCoordinatorName,
		///<summary>CrewContractStatusId</summary>
		CrewContractStatusId,
		///<summary>IsOnboardCrewTpa</summary>
		IsOnboardCrewTpa,
		///<summary>IsCrewEmploymentTypeTpa</summary>
		IsCrewEmploymentTypeTpa,
		///<summary>IsUserTpa</summary>
		IsUserTpa,
		///<summary>CrewContractDetailId</summary>
		CrewContractDetailId,
		///<summary>CrewWagesContractId</summary>
		CrewWagesContractId,
		///<summary>MobilisationCellId</summary>
		MobilisationCellId,
		///<summary>MobilisationCellDesc</summary>
		MobilisationCellDesc,
		///<summary>TpaofficeId</summary>
		TpaofficeId,
		///<summary>Tpaoffice</summary>
		Tpaoffice,
		///<summary>SfcOfficeId</summary>
		SfcOfficeId,
		///<summary>SfcOffice</summary>
		SfcOffice,
		///<summary>IsRelieverTpa</summary>
		IsRelieverTpa,
		///<summary>TotalPolicyCount</summary>
		TotalPolicyCount,
		///<summary>AgreedPolicyCount</summary>
		AgreedPolicyCount,
		///<summary>UsavisaCount</summary>
		UsavisaCount,
		///<summary>SchengenVisaCount</summary>
		SchengenVisaCount,
		///<summary>LineupAttachmentCount</summary>
		LineupAttachmentCount,
		///<summary>CrewOwnerPoolId</summary>
		CrewOwnerPoolId,
		///<summary>RelieverOwnerPoolId</summary>
		RelieverOwnerPoolId,
		///<summary>IsOfficer</summary>
		IsOfficer,
		///<summary>RankSequenceNumber</summary>
		RankSequenceNumber,
		///<summary>JobDetailId</summary>
		JobDetailId,
		///<summary>JobDetailName</summary>
		JobDetailName,
		///<summary>OsastatusId</summary>
		OsastatusId,
		///<summary>OsastatusDescription</summary>
		OsastatusDescription,
		///<summary>OsastatusShortCode</summary>
		OsastatusShortCode,
		///<summary>OsastatusColorCode</summary>
		OsastatusColorCode,
		///<summary>Pmosdate</summary>
		Pmosdate,
		///<summary>PmosendDate</summary>
		PmosendDate,
		///<summary>RelieverTravelStatusId</summary>
		RelieverTravelStatusId,
		///<summary>RelieverTravelStatusDesc</summary>
		RelieverTravelStatusDesc,
		///<summary>RelieverTravelStatusShortCode</summary>
		RelieverTravelStatusShortCode,
		///<summary>RelieverTravelStatusBgColorCode</summary>
		RelieverTravelStatusBgColorCode,
		///<summary>RelieverTravelProvider</summary>
		RelieverTravelProvider,
		///<summary>RelieverTravelProviderDesc</summary>
		RelieverTravelProviderDesc,
		///<summary>RelieverTravelProviderShortCode</summary>
		RelieverTravelProviderShortCode,
		///<summary>RelieverTravelProviderColorCode</summary>
		RelieverTravelProviderColorCode,
		///<summary>TriDepartureDate</summary>
		TriDepartureDate,
		///<summary>TriArrivalDate</summary>
		TriArrivalDate,
		///<summary>TriFrom</summary>
		TriFrom,
		///<summary>TriTo</summary>
		TriTo,
		///<summary>IsOnBoardPermanentContract</summary>
		IsOnBoardPermanentContract,
		///<summary>IsRelieverCrewHasFlightDetail</summary>
		IsRelieverCrewHasFlightDetail,
		///<summary>RelieverTravelId</summary>
		RelieverTravelId,
		///<summary>RelieverTravelBookingRefNo</summary>
		RelieverTravelBookingRefNo,
		///<summary>RelieverId</summary>
		RelieverId,
		///<summary>RelieverPcn</summary>
		RelieverPcn,
		///<summary>ChecklistId</summary>
		ChecklistId,
		///<summary>ChecklistStatusId</summary>
		ChecklistStatusId,
		///<summary>ChecklistStatusDescription</summary>
		ChecklistStatusDescription,
		///<summary>ChecklistStatusShortCode</summary>
		ChecklistStatusShortCode,
		///<summary>ChecklistStatusColorCode</summary>
		ChecklistStatusColorCode,
		///<summary>CovidVaccineDocumentCount</summary>
		CovidVaccineDocumentCount,
		///<summary>CovidVaccineDate</summary>
		CovidVaccineDate,
		///<summary>IsUserAccessToPlan</summary>
		IsUserAccessToPlan,
		/// <summary>
		/// Holds the column count, 102, since the members above take values 0 to 101. The order of
		/// members must match the result set's column order. Moving one changes the index of every
		/// member after it.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetOverallPayCenterAllotmentCountProjection.</summary>
	public enum ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex
	{
		///<summary>FundingStatus</summary>
		FundingStatus,
		///<summary>FundingStatusDescription</summary>
		FundingStatusDescription,
		///<summary>AllotmentCount</summary>
		AllotmentCount,
		///<summary>FundingStatusColor</summary>
		FundingStatusColor,
		/// <summary>
		/// Column count of 4, indexes 0 to 3.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetPayrollSummaryDetailsPaged.</summary>
	public enum ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>CliId</summary>
		CliId,
		///<summary>CliDescription</summary>
		CliDescription,
		///<summary>CliCurrency</summary>
		CliCurrency,
		///<summary>VesId</summary>
		VesId,
		///<summary>VesName</summary>
		VesName,
		///<summary>IsVesselOnboard</summary>
		IsVesselOnboard,
		///<summary>PayId</summary>
		PayId,
		///<summary>Deduction</summary>
		Deduction,
		///<summary>Earning</summary>
		Earning,
		///<summary>ContractualEarning</summary>
		ContractualEarning,
		///<summary>Contribution</summary>
		Contribution,
		///<summary>Expenses</summary>
		Expenses,
		///<summary>RollOverBalance</summary>
		RollOverBalance,
		///<summary>EastimatedBalance</summary>
		EastimatedBalance,
		///<summary>Comments</summary>
		Comments,
		///<summary>PayEttId</summary>
		PayEttId,
		///<summary>TotalRowCount</summary>
		TotalRowCount,
		///<summary>CrewNoContractCount</summary>
		CrewNoContractCount,
		///<summary>AccumulativeBalance</summary>
		AccumulativeBalance,
		///<summary>LeaverAccumulatedBalance</summary>
		LeaverAccumulatedBalance,
		/// <summary>
		/// Column count of 21, indexes 0 to 20.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetPerformanceAppraisalOverviewDetailProjection.</summary>
	public enum ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionFieldIndex
	{
		///<summary>PerformanceAppraisalOverviewDetail</summary>
		PerformanceAppraisalOverviewDetail,
		/// <summary>
		/// Single column, so the count is 1 and the only valid index is 0.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetSalaryTransferLettersProjection.</summary>
	public enum ProcSsftpGetSalaryTransferLettersProjectionFieldIndex
	{
		///<summary>CtlId</summary>
		CtlId,
		///<summary>CalId</summary>
		CalId,
		///<summary>CrwId</summary>
		CrwId,
		///<summary>CrwPid</summary>
		CrwPid,
		///<summary>CrwTitle</summary>
		CrwTitle,
		///<summary>CrwSurname</summary>
		CrwSurname,
		///<summary>CrwMiddleNames</summary>
		CrwMiddleNames,
		///<summary>CrwForename</summary>
		CrwForename,
		///<summary>NatId</summary>
		NatId,
		///<summary>Nationality</summary>
		Nationality,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>IssueDate</summary>
		IssueDate,
		///<summary>IssuedBy</summary>
		IssuedBy,
		///<summary>IssuedById</summary>
		IssuedById,
		///<summary>NocreceivedOn</summary>
		NocreceivedOn,
		///<summary>StatusId</summary>
		StatusId,
		///<summary>Status</summary>
		Status,
		///<summary>ExpiryDate</summary>
		ExpiryDate,
		///<summary>CtlNotes</summary>
		CtlNotes,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>TotalRowCount</summary>
		TotalRowCount,
		///<summary>NoOfAttachment</summary>
		NoOfAttachment,
		/// <summary>
		/// Column count of 26, indexes 0 to 25.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetShipManOfficeAllotmentCountProjection.</summary>
	public enum ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex
	{
		///<summary>AllotmentCount</summary>
		AllotmentCount,
		///<summary>InvoiceStatus</summary>
		InvoiceStatus,
		/// <summary>
		/// Column count of 2, indexes 0 and 1.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetSupportingJobHistoryProjection.</summary>
	public enum ProcSsftpGetSupportingJobHistoryProjectionFieldIndex
	{
		///<summary>WorkOrderHistoryId</summary>
		WorkOrderHistoryId,
		///<summary>WorkOrderId</summary>
		WorkOrderId,
		///<summary>ScheduleTaskId</summary>
		ScheduleTaskId,
		///<summary>ComponentId</summary>
		ComponentId,
		///<summary>JobId</summary>
		JobId,
		///<summary>DoneDate</summary>
		DoneDate,
		///<summary>ClosedDate</summary>
		ClosedDate,
		///<summary>ComponentName</summary>
		ComponentName,
		///<summary>JobName</summary>
		JobName,
		///<summary>DepartmentShortCode</summary>
		DepartmentShortCode,
		///<summary>Department</summary>
		Department,
		///<summary>RnkId</summary>
		RnkId,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>JobTypeId</summary>
		JobTypeId,
		///<summary>JobTypeShortCode</summary>
		JobTypeShortCode,
		///<summary>JobTypeDescription</summary>
		JobTypeDescription,
		///<summary>DueDate</summary>
		DueDate,
		///<summary>IntervalValue</summary>
		IntervalValue,
		///<summary>IntervalType</summary>
		IntervalType,
		///<summary>IntervalId</summary>
		IntervalId,
		///<summary>IsCritical</summary>
		IsCritical,
		///<summary>VesId</summary>
		VesId,
		///<summary>IntervalShortCode</summary>
		IntervalShortCode,
		///<summary>TotalRecords</summary>
		TotalRecords,
		/// <summary>
		/// Column count of 25, with TotalRecords at index 24.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetTimeSheetTrackerProjection.</summary>
	public enum ProcSsftpGetTimeSheetTrackerProjectionFieldIndex
	{
		///<summary>PtkId</summary>
		PtkId,
		///<summary>CliId</summary>
		CliId,
		///<summary>ClientDescription</summary>
		ClientDescription,
		///<summary>PayId</summary>
		PayId,
		///<summary>PayrollStatusId</summary>
		PayrollStatusId,
		///<summary>PayPeriodStartDate</summary>
		PayPeriodStartDate,
		///<summary>PayPeriodEndDate</summary>
		PayPeriodEndDate,
		///<summary>VesId</summary>
		VesId,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>PdtId</summary>
		PdtId,
		///<summary>TimesheetStatus</summary>
		TimesheetStatus,
		///<summary>TimesheetStatusId</summary>
		TimesheetStatusId,
		///<summary>TimesheetStatusShortCode</summary>
		TimesheetStatusShortCode,
		///<summary>ExportedOn</summary>
		ExportedOn,
		///<summary>ExportedBy</summary>
		ExportedBy,
		///<summary>ImportedOn</summary>
		ImportedOn,
		///<summary>ImportedBy</summary>
		ImportedBy,
		///<summary>ApprovedOn</summary>
		ApprovedOn,
		///<summary>ApprovedBy</summary>
		ApprovedBy,
		///<summary>TimesheetVersion</summary>
		TimesheetVersion,
		///<summary>SendDueDate</summary>
		SendDueDate,
		///<summary>ReceiveDueDate</summary>
		ReceiveDueDate,
		///<summary>ApproveDueDate</summary>
		ApproveDueDate,
		///<summary>VesselMasterEmailAddress</summary>
		VesselMasterEmailAddress,
		///<summary>EttId</summary>
		EttId,
		///<summary>MissingCrewCount</summary>
		MissingCrewCount,
		///<summary>IsAllowPartDays</summary>
		IsAllowPartDays,
		///<summary>TimesheetTemplateVersion</summary>
		TimesheetTemplateVersion,
		/// <summary>
		/// Column count of 28, indexes 0 to 27.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetTimeSheetTrackerSummaryProjection.</summary>
	public enum ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex
	{
		///<summary>CliId</summary>
		CliId,
		///<summary>ClientDescription</summary>
		ClientDescription,
		///<summary>FromDate</summary>
		FromDate,
		///<summary>ToDate</summary>
		ToDate,
		///<summary>PalIdStatus</summary>
		PalIdStatus,
		///<summary>TimesheetStatus</summary>
		TimesheetStatus,
		///<summary>VesselCount</summary>
		VesselCount,
		///<summary>SortOrder</summary>
		SortOrder,
		/// <summary>
		/// Column count of 8, indexes 0 to 7.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetTravelTrackerDetailsProjection.</summary>
	public enum ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex
	{
		///<summary>CtkId</summary>
		CtkId,
		///<summary>CrwId</summary>
		CrwId,
		///<summary>CrwPid</summary>
		CrwPid,
		///<summary>ZennozaNr</summary>
		ZennozaNr,
		///<summary>CrwTitle</summary>
		CrwTitle,
		///<summary>CrwSurname</summary>
		CrwSurname,
		///<summary>CrwForename</summary>
		CrwForename,
		///<summary>CrwMiddleNames</summary>
		CrwMiddleNames,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CtkCreatedOn</summary>
		CtkCreatedOn,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>CtkUpdatedOn</summary>
		CtkUpdatedOn,
		///<summary>CtkCostCode</summary>
		CtkCostCode,
		///<summary>CtkLocatorCode</summary>
		CtkLocatorCode,
		///<summary>TravelToVesselId</summary>
		TravelToVesselId,
		///<summary>VesName</summary>
		VesName,
		///<summary>SetId</summary>
		SetId,
		///<summary>StsId</summary>
		StsId,
		///<summary>SetStartDate</summary>
		SetStartDate,
		///<summary>SetEndDate</summary>
		SetEndDate,
		///<summary>CtkFromDate</summary>
		CtkFromDate,
		///<summary>CtkToDate</summary>
		CtkToDate,
		///<summary>FlightType</summary>
		FlightType,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>CtkNotes</summary>
		CtkNotes,
		///<summary>TotalRowCount</summary>
		TotalRowCount,
		///<summary>LinkedToType</summary>
		LinkedToType,
		///<summary>LinkedClient</summary>
		LinkedClient,
		///<summary>CliDescription</summary>
		CliDescription,
		/// <summary>
		/// Column count of 30, with CliDescription at index 29.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpGetUserTypeByUserIdResult.</summary>
	public enum ProcSsftpGetUserTypeByUserIdResultFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CmpName</summary>
		CmpName,
		/// <summary>
		/// Column count of 2, indexes 0 and 1.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpObCrwListForExtraAllotmentProjection.</summary>
	public enum ProcSsftpObCrwListForExtraAllotmentProjectionFieldIndex
	{
		///<summary>CrewAllotmentDetail</summary>
		CrewAllotmentDetail,
		/// <summary>
		/// Single column, so the count is 1 and the only valid index is 0.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPRLGetCrewAllowanceTrackerSummaryResult.</summary>
	public enum ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex
	{
		///<summary>FromDate</summary>
		FromDate,
		///<summary>ToDate</summary>
		ToDate,
		///<summary>PalIdStatus</summary>
		PalIdStatus,
		///<summary>AllowanceStatus</summary>
		AllowanceStatus,
		///<summary>SortOrder</summary>
		SortOrder,
		///<summary>CrewCount</summary>
		CrewCount,
		/// <summary>
		/// Column count of 6, indexes 0 to 5.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPRLGetCrewValidationDetailsResult.</summary>
	public enum ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex
	{
		///<summary>VesId</summary>
		VesId,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>PpcId</summary>
		PpcId,
		///<summary>PayId</summary>
		PayId,
		///<summary>CrwId</summary>
		CrwId,
		///<summary>SetId</summary>
		SetId,
		///<summary>CcdId</summary>
		CcdId,
		///<summary>CrewFirstName</summary>
		CrewFirstName,
		///<summary>CrewMiddleName</summary>
		CrewMiddleName,
		///<summary>CrewLastName</summary>
		CrewLastName,
		///<summary>SignOnDate</summary>
		SignOnDate,
		///<summary>SignOffDate</summary>
		SignOffDate,
		///<summary>Nationality</summary>
		Nationality,
		///<summary>RankShortCode</summary>
		RankShortCode,
		///<summary>RankDescription</summary>
		RankDescription,
		///<summary>Department</summary>
		Department,
		///<summary>Fds</summary>
		Fds,
		///<summary>Lds</summary>
		Lds,
		///<summary>MovementTypeId</summary>
		MovementTypeId,
		///<summary>MovementTypeDesc</summary>
		MovementTypeDesc,
		///<summary>PvlIds</summary>
		PvlIds,
		///<summary>CrewStatus</summary>
		CrewStatus,
		///<summary>ValidationCheckCount</summary>
		ValidationCheckCount,
		///<summary>ErrorCount</summary>
		ErrorCount,
		///<summary>WarningCount</summary>
		WarningCount,
		///<summary>OnboardDays</summary>
		OnboardDays,
		///<summary>AdditionalInfo</summary>
		AdditionalInfo,
		///<summary>IsApproved</summary>
		IsApproved,
		///<summary>Detail</summary>
		Detail,
		/// <summary>
		/// Column count of 29, indexes 0 to 28.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPRLRollbackCrewProjection.</summary>
	public enum ProcSsftpPRLRollbackCrewProjectionFieldIndex
	{
		///<summary>ErrorMessage</summary>
		ErrorMessage,
		/// <summary>
		/// Single column, so the count is 1, with ErrorMessage at index 0.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPRLSyncMismatchCrewToPayroll.</summary>
	public enum ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex
	{
		///<summary>Payid</summary>
		Payid,
		///<summary>PpcId</summary>
		PpcId,
		///<summary>InvalidCrewName</summary>
		InvalidCrewName,
		///<summary>ErrorMessage</summary>
		ErrorMessage,
		/// <summary>
		/// Column count of 4, indexes 0 to 3.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPmsGetRejectedReportWorkDoneList.</summary>
	public enum ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex
	{
		///<summary>WorkOrderId</summary>
		WorkOrderId,
		///<summary>WohistoryId</summary>
		WohistoryId,
		///<summary>ScheduleTaskId</summary>
		ScheduleTaskId,
		///<summary>RejectedByUserId</summary>
		RejectedByUserId,
		///<summary>RejectedByUserName</summary>
		RejectedByUserName,
		///<summary>RejectedByRoleId</summary>
		RejectedByRoleId,
		///<summary>RejectedByRole</summary>
		RejectedByRole,
		///<summary>RejectedReason</summary>
		RejectedReason,
		///<summary>Rwddate</summary>
		Rwddate,
		///<summary>RejectDate</summary>
		RejectDate,
		///<summary>ComponentId</summary>
		ComponentId,
		///<summary>ComponentName</summary>
		ComponentName,
		///<summary>ClassCode</summary>
		ClassCode,
		///<summary>JobId</summary>
		JobId,
		///<summary>JobName</summary>
		JobName,
		///<summary>JobTypeId</summary>
		JobTypeId,
		///<summary>JobTypeShortCode</summary>
		JobTypeShortCode,
		///<summary>JobTypeDescription</summary>
		JobTypeDescription,
		///<summary>IsCritical</summary>
		IsCritical,
		///<summary>ResponsibleDepartmentId</summary>
		ResponsibleDepartmentId,
		///<summary>DepartmentShortCode</summary>
		DepartmentShortCode,
		///<summary>DepartmentDescription</summary>
		DepartmentDescription,
		///<summary>ResponsibleRankId</summary>
		ResponsibleRankId,
		///<summary>ResponsibleRankShortCode</summary>
		ResponsibleRankShortCode,
		///<summary>ResponsibleRankDescription</summary>
		ResponsibleRankDescription,
		///<summary>TotalHours</summary>
		TotalHours,
		///<summary>IsAcknowledeged</summary>
		IsAcknowledeged,
		/// <summary>
		/// Column count of 27. This list matches the acknowledge list below except for
		/// IsAcknowledeged, so this count is one higher than that one's 26.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledeg.</summary>
	public enum ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex
	{
		///<summary>WorkOrderId</summary>
		WorkOrderId,
		///<summary>WohistoryId</summary>
		WohistoryId,
		///<summary>ScheduleTaskId</summary>
		ScheduleTaskId,
		///<summary>RejectedByUserId</summary>
		RejectedByUserId,
		///<summary>RejectedByUserName</summary>
		RejectedByUserName,
		///<summary>RejectedByRoleId</summary>
		RejectedByRoleId,
		///<summary>RejectedByRole</summary>
		RejectedByRole,
		///<summary>RejectedReason</summary>
		RejectedReason,
		///<summary>Rwddate</summary>
		Rwddate,
		///<summary>RejectDate</summary>
		RejectDate,
		///<summary>ComponentId</summary>
		ComponentId,
		///<summary>ComponentName</summary>
		ComponentName,
		///<summary>ClassCode</summary>
		ClassCode,
		///<summary>JobId</summary>
		JobId,
		///<summary>JobName</summary>
		JobName,
		///<summary>JobTypeId</summary>
		JobTypeId,
		///<summary>JobTypeShortCode</summary>
		JobTypeShortCode,
		///<summary>JobTypeDescription</summary>
		JobTypeDescription,
		///<summary>IsCritical</summary>
		IsCritical,
		///<summary>ResponsibleDepartmentId</summary>
		ResponsibleDepartmentId,
		///<summary>DepartmentShortCode</summary>
		DepartmentShortCode,
		///<summary>DepartmentDescription</summary>
		DepartmentDescription,
		///<summary>ResponsibleRankId</summary>
		ResponsibleRankId,
		///<summary>ResponsibleRankShortCode</summary>
		ResponsibleRankShortCode,
		///<summary>ResponsibleRankDescription</summary>
		ResponsibleRankDescription,
		///<summary>TotalHours</summary>
		TotalHours,
		/// <summary>
		/// Column count of 26. The first 26 members line up by position with the rejected work done
		/// list above. That list adds IsAcknowledeged as a 27th.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPmsGetSystemAreaHierarchyProjection.</summary>
	public enum ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex
	{
		///<summary>SyaId</summary>
		SyaId,
		///<summary>CategoryId</summary>
		CategoryId,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>SystemAreaName</summary>
		SystemAreaName,
		///<summary>CanAddComponent</summary>
		CanAddComponent,
		///<summary>ParentComponentRequired</summary>
		ParentComponentRequired,
		///<summary>HasChild</summary>
		HasChild,
		/// <summary>
		/// Column count of 7, indexes 0 to 6.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for ProcSsftpPrlClosePayrollMV.</summary>
	public enum ProcSsftpPrlClosePayrollMVResultFieldIndex
	{
		///<summary>Payid</summary>
		Payid,
		///<summary>IsNewPayId</summary>
		IsNewPayId,
		///<summary>ErrorMessage</summary>
		ErrorMessage,
		///<summary>IsEndDateError</summary>
		IsEndDateError,
		/// <summary>
		/// Column count of 4, indexes 0 to 3.
		/// </summary>
		AmountOfFields
	}
}
