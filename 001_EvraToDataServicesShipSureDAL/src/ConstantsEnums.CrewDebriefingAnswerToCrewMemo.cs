namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDebriefingAnswer.</summary>
	public enum CrewDebriefingAnswerFieldIndex
	{
		/// <summary>
		/// Each member's value is a zero-based position in the entity's field collection, taken
		/// from its place in the list. CdbId is 0, Rowguid is 10, and the trailing AmountOfFields
		/// is 11, the field count. Reordering, inserting or deleting a member silently changes
		/// which field an index reaches.
		/// </summary>
		CdbId,
		DbaAnswer,
		DbaCancelled,
		DbaCreatedBy,
		DbaCreatedOn,
		DbaId,
		DbaRemarks,
		DbaUpdatedBy,
		DbaUpdatedOn,
		DbqId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDebriefing.</summary>
	public enum CrewDebriefingFieldIndex
	{
		/// <summary>
		/// Shared names do not share values across enums. CrwId is 14 here, 0 in
		/// CrewDocumentMarlinsFieldIndex and 33 in CrewDocumentFieldIndex. TskId is 17, which makes
		/// AmountOfFields 18.
		/// </summary>
		CanId,
		CdbCancelled,
		CdbComments,
		CdbContactedBy,
		CdbContactedOn,
		CdbCreatedBy,
		CdbCreatedOn,
		CdbId,
		CdbStatusId,
		CdbStatusUpdatedBy,
		CdbStatusUpdatedOn,
		CdbUpdatedBy,
		CdbUpdatedOn,
		CrcId,
		CrwId,
		Rowguid,
		SetId,
		TskId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDebriefingQuestion.</summary>
	public enum CrewDebriefingQuestionFieldIndex
	{
		DbqAnswerDataType,
		DbqCancelled,
		DbqCreatedBy,
		DbqCreatedOn,
		DbqId,
		DbqIsAnswerMandatory,
		DbqIsRemarksMandatory,
		DbqIsRemarksVisible,
		DbqQuestion,
		DbqQuestionType,
		DbqUpdatedBy,
		DbqUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDetailsChangeLog.</summary>
	public enum CrewDetailsChangeLogFieldIndex
	{
		CleId,
		CloCreatedBy,
		CloCreatedOn,
		CloDescription,
		CloId,
		CloMatchedId,
		CloNewValue,
		CloOldValue,
		CloUserRoleIdentifier,
		CrwId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocsHistory.</summary>
	public enum CrewDocsHistoryFieldIndex
	{
		CapId,
		CdhCreatedBy,
		CdhCreatedOn,
		CdhId,
		CdhUpdatedBy,
		CdhUpdatedOn,
		CrdApprovedBy,
		CrdCancelled,
		CrdComments,
		CrdCountry,
		CrdExpiry,
		CrdGrade,
		CrdId,
		CrdIssued,
		CrdNumber,
		CrdPlace,
		CrdRevalid,
		CrdReviewedBy,
		CrdReviewedOn,
		CrdScore,
		CrdStatus,
		CrwId,
		DocId,
		DstId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocumentArchived.</summary>
	public enum CrewDocumentArchivedFieldIndex
	{
		/// <summary>
		/// Members are alphabetical, and values count from zero. CadId is 0, VesId is 34 and
		/// AmountOfFields is 35. A new field added in sorted order renumbers every member after it.
		/// </summary>
		CadId,
		CdaId,
		CrdAddFinancialData,
		CrdApprovedBy,
		CrdCancelled,
		CrdClientCosting,
		CrdComments,
		CrdCost,
		CrdCostCurrency,
		CrdCountry,
		CrdCreatedBy,
		CrdCreatedOn,
		CrdExpenses,
		CrdExpensesCurrency,
		CrdExpiry,
		CrdExternalProvided,
		CrdExternalProvider,
		CrdId,
		CrdIsPrimaryDocument,
		CrdIssued,
		CrdNumber,
		CrdPlace,
		CrdRevalid,
		CrdReviewedBy,
		CrdReviewedOn,
		CrdStatus,
		CrdSupersededBy,
		CrdUpdatedBy,
		CrdUpdatedOn,
		CrwId,
		DocId,
		DstId,
		Rowguid,
		TevId,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocument.</summary>
	public enum CrewDocumentFieldIndex
	{
		/// <summary>
		/// CrdCraStatus sits here but not in CrewDocumentArchivedFieldIndex, so members with the
		/// same name have different values in the two enums. CrdCreatedBy is 11 here but 10 in the
		/// archived enum. Never cast one enum's value to the other; always look each field up by
		/// its own enum.
		/// </summary>
		CadId,
		CdaId,
		CrdAddFinancialData,
		CrdApprovedBy,
		CrdCancelled,
		CrdClientCosting,
		CrdComments,
		CrdCost,
		CrdCostCurrency,
		CrdCountry,
		/// <summary>
		/// Adding this member moved every later member up by one. Any stored or hard-coded integer
		/// index for CrewDocument after this point must use the enum and not a literal.
		/// </summary>
		CrdCraStatus,
		CrdCreatedBy,
		CrdCreatedOn,
		CrdExpenses,
		CrdExpensesCurrency,
		CrdExpiry,
		CrdExternalProvided,
		CrdExternalProvider,
		CrdGrade,
		CrdId,
		CrdIdCra,
		CrdIsPrimaryDocument,
		CrdIssued,
		CrdNumber,
		CrdPlace,
		CrdRevalid,
		CrdReviewedBy,
		CrdReviewedOn,
		CrdScore,
		CrdStatus,
		CrdSupersededBy,
		CrdUpdatedBy,
		CrdUpdatedOn,
		CrwId,
		DocId,
		DstId,
		Rowguid,
		TevId,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocumentMarlins.</summary>
	public enum CrewDocumentMarlinsFieldIndex
	{
		/// <summary>
		/// CrwId comes first here because the list is alphabetical, so its value is 0.
		/// AmountOfFields is 34.
		/// </summary>
		CrwId,
		MarCmGen,
		MarCmGram,
		MarCmListen,
		MarCmOveral,
		MarCmPron,
		MarCmRead,
		MarCmTimeNumbers,
		MarCmVocab,
		MarCompt,
		MarCreatedBy,
		MarCreatedOn,
		MarDate,
		MarDeleted,
		MarEnCmOveral,
		MarGrade,
		MarId,
		MarSpAccuracy,
		MarSpComments,
		MarSpFluency,
		MarSpListen,
		MarSpoke,
		MarTime,
		MarToseDate,
		MarUpdatedBy,
		MarUpdatedOn,
		MarVer,
		MitId,
		MriId,
		MspId,
		MtmId,
		RnkId,
		Rowguid,
		SitId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocumentMasterLeadTime.</summary>
	public enum CrewDocumentMasterLeadTimeFieldIndex
	{
		CntId,
		DltCreatedBy,
		DltCreatedOn,
		DltId,
		DltLeadTimeDays,
		DltUpdatedBy,
		DltUpdatedOn,
		DocId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocumentStatus.</summary>
	public enum CrewDocumentStatusFieldIndex
	{
		CdtId,
		DstDescription,
		DstId,
		DstIsApplicableForCra,
		DstIsApplicableForFullTerm,
		DstOrder,
		DstShortCode,
		DstUpdatedBy,
		DstUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocumentType.</summary>
	public enum CrewDocumentTypeFieldIndex
	{
		/// <summary>
		/// DocId is 21 in this enum. The last real member, Rowguid, is 50, and AmountOfFields is
		/// 51. A bound check should compare against AmountOfFields and not against Rowguid.
		/// </summary>
		CdtId,
		CntId,
		DfmId,
		DocActive,
		DocAllowFutureIssueDate,
		DocAllowWaiver,
		DocArchivedMethod,
		DocCaptureFinance,
		DocCertifOfCompetency,
		DocCheckForMissingAttachment,
		DocCheckRequired,
		DocCid,
		DocCombined,
		DocDefaultLeadTimeDays,
		DocDesc,
		DocEcdisType,
		DocExpiryUnit,
		DocExpRequired,
		DocExternal,
		DocFlagStateMatchRequired,
		DocForceExpiry,
		DocId,
		DocInHouse,
		DocIsValidForCentralisedRequest,
		DocMissingScanAllowed,
		DocMobileFiltered,
		DocMultipleAllowed,
		DocMultipleCountry,
		DocNumberCheck,
		DocPsa,
		DocRankGroup,
		DocRef,
		DocReplicateDocToVesselForcefully,
		DocSeq,
		DocSeqRep,
		DocShortCode,
		DocShortName,
		DocShowOnCrewList,
		DocShowOnCv,
		DocStatutory,
		DocStdValidMonths,
		DocStoreScore,
		DocUpdatedBy,
		DocUpdatedOn,
		DocValidApplicant,
		DocValidDataConsent,
		DocValidPrimary,
		DocVesGroup,
		DocWarningDays,
		DocWarningDaysInNumbers,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewDocumentTypeGroup.</summary>
	public enum CrewDocumentTypeGroupFieldIndex
	{
		CdtCriticalQualification,
		CdtDescription,
		CdtId,
		CdtSeq,
		CdtUpdatedBy,
		CdtUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewEventType.</summary>
	public enum CrewEventTypeFieldIndex
	{
		EtyActivityId,
		EtyActivityTable,
		EtyCancelled,
		EtyDescription,
		EtyId,
		EtyLinkLastOb,
		EtyShortCode,
		EtyUpdatedBy,
		EtyUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewExpectedWage.</summary>
	public enum CrewExpectedWageFieldIndex
	{
		CewCreatedBy,
		CewCreatedOn,
		CewExpectedWages,
		CewId,
		CewUpdatedBy,
		CewUpdatedOn,
		NatId,
		RnkId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewExperienceMatrixByVesselResult.</summary>
	public enum CrewExperienceMatrixByVesselResultFieldIndex
	{
		/// <summary>
		/// Unlike most enums here, these members are not alphabetical. The order itself carries the
		/// field positions, so do not sort them. Value n is the nth field, counting from zero:
		/// CrwId is 0, DrycargoDecMonths is 49 and AmountOfFields is 50.
		/// </summary>
		CrwId,
		CrewName,
		Dob,
		SetId,
		SvlId,
		VesId,
		VtyId,
		CurRnkId,
		VesName,
		StartDate,
		EndDate,
		StsId,
		CsaId,
		SasId,
		RnkId,
		RnkSequenceNumber,
		Rank,
		VtyDesc,
		DepId,
		OfficerType,
		IsSeniorOfficer,
		IsCrewFromSearch,
		PrevRank,
		PrevRankDurationDays,
		IsPlanningApplicable,
		NtbrstatusId,
		NtbrsshortCode,
		NtbrstatusDesc,
		NtbrcolorCode,
		RecruitmentCellId,
		MobilisationCellId,
		VmsMonths,
		VmsDecMonths,
		TankerMonths,
		TankerDecMonths,
		GasMonths,
		GasDecMonths,
		ChemMonths,
		ChemDecMonths,
		ProdMonths,
		ProdDecMonths,
		RankMonths,
		RankDecMonths,
		VestypeMonths,
		VestypeDecMonths,
		Trips,
		PrevRnkDurationMonths,
		PrevRnkDurationDecMonths,
		DrycargoMonths,
		DrycargoDecMonths,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewExperienceMatrixType.</summary>
	public enum CrewExperienceMatrixTypeFieldIndex
	{
		MteActive,
		MteCreatedBy,
		MteCreatedOn,
		MteDefault,
		MteId,
		MteInternal,
		MteName,
		MteUpdatedBy,
		MteUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewExperienceType.</summary>
	public enum CrewExperienceTypeFieldIndex
	{
		CxtActive,
		CxtCreatedBy,
		CxtCreatedOn,
		CxtDescription,
		CxtId,
		CxtUpdatedBy,
		CxtUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewFormField.</summary>
	public enum CrewFormFieldFieldIndex
	{
		FrmCancelled,
		FrmContractFieldName,
		FrmCreatedBy,
		FrmCreatedOn,
		FrmDbfieldName,
		FrmDisplayName,
		FrmFormFieldName,
		FrmId,
		FrmUpdatedBy,
		FrmUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewFormFieldTemplateMapping.</summary>
	public enum CrewFormFieldTemplateMappingFieldIndex
	{
		CffId,
		FftmCancelled,
		FftmCreatedBy,
		FftmCreatedOn,
		FftmFormFieldName,
		FftmId,
		FftmUpdatedBy,
		FftmUpdatedOn,
		Rowguid,
		TmpId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewFormTemplate.</summary>
	public enum CrewFormTemplateFieldIndex
	{
		CftActive,
		CftCancelled,
		CftCreatedBy,
		CftCreatedOn,
		CftDesc,
		CftFilename,
		CftId,
		CftUpdatedBy,
		CftUpdatedOn,
		EmtId,
		FttId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewFormTemplateType.</summary>
	public enum CrewFormTemplateTypeFieldIndex
	{
		DsgId,
		FttActive,
		FttCreatedBy,
		FttCreatedOn,
		FttDescription,
		FttId,
		FttShortCode,
		FttSpname,
		FttUpdatedBy,
		FttUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewFormTemplateVesselMapping.</summary>
	public enum CrewFormTemplateVesselMappingFieldIndex
	{
		CftId,
		FtvCancelled,
		FtvCreatedBy,
		FtvCreatedOn,
		FtvId,
		FtvUpdatedBy,
		FtvUpdatedOn,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewGetCrewPoliciesDetailsResult.</summary>
	public enum CrewGetCrewPoliciesDetailsResultFieldIndex
	{
		/// <summary>
		/// These members are in a non-alphabetical order on purpose. Each value is a field
		/// position, so moving a member shifts every index after it. SfiId is 0, and AmountOfFields
		/// ends up as 17.
		/// </summary>
		SfiId,
		SfpId,
		SfpName,
		SfcId,
		SfcName,
		SfiPolicyAgreedOn,
		SfiIsPolicyAgreed,
		SfgId,
		SfgName,
		SfpIsActive,
		SfpDeleted,
		SfcIsActive,
		SfcDeleted,
		SfcversionNumber,
		SfccategoryType,
		SfctypeShortCode,
		IsPolicyHasNewVersion,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewGetCrewPoliciesSummaryResult.</summary>
	public enum CrewGetCrewPoliciesSummaryResultFieldIndex
	{
		/// <summary>
		/// Keep this order. It is not alphabetical, and each member's value is its field position:
		/// SfaId is 0, ServiceId is 15 and AmountOfFields is 16.
		/// </summary>
		SfaId,
		RequestedBy,
		RequestedOn,
		DueDate,
		StatusId,
		Status,
		LastUpdateFromCrew,
		AgreedPolicies,
		TotalPolicies,
		Reason,
		VesselName,
		ServiceStartDate,
		ServiceEndDate,
		IsLatestPolicyAssignment,
		AccessCode,
		ServiceId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewGetListofCrewPoliciesResult.</summary>
	public enum CrewGetListofCrewPoliciesResultFieldIndex
	{
		/// <summary>
		/// This order is deliberate and not alphabetical. Inserting or removing a member changes
		/// the index of every later member and the value of AmountOfFields, which is 18 here.
		/// </summary>
		SfpId,
		CrwId,
		SfpName,
		SfcId,
		SfcName,
		SfiPolicyAgreedOn,
		SfiIsPolicyAgreed,
		SfpIsActive,
		SfpDeleted,
		SfcIsActive,
		SfcDeleted,
		SfgId,
		SfgName,
		Rn,
		SfpversionNo,
		Sfctype,
		SfctypeShortCode,
		IsPolicyHasNewVersion,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewGetMPDPlanningSummaryResult.</summary>
	public enum CrewGetMPDPlanningSummaryResultFieldIndex
	{
		/// <summary>
		/// Positions run in declaration order, so PlanningCellId is 0, ManningFactor is 9 and
		/// AmountOfFields is 10. Do not reorder them.
		/// </summary>
		PlanningCellId,
		PlanningCellName,
		ManagerName,
		OfficeName,
		UnplannedVesselIds,
		UnplannedVesselCount,
		UnplannedBerthCount,
		CriticalBerthCount,
		SlotCount,
		ManningFactor,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewHOBReportInvoiceTracking.</summary>
	public enum CrewHOBReportInvoiceTrackingFieldIndex
	{
		HisId,
		HitCreatedBy,
		HitCreatedOn,
		HitId,
		HitUpdatedBy,
		HitUpdatedOn,
		HvsId,
		InvId,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewHOBReportMasterRule.</summary>
	public enum CrewHOBReportMasterRuleFieldIndex
	{
		HmrActive,
		HmrCreatedBy,
		HmrCreatedOn,
		HmrDescription,
		HmrId,
		HmrMaxValue,
		HmrMinValue,
		HmrName,
		HmrSequenceNo,
		HmrShortCode,
		HmrStrValue,
		HmrUpdatedBy,
		HmrUpdatedOn,
		HmrValue,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewHOBReportRule.</summary>
	public enum CrewHOBReportRuleFieldIndex
	{
		CmpId,
		CplId,
		HmrId,
		HrrActive,
		HrrCreatedBy,
		HrrCreatedOn,
		HrrId,
		HrrUpdatedBy,
		HrrUpdatedOn,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewHobreportVesCrewSummary.</summary>
	public enum CrewHobreportVesCrewSummaryFieldIndex
	{
		HrpId,
		HrsId,
		HvsCancelled,
		HvsConfirmedBy,
		HvsConfirmedOn,
		HvsCreatedBy,
		HvsCreatedOn,
		HvsId,
		HvsUpdatedBy,
		HvsUpdatedOn,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewImage.</summary>
	public enum CrewImageFieldIndex
	{
		CrpFileName,
		CrpId,
		CrpImage,
		CrpPicType,
		CrpUpdatedBy,
		CrpUpdatedOn,
		CrwId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewIncompatibilityType.</summary>
	public enum CrewIncompatibilityTypeFieldIndex
	{
		/// <summary>
		/// This is one of the smallest tables here. Rowguid is 5 and AmountOfFields is 6.
		/// </summary>
		CitDescription,
		CitEnabled,
		CitId,
		CitUpdatedBy,
		CitUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewIncompatibleCompany.</summary>
	public enum CrewIncompatibleCompanyFieldIndex
	{
		CipCancelled,
		CipCreateDate,
		CipId,
		CipNotes,
		CipUpdatedBy,
		CipUpdatedOn,
		CitId,
		CmpId,
		CrwId,
		OrbId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewIncompatibleCrew.</summary>
	public enum CrewIncompatibleCrewFieldIndex
	{
		CicCancelled,
		CicCreateDate,
		CicId,
		CicIncompatibleCrewId,
		CicIsCompatibleRecord,
		CicNotes,
		CicUpdatedBy,
		CicUpdatedOn,
		CitId,
		CrwId,
		OrbId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewIncompatibleOffice.</summary>
	public enum CrewIncompatibleOfficeFieldIndex
	{
		CioCancelled,
		CioCreateDate,
		CioId,
		CioNotes,
		CioUpdatedBy,
		CioUpdatedOn,
		CitId,
		CrwId,
		OrbId,
		Rowguid,
		SitId,
		UsrId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewIncompatibleVessel.</summary>
	public enum CrewIncompatibleVesselFieldIndex
	{
		CivCancelled,
		CivCreatedBy,
		CivCreatedOn,
		CivId,
		CivNotes,
		CivUpdatedBy,
		CivUpdatedOn,
		CrwId,
		OrbId,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewIncompatibleVesselType.</summary>
	public enum CrewIncompatibleVesselTypeFieldIndex
	{
		CrwId,
		IvtCancelled,
		IvtCreatedBy,
		IvtCreatedOn,
		IvtId,
		IvtNotes,
		IvtUpdatedBy,
		IvtUpdatedOn,
		OrbId,
		Rowguid,
		VtyId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewInterviewDetail.</summary>
	public enum CrewInterviewDetailFieldIndex
	{
		CriCancelled,
		CriCandidateRejectReason,
		CriCandidateType,
		CriCreatedBy,
		CriCreatedOn,
		CriId,
		CriInterviewDate,
		CriInterviewer,
		CriInterviewerPosition,
		CriInterviewerReference,
		CriInterviewOutcome,
		CriReasonsForDecision,
		CriRemarks,
		CriUpdatedBy,
		CriUpdatedOn,
		CriVesselName,
		CrwId,
		RnkId,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewLineup.</summary>
	public enum CrewLineupFieldIndex
	{
		AicId,
		LnpActive,
		LnpAgent,
		LnpCallDate,
		LnpCancelled,
		LnpCompletedOn,
		LnpCreatedBy,
		LnpCreatedOn,
		LnpDeparture,
		LnpDesc,
		LnpId,
		LnpNotes,
		LnpOwner,
		LnpUpdatedBy,
		LnpUpdatedOn,
		PosId,
		PrtId,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewLineupMemo.</summary>
	public enum CrewLineupMemoFieldIndex
	{
		LmmCancelled,
		LmmCommentType,
		LmmCreatedBy,
		LmmCreatedOn,
		LmmId,
		LmmNotes,
		LmmUpdatedBy,
		LmmUpdatedOn,
		LnpId,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewLookupSearchProjection.</summary>
	public enum CrewLookupSearchProjectionFieldIndex
	{
		/// <summary>
		/// This order is not alphabetical, and the values are positions. CrewId is 0, TotalRecords
		/// is 20 and AmountOfFields is 21.
		/// </summary>
		CrewId,
		CrewTempId,
		SvlId,
		PersonalCompanyNumber,
		LastName,
		FirstName,
		BirthDate,
		RankId,
		RankName,
		RankDescription,
		RankShortCode,
		ServiceStartDate,
		ServiceEndDate,
		DepId,
		DepartmentDescription,
		DepartmentShortCode,
		Nationality,
		RankSequenceNumber,
		SetId,
		AssignedTeamNames,
		TotalRecords,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMPDGetUnplannedBerthDetailsResult.</summary>
	public enum CrewMPDGetUnplannedBerthDetailsResultFieldIndex
	{
		/// <summary>
		/// Keep this declaration order, because each value indexes a field: BerthId is 0,
		/// SlotEndDate is 14 and AmountOfFields is 15.
		/// </summary>
		BerthId,
		VesselId,
		VesselName,
		RankId,
		RankName,
		CrewId,
		CrewSurname,
		CrewForeName,
		CrewMiddleName,
		DueDays,
		PlanningHorizonLevel,
		EstSignOn,
		SlotSetId,
		SlotStartDate,
		SlotEndDate,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewManagerAppraisalListResult.</summary>
	public enum CrewManagerAppraisalListResultFieldIndex
	{
		/// <summary>
		/// Members follow a fixed non-alphabetical order, and each value indexes a field. AppId is
		/// 0, AppCmNotified is 27 and AmountOfFields is 28.
		/// </summary>
		AppId,
		AtpId,
		VesName,
		AppReportDate,
		RnkShortCode,
		ApmDesc,
		Discussed,
		Reemploy,
		Master,
		Appraiser,
		AppraiserName,
		Super,
		TotalE,
		TotalG,
		TotalS,
		TotalI,
		TotalP,
		SuperName,
		MasterName,
		OfficerName,
		Comments,
		AtyDesc,
		IsSuper,
		AppVer,
		DspMatchedId,
		Status,
		StatusId,
		AppCmNotified,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewManagerAppraisalsByCrewIdResult.</summary>
	public enum CrewManagerAppraisalsByCrewIdResultFieldIndex
	{
		/// <summary>
		/// This order is fixed and not alphabetical. AppraisalId is 0, OldAttachmentCount is 32 and
		/// AmountOfFields is 33.
		/// </summary>
		AppraisalId,
		AppraisalTemplateId,
		VesselName,
		AppraisalReportDate,
		RankShortCode,
		IsPromotedDescription,
		IsDiscussed,
		IsReemploy,
		CrwMasterId,
		MasterForeName,
		MasterSurname,
		CrwOfficerId,
		OfficerForeName,
		OfficerSurname,
		CrwSupervisorId,
		SuperForeName,
		SuperSurname,
		TotalExceptional,
		TotalGood,
		TotalSatifactory,
		TotalImprovementRequired,
		TotalPoor,
		Comments,
		AtyDesc,
		IsSuper,
		AppVer,
		DspMatchedId,
		Status,
		StatusId,
		AppCmNotified,
		UsrDisplayName,
		NewAttachmentCount,
		OldAttachmentCount,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMapTemplatePolicyHeader.</summary>
	public enum CrewMapTemplatePolicyHeaderFieldIndex
	{
		/// <summary>
		/// This is the smallest enum in the file, with four fields. SfmCreatedBy is 0, SftId is 3
		/// and AmountOfFields is 4. No Rowguid member exists here, so code that expects one in
		/// every entity would fail for this type.
		/// </summary>
		SfmCreatedBy,
		SfmCreatedOn,
		SfpId,
		SftId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarketingContactPreference.</summary>
	public enum CrewMarketingContactPreferenceFieldIndex
	{
		/// <summary>
		/// These names have no prefix, so Cancelled, Id and others repeat across the four marketing
		/// enums with different positions. Id is 5 here but 4 in
		/// CrewMarketingContactTypeFieldIndex. Always qualify by the enum type.
		/// </summary>
		Cancelled,
		ContactTypeId,
		CreatedBy,
		CreatedOn,
		CrewId,
		Id,
		OptInDate,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarketingContactType.</summary>
	public enum CrewMarketingContactTypeFieldIndex
	{
		Cancelled,
		CreatedBy,
		CreatedOn,
		Description,
		Id,
		Name,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarketingServicePreference.</summary>
	public enum CrewMarketingServicePreferenceFieldIndex
	{
		Cancelled,
		CreatedBy,
		CreatedOn,
		CrewId,
		Id,
		OptInDate,
		Rowguid,
		ServiceTypeId,
		UpdatedBy,
		UpdatedOn,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarketingServiceType.</summary>
	public enum CrewMarketingServiceTypeFieldIndex
	{
		Cancelled,
		CreatedBy,
		CreatedOn,
		Description,
		Id,
		Name,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarlinsAnswerType.</summary>
	public enum CrewMarlinsAnswerTypeFieldIndex
	{
		MraActive,
		MraDesc,
		MraId,
		MraUpdatedBy,
		MraUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarlinsInterviewer.</summary>
	public enum CrewMarlinsInterviewerFieldIndex
	{
		MriCancelled,
		MriFirstName,
		MriId,
		MriLastName,
		MriUpdatedBy,
		MriUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarlinsSpokenResult.</summary>
	public enum CrewMarlinsSpokenResultFieldIndex
	{
		MspActive,
		MspDescription,
		MspId,
		MspMark,
		MspUpdatedBy,
		MspUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMarlinsTest.</summary>
	public enum CrewMarlinsTestFieldIndex
	{
		MtmActive,
		MtmDescription,
		MtmId,
		MtmUpdatedBy,
		MtmUpdatedOn,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMasterData.</summary>
	public enum CrewMasterDataFieldIndex
	{
		/// <summary>
		/// This enum has five fields: AttributeDesc is 0, TableName is 4 and AmountOfFields is 5.
		/// It has no Id member, so the position of Rowguid, which is 3, is not the last one.
		/// </summary>
		AttributeDesc,
		AttributeName,
		BitValue,
		Rowguid,
		TableName,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMedicalHistory.</summary>
	public enum CrewMedicalHistoryFieldIndex
	{
		/// <summary>
		/// Alphabetical order puts the foreign keys CntId through InsId before the Med fields.
		/// MedId is 19, VesId is 38 and AmountOfFields is 39.
		/// </summary>
		CntId,
		CrwId,
		ImrId,
		InsId,
		MedAccidentType,
		MedBodyAreaAffected,
		MedCancelled,
		MedCdpassessment,
		MedClaimMade,
		MedClaimStatus,
		MedClassificationId,
		MedComment,
		MedDate,
		MedDeductible,
		MedDepartmentId,
		MedDiagnosis,
		MedDisabilityId,
		MedDutyStatusId,
		MedExpiryDate,
		MedId,
		MedInjuryType,
		MedPaidByClub,
		MedPerformed,
		MedPlace,
		MedPortRepatriation,
		MedRefNo,
		MedRefStatus,
		MedRefund,
		MedRepatriationDate,
		MedStatusId,
		MedSupersededBy,
		MedTotalExpenses,
		MedUpdatedBy,
		MedUpdatedOn,
		MedWorkStatus,
		MtyId,
		Rowguid,
		SetId,
		VesId,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMedicalType.</summary>
	public enum CrewMedicalTypeFieldIndex
	{
		/// <summary>
		/// MtyAbbrev is 0, Rowguid is 13 and AmountOfFields is 14.
		/// </summary>
		MtyAbbrev,
		MtyActive,
		MtyDescription,
		MtyExpRequired,
		MtyId,
		MtyMultipleAllowed,
		MtySequence,
		MtyShowOnCv,
		MtyStdValidMonths,
		MtyUpdatedBy,
		MtyUpdatedOn,
		MtyValidSignOff,
		MtyWarningDays,
		Rowguid,
		/// <summary/>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMemo.</summary>
	public enum CrewMemoFieldIndex
	{
		/// <summary>
		/// CrmCreatedOnUtc sorts after CrmCreatedOn. It therefore takes position 3 and pushes CrmId
		/// to 4.
		/// </summary>
		CrmCancelled,
		CrmCreatedBy,
		CrmCreatedOn,
		CrmCreatedOnUtc,
		CrmId,
		CrmNotes,
		CrmTable,
		CrmUpdatedBy,
		CrmUpdatedOn,
		CrwId,
		FkMatchedId,
		Rowguid,
		VesId,
		/// <summary/>
		AmountOfFields
	}
}
