using System;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the ProcSsftpCrewGetComplianceTemplateDetailsProjection projection.</summary>
	public enum ProcSsftpCrewGetComplianceTemplateDetailsProjectionFieldIndex
	{
		/// <summary>TmtId. </summary>
		TmtId,
		/// <summary>TmtName. </summary>
		TmtName,
		/// <summary>TmtCore. </summary>
		TmtCore,
		/// <summary>TmtFlag. </summary>
		TmtFlag,
		/// <summary>TmtRankEquivalents. </summary>
		TmtRankEquivalents,
		/// <summary>DocumentId. </summary>
		DocumentId,
		/// <summary>Document. </summary>
		Document,
		/// <summary>DocReference. </summary>
		DocReference,
		/// <summary>Category. </summary>
		Category,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>RnkDescription. </summary>
		RnkDescription,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>TmiId. </summary>
		TmiId,
		/// <summary>TmiAllRanks. </summary>
		TmiAllRanks,
		/// <summary>TmiAnyRank. </summary>
		TmiAnyRank,
		/// <summary>TmiFlagSpecific. </summary>
		TmiFlagSpecific,
		/// <summary>TmcId. </summary>
		TmcId,
		/// <summary>TmcCheckExpiry. </summary>
		TmcCheckExpiry,
		/// <summary>TmcDescription. </summary>
		TmcDescription,
		/// <summary>TmcValue. </summary>
		TmcValue,
		/// <summary>TmcShortCode. </summary>
		TmcShortCode,
		/// <summary>TmcValidityCheckOnIssue. </summary>
		TmcValidityCheckOnIssue,
		/// <summary>TmcValidityPeriod. </summary>
		TmcValidityPeriod,
		/// <summary>TmcGracePeriodWeeks. </summary>
		TmcGracePeriodWeeks,
		/// <summary>TmcColour. </summary>
		TmcColour,
		/// <summary>EquivalentDocCount. </summary>
		EquivalentDocCount,
		/// <summary>CoverageDocCount. </summary>
		CoverageDocCount,
		/// <summary>
		/// Members have no explicit values, so C# numbers them from 0 in order of declaration.
		/// AmountOfFields therefore equals the number of members above it, here 27, and
		/// CoverageDocCount is index 26. Each index is a position in the result row. A new column
		/// must go directly above this line so that existing positions stay where they are.
		/// Inserting one in the middle moves every later index by one.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetCrewListBerthDetailsResult projection.</summary>
	public enum ProcSsftpCrewGetCrewListBerthDetailsResultFieldIndex
	{
		/// <summary>SvlId. </summary>
		SvlId,
		/// <summary>IsBerthExpired. </summary>
		IsBerthExpired,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>ContractDays. </summary>
		ContractDays,
		/// <summary>ContractLengthUnits. </summary>
		ContractLengthUnits,
		/// <summary>BerthType. </summary>
		BerthType,
		/// <summary>BerthTypeDescription. </summary>
		BerthTypeDescription,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>RnkSequenceNumber. </summary>
		RnkSequenceNumber,
		/// <summary>CcaIsOfficer. </summary>
		CcaIsOfficer,
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>CrewForeName. </summary>
		CrewForeName,
		/// <summary>CrewSurname. </summary>
		CrewSurname,
		/// <summary>CrewServiceId. </summary>
		CrewServiceId,
		/// <summary>SetStartDate. </summary>
		SetStartDate,
		/// <summary>SetEndDate. </summary>
		SetEndDate,
		/// <summary>IsUserAccessToPlan. </summary>
		IsUserAccessToPlan,
		/// <summary>RankCategoryId. </summary>
		RankCategoryId,
		/// <summary>RankDescription. </summary>
		RankDescription,
		/// <summary>
		/// Twenty members come before this one, so AmountOfFields is 20 and RankDescription sits at
		/// index 19. SvlId is index 0. Reordering members changes which result position each name
		/// reads, even if the count stays the same.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetDebriefingSummaryProjection projection.</summary>
	public enum ProcSsftpCrewGetDebriefingSummaryProjectionFieldIndex
	{
		/// <summary>DebriefingCount. </summary>
		DebriefingCount,
		/// <summary>OverdueDebriefingCount. </summary>
		OverdueDebriefingCount,
		/// <summary>
		/// With two members above it, AmountOfFields is 2: DebriefingCount is 0 and
		/// OverdueDebriefingCount is 1. It only gives the field count while it stays the last
		/// member and no member is given an explicit value.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetDueOverdueAppraisalsCountResult projection.</summary>
	public enum ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex
	{
		/// <summary>DueCount. </summary>
		DueCount,
		/// <summary>OverdueCount. </summary>
		OverdueCount,
		/// <summary>SigningOffCount. </summary>
		SigningOffCount,
		/// <summary>SignedOffCount. </summary>
		SignedOffCount,
		/// <summary>NotSubmittedCount. </summary>
		NotSubmittedCount,
		/// <summary>
		/// Five counters come first, so AmountOfFields is 5 and NotSubmittedCount is index 4. The
		/// count enum for appraisals by mobilisation id has the same five names in the same order.
		/// That enum is a separate type, so its indexes do not follow from this one.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetMissingAppraisalDetailsResult projection.</summary>
	public enum ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex
	{
		/// <summary>AppId. </summary>
		AppId,
		/// <summary>SetId. </summary>
		SetId,
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>VesselId. </summary>
		VesselId,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>CrwFirstName. </summary>
		CrwFirstName,
		/// <summary>CrwMiddleName. </summary>
		CrwMiddleName,
		/// <summary>CrwLastName. </summary>
		CrwLastName,
		/// <summary>RankDescription. </summary>
		RankDescription,
		/// <summary>Pcn. </summary>
		Pcn,
		/// <summary>SignOnDate. </summary>
		SignOnDate,
		/// <summary>SignOffDate. </summary>
		SignOffDate,
		/// <summary>AppraisalStatus. </summary>
		AppraisalStatus,
		/// <summary>CurrentStatus. </summary>
		CurrentStatus,
		/// <summary>
		/// Fifteen members give AmountOfFields = 15, with CurrentStatus at index 14. AppId is at
		/// index 0, and the crew and vessel columns follow in declaration order. Because the
		/// positions are read by number, the declaration order has to match the result columns.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult projection.</summary>
	public enum ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex
	{
		/// <summary>Missing. </summary>
		Missing,
		/// <summary>Active. </summary>
		Active,
		/// <summary>SignedOff. </summary>
		SignedOff,
		/// <summary>Completed. </summary>
		Completed,
		/// <summary>Rejected. </summary>
		Rejected,
		/// <summary>OnboardMissing. </summary>
		OnboardMissing,
		/// <summary>
		/// Six status counters precede this line, so AmountOfFields is 6 and OnboardMissing is
		/// index 5. If a counter is added, it goes above this line and the count rises with it.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult projection.</summary>
	public enum ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex
	{
		/// <summary>SetId. </summary>
		SetId,
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>CrwPcn. </summary>
		CrwPcn,
		/// <summary>CrwFirstName. </summary>
		CrwFirstName,
		/// <summary>CrwLastName. </summary>
		CrwLastName,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>VesName. </summary>
		VesName,
		/// <summary>RnkId. </summary>
		RnkId,
		/// <summary>RnkShortCode. </summary>
		RnkShortCode,
		/// <summary>RnkDescription. </summary>
		RnkDescription,
		/// <summary>PlanToJoin. </summary>
		PlanToJoin,
		/// <summary>DueRelief. </summary>
		DueRelief,
		/// <summary>CsaId. </summary>
		CsaId,
		/// <summary>Loc. </summary>
		Loc,
		/// <summary>LocUnit. </summary>
		LocUnit,
		/// <summary>StsId. </summary>
		StsId,
		/// <summary>SasId. </summary>
		SasId,
		/// <summary>ExtId. </summary>
		ExtId,
		/// <summary>EstReadiness. </summary>
		EstReadiness,
		/// <summary>MobilisedByName. </summary>
		MobilisedByName,
		/// <summary>AcceptedOn. </summary>
		AcceptedOn,
		/// <summary>MobilisationAcceptedByName. </summary>
		MobilisationAcceptedByName,
		/// <summary>MobilisationCellId. </summary>
		MobilisationCellId,
		/// <summary>MobilisationCellDesc. </summary>
		MobilisationCellDesc,
		/// <summary>MobilisationManagerName. </summary>
		MobilisationManagerName,
		/// <summary>ApprovedBy. </summary>
		ApprovedBy,
		/// <summary>ApprovedOn. </summary>
		ApprovedOn,
		/// <summary>PlanningCellId. </summary>
		PlanningCellId,
		/// <summary>PlanningCellDesc. </summary>
		PlanningCellDesc,
		/// <summary>PlanningManagerName. </summary>
		PlanningManagerName,
		/// <summary>MchId. </summary>
		MchId,
		/// <summary>MchStatusId. </summary>
		MchStatusId,
		/// <summary>
		/// Thirty-two members come before this one, so AmountOfFields is 32 and MchStatusId is
		/// index 31. MchId and MchStatusId are the last two positions. Anything inserted above them
		/// shifts them to 32 and 33 and breaks readers that use the old numbers.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetMobilisationChecklistTemplatesResult projection.</summary>
	public enum ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex
	{
		/// <summary>MctId. </summary>
		MctId,
		/// <summary>Description. </summary>
		Description,
		/// <summary>IsDefault. </summary>
		IsDefault,
		/// <summary>IsActive. </summary>
		IsActive,
		/// <summary>IsSelected. </summary>
		IsSelected,
		/// <summary>HeaderId. </summary>
		HeaderId,
		/// <summary>HtmId. </summary>
		HtmId,
		/// <summary>Nationalities. </summary>
		Nationalities,
		/// <summary>NationalitiesDesc. </summary>
		NationalitiesDesc,
		/// <summary>
		/// Nine members give AmountOfFields = 9. NationalitiesDesc is index 8, and Nationalities
		/// comes just before it at index 7. Because the two names are adjacent, swapping them by
		/// mistake would go unnoticed by the compiler, since both members stay valid.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetModebriefingDetailsProjection projection.</summary>
	public enum ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex
	{
		/// <summary>CdbId. </summary>
		CdbId,
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>CrwForename. </summary>
		CrwForename,
		/// <summary>CrwSurname. </summary>
		CrwSurname,
		/// <summary>CreatedOn. </summary>
		CreatedOn,
		/// <summary>StatusId. </summary>
		StatusId,
		/// <summary>Vesselname. </summary>
		Vesselname,
		/// <summary>Rankdesc. </summary>
		Rankdesc,
		/// <summary>SetStartDate. </summary>
		SetStartDate,
		/// <summary>SetEndDate. </summary>
		SetEndDate,
		/// <summary>Crwavailability. </summary>
		Crwavailability,
		/// <summary>NationalityId. </summary>
		NationalityId,
		/// <summary>Nationality. </summary>
		Nationality,
		/// <summary>StatusDescription. </summary>
		StatusDescription,
		/// <summary>CdbContactedOn. </summary>
		CdbContactedOn,
		/// <summary>IsCrewLock. </summary>
		IsCrewLock,
		/// <summary>
		/// Seventeen members precede this line, so AmountOfFields is 17 and IsCrewLock is index 16.
		/// Names such as Vesselname, Rankdesc and Crwavailability keep their own casing. Renaming a
		/// member changes code that refers to it by name, but not its position.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetModebriefingSummaryProjection projection.</summary>
	public enum ProcSsftpCrewGetModebriefingSummaryProjectionFieldIndex
	{
		/// <summary>DebriefingCount. </summary>
		DebriefingCount,
		/// <summary>OverdueDebriefingCount. </summary>
		OverdueDebriefingCount,
		/// <summary>
		/// Two members give AmountOfFields = 2. The names match the debriefing summary enum above
		/// with the same positions, but the two are separate types and cannot stand in for each
		/// other.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResult projection.</summary>
	public enum ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex
	{
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>VesselName1. </summary>
		VesselName1,
		/// <summary>CrewFirstName. </summary>
		CrewFirstName,
		/// <summary>CrewLastName. </summary>
		CrewLastName,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>SetstartDate. </summary>
		SetstartDate,
		/// <summary>SetendDate. </summary>
		SetendDate,
		/// <summary>ContractLength. </summary>
		ContractLength,
		/// <summary>ContractLengthUnit. </summary>
		ContractLengthUnit,
		/// <summary>ExtensionLength. </summary>
		ExtensionLength,
		/// <summary>ExtensionLengthUnit. </summary>
		ExtensionLengthUnit,
		/// <summary>ContractDaysRemaining. </summary>
		ContractDaysRemaining,
		/// <summary>MobilisedByName. </summary>
		MobilisedByName,
		/// <summary>LineupId. </summary>
		LineupId,
		/// <summary>LineupName. </summary>
		LineupName,
		/// <summary>LineupDate. </summary>
		LineupDate,
		/// <summary>PortName. </summary>
		PortName,
		/// <summary>TravelBookingRef. </summary>
		TravelBookingRef,
		/// <summary>TriFrom. </summary>
		TriFrom,
		/// <summary>TriTo. </summary>
		TriTo,
		/// <summary>TriDepartureDate. </summary>
		TriDepartureDate,
		/// <summary>ServiceNotes. </summary>
		ServiceNotes,
		/// <summary>LineupComments. </summary>
		LineupComments,
		/// <summary>PlanningCellDescription. </summary>
		PlanningCellDescription,
		/// <summary>PlanningManager. </summary>
		PlanningManager,
		/// <summary>OnboardTravelProvider. </summary>
		OnboardTravelProvider,
		/// <summary>OnboardTravelProviderShortCode. </summary>
		OnboardTravelProviderShortCode,
		/// <summary>OnboardTravelProviderColorCode. </summary>
		OnboardTravelProviderColorCode,
		/// <summary>OnboardTravelProviderDesc. </summary>
		OnboardTravelProviderDesc,
		/// <summary>OnboardTravelStatusId. </summary>
		OnboardTravelStatusId,
		/// <summary>OnboardTravelStatusShortCode. </summary>
		OnboardTravelStatusShortCode,
		/// <summary>OnboardTravelStatusBgColorCode. </summary>
		OnboardTravelStatusBgColorCode,
		/// <summary>OnboardTravelStatusDesc. </summary>
		OnboardTravelStatusDesc,
		/// <summary>IsOnboardCrewHasFlightDetail. </summary>
		IsOnboardCrewHasFlightDetail,
		/// <summary>CrewTravelId. </summary>
		CrewTravelId,
		/// <summary>SetId. </summary>
		SetId,
		/// <summary>NatId. </summary>
		NatId,
		/// <summary>LnparrivalDate. </summary>
		LnparrivalDate,
		/// <summary>LnpdepartureDate. </summary>
		LnpdepartureDate,
		/// <summary>IsHistorical. </summary>
		IsHistorical,
		/// <summary>VesselId. </summary>
		VesselId,
		/// <summary>IsCrewLock. </summary>
		IsCrewLock,
		/// <summary>
		/// Forty-four members precede this line, so AmountOfFields is 44 and IsCrewLock is the last
		/// index, 43. VesselName is at index 1 and VesselName1 at index 3. They are separate
		/// members with separate positions, so one cannot replace the other. SetId is index 36 and
		/// VesselId is 42.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetNextAssignmentDetailsForCheckListResult projection.</summary>
	public enum ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex
	{
		/// <summary>SetId. </summary>
		SetId,
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>RnkId. </summary>
		RnkId,
		/// <summary>VesName. </summary>
		VesName,
		/// <summary>RnkShortCode. </summary>
		RnkShortCode,
		/// <summary>RnkDescription. </summary>
		RnkDescription,
		/// <summary>PlanToJoin. </summary>
		PlanToJoin,
		/// <summary>DueRelief. </summary>
		DueRelief,
		/// <summary>CsaId. </summary>
		CsaId,
		/// <summary>Loc. </summary>
		Loc,
		/// <summary>LocUnit. </summary>
		LocUnit,
		/// <summary>PlannedBy. </summary>
		PlannedBy,
		/// <summary>PlannedOn. </summary>
		PlannedOn,
		/// <summary>StsId. </summary>
		StsId,
		/// <summary>SasId. </summary>
		SasId,
		/// <summary>MobilisedById. </summary>
		MobilisedById,
		/// <summary>MobilisedByName. </summary>
		MobilisedByName,
		/// <summary>MobilisationAcceptedById. </summary>
		MobilisationAcceptedById,
		/// <summary>MobilisationAcceptedByName. </summary>
		MobilisationAcceptedByName,
		/// <summary>ExtId. </summary>
		ExtId,
		/// <summary>EstReadiness. </summary>
		EstReadiness,
		/// <summary>MchId. </summary>
		MchId,
		/// <summary>MchStatusId. </summary>
		MchStatusId,
		/// <summary>MchStatusDescription. </summary>
		MchStatusDescription,
		/// <summary>MchStatusShortCode. </summary>
		MchStatusShortCode,
		/// <summary>MchStatusColorCode. </summary>
		MchStatusColorCode,
		/// <summary>IsCurrentActive. </summary>
		IsCurrentActive,
		/// <summary>PlanningCellId. </summary>
		PlanningCellId,
		/// <summary>PlanningCellDesc. </summary>
		PlanningCellDesc,
		/// <summary>PlanningManagerUsrId. </summary>
		PlanningManagerUsrId,
		/// <summary>PlanningManagerName. </summary>
		PlanningManagerName,
		/// <summary>AcceptedOn. </summary>
		AcceptedOn,
		/// <summary>ApprovedBy. </summary>
		ApprovedBy,
		/// <summary>ApprovedOn. </summary>
		ApprovedOn,
		/// <summary>MobilisationCellId. </summary>
		MobilisationCellId,
		/// <summary>MchSignedById. </summary>
		MchSignedById,
		/// <summary>MchsignedOn. </summary>
		MchsignedOn,
		/// <summary>MchsignedIp. </summary>
		MchsignedIp,
		/// <summary>MchsignedServer. </summary>
		MchsignedServer,
		/// <summary>MchSignedByName. </summary>
		MchSignedByName,
		/// <summary>AttachmentCount. </summary>
		AttachmentCount,
		/// <summary>MchCompletedById. </summary>
		MchCompletedById,
		/// <summary>MchCompletedByName. </summary>
		MchCompletedByName,
		/// <summary>MchCompletedOn. </summary>
		MchCompletedOn,
		/// <summary>MchRejectReason. </summary>
		MchRejectReason,
		/// <summary>LineupId. </summary>
		LineupId,
		/// <summary>LineupName. </summary>
		LineupName,
		/// <summary>LineupPortName. </summary>
		LineupPortName,
		/// <summary>LineupArrivalDate. </summary>
		LineupArrivalDate,
		/// <summary>LineupDepartureDate. </summary>
		LineupDepartureDate,
		/// <summary>
		/// Fifty-one members come first, giving AmountOfFields = 51 and LineupDepartureDate = 50.
		/// This is the largest of the checklist-related enums here. A column inserted anywhere
		/// above it shifts every later lineup and signature index by one.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetOffsignersCrewDetailsResult projection.</summary>
	public enum ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex
	{
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>ServiceId. </summary>
		ServiceId,
		/// <summary>CrewForename. </summary>
		CrewForename,
		/// <summary>CrewMiddleName. </summary>
		CrewMiddleName,
		/// <summary>CrewSurname. </summary>
		CrewSurname,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>Gender. </summary>
		Gender,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>Nationality. </summary>
		Nationality,
		/// <summary>CrewDueRelief. </summary>
		CrewDueRelief,
		/// <summary>LineupId. </summary>
		LineupId,
		/// <summary>LineupName. </summary>
		LineupName,
		/// <summary>IsOnboardCrewTpa. </summary>
		IsOnboardCrewTpa,
		/// <summary>IsCrewEmploymentTypeTpa. </summary>
		IsCrewEmploymentTypeTpa,
		/// <summary>IsUserTpa. </summary>
		IsUserTpa,
		/// <summary>TpaofficeId. </summary>
		TpaofficeId,
		/// <summary>IsOfficer. </summary>
		IsOfficer,
		/// <summary>RankSequenceNumber. </summary>
		RankSequenceNumber,
		/// <summary>PlanningStatusId. </summary>
		PlanningStatusId,
		/// <summary>
		/// Twenty members give AmountOfFields = 20, with PlanningStatusId at index 19. The first
		/// seven members match the onsigners enum below. After RankShortCode, the two enums take
		/// different orders, so they cannot share indexes beyond that point.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetOnsignersCrewDetailsResult projection.</summary>
	public enum ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex
	{
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>ServiceId. </summary>
		ServiceId,
		/// <summary>CrewForename. </summary>
		CrewForename,
		/// <summary>CrewMiddleName. </summary>
		CrewMiddleName,
		/// <summary>CrewSurname. </summary>
		CrewSurname,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>Gender. </summary>
		Gender,
		/// <summary>CrewCurrentStatusId. </summary>
		CrewCurrentStatusId,
		/// <summary>CrewCurrentStatusShortCode. </summary>
		CrewCurrentStatusShortCode,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>Nationality. </summary>
		Nationality,
		/// <summary>CrewSignOn. </summary>
		CrewSignOn,
		/// <summary>CrewDueRelief. </summary>
		CrewDueRelief,
		/// <summary>PlanningStatusId. </summary>
		PlanningStatusId,
		/// <summary>LineupId. </summary>
		LineupId,
		/// <summary>LineupName. </summary>
		LineupName,
		/// <summary>RelieverCrewId. </summary>
		RelieverCrewId,
		/// <summary>RelieverSurname. </summary>
		RelieverSurname,
		/// <summary>RelieverMiddleName. </summary>
		RelieverMiddleName,
		/// <summary>RelieverFirstName. </summary>
		RelieverFirstName,
		/// <summary>IsOnboardCrewTpa. </summary>
		IsOnboardCrewTpa,
		/// <summary>IsCrewEmploymentTypeTpa. </summary>
		IsCrewEmploymentTypeTpa,
		/// <summary>IsUserTpa. </summary>
		IsUserTpa,
		/// <summary>TpaofficeId. </summary>
		TpaofficeId,
		/// <summary>IsRelieverTpa. </summary>
		IsRelieverTpa,
		/// <summary>IsOfficer. </summary>
		IsOfficer,
		/// <summary>RankSequenceNumber. </summary>
		RankSequenceNumber,
		/// <summary>RelieverPcn. </summary>
		RelieverPcn,
		/// <summary>
		/// Twenty-nine members precede this line, so AmountOfFields is 29 and RelieverPcn is index
		/// 28. RelieverPcn comes after RankSequenceNumber rather than with the other reliever
		/// columns. Its position follows declaration order, not its name.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetVesselDetailsResult projection.</summary>
	public enum ProcSsftpCrewGetVesselDetailsResultFieldIndex
	{
		/// <summary>VesselId. </summary>
		VesselId,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>VesselFlag. </summary>
		VesselFlag,
		/// <summary>VesselOnboard. </summary>
		VesselOnboard,
		/// <summary>OwnerName. </summary>
		OwnerName,
		/// <summary>CountryDescription. </summary>
		CountryDescription,
		/// <summary>PlanningCellDescription. </summary>
		PlanningCellDescription,
		/// <summary>PlanningManager. </summary>
		PlanningManager,
		/// <summary>DefaultCrewPoolId. </summary>
		DefaultCrewPoolId,
		/// <summary>CellCount. </summary>
		CellCount,
		/// <summary>SiteCount. </summary>
		SiteCount,
		/// <summary>PlanningFleetDescription. </summary>
		PlanningFleetDescription,
		/// <summary>
		/// Twelve members give AmountOfFields = 12, with VesselId at index 0 and
		/// PlanningFleetDescription at index 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewGetVoyageActivitiesSearchParameterProjection projection.</summary>
	public enum ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFieldIndex
	{
		/// <summary>FromDate. </summary>
		FromDate,
		/// <summary>ToDate. </summary>
		ToDate,
		/// <summary>
		/// Two members give AmountOfFields = 2: FromDate is 0 and ToDate is 1. Swapping the two
		/// lines would swap the values read, with no compile error.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewMedicalHistoryListPagedResult projection.</summary>
	public enum ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex
	{
		/// <summary>MedicalId. </summary>
		MedicalId,
		/// <summary>MedicalDate. </summary>
		MedicalDate,
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>CrewFirstName. </summary>
		CrewFirstName,
		/// <summary>CrewLastName. </summary>
		CrewLastName,
		/// <summary>CrewMiddleName. </summary>
		CrewMiddleName,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>CountryDescription. </summary>
		CountryDescription,
		/// <summary>MedicalPlace. </summary>
		MedicalPlace,
		/// <summary>MedicalExpiryDate. </summary>
		MedicalExpiryDate,
		/// <summary>MedicalEventTypeDesc. </summary>
		MedicalEventTypeDesc,
		/// <summary>MedicalUpdatedOn. </summary>
		MedicalUpdatedOn,
		/// <summary>MedicalComment. </summary>
		MedicalComment,
		/// <summary>MedicalClassificationDesc. </summary>
		MedicalClassificationDesc,
		/// <summary>MedicalStatusDesc. </summary>
		MedicalStatusDesc,
		/// <summary>MedicalDisablityDesc. </summary>
		MedicalDisablityDesc,
		/// <summary>MedicalClaimMadeDesc. </summary>
		MedicalClaimMadeDesc,
		/// <summary>MedicalClaimAssessment. </summary>
		MedicalClaimAssessment,
		/// <summary>MedicalUpdatedBy. </summary>
		MedicalUpdatedBy,
		/// <summary>MedicalReferenceNo. </summary>
		MedicalReferenceNo,
		/// <summary>MedicalReferenceStatus. </summary>
		MedicalReferenceStatus,
		/// <summary>MedicalClaimStatus. </summary>
		MedicalClaimStatus,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>ClientName. </summary>
		ClientName,
		/// <summary>NationalityId. </summary>
		NationalityId,
		/// <summary>
		/// Twenty-six members precede this line, so AmountOfFields is 26 and NationalityId is index
		/// 25. CrewLastName (4) comes before CrewMiddleName (5) here. Other enums in this file
		/// order the name columns differently, so each enum's own order is the one that applies.
		/// </summary>
		AmountOfFields
	}
	
	/// <summary>Field Index enum for the ProcSsftpCrewReAssignTechnicalFleetResult projection.</summary>
	public enum ProcSsftpCrewReAssignTechnicalFleetResultFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>FltId. </summary>
		FltId,
		/// <summary>
		/// Two members give AmountOfFields = 2: CrwId is 0 and FltId is 1. The mobilisation-cell,
		/// planning-cell and supply-office reassign enums share this two-field shape. Each is still
		/// its own type.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewUnplannedCrewReportListPagedResult projection.</summary>
	public enum ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex
	{
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>CrewForeName. </summary>
		CrewForeName,
		/// <summary>CrewSurName. </summary>
		CrewSurName,
		/// <summary>PersonalCompanyNumber. </summary>
		PersonalCompanyNumber,
		/// <summary>OnBoardNationalityId. </summary>
		OnBoardNationalityId,
		/// <summary>PlanningRestrictedStatusId. </summary>
		PlanningRestrictedStatusId,
		/// <summary>CrewPersonalRank. </summary>
		CrewPersonalRank,
		/// <summary>DepartmentName. </summary>
		DepartmentName,
		/// <summary>CategoryDescription. </summary>
		CategoryDescription,
		/// <summary>CrewStatus. </summary>
		CrewStatus,
		/// <summary>CrewPoolDescription. </summary>
		CrewPoolDescription,
		/// <summary>CrewPoolManagerDisplayName. </summary>
		CrewPoolManagerDisplayName,
		/// <summary>LastVesselName. </summary>
		LastVesselName,
		/// <summary>LastVesselType. </summary>
		LastVesselType,
		/// <summary>AvailableFrom. </summary>
		AvailableFrom,
		/// <summary>IsEstimated. </summary>
		IsEstimated,
		/// <summary>RankExperience. </summary>
		RankExperience,
		/// <summary>RankSequenceNumber. </summary>
		RankSequenceNumber,
		/// <summary>Fleets. </summary>
		Fleets,
		/// <summary>CmpCells. </summary>
		CmpCells,
		/// <summary>MobCellDesc. </summary>
		MobCellDesc,
		/// <summary>CrwEmploymentType. </summary>
		CrwEmploymentType,
		/// <summary>IsPlanningApplicable. </summary>
		IsPlanningApplicable,
		/// <summary>ServiceStartDate. </summary>
		ServiceStartDate,
		/// <summary>ServiceEndDate. </summary>
		ServiceEndDate,
		/// <summary>PreVesselSignOffDate. </summary>
		PreVesselSignOffDate,
		/// <summary>
		/// Twenty-six members precede this line, so AmountOfFields is 26 and PreVesselSignOffDate
		/// is index 25. CrewSurName at index 2 is spelled differently from the CrewSurname used in
		/// other enums. The name stands as declared.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewValidateCrewDetailsForPaymentsCardResult projection.</summary>
	public enum ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultFieldIndex
	{
		/// <summary>ValidCrewDetailsMessage. </summary>
		ValidCrewDetailsMessage,
		/// <summary>IsCrewDetailsValidate. </summary>
		IsCrewDetailsValidate,
		/// <summary>
		/// Two members give AmountOfFields = 2. ValidCrewDetailsMessage is index 0 and
		/// IsCrewDetailsValidate is index 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrewvalidateVesselNameFromVesHistoryResult projection.</summary>
	public enum ProcSsftpCrewvalidateVesselNameFromVesHistoryResultFieldIndex
	{
		/// <summary>ValidVesselNames. </summary>
		ValidVesselNames,
		/// <summary>IsValidVesselName. </summary>
		IsValidVesselName,
		/// <summary>
		/// Two members give AmountOfFields = 2. ValidVesselNames is index 0 and IsValidVesselName
		/// is index 1. The same message-then-flag layout appears in the payments-card enum above.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwCanPublishOptimiserResult projection.</summary>
	public enum ProcSsftpCrwCanPublishOptimiserResultFieldIndex
	{
		/// <summary>CanPublish. </summary>
		CanPublish,
		/// <summary>
		/// With a single member, AmountOfFields is 1 and CanPublish is index 0. A one-column result
		/// still needs this terminator as the last member for the count to hold.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetAppraisalDetailListPagedProjection projection.</summary>
	public enum ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex
	{
		/// <summary>CreatedDate. </summary>
		CreatedDate,
		/// <summary>ReportedDate. </summary>
		ReportedDate,
		/// <summary>AppId. </summary>
		AppId,
		/// <summary>CahId. </summary>
		CahId,
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>FirstName. </summary>
		FirstName,
		/// <summary>MiddleName. </summary>
		MiddleName,
		/// <summary>SurName. </summary>
		SurName,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>Rank. </summary>
		Rank,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>AppType. </summary>
		AppType,
		/// <summary>Reason. </summary>
		Reason,
		/// <summary>ReviewFrom. </summary>
		ReviewFrom,
		/// <summary>ReviewTo. </summary>
		ReviewTo,
		/// <summary>PromotedId. </summary>
		PromotedId,
		/// <summary>AppraiserId. </summary>
		AppraiserId,
		/// <summary>AppraisalFormTemplate. </summary>
		AppraisalFormTemplate,
		/// <summary>OnboardAppraisalType. </summary>
		OnboardAppraisalType,
		/// <summary>AppraiserDisplayName. </summary>
		AppraiserDisplayName,
		/// <summary>AppraiserRankShortCode. </summary>
		AppraiserRankShortCode,
		/// <summary>AppraiserRankDesc. </summary>
		AppraiserRankDesc,
		/// <summary>
		/// Twenty-three members precede this line, so AmountOfFields is 23 and AppraiserRankDesc is
		/// index 22. CreatedDate and ReportedDate come first at 0 and 1, ahead of the ids. Position
		/// follows declaration order, not the order a reader might expect.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResult projection.</summary>
	public enum ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>CrwFirstName. </summary>
		CrwFirstName,
		/// <summary>CrwMiddleName. </summary>
		CrwMiddleName,
		/// <summary>CrwLastName. </summary>
		CrwLastName,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>RankDescription. </summary>
		RankDescription,
		/// <summary>Pcn. </summary>
		Pcn,
		/// <summary>SignOnDate. </summary>
		SignOnDate,
		/// <summary>SignOffDate. </summary>
		SignOffDate,
		/// <summary>AppraisalStatus. </summary>
		AppraisalStatus,
		/// <summary>CurrentStatus. </summary>
		CurrentStatus,
		/// <summary>IsCrewLock. </summary>
		IsCrewLock,
		/// <summary>
		/// Thirteen members give AmountOfFields = 13, with IsCrewLock at index 12. CrwId is index 0
		/// here. In the missing-appraisal enum, CrwId is index 2, so index numbers do not carry
		/// over between these similar enums.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetAppraisalsCountByMobilisationIdResult projection.</summary>
	public enum ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex
	{
		/// <summary>DueCount. </summary>
		DueCount,
		/// <summary>OverdueCount. </summary>
		OverdueCount,
		/// <summary>SigningOffCount. </summary>
		SigningOffCount,
		/// <summary>SignedOffCount. </summary>
		SignedOffCount,
		/// <summary>NotSubmittedCount. </summary>
		NotSubmittedCount,
		/// <summary>
		/// Five counters give AmountOfFields = 5, matching the due/overdue count enum in names and
		/// order. NotSubmittedCount is index 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetClientUserMappingProjection projection.</summary>
	public enum ProcSsftpCrwGetClientUserMappingProjectionFieldIndex
	{
		/// <summary>CmpId. </summary>
		CmpId,
		/// <summary>CmpName. </summary>
		CmpName,
		/// <summary>
		/// Two members give AmountOfFields = 2: CmpId is 0 and CmpName is 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetComplianceCoverageDocumentProjection projection.</summary>
	public enum ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex
	{
		/// <summary>ChildDocId. </summary>
		ChildDocId,
		/// <summary>ChildDocName. </summary>
		ChildDocName,
		/// <summary>ParentDocId. </summary>
		ParentDocId,
		/// <summary>ParentDocName. </summary>
		ParentDocName,
		/// <summary>SelectedDocId. </summary>
		SelectedDocId,
		/// <summary>
		/// Five members give AmountOfFields = 5, with SelectedDocId last at index 4. The child
		/// columns (0 and 1) come before the parent columns (2 and 3).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetComplianceEquivalenceDocumentProjection projection.</summary>
	public enum ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionFieldIndex
	{
		/// <summary>EquivalentDocId. </summary>
		EquivalentDocId,
		/// <summary>DocumentDesc. </summary>
		DocumentDesc,
		/// <summary>
		/// Two members give AmountOfFields = 2: EquivalentDocId is 0 and DocumentDesc is 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetCrewDetailsListForLineupResult projection.</summary>
	public enum ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex
	{
		/// <summary>OnsignerServiceId. </summary>
		OnsignerServiceId,
		/// <summary>OnsignerCrewId. </summary>
		OnsignerCrewId,
		/// <summary>OnsignerCrewPcn. </summary>
		OnsignerCrewPcn,
		/// <summary>OnsignerCrewFirstName. </summary>
		OnsignerCrewFirstName,
		/// <summary>OnsignerCrewLastName. </summary>
		OnsignerCrewLastName,
		/// <summary>OnsignerRankShortCode. </summary>
		OnsignerRankShortCode,
		/// <summary>OnsignerRankDescription. </summary>
		OnsignerRankDescription,
		/// <summary>OnsignerNationalityId. </summary>
		OnsignerNationalityId,
		/// <summary>OnsignerNationalityDesc. </summary>
		OnsignerNationalityDesc,
		/// <summary>OnsignerCrewSignOn. </summary>
		OnsignerCrewSignOn,
		/// <summary>OnsignerLineupId. </summary>
		OnsignerLineupId,
		/// <summary>OnsignerLineupName. </summary>
		OnsignerLineupName,
		/// <summary>OnsignerLineupVesselId. </summary>
		OnsignerLineupVesselId,
		/// <summary>OnsignerLineupVesselName. </summary>
		OnsignerLineupVesselName,
		/// <summary>OnsignerPlanningStatusId. </summary>
		OnsignerPlanningStatusId,
		/// <summary>IsOnsignerCrewTpa. </summary>
		IsOnsignerCrewTpa,
		/// <summary>CanSelectOnsignerCrew. </summary>
		CanSelectOnsignerCrew,
		/// <summary>OffsignerServiceId. </summary>
		OffsignerServiceId,
		/// <summary>OffsignerCrewId. </summary>
		OffsignerCrewId,
		/// <summary>OffsignerCrewPcn. </summary>
		OffsignerCrewPcn,
		/// <summary>OffsignerCrewFirstName. </summary>
		OffsignerCrewFirstName,
		/// <summary>OffsignerCrewLastName. </summary>
		OffsignerCrewLastName,
		/// <summary>OffsignerRankShortCode. </summary>
		OffsignerRankShortCode,
		/// <summary>OffsignerRankDescription. </summary>
		OffsignerRankDescription,
		/// <summary>OffsignerNationalityId. </summary>
		OffsignerNationalityId,
		/// <summary>OffsignerNationalityDesc. </summary>
		OffsignerNationalityDesc,
		/// <summary>OffsignerCrewDueRelief. </summary>
		OffsignerCrewDueRelief,
		/// <summary>OffsignerCrewDaysLeft. </summary>
		OffsignerCrewDaysLeft,
		/// <summary>OffsignerLineupId. </summary>
		OffsignerLineupId,
		/// <summary>OffsignerLineupName. </summary>
		OffsignerLineupName,
		/// <summary>OffsignerLineupVesselId. </summary>
		OffsignerLineupVesselId,
		/// <summary>OffsignerLineupVesselName. </summary>
		OffsignerLineupVesselName,
		/// <summary>IsOffsignerCrewTpa. </summary>
		IsOffsignerCrewTpa,
		/// <summary>CanSelectOffsignerCrew. </summary>
		CanSelectOffsignerCrew,
		/// <summary>IsUserTpa. </summary>
		IsUserTpa,
		/// <summary>OffSignerAirportCodeId. </summary>
		OffSignerAirportCodeId,
		/// <summary>OffSignerAirportCodeDesc. </summary>
		OffSignerAirportCodeDesc,
		/// <summary>OnSignerAirportCodeId. </summary>
		OnSignerAirportCodeId,
		/// <summary>OnSignerAirportCodeDesc. </summary>
		OnSignerAirportCodeDesc,
		/// <summary>
		/// Thirty-nine members precede this line, so AmountOfFields is 39. The onsigner block
		/// covers indexes 0 to 16 and the offsigner block 17 to 32, with IsUserTpa at 33. The
		/// airport columns fill 34 to 38, offsigner before onsigner. This is the reverse of the
		/// order of the main blocks.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetCrewHeaderDetailsByIdResult projection.</summary>
	public enum ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex
	{
		/// <summary>CrewSurname. </summary>
		CrewSurname,
		/// <summary>CrewForeName. </summary>
		CrewForeName,
		/// <summary>CrewMiddleNames. </summary>
		CrewMiddleNames,
		/// <summary>CrewDob. </summary>
		CrewDob,
		/// <summary>NatId. </summary>
		NatId,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>CrewManagementOff. </summary>
		CrewManagementOff,
		/// <summary>CrsId. </summary>
		CrsId,
		/// <summary>CrewEmploymentType. </summary>
		CrewEmploymentType,
		/// <summary>CrewCityBirth. </summary>
		CrewCityBirth,
		/// <summary>CrewPlanRestrictType. </summary>
		CrewPlanRestrictType,
		/// <summary>PromotableToRank. </summary>
		PromotableToRank,
		/// <summary>IsForceMedicalDisplay. </summary>
		IsForceMedicalDisplay,
		/// <summary>CrewSeniorityDate. </summary>
		CrewSeniorityDate,
		/// <summary>CrewEmployeeNo. </summary>
		CrewEmployeeNo,
		/// <summary>CrewNationalityDesc. </summary>
		CrewNationalityDesc,
		/// <summary>PersonalRankDesc. </summary>
		PersonalRankDesc,
		/// <summary>PersonalRankShortCode. </summary>
		PersonalRankShortCode,
		/// <summary>CrewMobCellDesc. </summary>
		CrewMobCellDesc,
		/// <summary>CrewOwnerPoolId. </summary>
		CrewOwnerPoolId,
		/// <summary>CrewOwnerPoolDesc. </summary>
		CrewOwnerPoolDesc,
		/// <summary>MovementTypeDesc. </summary>
		MovementTypeDesc,
		/// <summary>ServiceStartDate. </summary>
		ServiceStartDate,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>SopsignedDate. </summary>
		SopsignedDate,
		/// <summary>SeamanBook. </summary>
		SeamanBook,
		/// <summary>AvailableFrom. </summary>
		AvailableFrom,
		/// <summary>PreferredOnboard. </summary>
		PreferredOnboard,
		/// <summary>LengthOfContract. </summary>
		LengthOfContract,
		/// <summary>LengthofContractUnit. </summary>
		LengthofContractUnit,
		/// <summary>CrewPermanentContractId. </summary>
		CrewPermanentContractId,
		/// <summary>IndosCertificateNumber. </summary>
		IndosCertificateNumber,
		/// <summary>CrewServiceId. </summary>
		CrewServiceId,
		/// <summary>JobCode. </summary>
		JobCode,
		/// <summary>CostCenterDesc. </summary>
		CostCenterDesc,
		/// <summary>FleetDescription. </summary>
		FleetDescription,
		/// <summary>CrewPromotionStatusDesc. </summary>
		CrewPromotionStatusDesc,
		/// <summary>CrewPromotionStatusColor. </summary>
		CrewPromotionStatusColor,
		/// <summary>IsCrewMobileUser. </summary>
		IsCrewMobileUser,
		/// <summary>IsCrewPartiallyVaccinated. </summary>
		IsCrewPartiallyVaccinated,
		/// <summary>IsCrewVaccineDetailsPresent. </summary>
		IsCrewVaccineDetailsPresent,
		/// <summary>IsCrewCompatibleIconVisible. </summary>
		IsCrewCompatibleIconVisible,
		/// <summary>PrimaryEmailId. </summary>
		PrimaryEmailId,
		/// <summary>CrewRecruitmentTrackingId. </summary>
		CrewRecruitmentTrackingId,
		/// <summary>MovementTypeId. </summary>
		MovementTypeId,
		/// <summary>CanIsEstimated. </summary>
		CanIsEstimated,
		/// <summary>CrewAvailabilityNotificationId. </summary>
		CrewAvailabilityNotificationId,
		/// <summary>IsCrewPrimaryAddressPresent. </summary>
		IsCrewPrimaryAddressPresent,
		/// <summary>IsPlanningApplicable. </summary>
		IsPlanningApplicable,
		/// <summary>CrewPromotionHeaderId. </summary>
		CrewPromotionHeaderId,
		/// <summary>DepartmentId. </summary>
		DepartmentId,
		/// <summary>DepartmentName. </summary>
		DepartmentName,
		/// <summary>CrewPrimaryMobileNumber. </summary>
		CrewPrimaryMobileNumber,
		/// <summary>NtbrstatusId. </summary>
		NtbrstatusId,
		/// <summary>NtbrstatusShortCode. </summary>
		NtbrstatusShortCode,
		/// <summary>NtbrstatusDesc. </summary>
		NtbrstatusDesc,
		/// <summary>NtbrstatusColor. </summary>
		NtbrstatusColor,
		/// <summary>IsCrewPromotionExcluded. </summary>
		IsCrewPromotionExcluded,
		/// <summary>CrewPromotionNextAssesment. </summary>
		CrewPromotionNextAssesment,
		/// <summary>CrewPromotionExcludedRemarks. </summary>
		CrewPromotionExcludedRemarks,
		/// <summary>TotalActiveBenefits. </summary>
		TotalActiveBenefits,
		/// <summary>DataConsentDate. </summary>
		DataConsentDate,
		/// <summary>CrewGlobalId. </summary>
		CrewGlobalId,
		/// <summary>CompatibleCrewName. </summary>
		CompatibleCrewName,
		/// <summary>CompatibleCrewPcn. </summary>
		CompatibleCrewPcn,
		/// <summary>IsDeregistered. </summary>
		IsDeregistered,
		/// <summary>
		/// Sixty-six members precede this line, so AmountOfFields is 66 and IsDeregistered is index
		/// 65. CrewSurname is index 0, ahead of CrewForeName at 1. With this many columns, one
		/// misplaced insertion shifts dozens of later indexes at once.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetDispensationDetailsByPoolIdResult projection.</summary>
	public enum ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex
	{
		/// <summary>DispensationId. </summary>
		DispensationId,
		/// <summary>CrewFirstName. </summary>
		CrewFirstName,
		/// <summary>CrewLastName. </summary>
		CrewLastName,
		/// <summary>DocumentDescription. </summary>
		DocumentDescription,
		/// <summary>ServiceStartDate. </summary>
		ServiceStartDate,
		/// <summary>RankDescription. </summary>
		RankDescription,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>DispensationStatus. </summary>
		DispensationStatus,
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>IsExpired. </summary>
		IsExpired,
		/// <summary>DispensationExpiresOn. </summary>
		DispensationExpiresOn,
		/// <summary>RequestedBy. </summary>
		RequestedBy,
		/// <summary>RequestedOn. </summary>
		RequestedOn,
		/// <summary>ApprovedBy. </summary>
		ApprovedBy,
		/// <summary>ApprovedDate. </summary>
		ApprovedDate,
		/// <summary>IsCrewLock. </summary>
		IsCrewLock,
		/// <summary>Notes. </summary>
		Notes,
		/// <summary>
		/// Seventeen members give AmountOfFields = 17, with Notes at index 16. Notes comes after
		/// IsCrewLock (15), so it is the last position.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetDispensationSummaryByPoolIdResult projection.</summary>
	public enum ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex
	{
		/// <summary>NoOfDraft. </summary>
		NoOfDraft,
		/// <summary>NoOfActiveOnboard. </summary>
		NoOfActiveOnboard,
		/// <summary>NoOfExpiringExpired. </summary>
		NoOfExpiringExpired,
		/// <summary>
		/// Three counters give AmountOfFields = 3. NoOfDraft is 0, NoOfActiveOnboard is 1 and
		/// NoOfExpiringExpired is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResult projection.</summary>
	public enum ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex
	{
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>CrewFirstName. </summary>
		CrewFirstName,
		/// <summary>CrewLastName. </summary>
		CrewLastName,
		/// <summary>CrewMiddleName. </summary>
		CrewMiddleName,
		/// <summary>MobilisationCellId. </summary>
		MobilisationCellId,
		/// <summary>MobilisationCellDesc. </summary>
		MobilisationCellDesc,
		/// <summary>CrewDocumentId. </summary>
		CrewDocumentId,
		/// <summary>DocumentId. </summary>
		DocumentId,
		/// <summary>CreatedOnDate. </summary>
		CreatedOnDate,
		/// <summary>DocumentName. </summary>
		DocumentName,
		/// <summary>DocumentStatusDesc. </summary>
		DocumentStatusDesc,
		/// <summary>CrewSupplyOffice. </summary>
		CrewSupplyOffice,
		/// <summary>IsCrewLock. </summary>
		IsCrewLock,
		/// <summary>Nationality. </summary>
		Nationality,
		/// <summary>PlanningStatusId. </summary>
		PlanningStatusId,
		/// <summary>NextPlannedSetId. </summary>
		NextPlannedSetId,
		/// <summary>RecruiterName. </summary>
		RecruiterName,
		/// <summary>
		/// Eighteen members precede this line, so AmountOfFields is 18 and RecruiterName is index
		/// 17. CrewDocumentId (7) and DocumentId (8) are adjacent and easy to swap by mistake.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetLMSCoursesResult projection.</summary>
	public enum ProcSsftpCrwGetLMSCoursesResultFieldIndex
	{
		/// <summary>SeaDescription. </summary>
		SeaDescription,
		/// <summary>SeaReference. </summary>
		SeaReference,
		/// <summary>SggIssueDate. </summary>
		SggIssueDate,
		/// <summary>DocDesc. </summary>
		DocDesc,
		/// <summary>SeaCreatedOn. </summary>
		SeaCreatedOn,
		/// <summary>SggScore. </summary>
		SggScore,
		/// <summary>
		/// Six members give AmountOfFields = 6, with SggScore at index 5. The Sea and Sgg columns
		/// are interleaved rather than grouped, and positions follow that interleaving.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetMOdataQualityDetailByPoolIdResult projection.</summary>
	public enum ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex
	{
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>ForeName. </summary>
		ForeName,
		/// <summary>MiddleName. </summary>
		MiddleName,
		/// <summary>SurName. </summary>
		SurName,
		/// <summary>PersonalCompanyNumber. </summary>
		PersonalCompanyNumber,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>RankDescription. </summary>
		RankDescription,
		/// <summary>CrewCurrentStatusId. </summary>
		CrewCurrentStatusId,
		/// <summary>CrewCurrentStatus. </summary>
		CrewCurrentStatus,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>IsCrewLock. </summary>
		IsCrewLock,
		/// <summary>
		/// Eleven members give AmountOfFields = 11, with IsCrewLock at index 10.
		/// CrewCurrentStatusId (7) comes just before CrewCurrentStatus (8).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetMobilisationCheckListResult projection.</summary>
	public enum ProcSsftpCrwGetMobilisationCheckListResultFieldIndex
	{
		/// <summary>SnapshotId. </summary>
		SnapshotId,
		/// <summary>Title. </summary>
		Title,
		/// <summary>TypeId. </summary>
		TypeId,
		/// <summary>Details. </summary>
		Details,
		/// <summary>IsValid. </summary>
		IsValid,
		/// <summary>NavParameters. </summary>
		NavParameters,
		/// <summary>ComplianceDetails. </summary>
		ComplianceDetails,
		/// <summary>StatusDesc. </summary>
		StatusDesc,
		/// <summary>BackgroundColor. </summary>
		BackgroundColor,
		/// <summary>ColumnSpan. </summary>
		ColumnSpan,
		/// <summary>ConfirmationStatus1. </summary>
		ConfirmationStatus1,
		/// <summary>ConfirmationStatus2. </summary>
		ConfirmationStatus2,
		/// <summary>ConfirmationDetails. </summary>
		ConfirmationDetails,
		/// <summary>
		/// Thirteen members precede this line, so AmountOfFields is 13 and ConfirmationDetails is
		/// index 12. ConfirmationStatus1 is 10 and ConfirmationStatus2 is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetMpdashboardHeaderDetailsResult projection.</summary>
	public enum ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex
	{
		/// <summary>CellCount. </summary>
		CellCount,
		/// <summary>VesselCount. </summary>
		VesselCount,
		/// <summary>CrewCount. </summary>
		CrewCount,
		/// <summary>OnBoardCount. </summary>
		OnBoardCount,
		/// <summary>OnShoreCount. </summary>
		OnShoreCount,
		/// <summary>
		/// Five counters give AmountOfFields = 5: CellCount 0, VesselCount 1, CrewCount 2,
		/// OnBoardCount 3, OnShoreCount 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResult projection.</summary>
	public enum ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex
	{
		/// <summary>Id. </summary>
		Id,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Two members give AmountOfFields = 2: Id is 0 and VesId is 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwObSubmitAccountProjection projection.</summary>
	public enum ProcSsftpCrwObSubmitAccountProjectionFieldIndex
	{
		/// <summary>ProcessSuccess. </summary>
		ProcessSuccess,
		/// <summary>ProcessMessage. </summary>
		ProcessMessage,
		/// <summary>ProcessError. </summary>
		ProcessError,
		/// <summary>ProcessErrorMessage. </summary>
		ProcessErrorMessage,
		/// <summary>AccountTypeId. </summary>
		AccountTypeId,
		/// <summary>AccountTypeName. </summary>
		AccountTypeName,
		/// <summary>AccountHeaderCurrency. </summary>
		AccountHeaderCurrency,
		/// <summary>AccountAmount. </summary>
		AccountAmount,
		/// <summary>
		/// Eight members give AmountOfFields = 8. The four process status columns fill 0 to 3 and
		/// the account columns 4 to 7, with AccountAmount last.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwReAssignMobilisationCellProjection projection.</summary>
	public enum ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>CplId. </summary>
		CplId,
		/// <summary>
		/// Two members give AmountOfFields = 2: CrwId is 0 and CplId is 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwReAssignPlanningCellProjection projection.</summary>
	public enum ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>CplIdPlan. </summary>
		CplIdPlan,
		/// <summary>
		/// Two members give AmountOfFields = 2: CrwId is 0 and CplIdPlan is 1. CplIdPlan is a
		/// different member from CplId in the enum above.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwReAssignSfcProjection projection.</summary>
	public enum ProcSsftpCrwReAssignSfcProjectionFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>CrwCrewSupplyOffice. </summary>
		CrwCrewSupplyOffice,
		/// <summary>
		/// Two members give AmountOfFields = 2: CrwId is 0 and CrwCrewSupplyOffice is 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwRelieverReportListPagedProjection projection.</summary>
	public enum ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex
	{
		/// <summary>BerthId. </summary>
		BerthId,
		/// <summary>VesselPlanningCell. </summary>
		VesselPlanningCell,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>RankSequenceNumber. </summary>
		RankSequenceNumber,
		/// <summary>OnboardServiceId. </summary>
		OnboardServiceId,
		/// <summary>OnboardCrewId. </summary>
		OnboardCrewId,
		/// <summary>OnboardCrewForeName. </summary>
		OnboardCrewForeName,
		/// <summary>OnboardCrewSurname. </summary>
		OnboardCrewSurname,
		/// <summary>OnboardNationalityId. </summary>
		OnboardNationalityId,
		/// <summary>OnboardSignOn. </summary>
		OnboardSignOn,
		/// <summary>OnboardSignOff. </summary>
		OnboardSignOff,
		/// <summary>OnboardPlanningStatusId. </summary>
		OnboardPlanningStatusId,
		/// <summary>OnboardServiceActiveStatusId. </summary>
		OnboardServiceActiveStatusId,
		/// <summary>OnboardStatusId. </summary>
		OnboardStatusId,
		/// <summary>OnboardServiceNotes. </summary>
		OnboardServiceNotes,
		/// <summary>OnboardCrewPcn. </summary>
		OnboardCrewPcn,
		/// <summary>RelieverPcn. </summary>
		RelieverPcn,
		/// <summary>RelieverCrewId. </summary>
		RelieverCrewId,
		/// <summary>RelieverServiceId. </summary>
		RelieverServiceId,
		/// <summary>RelieverCrewForeName. </summary>
		RelieverCrewForeName,
		/// <summary>RelieverCrewSurname. </summary>
		RelieverCrewSurname,
		/// <summary>RelieverNationalityId. </summary>
		RelieverNationalityId,
		/// <summary>RelieverPlanningStatusId. </summary>
		RelieverPlanningStatusId,
		/// <summary>RelieverPlanningStatusUpdateOnDate. </summary>
		RelieverPlanningStatusUpdateOnDate,
		/// <summary>RelieverStartDate. </summary>
		RelieverStartDate,
		/// <summary>RelieverMobilisationCell. </summary>
		RelieverMobilisationCell,
		/// <summary>RelieverLastVesselName. </summary>
		RelieverLastVesselName,
		/// <summary>RelieverServiceNotes. </summary>
		RelieverServiceNotes,
		/// <summary>RelieverContractLength. </summary>
		RelieverContractLength,
		/// <summary>RelieverContractLengthUnit. </summary>
		RelieverContractLengthUnit,
		/// <summary>RelieverEstimatedReadyOn. </summary>
		RelieverEstimatedReadyOn,
		/// <summary>RelieverCrewCoOrdinator. </summary>
		RelieverCrewCoOrdinator,
		/// <summary>RelieverPlanningSearchType. </summary>
		RelieverPlanningSearchType,
		/// <summary>IsRelieverNotRequired. </summary>
		IsRelieverNotRequired,
		/// <summary>RequirementId. </summary>
		RequirementId,
		/// <summary>RequirementStatusId. </summary>
		RequirementStatusId,
		/// <summary>IsRequirementCritical. </summary>
		IsRequirementCritical,
		/// <summary>LineupIdJoiner. </summary>
		LineupIdJoiner,
		/// <summary>LineupDescription. </summary>
		LineupDescription,
		/// <summary>RankExperience. </summary>
		RankExperience,
		/// <summary>VesselGenTypeExperience. </summary>
		VesselGenTypeExperience,
		/// <summary>EvratoExperience. </summary>
		EvratoExperience,
		/// <summary>RelieverEndDate. </summary>
		RelieverEndDate,
		/// <summary>VesselType. </summary>
		VesselType,
		/// <summary>VesselTypeDescription. </summary>
		VesselTypeDescription,
		/// <summary>VesselId. </summary>
		VesselId,
		/// <summary>LineupArrivalDate. </summary>
		LineupArrivalDate,
		/// <summary>LineupPortName. </summary>
		LineupPortName,
		/// <summary>CmpCells. </summary>
		CmpCells,
		/// <summary>Fleets. </summary>
		Fleets,
		/// <summary>IsNanprocessRequired. </summary>
		IsNanprocessRequired,
		/// <summary>IsRestrictNan. </summary>
		IsRestrictNan,
		/// <summary>NanresponseStatus. </summary>
		NanresponseStatus,
		/// <summary>AssignmentNotificationId. </summary>
		AssignmentNotificationId,
		/// <summary>RankId. </summary>
		RankId,
		/// <summary>RankDescription. </summary>
		RankDescription,
		/// <summary>RankCategoryDesc. </summary>
		RankCategoryDesc,
		/// <summary>IsBerthExpired. </summary>
		IsBerthExpired,
		/// <summary>IsOnboardCrewTpa. </summary>
		IsOnboardCrewTpa,
		/// <summary>IsOnboardCrewTpacrew. </summary>
		IsOnboardCrewTpacrew,
		/// <summary>IsRelieverTpa. </summary>
		IsRelieverTpa,
		/// <summary>IsRelieverCrewTpacrew. </summary>
		IsRelieverCrewTpacrew,
		/// <summary>HasVesselEditPermission. </summary>
		HasVesselEditPermission,
		/// <summary>IswagescaleSettingRequired. </summary>
		IswagescaleSettingRequired,
		/// <summary>WageScaleSettingType. </summary>
		WageScaleSettingType,
		/// <summary>PayscaleItemId. </summary>
		PayscaleItemId,
		/// <summary>CcdId. </summary>
		CcdId,
		/// <summary>HasAccessForPlanOnBerth. </summary>
		HasAccessForPlanOnBerth,
		/// <summary>BerthPlannedCount. </summary>
		BerthPlannedCount,
		/// <summary>IsFowardPlanningApplicable. </summary>
		IsFowardPlanningApplicable,
		/// <summary>CrewPoolManagerDisplayName. </summary>
		CrewPoolManagerDisplayName,
		/// <summary>RelieverMobilisationCellId. </summary>
		RelieverMobilisationCellId,
		/// <summary>RelieverRankId. </summary>
		RelieverRankId,
		/// <summary>BerthDuration. </summary>
		BerthDuration,
		/// <summary>BerthDurationUnit. </summary>
		BerthDurationUnit,
		/// <summary>NtbrstatusId. </summary>
		NtbrstatusId,
		/// <summary>NtbrsshortCode. </summary>
		NtbrsshortCode,
		/// <summary>NtbrstatusDesc. </summary>
		NtbrstatusDesc,
		/// <summary>NtbrcolorCode. </summary>
		NtbrcolorCode,
		/// <summary>IsOverLap. </summary>
		IsOverLap,
		/// <summary>IsCrewChangeForOffice. </summary>
		IsCrewChangeForOffice,
		/// <summary>IsBerthDeleted. </summary>
		IsBerthDeleted,
		/// <summary>RelieverActiveStatus. </summary>
		RelieverActiveStatus,
		/// <summary>RelieverActiveSetStartDate. </summary>
		RelieverActiveSetStartDate,
		/// <summary>RelieverActiveSetEndDate. </summary>
		RelieverActiveSetEndDate,
		/// <summary>RelieverPlanningStatusUpdatedBy. </summary>
		RelieverPlanningStatusUpdatedBy,
		/// <summary>TriStatus. </summary>
		TriStatus,
		/// <summary>TriCost. </summary>
		TriCost,
		/// <summary>TriCostCurId. </summary>
		TriCostCurId,
		/// <summary>IsRelieverPlanningApplicable. </summary>
		IsRelieverPlanningApplicable,
		/// <summary>IsRelieverWagesApplicable. </summary>
		IsRelieverWagesApplicable,
		/// <summary>RelieverAvailableFrom. </summary>
		RelieverAvailableFrom,
		/// <summary>RelieverPreferredOnboard. </summary>
		RelieverPreferredOnboard,
		/// <summary>RelieverLengthOfContract. </summary>
		RelieverLengthOfContract,
		/// <summary>RelieverLengthofContractUnit. </summary>
		RelieverLengthofContractUnit,
		/// <summary>RelieverCanIsEstimated. </summary>
		RelieverCanIsEstimated,
		/// <summary>RelieverCrewAvailabilityNotificationId. </summary>
		RelieverCrewAvailabilityNotificationId,
		/// <summary>OnboardCrewEmploymentType. </summary>
		OnboardCrewEmploymentType,
		/// <summary>RelieverCrewEmploymentType. </summary>
		RelieverCrewEmploymentType,
		/// <summary>VssId. </summary>
		VssId,
		/// <summary>RankCategoryId. </summary>
		RankCategoryId,
		/// <summary>
		/// One hundred and two members precede this line, so AmountOfFields is 102 and
		/// RankCategoryId is index 101. BerthId is 0, VesselId is 46 and RankId is 54. This is the
		/// largest enum here. A column added anywhere but directly above this line moves every
		/// later index.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwcheckCanPlanCrewForVesselResult projection.</summary>
	public enum ProcSsftpCrwcheckCanPlanCrewForVesselResultFieldIndex
	{
		/// <summary>ExceptionMessage. </summary>
		ExceptionMessage,
		/// <summary>
		/// With a single member, AmountOfFields is 1 and ExceptionMessage is index 0.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwcmpdashboardCrewDetailListPagedProjection projection.</summary>
	public enum ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex
	{
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>CrewFirstName. </summary>
		CrewFirstName,
		/// <summary>CrewMiddleName. </summary>
		CrewMiddleName,
		/// <summary>CrewLastName. </summary>
		CrewLastName,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>CrewPcn. </summary>
		CrewPcn,
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>SupplyType. </summary>
		SupplyType,
		/// <summary>NationalityId. </summary>
		NationalityId,
		/// <summary>MobilisationOffice. </summary>
		MobilisationOffice,
		/// <summary>MobilisationCell. </summary>
		MobilisationCell,
		/// <summary>PlanningCell. </summary>
		PlanningCell,
		/// <summary>ClientName. </summary>
		ClientName,
		/// <summary>CurrentStatusShortCode. </summary>
		CurrentStatusShortCode,
		/// <summary>ServiceStartDate. </summary>
		ServiceStartDate,
		/// <summary>ServiceEndDate. </summary>
		ServiceEndDate,
		/// <summary>DaysLeft. </summary>
		DaysLeft,
		/// <summary>AvailableDate. </summary>
		AvailableDate,
		/// <summary>IsEstimated. </summary>
		IsEstimated,
		/// <summary>PlanningStatusId. </summary>
		PlanningStatusId,
		/// <summary>PlannedVessel. </summary>
		PlannedVessel,
		/// <summary>PlannedStartDate. </summary>
		PlannedStartDate,
		/// <summary>VesselId. </summary>
		VesselId,
		/// <summary>ServiceActiveStatusId. </summary>
		ServiceActiveStatusId,
		/// <summary>StatusId. </summary>
		StatusId,
		/// <summary>SetId. </summary>
		SetId,
		/// <summary>OnboardServiceId. </summary>
		OnboardServiceId,
		/// <summary>OnboardRankId. </summary>
		OnboardRankId,
		/// <summary>OnboardRankDescription. </summary>
		OnboardRankDescription,
		/// <summary>PlannedVesselId. </summary>
		PlannedVesselId,
		/// <summary>PlannedRankId. </summary>
		PlannedRankId,
		/// <summary>PlannedRankDescription. </summary>
		PlannedRankDescription,
		/// <summary>PlannedEndDate. </summary>
		PlannedEndDate,
		/// <summary>PlanningSearchType. </summary>
		PlanningSearchType,
		/// <summary>FleetDescription. </summary>
		FleetDescription,
		/// <summary>IsOfficer. </summary>
		IsOfficer,
		/// <summary>RankSequenceNumber. </summary>
		RankSequenceNumber,
		/// <summary>IsPlannedVesselOfTechnicalOffice. </summary>
		IsPlannedVesselOfTechnicalOffice,
		/// <summary>
		/// Thirty-eight members precede this line, so AmountOfFields is 38 and
		/// IsPlannedVesselOfTechnicalOffice is index 37. VesselName comes first at 0, while
		/// VesselId sits at 22. Position follows declaration, not naming.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResult projection.</summary>
	public enum ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>RecruitmentTrackingId. </summary>
		RecruitmentTrackingId,
		/// <summary>RecruitmentTrackingStatusId. </summary>
		RecruitmentTrackingStatusId,
		/// <summary>RecruitmentTrackingStatusDesc. </summary>
		RecruitmentTrackingStatusDesc,
		/// <summary>RecruitmentStartDate. </summary>
		RecruitmentStartDate,
		/// <summary>RecruitmentEndDate. </summary>
		RecruitmentEndDate,
		/// <summary>RecruitmentCellId. </summary>
		RecruitmentCellId,
		/// <summary>RecruitmentCellName. </summary>
		RecruitmentCellName,
		/// <summary>RecruiterId. </summary>
		RecruiterId,
		/// <summary>RecruiterName. </summary>
		RecruiterName,
		/// <summary>CrewOwnerPool. </summary>
		CrewOwnerPool,
		/// <summary>ClientName. </summary>
		ClientName,
		/// <summary>
		/// Twelve members give AmountOfFields = 12, with CrwId at index 0 and ClientName at index
		/// 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResult projection.</summary>
	public enum ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex
	{
		/// <summary>ReportedDate. </summary>
		ReportedDate,
		/// <summary>FirstName. </summary>
		FirstName,
		/// <summary>LastName. </summary>
		LastName,
		/// <summary>Type. </summary>
		Type,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>Rank. </summary>
		Rank,
		/// <summary>Status. </summary>
		Status,
		/// <summary>IsCrewLock. </summary>
		IsCrewLock,
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>
		/// Nine members give AmountOfFields = 9. CrewId comes last at index 8, after IsCrewLock at
		/// 7, not first as in several other enums.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwgetApsvalidationsFromCrewIdResult projection.</summary>
	public enum ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>SetId. </summary>
		SetId,
		/// <summary>ErrorDesc. </summary>
		ErrorDesc,
		/// <summary>
		/// Three members give AmountOfFields = 3: CrwId 0, SetId 1, ErrorDesc 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ProcSsftpCrwgetCrewApprovalTypesResult projection.</summary>
	public enum ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex
	{
		/// <summary>CrewId. </summary>
		CrewId,
		/// <summary>NewHireRespTypeId. </summary>
		NewHireRespTypeId,
		/// <summary>NewToTechnicalOfficeRespTypeId. </summary>
		NewToTechnicalOfficeRespTypeId,
		/// <summary>NewToClientRespTypeId. </summary>
		NewToClientRespTypeId,
		/// <summary>PromotionRespTypeId. </summary>
		PromotionRespTypeId,
		/// <summary>AllRespTypeId. </summary>
		AllRespTypeId,
		/// <summary>
		/// Six members give AmountOfFields = 6. CrewId is 0, followed by five response type ids,
		/// with AllRespTypeId at index 5.
		/// </summary>
		AmountOfFields
	}

}
