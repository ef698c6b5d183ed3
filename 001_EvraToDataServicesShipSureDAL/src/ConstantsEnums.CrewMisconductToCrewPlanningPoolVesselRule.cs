using System;
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMisconduct.</summary>
	public enum CrewMisconductFieldIndex
	{
		/// <summary>
		/// Members take implicit values from 0 in declaration order, so each name is the ordinal of
		/// its field in the entity's field collection. Here CmiAdmital is 0 and WitnessRnkId is 16.
		/// Inserting, removing or reordering a member shifts every later value, so any code that
		/// indexes fields by these values must change with it.
		/// </summary>
		CmiAdmital,
		CmiCancelled,
		CmiDateSigned,
		CmiId,
		CmiIssueDate,
		CmiRnkId,
		CmiSeafarer,
		CmiSubstance,
		CmiUpdatedBy,
		CmiUpdatedOn,
		CmiWitness,
		/// <summary>
		/// CrwId, MasterCrwId and WitnessCrwId are three separate slots, at 11, 12 and 15. Mixing
		/// them up indexes the wrong field without any compile error, because all three are the
		/// same enum type.
		/// </summary>
		CrwId,
		MasterCrwId,
		Rowguid,
		SetId,
		WitnessCrwId,
		WitnessRnkId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobCheckListAnswerDetail.</summary>
	public enum CrewMobCheckListAnswerDetailFieldIndex
	{
		HtmId,
		McaAnswerDataType,
		McaAnswerNotes,
		McaAnswerValue,
		McaAutoFillAnswerValue,
		McaAutoFillRemarks,
		McaCancelled,
		McaCreatedBy,
		McaCreatedOn,
		McaId,
		McaQuestionDescription,
		McaUpdatedBy,
		McaUpdatedOn,
		McqId,
		Rowguid,
		/// <summary>
		/// AmountOfFields stays last so its value equals the number of real members. Here 15
		/// members run from HtmId at 0 to Rowguid at 14, so the value is 15. It is a count, not a
		/// field, and a new member must go above it.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobCheckListHeaderTemplateMapping.</summary>
	public enum CrewMobCheckListHeaderTemplateMappingFieldIndex
	{
		/// <summary>
		/// This enum and several below are in alphabetical order. Rowguid therefore sits wherever
		/// its name falls rather than at a fixed position, at 8 here but at 0 in the optimiser
		/// default-value header.
		/// </summary>
		HtmCancelled,
		HtmCreatedBy,
		HtmCreatedOn,
		HtmId,
		HtmUpdatedBy,
		HtmUpdatedOn,
		MchId,
		MctId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobCheckListVesselTemplateMapping.</summary>
	public enum CrewMobCheckListVesselTemplateMappingFieldIndex
	{
		MctId,
		MvtCancelled,
		MvtCreatedBy,
		MvtCreatedOn,
		MvtId,
		MvtUpdatedBy,
		MvtUpdatedOn,
		Rowguid,
		VesId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobChecklistQuestion.</summary>
	public enum CrewMobChecklistQuestionFieldIndex
	{
		McqAnswerDataType,
		McqCancelled,
		McqCreatedBy,
		McqCreatedOn,
		McqDescription,
		McqId,
		McqNaapplicable,
		McqShortCode,
		McqUpdatedBy,
		McqUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobChecklistTemplate.</summary>
	public enum CrewMobChecklistTemplateFieldIndex
	{
		MctActive,
		MctCreatedBy,
		MctCreatedOn,
		MctDefault,
		MctId,
		MctName,
		MctUpdatedBy,
		MctUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobChecklistTemplateNatMap.</summary>
	public enum CrewMobChecklistTemplateNatMapFieldIndex
	{
		MctId,
		MtnCancelled,
		MtnCreatedBy,
		MtnCreatedOn,
		MtnId,
		MtnUpdatedBy,
		MtnUpdatedOn,
		NatId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobChecklistTemplateQuestion.</summary>
	public enum CrewMobChecklistTemplateQuestionFieldIndex
	{
		McqId,
		MctId,
		MtqCancelled,
		MtqCreatedBy,
		MtqCreatedOn,
		MtqId,
		MtqIsMandatory,
		MtqSortOrder,
		MtqUpdatedBy,
		MtqUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobilisationCheckListHeader.</summary>
	public enum CrewMobilisationCheckListHeaderFieldIndex
	{
		CrwId,
		MchCancelled,
		MchCompletedBy,
		MchCompletedOn,
		MchCreatedBy,
		MchCreatedOn,
		MchId,
		MchRejectReason,
		MchSignedBy,
		MchSignedIp,
		MchSignedOn,
		MchSignedServer,
		MchStatus,
		MchUpdatedBy,
		MchUpdatedOn,
		Rowguid,
		SetId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobilisationCheckListSnapshot.</summary>
	public enum CrewMobilisationCheckListSnapshotFieldIndex
	{
		MchId,
		MlsBackgroundColor,
		MlsCancelled,
		MlsComplianceDetails,
		MlsConfirmationDetails,
		MlsConfirmationStatus1,
		MlsConfirmationStatus2,
		MlsCreatedBy,
		MlsCreatedOn,
		MlsDetails,
		MlsGangwayStatusId,
		MlsId,
		MlsIsValid,
		MlsNavParameters,
		MlsRemarks,
		MlsStatusDesc,
		MlsUpdatedBy,
		MlsUpdatedOn,
		MltId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMobilisationCheckListType.</summary>
	public enum CrewMobilisationCheckListTypeFieldIndex
	{
		MltActive,
		MltColumnSpan,
		MltCreatedBy,
		MltCreatedOn,
		MltDescription,
		MltExcludeForMapping,
		MltId,
		MltShowGangwayStatus,
		MltSortOrder,
		MltUpdatedBy,
		MltUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMovementSubType.</summary>
	public enum CrewMovementSubTypeFieldIndex
	{
		StsId,
		StxCancelled,
		StxCode,
		StxDefaultforstatus,
		StxDescription,
		StxId,
		StxLeavemultiplier,
		StxPaymultiplier,
		StxUpdatedBy,
		StxUpdatedOn,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewMovementType.</summary>
	public enum CrewMovementTypeFieldIndex
	{
		/// <summary>
		/// With 37 members, CrewMovementType has the widest span in this group after the crew,
		/// payroll, pay-scale and optimiser berth enums. AmountOfFields is 37, and StsId is 10
		/// because EtyLinkLastOb and Rowguid sort ahead of it.
		/// </summary>
		EtyLinkLastOb,
		Rowguid,
		StsActive,
		StsAllowTraining,
		StsAshore,
		StsAskReEmploy,
		StsCanOverlap,
		StsClientRecoverable,
		StsDesc,
		StsFriendlyName,
		StsId,
		StsIsTaxable,
		StsLeaveAccrued,
		StsLeaveMultiplier,
		StsOnboard,
		StsPayMultiplier,
		StsPayRate,
		StsPermitOverlap,
		StsPlanningApplicable,
		StsRestrictedStatus,
		StsSeqCl,
		StsSequence,
		StsServiceEvent,
		StsShortCode,
		StsSubjectEmployeesNi,
		StsSubjectEmployeesPension,
		StsSubjectEmployersNi,
		StsSubjectEmployersPension,
		StsSubjectTradeUnionDeductions,
		StsUpdatedBy,
		StsUpdatedOn,
		StsValidApplicant,
		StsValidCrew,
		StsValidPrevious,
		StsValidSearch,
		StsValidSick,
		StsValidSupn,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewNanheaderSummaryProjection.</summary>
	public enum CrewNanheaderSummaryProjectionFieldIndex
	{
		/// <summary>
		/// Unlike the alphabetical enums, this order is not alphabetical: DueToExpire comes after
		/// RejectedCount. Keep the declared order, since each member's value is its position. Here
		/// AwaitingCount is 0 and DueToExpire is 3, giving AmountOfFields 4.
		/// </summary>
		AwaitingCount,
		ExpiredCount,
		RejectedCount,
		DueToExpire,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewNextOfKin.</summary>
	public enum CrewNextOfKinFieldIndex
	{
		AddId,
		CrrSupernCrwid,
		CrwIdRelated,
		NatId,
		NokBeneficiary,
		NokCancelled,
		NokCityBirth,
		NokComment,
		NokCompensationPercent,
		NokCreatedBy,
		NokCreatedOn,
		NokDependant,
		NokDob,
		NokGender,
		NokId,
		NokIsEnglishSpeaker,
		NokIsPreferredContact,
		NokMiddlenames,
		NokName,
		NokPhoneCode,
		NokPrimary,
		NokSurname,
		NokUpdatedBy,
		NokUpdatedOn,
		RelId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOBCrewChangeLog.</summary>
	public enum CrewOBCrewChangeLogFieldIndex
	{
		ColContent,
		ColDate,
		ColExceptionDetail,
		ColId,
		ColSuccess,
		Rowguid,
		SetId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOilMajorExperienceResult.</summary>
	public enum CrewOilMajorExperienceResultFieldIndex
	{
		/// <summary>
		/// Also in a non-alphabetical order, with CrwId first and VmsMonths after OilDecMonths.
		/// Keep the positions as declared. CrwId is 0, VmsMonths is 5 and AmountOfFields is 6.
		/// </summary>
		CrwId,
		VmsDecMonths,
		GasDecMonths,
		ChemDecMonths,
		OilDecMonths,
		VmsMonths,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOilMajorMinimumRequirement.</summary>
	public enum CrewOilMajorMinimumRequirementFieldIndex
	{
		OmmCancelled,
		OmmCreatedBy,
		OmmCreatedOn,
		OmmId,
		OmmRankMinimum,
		OmmUpdatedBy,
		OmmUpdatedOn,
		OmmVmsminimum,
		OmrId,
		RnkId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOilMajorRequirement.</summary>
	public enum CrewOilMajorRequirementFieldIndex
	{
		CcaId,
		DepId,
		OmrAllTanker,
		OmrCancelled,
		OmrCreatedBy,
		OmrCreatedOn,
		OmrId,
		OmrIsReqdForMinRequirement,
		OmrIsVms,
		OmrName,
		OmrNotes,
		OmrOperator,
		OmrRank,
		OmrRankMinimum,
		OmrType,
		OmrUpdatedBy,
		OmrUpdatedOn,
		OrmOmtemplates,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOnboardFleetOverviewDetailProjection.</summary>
	public enum CrewOnboardFleetOverviewDetailProjectionFieldIndex
	{
		/// <summary>
		/// Only two members, so Information is 0, FleetOverviewDetail is 1 and AmountOfFields is 2.
		/// </summary>
		Information,
		FleetOverviewDetail,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserLockedObject.</summary>
	public enum CrewOptimiserLockedObjectFieldIndex
	{
		OloCreatedBy,
		OloCreatedOn,
		OloFkMatch,
		OloId,
		OloLockingDate,
		OloLockingStatusShortCode,
		OloTypeShortCode,
		OrqId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserRequest.</summary>
	public enum CrewOptimiserRequestFieldIndex
	{
		/// <summary>
		/// CorrelationId sorts before the Orq-prefixed names, so OrqId is 6, not 0. The foreign
		/// keys OrsId, SitId and UsrId follow Rowguid for the same reason.
		/// </summary>
		CorrelationId,
		OrqBerthCount,
		OrqCreatedBy,
		OrqCreatedOn,
		OrqCrewCount,
		OrqExceptionDetail,
		OrqId,
		OrqRequestDate,
		OrqRequestFileName,
		OrqRequestNumber,
		OrqRequestParameters,
		OrqRunType,
		OrqSlotCount,
		OrqSolveId,
		OrqSolveType,
		OrqStatusUrl,
		OrqUpdatedBy,
		OrqUpdatedOn,
		OrqVesselCount,
		OrsId,
		Rowguid,
		SitId,
		UsrId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserRequestLog.</summary>
	public enum CrewOptimiserRequestLogFieldIndex
	{
		OrlCreatedBy,
		OrlCreatedOn,
		OrlDescription,
		OrlEvent,
		OrlId,
		OrlNewValue,
		OrlOldValue,
		OrqId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserRequestStatus.</summary>
	public enum CrewOptimiserRequestStatusFieldIndex
	{
		OrsActive,
		OrsCreatedBy,
		OrsCreatedOn,
		OrsDescription,
		OrsId,
		OrsPollingRequired,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserResponseBerth.</summary>
	public enum CrewOptimiserResponseBerthFieldIndex
	{
		/// <summary>
		/// The foreign keys CitId, CplId and CrwId sort before every Orb field and occupy 0 to 2.
		/// OreId, Rowguid, SetId, SvlId and VesId trail at 35 to 39, giving AmountOfFields 40.
		/// </summary>
		CitId,
		CplId,
		CrwId,
		OrbAssignedRankCost,
		OrbAvailabilityDate,
		OrbBudgetedNationalityCost,
		OrbCoeExtensionCost,
		OrbCompliancePercent,
		OrbComplianceRatio,
		OrbCreatedBy,
		OrbCreatedOn,
		OrbCrewChangeLocationCost,
		OrbDiscardRejectModeShortCode,
		OrbEscalationCost,
		OrbId,
		OrbObtainableDocumentCost,
		OrbPreferenceFactorBonus,
		OrbPreviousExperienceBonuses,
		OrbPromotionCost,
		OrbPublishDiscardStatus,
		OrbRankExperienceBonus,
		OrbRejectionReason,
		OrbRejectionType,
		OrbReliefEnd,
		OrbReliefPort,
		OrbReliefStart,
		OrbSeafarerDesiredCoeCost,
		OrbStatus,
		OrbStatusUpdatedBy,
		OrbStatusUpdatedOn,
		OrbSuggestedReliefDate,
		OrbTravelCost,
		OrbUpdatedBy,
		OrbUpdatedOn,
		OrbWageCost,
		OreId,
		Rowguid,
		SetId,
		SvlId,
		VesId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserResponse.</summary>
	public enum CrewOptimiserResponseFieldIndex
	{
		OreCompliancePercentOverall,
		OreCreatedBy,
		OreCreatedOn,
		OreId,
		OreRecruitmentCount,
		OreReliefCount,
		OreResponseFileName,
		OreStatus,
		OreUnplannedBerthCount,
		OreUpdatedBy,
		OreUpdatedOn,
		OrqId,
		Rowguid,
		SitId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserResultPlanningCellSummaryProjection.</summary>
	public enum CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex
	{
		/// <summary>
		/// Another order that is not alphabetical. PlanningCellId is 0 and ActionPendingCount is 9,
		/// so AmountOfFields is 10. Reordering these members changes which value each name maps to.
		/// </summary>
		PlanningCellId,
		PlanningCellName,
		OfficeName,
		ManagerName,
		VesselCount,
		SolvedBerthCount,
		SlotCount,
		RelieverCount,
		RecruitmentCount,
		ActionPendingCount,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserRunDefaultValueDetail.</summary>
	public enum CrewOptimiserRunDefaultValueDetailFieldIndex
	{
		RdvCancelled,
		RdvCreatedBy,
		RdvCreatedOn,
		RdvId,
		RdvUpdatedBy,
		RdvUpdatedOn,
		RdvValue,
		RdvVesType,
		Rowguid,
		RvhId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOptimiserRunDefaultValueHeader.</summary>
	public enum CrewOptimiserRunDefaultValueHeaderFieldIndex
	{
		Rowguid,
		RvhCreatedBy,
		RvhCreatedOn,
		RvhDescription,
		RvhId,
		RvhShortCode,
		RvhUpdatedBy,
		RvhUpdatedOn,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewOwnerPool.</summary>
	public enum CrewOwnerPoolFieldIndex
	{
		/// <summary>
		/// This is the smallest table enum here, with five members. OwnId is 3 and AmountOfFields
		/// is 5.
		/// </summary>
		OwnActive,
		OwnCreatedBy,
		OwnCreatedOn,
		OwnId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPayAllotmentType.</summary>
	public enum CrewPayAllotmentTypeFieldIndex
	{
		PtyCancelled,
		PtyId,
		PtyName,
		PtyUpdatedBy,
		PtyUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPayAllotments2.</summary>
	public enum CrewPayAllotments2FieldIndex
	{
		/// <summary>
		/// CrwName and PltVesName appear as their own slots next to the CrwId and VesId keys. Each
		/// is addressed only by its own position, 2 and 40 here.
		/// </summary>
		CrhId,
		CrwId,
		CrwName,
		CurId,
		PahPeriod,
		PahYear,
		PayId,
		PlsId,
		PltAccountNo,
		PltAddLine1,
		PltAddLine2,
		PltAddLine3,
		PltAddLine4,
		PltAllotee,
		PltAmount,
		PltAmountinWords,
		PltAmountLocal,
		PltAmountPostedUsd,
		PltBankBranch,
		PltBankName,
		PltBankPostCode,
		PltBankSortCode,
		PltBankState,
		PltBankTown,
		PltCancelled,
		PltCntId,
		PltCorrespondentInstructions,
		PltCreateDate,
		PltExchangerate,
		PltForwardInstructions,
		PltIban,
		PltId,
		PltIsLocal,
		PltMonth,
		PltNotes,
		PltPostDate,
		PltReceivedDate,
		PltRemitDate,
		PltUpdatedBy,
		PltUpdatedOn,
		PltVesName,
		PtyId,
		Rowguid,
		SetId,
		VesId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPayScaleItemName.</summary>
	public enum CrewPayScaleItemNameFieldIndex
	{
		PsnAccountingName,
		PsnAvlblAtt,
		PsnCalculatedPayment,
		PsnCode,
		PsnColId,
		PsnDate,
		PsnDecimal,
		PsnDeduction,
		PsnDefaultCostCode,
		PsnDefOfficer,
		PsnDefRating,
		PsnEndPoint,
		PsnFieldSize,
		PsnFormulae,
		PsnFormulaeLock,
		PsnId,
		PsnIsAccumulator,
		PsnIsApplicableForTimesheet,
		PsnIsCancelled,
		PsnIsConfigurableAtClient,
		PsnIsSeniorityPay,
		PsnMultiTransAllow,
		PsnName,
		PsnNominalCode,
		PsnNotInPayscaleTotal,
		PsnNumeric,
		PsnOutputCode,
		PsnPayattribute,
		PsnPaySlipName,
		PsnRateIsMultiplier,
		PsnRepseq,
		PsnReqdForLetter,
		PsnSeq,
		PsnStaticField,
		PsnTimeAttribute,
		PsnUpdatedBy,
		PsnUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPayrollCard.</summary>
	public enum CrewPayrollCardFieldIndex
	{
		/// <summary>
		/// The Cpc field names spell "Indentifier" as it stands. Code that looks fields up by name
		/// must use that exact spelling. CpcId is 11 and CrwId is 23.
		/// </summary>
		BnkId,
		CpcActive,
		CpcAmount,
		CpcAmountApprovedBy,
		CpcAmountApprovedOn,
		CpcAmountCurrency,
		CpcCancelled,
		CpcCreatedBy,
		CpcCreatedOn,
		CpcDateFirstUse,
		CpcExpense,
		CpcId,
		CpcIndentifierAltGenerated,
		CpcIndentifierAltReference,
		CpcIndentifierAltReferenceValue,
		CpcIndentifierCrwId,
		CpcIndentifierPcn,
		CpcOwnerGroup,
		CpcRegistrationOn,
		CpcRegistrationRequested,
		CpcRegistrationStatus,
		CpcUpdatedBy,
		CpcUpdatedOn,
		CrwId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPersonalDetail.</summary>
	public enum CrewPersonalDetailFieldIndex
	{
		/// <summary>
		/// This is the largest enum in the file. Values run from AplId at 0 through Rowguid at 121,
		/// so AmountOfFields is 122. CrwId sits at 53 because the Apl, Cc, Cd, Ce and Cp prefixed
		/// names sort ahead of it.
		/// </summary>
		AplId,
		CcnId,
		CctId,
		CdsId,
		CduId,
		CetId,
		CpdPlanRestrictType,
		CplId,
		CplIdCmp,
		CplIdPlan,
		CplIdPlanPrev,
		CplIdRecruiter,
		CpoId,
		CrsId,
		Crw3rdPartyAgent,
		CrwAge,
		CrwAlcPol,
		CrwAlcPolSignDate,
		CrwAlien,
		CrwAppraisalRequestedRank,
		CrwBloodGroup,
		CrwBoilerSuit,
		CrwCancelled,
		CrwCapSize,
		CrwChestMeasure,
		CrwCityBirth,
		CrwCollarSize,
		CrwComplexion,
		CrwCreatedBy,
		CrwCreatedOn,
		CrwCrewManagementOff,
		CrwCrewSupplyOffice,
		CrwDateLeftCompany,
		CrwDateRejoinedCompany,
		CrwDefDuration,
		CrwDefDurationUnit,
		CrwDob,
		CrwEducBackGrd,
		CrwEmailAdd,
		CrwEmployeeNo,
		CrwEmployerId,
		CrwEmploymentEntity,
		CrwEmploymentType,
		CrwExpectedCur,
		CrwExpectedWage,
		CrwExpectedWageCur,
		CrwEyeColour,
		CrwFaxNo,
		CrwFinancialCode,
		CrwForeName,
		CrwGender,
		CrwHairColour,
		CrwHeight,
		CrwId,
		CrwInsideLeg,
		CrwIntPool,
		CrwIsTempPin,
		CrwJoinedDate,
		CrwLastContacted,
		CrwLastOfficeVisit,
		CrwLastPlanningRestricted,
		CrwLastPlanRestrictType,
		CrwMarStatus,
		CrwMedComm,
		CrwMedHistory,
		CrwMiddleNames,
		CrwMobileNo,
		CrwNearAirport,
		CrwNearRailwayStation,
		CrwNextVesId,
		CrwNid,
		CrwOldId,
		CrwOriginCountry,
		CrwOwnerPool,
		CrwOwnerPoolPrev,
		CrwOwnerSeafarer,
		CrwOwnerStartDate,
		CrwPatriarchName,
		CrwPatronym,
		CrwPayThroughSystem,
		CrwPid,
		CrwPidOld,
		CrwPin,
		CrwPlanningRestricted,
		CrwPreferenceFactor,
		CrwReadyForPromotion,
		CrwRequestedRank,
		CrwRestricted,
		CrwSecondedOffice,
		CrwSeniorityDate,
		CrwShipManagementOff,
		CrwShoeSize,
		CrwShoeWidth,
		CrwSocialSecNo,
		CrwSocSecOrig,
		CrwSourceId,
		CrwSourceSystem,
		CrwSpecSkills,
		CrwSurname,
		CrwSweaterSize,
		CrwTaxNo,
		CrwTaxNoOrig,
		CrwTelephone1,
		CrwTelephone2,
		CrwTelephone3,
		CrwTelephone4,
		CrwTrainingManager,
		CrwUpdatedBy,
		CrwUpdatedOn,
		CrwWageType,
		CrwWaistMeasure,
		CrwWeight,
		CtiId,
		FltId,
		NatId,
		PopId,
		RecruiterId,
		RecruitmentTmtId,
		RetId,
		RnkId,
		RnkIdForPromotion,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPersonalDetailsExtention.</summary>
	public enum CrewPersonalDetailsExtentionFieldIndex
	{
		/// <summary>
		/// The type name keeps the spelling "Extention". Any name-based lookup must match it as
		/// written.
		/// </summary>
		CahId,
		CexCreatedBy,
		CexCreatedOn,
		CexId,
		CexIsDeleted,
		CexIsPensioner,
		CexLeaveStartDate,
		CexLeaveType,
		CexLeaveTypeFilter,
		CexStatementOfTruth,
		CexUpdatedBy,
		CexUpdatedOn,
		CrwId,
		NextAppraisal,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPersonalDetailsTemp.</summary>
	public enum CrewPersonalDetailsTempFieldIndex
	{
		/// <summary>
		/// CrwId and CrwIdTp are adjacent, at 27 and 28, and are distinct fields.
		/// </summary>
		CmpId,
		CntId,
		CrtActive,
		CrtAgencyName,
		CrtApplicableForWorkAndRest,
		CrtCancelled,
		CrtCreatedBy,
		CrtCreatedOn,
		CrtDob,
		CrtDocExpiryDate,
		CrtDocIdentificationNumber,
		CrtDocIssuedDate,
		CrtEmailId,
		CrtEndDate,
		CrtForename,
		CrtGender,
		CrtIsAccessToShipsure,
		CrtIsIncludeInImocrewList,
		CrtMiddleNames,
		CrtPid,
		CrtPlaceOfBirth,
		CrtSeamanNo,
		CrtStartDate,
		CrtSuppliedBy,
		CrtSurname,
		CrtUpdatedBy,
		CrtUpdatedOn,
		CrwId,
		CrwIdTp,
		NatId,
		OblIdDocumentType,
		OblIdSupplyType,
		PrtIdSignOff,
		PrtIdSignOn,
		RnkId,
		Rowguid,
		VesIdSource,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPersonalEducationDetail.</summary>
	public enum CrewPersonalEducationDetailFieldIndex
	{
		CedCancelled,
		CedCity,
		CedCreatedBy,
		CedCreatedOn,
		CedGraduationDate,
		CedGraduationScore,
		CedId,
		CedLevel,
		CedName,
		CedPartnerInstituteId,
		CedSpecialty,
		CedStartDate,
		CedUpdatedBy,
		CedUpdatedOn,
		CntId,
		CrwId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPersonalNote.</summary>
	public enum CrewPersonalNoteFieldIndex
	{
		CrnCancelled,
		CrnCvsection,
		CrnDate,
		CrnDisplayInSummary,
		CrnDocument,
		CrnId,
		CrnInitial,
		CrnInitId,
		CrnLocked,
		CrnName,
		CrnOffice,
		CrnSecureNote,
		CrnShortTxt,
		CrnText,
		CrnType,
		CrnUpdatedBy,
		CrnUpdatedOn,
		CrwId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanRestrictHistory.</summary>
	public enum CrewPlanRestrictHistoryFieldIndex
	{
		CprCreatedBy,
		CprCreatedOn,
		CprDescription,
		CprEvent,
		CprId,
		CprNewValue,
		CprOldValue,
		CrwId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanningCellDetailsForVesselRankProjection.</summary>
	public enum CrewPlanningCellDetailsForVesselRankProjectionFieldIndex
	{
		/// <summary>
		/// Not alphabetical. CrewPoolId is 0 and CrewPoolTypeDesc is 3, so AmountOfFields is 4.
		/// </summary>
		CrewPoolId,
		CrewPoolDesc,
		CrewPoolType,
		CrewPoolTypeDesc,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanningData.</summary>
	public enum CrewPlanningDataFieldIndex
	{
		/// <summary>
		/// These names carry no table prefix. Id is 6, and Active sorts first at 0.
		/// </summary>
		Active,
		Addnotes,
		Archive,
		Cancelled,
		CraId,
		CrwId,
		Id,
		RnkId,
		Rowguid,
		SignOffDate,
		SignOnDate,
		SvlId,
		UpdatedBy,
		UpdatedOn,
		VesId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanningHistory.</summary>
	public enum CrewPlanningHistoryFieldIndex
	{
		AsnId,
		CphAcknowledgeBy,
		CphAcknowledgeOn,
		CphApprovalTypeAll,
		CphCancelled,
		CphCreatedBy,
		CphCreatedOn,
		CphDecisionMaker,
		CphId,
		CphNewClient,
		CphNewHire,
		CphNewTechnicalOffice,
		CphNotes,
		CphPromotion,
		CphSubStatus,
		CphUpdatedBy,
		CphUpdatedOn,
		CrwId,
		CsaIdNew,
		CsaIdPrevious,
		RchId,
		Rowguid,
		SetId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanningPool.</summary>
	public enum CrewPlanningPoolFieldIndex
	{
		PopCancelled,
		PopCorePool,
		PopCreatedBy,
		PopCreatedOn,
		PopDesc,
		PopId,
		PopOpenPool,
		PopSeq,
		PopShortcode,
		PopUpdatedBy,
		PopUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanningPoolVesselApproval.</summary>
	public enum CrewPlanningPoolVesselApprovalFieldIndex
	{
		CatId,
		PvaCancelled,
		PvaCreatedBy,
		PvaCreatedOn,
		PvaId,
		PvaOverrideApprovalTime,
		PvaOverrideApprovalUnit,
		PvaUpdatedBy,
		PvaUpdatedOn,
		PvrId,
		Rowguid,
		VrtId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanningPoolVesselApprovalType.</summary>
	public enum CrewPlanningPoolVesselApprovalTypeFieldIndex
	{
		CatActive,
		CatCreatedBy,
		CatCreatedOn,
		CatDescription,
		CatId,
		CatSequence,
		CatUpdatedBy,
		CatUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CrewPlanningPoolVesselRule.</summary>
	public enum CrewPlanningPoolVesselRuleFieldIndex
	{
		/// <summary>
		/// CplId and CplIdRecruitment are separate slots, at 1 and 2. RuleType has no Pvr prefix,
		/// so it sorts between Rowguid and SvlId at 19, and AmountOfFields is 22.
		/// </summary>
		CcaId,
		CplId,
		CplIdRecruitment,
		DepId,
		PopId,
		PvrActiveFrom,
		PvrActiveTo,
		PvrApprovalType,
		PvrApprovedBy,
		PvrCancelled,
		PvrCreatedBy,
		PvrCreatedOn,
		PvrId,
		PvrIsEnabled,
		PvrNotes,
		PvrUpdatedBy,
		PvrUpdatedOn,
		RnkId,
		Rowguid,
		RuleType,
		SvlId,
		VesId,
		AmountOfFields
	}
}
