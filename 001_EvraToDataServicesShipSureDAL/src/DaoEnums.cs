/*
 * Gives names to the column positions of many named result sets, as 44 enums whose members have no
 * explicit values. Each member's value is therefore its zero-based place in declaration order.
 * Every enum ends with AmountOfFields, whose value equals the number of members above it, so it
 * can serve as an array length or loop bound. The enums share no state and need no call order;
 * they only tie names to integers. Reordering, inserting or deleting a member shifts every later
 * value, AmountOfFields included, so any position-based read stays correct only if it uses the
 * same order.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Used by the ProcSsftpCrwgetCrewUserVesselsLookup function - lookup table index.</summary>
	public enum ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex
	{
		/// <summary>
		/// Values start at 0 because no member has an explicit value: VesselId is 0, VesImonumber
		/// is 2 and VesselGenType is 10.
		/// </summary>
		VesselId,
		VesselName,
		VesImonumber,
		CountryId,
		VesselType,
		VesselTypeId,
		VesselManagementStatus,
		TotalOnboard,
		IsForwardPlanningApplicable,
		IsOptimiserEnabled,
		VesselGenType,
				/// <summary>
				/// Counting VesselId through VesselGenType gives 11, so (int)AmountOfFields is 11.
				/// It is the first value past the last real column, not a column itself.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVessel function - lookup table index.</summary>
	public enum ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex
	{
		/// <summary>
		/// VesName takes 0 and NumberOfBerth takes 17. Inserting a member between them would move
		/// NumberOfBerth to 18 and the terminal count to 19.
		/// </summary>
		VesName,
		NoOfDueDays,
		RankDesc,
		FirstName,
		MiddleName,
		LastName,
		PlanningType,
		RejectReason,
		CrewId,
		PlanningCell,
		CellManager,
		Status,
		UsvisaRequired,
		IsCritical,
		AssignedRecruiter,
		DateReceived,
		ExactDateNeeded,
		NumberOfBerth,
				/// <summary>
				/// Holds 18, one past NumberOfBerth, so an array of this length has one slot for
				/// each member above.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetCrmemoDetailsByServiceId function - lookup table index.</summary>
	public enum ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex
	{
		/// <summary>
		/// Ten columns run from CrqId at 0 to RqrDesc at 9, so AmountOfFields is 10.
		/// </summary>
		CrqId,
		CrwId,
		CrqTypeDesc,
		DocumentName,
		StatusShortCode,
		StatusDesc,
		StatusColorCode,
		TotalMemoCount,
		UnreadMemoCount,
		RqrDesc,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewId function - lookup table index.</summary>
	public enum ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex
	{
		/// <summary>
		/// Status is 0 and OverAllExperienceMonth is 3 in this four-column layout.
		/// </summary>
		Status,
		StatusDescription,
		ExperienceInMonths,
		OverAllExperienceMonth,
				/// <summary>
				/// Equals 4. The name AmountOfFields recurs in every enum here without clashing,
				/// because each enum scopes its own members.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetExpereinceDetailsForPromotion function - lookup table index.</summary>
	public enum ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex
	{
		/// <summary>
		/// IsStcwcAvailable is 0, and the interview columns CrewInterviewDetailsId through
		/// CrewIntervieweOutcome sit at 10 to 13, giving a count of 14.
		/// </summary>
		IsStcwcAvailable,
		SeaTimeExperienceInMonth,
		VesTypeExperienceInMonth,
		VesselTypeId,
		VesselTypeShortcode,
		VesselTypeDesc,
		EngineExperienceInMonth,
		EngineTypeId,
		EngineTypeShortcode,
		EngineTypeDesc,
		CrewInterviewDetailsId,
		CrewInterviewer,
		CrewIntervieweDate,
		CrewIntervieweOutcome,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetFormTemplateTags function - lookup table index.</summary>
	public enum ProcSsftpCrwgetFormTemplateTagsResultFieldIndex
	{
		/// <summary>
		/// SetId is 0, FormFieldName is 1 and FormFieldValue is 2, so AmountOfFields is 3.
		/// </summary>
		SetId,
		FormFieldName,
		FormFieldValue,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetMobilisationChecklistTemplateQuestions function - lookup table index.</summary>
	public enum ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex
	{
		/// <summary>
		/// McqId is 0 and CreatedDate is 16. QuestionShortCode is 13, with AutoFillAnswerValue and
		/// AutoFillAnswerRemark following at 14 and 15.
		/// </summary>
		McqId,
		AnswerId,
		TemplateId,
		HeaderId,
		Question,
		AnswerDataType,
		AnswerValue,
		AnswerRemark,
		HtmId,
		UpdatedByName,
		UpdatedOn,
		IsMandatory,
		IsNaoptionAvailable,
		QuestionShortCode,
		AutoFillAnswerValue,
		AutoFillAnswerRemark,
		CreatedDate,
				/// <summary>
				/// Equals 17, one past CreatedDate.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetMotrainingNeedsDetailsByPoolId function - lookup table index.</summary>
	public enum ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex
	{
		/// <summary>
		/// CrwId is 0 and TrainingNeedsStatus is 11, giving a count of 12.
		/// </summary>
		CrwId,
		CrwForeName,
		CrwSurname,
		ScheduleTrainingDate,
		MandatoryRequirement,
		RaisedOn,
		CourseDescription,
		IsCrewLock,
		ValidationStatusId,
		ValidationStatusDescription,
		ValidationStatusColorCode,
		TrainingNeedsStatus,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetNanmanagerDetails function - lookup table index.</summary>
	public enum ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex
	{
		/// <summary>
		/// ServiceId is 0 and MoblisationCellDesc is 48 in this 49-column layout; NansentDate sits
		/// at 46.
		/// </summary>
		ServiceId,
		BerthId,
		CrewId,
		VesselId,
		VesselName,
		VesselType,
		FirstName,
		Surname,
		MiddleName,
		BudgetedRankDesc,
		RankId,
		RankIdBudgeted,
		Nat,
		NatDesc,
		RelieverId,
		StartDate,
		EndDate,
		ContractLength,
		ContractLengthUnit,
		PlanningStatusId,
		ContractType,
		ContractCompany,
		SetRelieving,
		LineupJoiner,
		LineupLeaver,
		ServiceActiveStatus,
		AsnId,
		NanresponseStatus,
		NanrejectId,
		NanrejectReason,
		Nanexpiry,
		Nannotes,
		NanresponseDate,
		NanadditionalInfo,
		PlanningNotes,
		LineupDescription,
		ContractId,
		OverlapingCrewApprovalStatus,
		CurrentStatus,
		LastContacted,
		LastVesselName,
		VesselGenType,
		IsFowardPlanningApplicable,
		IsUserAccessToPlan,
		BudgetedRankShortCode,
		Pcn,
		NansentDate,
		MoblisationCellId,
		MoblisationCellDesc,
				/// <summary>
				/// Equals 49.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetPayscaleItemValues function - lookup table index.</summary>
	public enum ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex
	{
		/// <summary>
		/// ColNo is 0, Value 1, PswId 2, PsnId 3 and PsnCode 4, so AmountOfFields is 5.
		/// </summary>
		ColNo,
		Value,
		PswId,
		PsnId,
		PsnCode,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetPlanningDetailsForBerth function - lookup table index.</summary>
	public enum ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex
	{
		/// <summary>
		/// SetId is 0. With 64 members, the last one, IsVesselPayscaleRequire, is 63.
		/// </summary>
		SetId,
		SvlId,
		CrwId,
		VesId,
		VtyId,
		CrwForeName,
		CrwSurname,
		CrwMiddleNames,
		RnkId,
		RnkIdBudgeted,
		RnkDescription,
		NatId,
		CntDesc,
		SetRelieverId,
		ServiceStatus,
		CrcDate,
		RnkExprDays,
		VesTypGrpExprDays,
		VshipExprDays,
		SetStartDate,
		SetEndDate,
		SetContDays,
		SetContractLengthUnit,
		SntText,
		CsaId,
		LastVesName,
		SetContractType,
		SetContractCompany,
		SetIdRelieving,
		LnpIdJoiner,
		LnpIdLeaver,
		SasId,
		LnpDesc,
		NumberOfServiceOverlap,
		CcdId,
		PswId,
		IsPermenantContract,
		NotificationId,
		NotificationResponseStatus,
		IsVesUseNanprocess,
		IsVesRestrictNan,
		SetPlanningSearchType,
		ApprovalStatus,
		MobilisationCellDescription,
		MobilisationManagerName,
		PlanningCellDescription,
		CpdPlanRestrictType,
		SvlIsWagesRequired,
		VesWagesReqType,
		PhaDescription,
		PayScaleRank,
		PswYear,
		CrwOwnerPool,
		IsCrewTpa,
		IsPlanningApplicable,
		IsRelieverLocmismatch,
		IsHighlightLocmismatch,
		NtbrstatusId,
		NtbrsshortCode,
		NtbrstatusDesc,
		NtbrcolorCode,
		IsCrewWagesApplicable,
		CrewShowInSummaryNotes,
		IsVesselPayscaleRequire,
				/// <summary>
				/// Equals 64, the largest count in this file, shared only with the promotion list
				/// layout further down.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetPlanningSummaryForVessel function - lookup table index.</summary>
	public enum ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex
	{
		/// <summary>
		/// VesselId is 0 and ContractExtendedCount is 30, so the layout has 31 columns.
		/// </summary>
		VesselId,
		VesselName,
		VesselType,
		ClientName,
		Nancount,
		CustomerApprovalCount,
		UnplannedBerthCount,
		CcCount,
		NancriticalCount,
		CustomerApprovalCriticalCount,
		UnplannedBerthCriticalCount,
		UnplannedBerthWarningCount,
		UnplannedBerthRecentCount,
		CrewRequirementCount,
		CrewForMobilisation,
		CrewReleased,
		CrewEscalated,
		CriticalOverdue,
		WarningOverdue,
		RecentOverdue,
		OnboardCrew,
		CriticalRequirement,
		CriticalEscalated,
		OptimiserRequestId,
		OptimsedVessel,
		TotalSlots,
		TotalBerths,
		TotalRequirementberth,
		PendingApproval,
		DisputedCount,
		ContractExtendedCount,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetRecruitmentRequestHeaderSummary function - lookup table index.</summary>
	public enum ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex
	{
		/// <summary>
		/// The four count columns run from DraftCount at 0 to EndorsedCount at 3, and
		/// AmountOfFields is 4.
		/// </summary>
		DraftCount,
		SendToRecruitmentCount,
		InProgressCount,
		EndorsedCount,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetRecruitmentStatusCountById function - lookup table index.</summary>
	public enum ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex
	{
		/// <summary>
		/// StatusId is 0, StatusDescription 1 and StatusCount 2, so the count is 3.
		/// </summary>
		StatusId,
		StatusDescription,
		StatusCount,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetRequirementBerthFromCrewId function - lookup table index.</summary>
	public enum ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex
	{
		/// <summary>
		/// ReqId is 0 and Nationalities is 15, giving AmountOfFields 16.
		/// </summary>
		ReqId,
		SvlId,
		VesId,
		VesName,
		RnkId,
		RnkDescription,
		RnkShortCode,
		ReqStatus,
		ReqStatusDescription,
		ReqContractLengthValue,
		ReqContractLengthUnit,
		ReqDateReceived,
		AssignedRecruiterName,
		JoiningDate,
		ReqCriticalRequirement,
		Nationalities,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjection function - lookup table index.</summary>
	public enum ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex
	{
		/// <summary>
		/// The name ends in ProjectionFieldIndex rather than ResultFieldIndex, but numbering works
		/// the same way: TodayScheduledContactsCount is 0 and AllScheduledContactsCount is 3, for a
		/// count of 4.
		/// </summary>
		TodayScheduledContactsCount,
		WeekScheduledContactsCount,
		OverDueScheduledContactsCount,
		AllScheduledContactsCount,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetScheduledContactsSummaryDetailProjection function - lookup table index.</summary>
	public enum ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex
	{
		/// <summary>
		/// CckId is 0 and IsCrewLock is 19, so AmountOfFields is 20.
		/// </summary>
		CckId,
		CrewId,
		LastName,
		FirstName,
		MiddleName,
		RankDescription,
		CellManager,
		CrewStatus,
		PlanningCell,
		MobilisationCell,
		ScheduledDate,
		LastContactDate,
		SfcofficeId,
		SfcofficeName,
		ContactNotes,
		ScheduleCreatedDate,
		ScheduleContactCreatedBy,
		ContactReason,
		RankShortCode,
		IsCrewLock,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetServiceTrackingDetails function - lookup table index.</summary>
	public enum ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex
	{
		/// <summary>
		/// CrewServicetrackingId is 0. The old and new start and end dates fill 3 to 6, and
		/// DeltaStartDates and DeltaEndDates follow at 7 and 8.
		/// </summary>
		CrewServicetrackingId,
		Setid,
		CrewId,
		OldStartDate,
		OldEndDate,
		NewStartDate,
		NewEndDate,
		DeltaStartDates,
		DeltaEndDates,
		ImpactedCellDesc,
		SourceDesc,
		AcknowledgeOn,
		AcknowledgeByName,
		Notes,
		SequenceNumber,
		ConfirmationExpired,
		Pcn,
		CrewFirstName,
		CrewLastName,
		VesselName,
		RnkShortCode,
		RnkDescription,
		PlanningCellDesc,
		CmpCellDesc,
		CrewUpdatedBy,
		CrewUpdatedOn,
		RankCategoryDesc,
				/// <summary>
				/// Equals 27, one past RankCategoryDesc at 26.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetVesselDetailForCrewList function - lookup table index.</summary>
	public enum ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex
	{
		/// <summary>
		/// VesName is 0 and VssId is 53 in this 54-column layout.
		/// </summary>
		VesName,
		VesImonumber,
		VtyId,
		VtyDesc,
		VesFlag,
		CntDesc,
		VesSumDwt,
		VesIntGrossTon,
		VesOnboard2,
		VesDateBuilt,
		VmoDesc,
		WelnerenManageStart,
		FleetPersonnelManager,
		TechnicalOfficeName,
		CrewOfficeName,
		VesselClientName,
		VesselClientId,
		VwgId,
		Ecdismodel,
		VecPopDesc,
		PlnFltDesc,
		VesOfficialNo,
		PortName,
		VecIsForwardPlanningApplicable,
		VecConsiderForOptimiser,
		VesselWageGroup,
		VggId,
		VesLoa,
		EdtDesignType,
		PptType,
		FleetMangerName,
		VesFltDesc,
		VecIsPoeaprintingEnable,
		CanExportToKronos,
		VecIsFly2cEnable,
		IsCrewChangeForOffice,
		TrainingSystemsCount,
		TrainingSystemAbbr,
		TrainingSystemDesc,
		VesLsacrewCount,
		HasActiveWageScales,
		ShowCba,
		CanUserPersonaliseWageScale,
		VesselInvoiceTypeId,
		VesselInvoiceType,
		VesselBudgetCount,
		SupplierName,
		SupplierStartDate,
		SupplierEndDate,
		CoyId,
		PaymentCardSupplierType,
		PaymentCardSupplierStartDate,
		PaymentCardSupplierEndDate,
		VssId,
				/// <summary>
				/// Equals 54.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwgetVesselHistoryNameForLookup function - lookup table index.</summary>
	public enum ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex
	{
		/// <summary>
		/// VesId is 0 and VtyDesc is 4, for a count of 5.
		/// </summary>
		VesId,
		VesName,
		VesImonumber,
		VesFlag,
		VtyDesc,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwprocessCrewChangeList function - lookup table index.</summary>
	public enum ProcSsftpCrwprocessCrewChangeListResultFieldIndex
	{
		/// <summary>
		/// IsUpdateOnSignerRank is 0 and IsOffSigner is 28, so AmountOfFields is 29.
		/// </summary>
		IsUpdateOnSignerRank,
		IsSignOff,
		IsSignOn,
		BerthId,
		VesselId,
		BerthRankId,
		BerthRankShortCode,
		PortId,
		SignOffReasonId,
		SignOnDate,
		SignOffDate,
		IsBerthExpired,
		OverlapDays,
		ContractLength,
		ContractLengthUnit,
		ContractStartDate,
		ContractEndDate,
		OnSignerTravelDays,
		OffSignerTravelDays,
		OffSignerServiceId,
		OffSignerCrewId,
		OffSignerFirstName,
		OffSignerLastName,
		OnSignerServiceId,
		OnSignerCrewId,
		OnSignerFirstName,
		OnSignerLastName,
		OnSignerRankId,
		IsOffSigner,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwsearchCrewPromotionDetailsListPaged function - lookup table index.</summary>
	public enum ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex
	{
		/// <summary>
		/// PromotionDetailId is 0 and LastContactedDate is 63; this is the second 64-column layout.
		/// </summary>
		PromotionDetailId,
		CrewId,
		CrewPcn,
		CrewForeName,
		CrewMiddleName,
		CrewSurname,
		NationalityId,
		NationalityDesc,
		RankId,
		RankDescription,
		RankShortCode,
		RankSequenceNumber,
		RankCategoryId,
		RankCategoryDesc,
		CrewCmpCellId,
		CrewCmpCell,
		PromotionStatus,
		PromotionStatusDesc,
		PromotionStatusShortCode,
		PromotionStatusColorCode,
		PromotionMemoCount,
		LastPromotionMemoDesc,
		ApproverId,
		ApproverName,
		ReviewStartDate,
		ReviewEndDate,
		AttachmentCount,
		IsStcwAvailable,
		SeaTimeExperienceInMonth,
		VesselType,
		VesselTypeDesc,
		VesselExperienceInMonth,
		EngineType,
		EngineTypeDesc,
		EngineExperienceInMonth,
		CrewInterviewDetailsId,
		Pascount,
		StcwDocumentId,
		StcwDocumentName,
		PersonalRankId,
		PersonalRankDesc,
		InitiatedById,
		InitiatedBy,
		InitiatedOn,
		IsCrewExcluded,
		NextAssessmentDate,
		ExcludedCrewRemarks,
		PromotionRankShortCode,
		PersonalRankShortCode,
		CurrentStatus,
		Cmscoverage,
		IsCmsnextRank,
		StatusEndDate,
		CrewPlanningCellId,
		CrewPlanningCell,
		CrewPromotionRejectReasonDesc,
		CrewPromotionRejectReasonNotes,
		CrewAvlFrom,
		CrwIsEstimated,
		CrewAvlId,
		NumberofPlannedRecords,
		PlannedVesselName,
		PlannedStartDate,
		LastContactedDate,
				/// <summary>
				/// Equals 64, one past LastContactedDate.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwsearchCrewRecruitmentTrackingListPaged function - lookup table index.</summary>
	public enum ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex
	{
		/// <summary>
		/// RecruitmentTrackingId is 0 and SetId is 35, so the count is 36.
		/// </summary>
		RecruitmentTrackingId,
		CrewId,
		CrewPcn,
		CrewForeName,
		CrewSurname,
		CrewAge,
		NationalityId,
		NationalityDesc,
		PersonalRankDesc,
		RankCategoryDesc,
		RecruitmentTrackingStatusId,
		RecruitmentTrackingStatusDesc,
		RecruitmentStatusUpdatedOn,
		RecruitmentHoursInStatus,
		RecruitmentStartDate,
		RecruitmentEndDate,
		RecruitmentCellName,
		RecruiterName,
		RecruitmentMemoCount,
		LastRecruitmentMemoDesc,
		Vmsexp,
		TotalElapsedDays,
		CmpCellDesc,
		ClientName,
		AttachmentCount,
		MobCellDesc,
		CrewAvlId,
		CrewAvlFrom,
		CrewPreferredOnBoardDate,
		CrewIsEstimated,
		CrewAvailabilityContractLength,
		IsRecTrackingStatusActive,
		CrewAvailabilityContractLengthValue,
		CrewAvailabilityContractLengthType,
		CrewAvailabilityIsAvailable,
		SetId,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjection function - lookup table index.</summary>
	public enum ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex
	{
		/// <summary>
		/// SfpId is 0 and SfcTypeShortCode is 9, for a count of 10.
		/// </summary>
		SfpId,
		SfcId,
		SfgId,
		Name,
		Version,
		Type,
		Category,
		SfpIsActive,
		SfcTypes,
		SfcTypeShortCode,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpEformGetStatistics function - lookup table index.</summary>
	public enum ProcSsftpEformGetStatisticsResultFieldIndex
	{
		/// <summary>
		/// VesselId is 0 and NeverDoneCount is 4, for a count of 5.
		/// </summary>
		VesselId,
		TotalCount,
		DueCount,
		OverdueCount,
		NeverDoneCount,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpEntPurchGetEntityCatalogueSection function - lookup table index.</summary>
	public enum ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex
	{
		/// <summary>
		/// ParentSectionId through SectionCloudDocumentStatus take 0 to 5 here. The same six names
		/// reappear at 8 to 13 in the next enum, so a position from one layout does not carry over
		/// to the other.
		/// </summary>
		ParentSectionId,
		ParentSectionName,
		SectionId,
		SectionName,
		SectionDocumentId,
		SectionCloudDocumentStatus,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpEntpurchGetEntityCatalogueItemsDetailPaged function - lookup table index.</summary>
	public enum ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex
	{
		EciId,
		EchId,
		MakerReferenceNumber,
		ModelNumber,
		PartName,
		UnitOfMeasurement,
		EttId,
		CloudDocumentStatus,
		ParentSectionId,
		ParentSectionName,
		SectionId,
		SectionName,
		SectionDocumentId,
		SectionCloudDocumentStatus,
		IsDiscontinued,
		EquipmentPartDescription,
		/// <summary>
		/// TotalRecords is 16 and is the last real column, so AmountOfFields is 17.
		/// </summary>
		TotalRecords,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpEntpurchGetEntityOverviewByMenuItem function - lookup table index.</summary>
	public enum ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex
	{
		CoyId,
		Identifier,
		ItemDescription,
		RequisitionStageOrderCount,
		EnquiryStageOrderCount,
		AuthEnquiryStageOrderCount,
		PurchaseOrderStageOrderCount,
		ConfirmedOrderCount,
		NonConfirmedOrderCount,
		OverDueOrderCount,
		OpenOrderCount,
		HoldOrderCount,
		CancelOrderCount,
		LocalPriorityOrderCount,
		UrgentPriorityOrderCount,
		NormalPriorityOrderCount,
		CloseOrderCount,
		InvoiceCount,
		DisputedInvoiceCount,
		/// <summary>
		/// TotalRecords is 19 here but is not last: UnmatchedInvoiceCount follows at 20, so
		/// AmountOfFields is 21.
		/// </summary>
		TotalRecords,
		UnmatchedInvoiceCount,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpEntpurchSearchEntityInvoices function - lookup table index.</summary>
	public enum ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex
	{
		/// <summary>
		/// InhId is 0. TotalRecords falls at 15, ahead of EttId at 16 and ProjectDesc at 17, giving
		/// a count of 18.
		/// </summary>
		InhId,
		CoyId,
		CoyName,
		CmpName,
		InhVoucher,
		InhDateSupInv,
		InhSupInv,
		InhDateStatChg,
		InhTotalCurr,
		InhTotalBase,
		InhTotalUsd,
		CurId,
		SciName,
		JrnDesc,
		IndId,
		TotalRecords,
		EttId,
		ProjectDesc,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnAccGetCashForecast function - lookup table index.</summary>
	public enum ProcSsftpFnAccGetCashForecastResultFieldIndex
	{
		/// <summary>
		/// SummaryLevel is 0 and CoyCurrency is 7, for a count of 8.
		/// </summary>
		SummaryLevel,
		SummaryAccount,
		AccountDesc,
		BudgetAmt,
		OutStandingAmt,
		AccrualsAmount,
		ForeCastingDate,
		CoyCurrency,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnConfirmPayment function - lookup table index.</summary>
	public enum ProcSsftpFnConfirmPaymentResultFieldIndex
	{
		/// <summary>
		/// ReturnType is 0 and NumberParameterValue is 5, for a count of 6.
		/// </summary>
		ReturnType,
		ErrorCode,
		ErrorMessage,
		ParameterName,
		TextParameterValue,
		NumberParameterValue,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnEntityGetPfinvoicePayRunNoListPaged function - lookup table index.</summary>
	public enum ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex
	{
		/// <summary>
		/// PayRunNo is 0 and PaidDate is 1, so AmountOfFields is 2.
		/// </summary>
		PayRunNo,
		PaidDate,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnEntityGetPfinvoicePayeeListPaged function - lookup table index.</summary>
	public enum ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex
	{
		/// <summary>
		/// PayeeId is 0 and PayeeType is 3, for a count of 4.
		/// </summary>
		PayeeId,
		PayeeName,
		InvoiceCurrency,
		PayeeType,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPaged function - lookup table index.</summary>
	public enum ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex
	{
		InvoiceDate,
		VoucherNumber,
		InvoiceCurrency,
		PayeeId,
		PayeeName,
		PaidFromAccountId,
		PaidFromAccountDesc,
		InvoiceNumber,
		InvoicePaidDate,
		InvoiceAmount,
		FunctionalAmount,
		FunctionalCurrency,
		/// <summary>
		/// PayRunNo is 12 here, 8 in the by-payee layout and 0 in the pay run number list. The same
		/// column name therefore maps to a different ordinal in each enum.
		/// </summary>
		PayRunNo,
		PaymentType,
		AccountingCompanyId,
		AccountingCompanyName,
		DocumentId,
		StatusCode,
		PayNoteNum,
		EnteredBy,
		Orders,
		JournalType,
		AstId,
		InhOrigin,
		DiscountAmount,
		AccountNumber,
		AccountNumberCount,
		DatePosted,
		RemittanceAdviceDocumentId,
		PayeeType,
				/// <summary>
				/// Equals 30, one past PayeeType at 29.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnEntityGetPfpaidInvoicesByPayeePaged function - lookup table index.</summary>
	public enum ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex
	{
		InvoiceDate,
		VoucherNumber,
		/// <summary>
		/// InvoiceHeaderId sits at 2. This layout has no payee or paid-from-account columns, which
		/// shifts every later name compared with the pay-run layout.
		/// </summary>
		InvoiceHeaderId,
		InvoiceNumber,
		InvoicePaidDate,
		InvoiceAmount,
		FunctionalAmount,
		FunctionalCurrency,
		PayRunNo,
		PaymentType,
		AccountingCompanyId,
		AccountingCompanyName,
		DocumentId,
		StatusCode,
		PayNoteNum,
		EnteredBy,
		Orders,
		JournalType,
		AstId,
		InhOrigin,
		DiscountAmount,
		AccountNumber,
		AccountNumberCount,
		DatePosted,
		RemittanceAdviceDocumentId,
				/// <summary>
				/// Equals 25, one past RemittanceAdviceDocumentId at 24.
				/// </summary>
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnFinaliseARUnpaidInvoices function - lookup table index.</summary>
	public enum ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex
	{
		/// <summary>
		/// PayrunNumber is 0 and Errors is 1, for a count of 2.
		/// </summary>
		PayrunNumber,
		Errors,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnGetDeferredIncomeDetail function - lookup table index.</summary>
	public enum ProcSsftpFnGetDeferredIncomeDetailResultFieldIndex
	{
		/// <summary>
		/// InvId is 0 and MgmtOffice is 22, for a count of 23. Group, GroupCount and DivideFactor
		/// sit at 16, 17 and 18.
		/// </summary>
		InvId,
		CustomerCmpId,
		CoyId,
		VoucherNumber,
		Customer,
		InvoiceDate,
		CustomerCoyId,
		CustomerAuxCode,
		JournalType,
		JournalTypeDesc,
		InvoiceNumber,
		CurId,
		InvoiceTotal,
		FunctionAmount,
		ServPeriodStart,
		ServPeriodEnd,
		Group,
		GroupCount,
		DivideFactor,
		PostDate,
		Inhtext,
		StatementGroup,
		MgmtOffice,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPaged function - lookup table index.</summary>
	public enum ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultFieldIndex
	{
		/// <summary>
		/// EpoId is 0 and EpoBalanceCurrBase is 15, for a count of 16.
		/// </summary>
		EpoId,
		EpoOrderNo,
		CoyId,
		PsoId,
		PatIdOrderType,
		CurId,
		EpoBalanceCurr,
		EpoAmountCurr,
		EpoOrderDate,
		EpoDateReceived,
		EpoDateSupplierDelivered,
		CmpName,
		PatIdOrderPriority,
		ChdId,
		InvoiceCount,
		EpoBalanceCurrBase,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnGetEntityRechargeRecoveryLinesPaged function - lookup table index.</summary>
	public enum ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex
	{
		/// <summary>
		/// AccountId is 0 and GlrId is 12, for a count of 13.
		/// </summary>
		AccountId,
		AmtInLineCurr,
		AmtInBaseCurr,
		CurId,
		LineText,
		RechargeRecoveryDateEntered,
		GltId,
		IdrId,
		Voucher,
		RecordNo,
		CurrencyType,
		ChartCurrencyId,
		GlrId,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnGetFaunrecoredLinesFromGltranPaged function - lookup table index.</summary>
	public enum ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex
	{
		/// <summary>
		/// TotalCount leads at 0 and OrderNo closes at 15, for a count of 16.
		/// </summary>
		TotalCount,
		GltId,
		GltVoucher,
		JrnType,
		AccId,
		ChdDesc,
		GltText,
		CurId,
		GltAmountOrig,
		GltAmountBase,
		GltDateTran,
		DocumentCount,
		DocumentId,
		CmpId,
		Supplier,
		OrderNo,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnGetPfagentsOutstandingBal function - lookup table index.</summary>
	public enum ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex
	{
		/// <summary>
		/// CoyId is 0 and SupplierDate is 10, for a count of 11.
		/// </summary>
		CoyId,
		VesselName,
		VoucherNumber,
		ItemType,
		Agent,
		Voyage,
		PostingDate,
		Amount,
		Currency,
		BaseAmount,
		SupplierDate,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnGetSelectForPayInvoices function - lookup table index.</summary>
	public enum ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex
	{
		/// <summary>
		/// TotalCount at 0 and AccountCount at 1 come before the invoice columns. InhDatePaid is
		/// 34, for a count of 35.
		/// </summary>
		TotalCount,
		AccountCount,
		AccountId,
		CoyId,
		InhVoucher,
		InhId,
		InhSupInv,
		InhJournalType,
		JrnShortDesc,
		AstOrigin,
		CmpId,
		CmpName,
		CopCreditDays,
		InhDateSupPay,
		InhDateRec,
		InhDateSupInv,
		InhDatePost,
		InhTotalCurr,
		InhTotalBase,
		CurId,
		UsrDisplayName,
		InhIndid,
		AstdisableRollback,
		AstId,
		InhOrigin,
		InhOrder,
		AirCoy,
		TravelDate,
		Bspamount,
		Bspref,
		ProtasInvNum,
		SupplierTypeValue,
		SubPayGroup,
		Appriority,
		InhDatePaid,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpFnProcessInterCompanySettlements function - lookup table index.</summary>
	public enum ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex
	{
		/// <summary>
		/// CoyId is 0 and AutoVoucherGltids is 4, for a count of 5.
		/// </summary>
		CoyId,
		CmpName,
		CmpId,
		ErrorMsg,
		AutoVoucherGltids,
				AmountOfFields
	};
	/// <summary>Used by the ProcSsftpGetAssociatedJobsRescheduleProjection function - lookup table index.</summary>
	public enum ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex
	{
		/// <summary>
		/// WorkOrderId is 0 and NextToDueDate is 46 in this 47-column layout. CanRescheduleWo is
		/// 39, and ToFrequency through NextToDueDate fill 40 to 46.
		/// </summary>
		WorkOrderId,
		ComponentId,
		PstId,
		SystemAreId,
		ComponentName,
		JobId,
		JobName,
		StatusId,
		Status,
		JobTypeId,
		JobTypeShortCode,
		JobTypeDescription,
		RnkId,
		RnkShortCode,
		ResponsibleRankDescription,
		DueDate,
		FrequencyTypeId,
		Frequency,
		FrequencyShortCode,
		LeftHours,
		LastScheduletaskReading,
		LastRuntimedate,
		LastCounterReading,
		Average,
		RequestId,
		RescheduleCount,
		IsCritical,
		NextDueDate,
		ReschStatusCode,
		ReschShortCode,
		ReschDescription,
		WorkOrderRescheduledId,
		RequestedDueDate,
		OriginalInterval,
		RequestedInterval,
		ApprovedInterval,
		ExtendedBy,
		ApproverExtendedBy,
		LastCompletedDate,
		CanRescheduleWo,
		ToFrequency,
		OriginalToInterval,
		RequestedToInterval,
		ApprovedToInterval,
		ToDueDate,
		RequestedToDueDate,
		NextToDueDate,
				/// <summary>
				/// Equals 47. A new column must be placed above this member so that the value still
				/// equals the member count.
				/// </summary>
				AmountOfFields
	};
}
