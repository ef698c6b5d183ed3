namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the PRLPeriodInputEntity.</summary>
	public enum PRLPeriodInputFieldIndex
	{
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>PpiCancelled. </summary>
		PpiCancelled,
		///<summary>PpiCreatedBy. </summary>
		PpiCreatedBy,
		///<summary>PpiCreatedOn. </summary>
		PpiCreatedOn,
		///<summary>PpiEstContractualEarningValue. </summary>
		PpiEstContractualEarningValue,
		///<summary>PpiId. </summary>
		PpiId,
		///<summary>PpiIsManualInput. </summary>
		PpiIsManualInput,
		///<summary>PpiUpdatedBy. </summary>
		PpiUpdatedBy,
		///<summary>PpiUpdatedOn. </summary>
		PpiUpdatedOn,
		///<summary>PpiValue. </summary>
		PpiValue,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// AmountOfFields must stay the last member. Its implicit value equals the number of field
		/// members before it, here 12 (PpcId = 0 through Rowguid = 11). Mapping code can use it as
		/// the field count. A new field goes above this line, and then the count rises by one.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PRLPeriodStageEntity.</summary>
	public enum PRLPeriodStageFieldIndex
	{
		///<summary>PrsDescription. </summary>
		PrsDescription,
		///<summary>PrsId. </summary>
		PrsId,
		///<summary>PrsOffice. </summary>
		PrsOffice,
		///<summary>PrsOpen. </summary>
		PrsOpen,
		///<summary>PrsPaid. </summary>
		PrsPaid,
		///<summary>PrsSeq. </summary>
		PrsSeq,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// The seven fields take positions 0 to 6, so AmountOfFields is 7. Each position is the
		/// member's place in this list, so moving or inserting a member shifts every later index.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PRLPeriodTran2Entity.</summary>
	public enum PRLPeriodTran2FieldIndex
	{
		///<summary>CalId. </summary>
		CalId,
		///<summary>CpcId. </summary>
		CpcId,
		///<summary>EddId. </summary>
		EddId,
		///<summary>ObaIdOnboardTx. </summary>
		ObaIdOnboardTx,
		///<summary>PecId. </summary>
		PecId,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>PphId. </summary>
		PphId,
		///<summary>PpoCancelled. </summary>
		PpoCancelled,
		///<summary>PpoCreatedBy. </summary>
		PpoCreatedBy,
		///<summary>PpoCreatedOn. </summary>
		PpoCreatedOn,
		///<summary>PpoEstContractualEarningValue. </summary>
		PpoEstContractualEarningValue,
		///<summary>PpoFormula. </summary>
		PpoFormula,
		///<summary>PpoFormulaValue. </summary>
		PpoFormulaValue,
		///<summary>PpoGenerated. </summary>
		PpoGenerated,
		///<summary>PpoId. </summary>
		PpoId,
		///<summary>PpoIsManualAdjustment. </summary>
		PpoIsManualAdjustment,
		///<summary>PpoTransactionDate. </summary>
		PpoTransactionDate,
		///<summary>PpoUpdatedBy. </summary>
		PpoUpdatedBy,
		///<summary>PpoUpdatedOn. </summary>
		PpoUpdatedOn,
		///<summary>PpoValue. </summary>
		PpoValue,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Twenty-two fields, CalId = 0 through Rowguid = 21, so AmountOfFields is 22. PpcId and
		/// PsnId here sit at positions 5 and 20. Their index in PRLPeriodInputFieldIndex is
		/// different, so an index from one enum must never be used on the other.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PRLPeriodTranAllotmentMappingEntity.</summary>
	public enum PRLPeriodTranAllotmentMappingFieldIndex
	{
		///<summary>AbfIdBankFile. </summary>
		AbfIdBankFile,
		///<summary>AcaId. </summary>
		AcaId,
		///<summary>AfvId. </summary>
		AfvId,
		///<summary>AliId. </summary>
		AliId,
		///<summary>AliIdAllotmentStatus. </summary>
		AliIdAllotmentStatus,
		///<summary>AmountInBenCur. </summary>
		AmountInBenCur,
		///<summary>AmountInWageCur. </summary>
		AmountInWageCur,
		///<summary>BasicWage. </summary>
		BasicWage,
		///<summary>BnkId. </summary>
		BnkId,
		///<summary>CalAccountNo. </summary>
		CalAccountNo,
		///<summary>CalAddLine1. </summary>
		CalAddLine1,
		///<summary>CalAddLine2. </summary>
		CalAddLine2,
		///<summary>CalAddLine3. </summary>
		CalAddLine3,
		///<summary>CalAddLine4. </summary>
		CalAddLine4,
		///<summary>CalAllotee. </summary>
		CalAllotee,
		///<summary>CalAmount. </summary>
		CalAmount,
		///<summary>CalBankBranch. </summary>
		CalBankBranch,
		///<summary>CalBankName. </summary>
		CalBankName,
		///<summary>CalBankPostalCode. </summary>
		CalBankPostalCode,
		///<summary>CalBankSortCode. </summary>
		CalBankSortCode,
		///<summary>CalBankTown. </summary>
		CalBankTown,
		///<summary>CalCurrency. </summary>
		CalCurrency,
		///<summary>CalDescription. </summary>
		CalDescription,
		///<summary>CalIbancode. </summary>
		CalIbancode,
		///<summary>CalId. </summary>
		CalId,
		///<summary>CalPrioity. </summary>
		CalPrioity,
		///<summary>CalSalaryAcc. </summary>
		CalSalaryAcc,
		///<summary>CalSingle. </summary>
		CalSingle,
		///<summary>CalState. </summary>
		CalState,
		///<summary>CalSwiftCode. </summary>
		CalSwiftCode,
		///<summary>CenId. </summary>
		CenId,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CpcId. </summary>
		CpcId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CurIdBeneficiary. </summary>
		CurIdBeneficiary,
		///<summary>CurIdWage. </summary>
		CurIdWage,
		///<summary>FrsId. </summary>
		FrsId,
		///<summary>NettAllotmentAmountInBenCur. </summary>
		NettAllotmentAmountInBenCur,
		///<summary>PbfId. </summary>
		PbfId,
		///<summary>PlpId. </summary>
		PlpId,
		///<summary>PpoId. </summary>
		PpoId,
		///<summary>PsnIdAllotmentType. </summary>
		PsnIdAllotmentType,
		///<summary>PtaBankTxReference. </summary>
		PtaBankTxReference,
		///<summary>PtaCancelled. </summary>
		PtaCancelled,
		///<summary>PtaCardIdentifier. </summary>
		PtaCardIdentifier,
		///<summary>PtaContractEndDate. </summary>
		PtaContractEndDate,
		///<summary>PtaContractStartDate. </summary>
		PtaContractStartDate,
		///<summary>PtaCreatedBy. </summary>
		PtaCreatedBy,
		///<summary>PtaCreatedOn. </summary>
		PtaCreatedOn,
		///<summary>PtaCrewDob. </summary>
		PtaCrewDob,
		///<summary>PtaCrewFirstName. </summary>
		PtaCrewFirstName,
		///<summary>PtaCrewLastName. </summary>
		PtaCrewLastName,
		///<summary>PtaCrewMiddleName. </summary>
		PtaCrewMiddleName,
		///<summary>PtaCrwHdmfNo. </summary>
		PtaCrwHdmfNo,
		///<summary>PtaCrwMcrNo. </summary>
		PtaCrwMcrNo,
		///<summary>PtaCrwSsNo. </summary>
		PtaCrwSsNo,
		///<summary>PtaCrwTinNo. </summary>
		PtaCrwTinNo,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>PtaIsInvalid. </summary>
		PtaIsInvalid,
		///<summary>PtaIsPaymentCardTransaction. </summary>
		PtaIsPaymentCardTransaction,
		///<summary>PtaUpdatedBy. </summary>
		PtaUpdatedBy,
		///<summary>PtaUpdatedOn. </summary>
		PtaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// This is the widest payroll list, with 63 fields at positions 0 to 62, so AmountOfFields
		/// is 63. Members are in alphabetical order by name, not grouped by meaning, so a new
		/// column goes where its name sorts. Every member after it moves up by one.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PRLPeriodTranHeaderEntity.</summary>
	public enum PRLPeriodTranHeaderFieldIndex
	{
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>PalIdStatus. </summary>
		PalIdStatus,
		///<summary>PayId. </summary>
		PayId,
		///<summary>PpcBasicPay. </summary>
		PpcBasicPay,
		///<summary>PpcCancelled. </summary>
		PpcCancelled,
		///<summary>PpcCreatedBy. </summary>
		PpcCreatedBy,
		///<summary>PpcCreatedOn. </summary>
		PpcCreatedOn,
		///<summary>PpcEstContractedEarnings. </summary>
		PpcEstContractedEarnings,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>PpcIsApprovedAllowance. </summary>
		PpcIsApprovedAllowance,
		///<summary>PpcIsApprovedDataValidation. </summary>
		PpcIsApprovedDataValidation,
		///<summary>PpcIsApprovedTimesheet. </summary>
		PpcIsApprovedTimesheet,
		///<summary>PpcIsExcluded. </summary>
		PpcIsExcluded,
		///<summary>PpcIsExtraCrew. </summary>
		PpcIsExtraCrew,
		///<summary>PpcIsLeaver. </summary>
		PpcIsLeaver,
		///<summary>PpcPayslipPassword. </summary>
		PpcPayslipPassword,
		///<summary>PpcPayslipVersion. </summary>
		PpcPayslipVersion,
		///<summary>PpcRemark. </summary>
		PpcRemark,
		///<summary>PpcRollOverBalance. </summary>
		PpcRollOverBalance,
		///<summary>PpcTransactionDate. </summary>
		PpcTransactionDate,
		///<summary>PpcUpdatedBy. </summary>
		PpcUpdatedBy,
		///<summary>PpcUpdatedOn. </summary>
		PpcUpdatedOn,
		///<summary>PphId. </summary>
		PphId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary>
		/// Twenty-six fields, CcdId = 0 through SetId = 25, so AmountOfFields is 26.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PRLPortageTemplateEntity.</summary>
	public enum PRLPortageTemplateFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TpeActive. </summary>
		TpeActive,
		///<summary>TpeBalStart. </summary>
		TpeBalStart,
		///<summary>TpeBasicWsdisp. </summary>
		TpeBasicWsdisp,
		///<summary>TpeCreatedBy. </summary>
		TpeCreatedBy,
		///<summary>TpeCreatedOn. </summary>
		TpeCreatedOn,
		///<summary>TpeDeductDisp. </summary>
		TpeDeductDisp,
		///<summary>TpeDefault. </summary>
		TpeDefault,
		///<summary>TpeDescription. </summary>
		TpeDescription,
		///<summary>TpeEarnDisp. </summary>
		TpeEarnDisp,
		///<summary>TpeEarnSumDisp. </summary>
		TpeEarnSumDisp,
		///<summary>TpeEmpNameDisp. </summary>
		TpeEmpNameDisp,
		///<summary>TpeEndDisp. </summary>
		TpeEndDisp,
		///<summary>TpeFinalDisp. </summary>
		TpeFinalDisp,
		///<summary>TpeId. </summary>
		TpeId,
		///<summary>TpeLoadPayscale. </summary>
		TpeLoadPayscale,
		///<summary>TpeObdaysDisp. </summary>
		TpeObdaysDisp,
		///<summary>TpeOthrsDisp. </summary>
		TpeOthrsDisp,
		///<summary>TpeOtrateDisp. </summary>
		TpeOtrateDisp,
		///<summary>TpeRankDisp. </summary>
		TpeRankDisp,
		///<summary>TpeShortCode. </summary>
		TpeShortCode,
		///<summary>TpeStartDisp. </summary>
		TpeStartDisp,
		///<summary>TpeTravelDays. </summary>
		TpeTravelDays,
		///<summary>TpeUpdatedBy. </summary>
		TpeUpdatedBy,
		///<summary>TpeUpdatedOn. </summary>
		TpeUpdatedOn,
		/// <summary>
		/// Twenty-five fields, Rowguid = 0 through TpeUpdatedOn = 24, so AmountOfFields is 25.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PRLPortageTemplateItemEntity.</summary>
	public enum PRLPortageTemplateItemFieldIndex
	{
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PtiAllowNulls. </summary>
		PtiAllowNulls,
		///<summary>PtiCancelled. </summary>
		PtiCancelled,
		///<summary>PtiCreatedBy. </summary>
		PtiCreatedBy,
		///<summary>PtiCreatedOn. </summary>
		PtiCreatedOn,
		///<summary>PtiDateBased. </summary>
		PtiDateBased,
		///<summary>PtiEarnings. </summary>
		PtiEarnings,
		///<summary>PtiId. </summary>
		PtiId,
		///<summary>PtiOverrideDesc. </summary>
		PtiOverrideDesc,
		///<summary>PtiRepseq. </summary>
		PtiRepseq,
		///<summary>PtiSeq. </summary>
		PtiSeq,
		///<summary>PtiUpdateble. </summary>
		PtiUpdateble,
		///<summary>PtiUpdatedBy. </summary>
		PtiUpdatedBy,
		///<summary>PtiUpdatedOn. </summary>
		PtiUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TpeId. </summary>
		TpeId,
		/// <summary>
		/// Sixteen fields, PsnId = 0 through TpeId = 15, so AmountOfFields is 16.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PRLScheduleActivitiesDetailEntity.</summary>
	public enum PRLScheduleActivitiesDetailFieldIndex
	{
		///<summary>PalIdStatus. </summary>
		PalIdStatus,
		///<summary>PalValue. </summary>
		PalValue,
		///<summary>PsdCancelled. </summary>
		PsdCancelled,
		///<summary>PsdCreatedBy. </summary>
		PsdCreatedBy,
		///<summary>PsdCreatedOn. </summary>
		PsdCreatedOn,
		///<summary>PsdId. </summary>
		PsdId,
		///<summary>PsdSequenceNumber. </summary>
		PsdSequenceNumber,
		///<summary>PsdUpdatedBy. </summary>
		PsdUpdatedBy,
		///<summary>PsdUpdatedOn. </summary>
		PsdUpdatedOn,
		///<summary>PstId. </summary>
		PstId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Eleven fields at positions 0 to 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PRLScheduleActivitiesTemplateEntity.</summary>
	public enum PRLScheduleActivitiesTemplateFieldIndex
	{
		///<summary>PstCancelled. </summary>
		PstCancelled,
		///<summary>PstCreatedBy. </summary>
		PstCreatedBy,
		///<summary>PstCreatedOn. </summary>
		PstCreatedOn,
		///<summary>PstDefault. </summary>
		PstDefault,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PstName. </summary>
		PstName,
		///<summary>PstUpdatedBy. </summary>
		PstUpdatedBy,
		///<summary>PstUpdatedOn. </summary>
		PstUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PRLSyncCrewDataToPayrollMvProjection.</summary>
	public enum PRLSyncCrewDataToPayrollMvProjectionFieldIndex
	{
		/// <summary>
		/// Projection members are not in alphabetical order, unlike the entity lists. Their order
		/// is the order mapping code reads them, so do not sort them. SyncDataForId is position 0.
		/// </summary>
		SyncDataForId,
		SyncSuccess,
		SyncMessage,
		SyncErrorMessage,
		/// <summary>
		/// Four projection fields at positions 0 to 3, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PRLSyncInvalidAllotmentsProjection.</summary>
	public enum PRLSyncInvalidAllotmentsProjectionFieldIndex
	{
		/// <summary>
		/// The only field, so ErrorMessage is position 0 and AmountOfFields is 1.
		/// </summary>
		ErrorMessage,
		AmountOfFields
	}
	/// <summary>Field Index enum for the PRLUnionFeeEntity.</summary>
	public enum PRLUnionFeeFieldIndex
	{
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>NatId. </summary>
		NatId,
		///<summary>PalIdValueCategory. </summary>
		PalIdValueCategory,
		///<summary>PufCancelled. </summary>
		PufCancelled,
		///<summary>PufContributionValue. </summary>
		PufContributionValue,
		///<summary>PufCreatedBy. </summary>
		PufCreatedBy,
		///<summary>PufCreatedOn. </summary>
		PufCreatedOn,
		///<summary>PufFormula. </summary>
		PufFormula,
		///<summary>PufId. </summary>
		PufId,
		///<summary>PufIsProrata. </summary>
		PufIsProrata,
		///<summary>PufUpdatedBy. </summary>
		PufUpdatedBy,
		///<summary>PufUpdatedOn. </summary>
		PufUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Fourteen fields, CcaId = 0 through Rowguid = 13, so AmountOfFields is 14.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PRLValidationEntity.</summary>
	public enum PRLValidationFieldIndex
	{
		///<summary>PrlValidationType. </summary>
		PrlValidationType,
		///<summary>PvlActive. </summary>
		PvlActive,
		///<summary>PvlAppliedTo. </summary>
		PvlAppliedTo,
		///<summary>PvlCreatedBy. </summary>
		PvlCreatedBy,
		///<summary>PvlCreatedOn. </summary>
		PvlCreatedOn,
		///<summary>PvlDisplayName. </summary>
		PvlDisplayName,
		///<summary>PvlErrorCode. </summary>
		PvlErrorCode,
		///<summary>PvlErrorDescription. </summary>
		PvlErrorDescription,
		///<summary>PvlId. </summary>
		PvlId,
		///<summary>PvlInstructionToResolve. </summary>
		PvlInstructionToResolve,
		///<summary>PvlIsWarning. </summary>
		PvlIsWarning,
		///<summary>PvlUpdatedBy. </summary>
		PvlUpdatedBy,
		///<summary>PvlUpdatedOn. </summary>
		PvlUpdatedOn,
		///<summary>PvlUserDefinedFunctionName. </summary>
		PvlUserDefinedFunctionName,
		///<summary>PvlValidateMessage. </summary>
		PvlValidateMessage,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sixteen fields at positions 0 to 15, so AmountOfFields is 16.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PRLValidationsClientMappingEntity.</summary>
	public enum PRLValidationsClientMappingFieldIndex
	{
		///<summary>CliId. </summary>
		CliId,
		///<summary>PvlId. </summary>
		PvlId,
		///<summary>PvmActive. </summary>
		PvmActive,
		///<summary>PvmCreatedBy. </summary>
		PvmCreatedBy,
		///<summary>PvmCreatedOn. </summary>
		PvmCreatedOn,
		///<summary>PvmId. </summary>
		PvmId,
		///<summary>PvmUpdatedBy. </summary>
		PvmUpdatedBy,
		///<summary>PvmUpdatedOn. </summary>
		PvmUpdatedOn,
		///<summary>PvmValidationType. </summary>
		PvmValidationType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Ten fields at positions 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PROCFNCashExpenditureReportByFinYearResultEntity.</summary>
	public enum PROCFNCashExpenditureReportByFinYearResultFieldIndex
	{
		///<summary>Account. </summary>
		Account,
		///<summary>ReportAccDescription. </summary>
		ReportAccDescription,
		///<summary>ReportLine. </summary>
		ReportLine,
		///<summary>Level. </summary>
		Level,
		///<summary>Month1. </summary>
		Month1,
		///<summary>Month2. </summary>
		Month2,
		///<summary>Month3. </summary>
		Month3,
		///<summary>Month4. </summary>
		Month4,
		///<summary>Month5. </summary>
		Month5,
		///<summary>Month6. </summary>
		Month6,
		///<summary>Month7. </summary>
		Month7,
		///<summary>Month8. </summary>
		Month8,
		///<summary>Month9. </summary>
		Month9,
		///<summary>Month10. </summary>
		Month10,
		///<summary>Month11. </summary>
		Month11,
		///<summary>Month12. </summary>
		Month12,
		///<summary>Total. </summary>
		Total,
		///<summary>BudgetForYear. </summary>
		BudgetForYear,
		///<summary>Variance. </summary>
		Variance,
		///<summary>FinancialStartDate. </summary>
		FinancialStartDate,
		///<summary>FinancialEndDate. </summary>
		FinancialEndDate,
		///<summary>FinancialPeriod. </summary>
		FinancialPeriod,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>CoyCurrency. </summary>
		CoyCurrency,
		/// <summary>
		/// These result columns are not alphabetical: Account = 0, ReportAccDescription = 1, Month1
		/// to Month12 = 4 to 15, CoyCurrency = 23. Keep this order so each member stays on its
		/// column. Twenty-four fields give AmountOfFields 24.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PROCFNGetARInvoiceAuditLogsPagedResultEntity.</summary>
	public enum PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex
	{
		///<summary>LogDescription. </summary>
		LogDescription,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UpdatedUtc. </summary>
		UpdatedUtc,
		///<summary>UserDisplayName. </summary>
		UserDisplayName,
		///<summary>UserRoleName. </summary>
		UserRoleName,
		///<summary>LogAction. </summary>
		LogAction,
		/// <summary>
		/// Six result fields, LogDescription = 0 through LogAction = 5, not alphabetical.
		/// AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PROCFNGarriTecTBLinesActualNewResultEntity.</summary>
	public enum PROCFNGarriTecTBLinesActualNewResultFieldIndex
	{
		///<summary>PostingDate. </summary>
		PostingDate,
		///<summary>VoucherNo. </summary>
		VoucherNo,
		///<summary>TransactionText. </summary>
		TransactionText,
		///<summary>SourceDocumentReference. </summary>
		SourceDocumentReference,
		///<summary>ReferenceForImagesDrillDown. </summary>
		ReferenceForImagesDrillDown,
		///<summary>AmountUsd. </summary>
		AmountUsd,
		/// <summary>
		/// Six result fields, PostingDate = 0 through AmountUsd = 5. AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PROCFNGarriTecTBSummaryNewResultEntity.</summary>
	public enum PROCFNGarriTecTBSummaryNewResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ChdDesc. </summary>
		ChdDesc,
		///<summary>Openbal. </summary>
		Openbal,
		///<summary>PerBal. </summary>
		PerBal,
		///<summary>PerAccrual. </summary>
		PerAccrual,
		///<summary>BalCf. </summary>
		BalCf,
		///<summary>BalOrig. </summary>
		BalOrig,
		/// <summary>
		/// Seven result fields, AccId = 0 through BalOrig = 6. AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PROCFNWelnorelCountrySpendDetailsResultEntity.</summary>
	public enum PROCFNWelnorelCountrySpendDetailsResultFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Voucher. </summary>
		Voucher,
		///<summary>InvoiceStatus. </summary>
		InvoiceStatus,
		///<summary>Currency. </summary>
		Currency,
		///<summary>BankId. </summary>
		BankId,
		///<summary>SupplierReference. </summary>
		SupplierReference,
		///<summary>OrderNo. </summary>
		OrderNo,
		///<summary>CurrencyTotal. </summary>
		CurrencyTotal,
		///<summary>BaseCurrTotal. </summary>
		BaseCurrTotal,
		///<summary>Company. </summary>
		Company,
		///<summary>CompanyName. </summary>
		CompanyName,
		///<summary>CountryId. </summary>
		CountryId,
		/// <summary>
		/// Twelve result fields, CoyId = 0 through CountryId = 11. AmountOfFields is 12.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PROCFNWelnorelCountrySpendSummaryResultEntity.</summary>
	public enum PROCFNWelnorelCountrySpendSummaryResultFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Year. </summary>
		Year,
		///<summary>CountryName. </summary>
		CountryName,
		///<summary>TotalBase. </summary>
		TotalBase,
		/// <summary>
		/// Four result fields, CoyId = 0 through TotalBase = 3. AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PROCPRLRollbackCrewMVResultEntity.</summary>
	public enum PROCPRLRollbackCrewMVResultFieldIndex
	{
		/// <summary>
		/// The only field, at position 0.
		/// </summary>
		ErrorMessage,
		/// <summary>
		/// One field, so AmountOfFields is 1.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PTOMCategoryEntity.</summary>
	public enum PTOMCategoryFieldIndex
	{
		///<summary>CatCreatedBy. </summary>
		CatCreatedBy,
		///<summary>CatCreatedOn. </summary>
		CatCreatedOn,
		///<summary>CatId. </summary>
		CatId,
		///<summary>CatLevel. </summary>
		CatLevel,
		///<summary>CatName. </summary>
		CatName,
		///<summary>CatParentId. </summary>
		CatParentId,
		///<summary>CatStatus. </summary>
		CatStatus,
		///<summary>CatUpdatedBy. </summary>
		CatUpdatedBy,
		///<summary>CatUpdatedOn. </summary>
		CatUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Ten fields, CatCreatedBy = 0 through Rowguid = 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PTOMCategoryRoleEntity.</summary>
	public enum PTOMCategoryRoleFieldIndex
	{
		///<summary>CatId. </summary>
		CatId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TcrCreatedBy. </summary>
		TcrCreatedBy,
		///<summary>TcrCreatedOn. </summary>
		TcrCreatedOn,
		///<summary>TcrId. </summary>
		TcrId,
		///<summary>TcrUpdatedBy. </summary>
		TcrUpdatedBy,
		///<summary>TcrUpdatedOn. </summary>
		TcrUpdatedOn,
		///<summary>TroId. </summary>
		TroId,
		/// <summary>
		/// Eight fields at positions 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PTOMCategoryTypeToPpmvesComponentEntity.</summary>
	public enum PTOMCategoryTypeToPpmvesComponentFieldIndex
	{
		///<summary>CatId. </summary>
		CatId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TcmCreatedBy. </summary>
		TcmCreatedBy,
		///<summary>TcmCreatedOn. </summary>
		TcmCreatedOn,
		///<summary>TcmId. </summary>
		TcmId,
		///<summary>TcmUpdatedBy. </summary>
		TcmUpdatedBy,
		///<summary>TcmUpdatedOn. </summary>
		TcmUpdatedOn,
		///<summary>TypId. </summary>
		TypId,
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PTOMCategoryTypeToVesInventoryEquipEntity.</summary>
	public enum PTOMCategoryTypeToVesInventoryEquipFieldIndex
	{
		///<summary>CatId. </summary>
		CatId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TimCreatedBy. </summary>
		TimCreatedBy,
		///<summary>TimCreatedOn. </summary>
		TimCreatedOn,
		///<summary>TimId. </summary>
		TimId,
		///<summary>TimUpdatedBy. </summary>
		TimUpdatedBy,
		///<summary>TimUpdatedOn. </summary>
		TimUpdatedOn,
		///<summary>TypId. </summary>
		TypId,
		///<summary>VaiId. </summary>
		VaiId,
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PTOMRoleEntity.</summary>
	public enum PTOMRoleFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TroCreatedBy. </summary>
		TroCreatedBy,
		///<summary>TroCreatedOn. </summary>
		TroCreatedOn,
		///<summary>TroId. </summary>
		TroId,
		///<summary>TroIsActive. </summary>
		TroIsActive,
		///<summary>TroName. </summary>
		TroName,
		///<summary>TroUpdatedBy. </summary>
		TroUpdatedBy,
		///<summary>TroUpdatedOn. </summary>
		TroUpdatedOn,
		/// <summary>
		/// Eight fields at positions 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PTOMRoleUserEntity.</summary>
	public enum PTOMRoleUserFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TroId. </summary>
		TroId,
		///<summary>TruCreatedBy. </summary>
		TruCreatedBy,
		///<summary>TruCreatedOn. </summary>
		TruCreatedOn,
		///<summary>TruId. </summary>
		TruId,
		///<summary>TruUpdatedBy. </summary>
		TruUpdatedBy,
		///<summary>TruUpdatedOn. </summary>
		TruUpdatedOn,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary>
		/// Eight fields at positions 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PTOMTypeEntity.</summary>
	public enum PTOMTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TypCreatedBy. </summary>
		TypCreatedBy,
		///<summary>TypCreatedOn. </summary>
		TypCreatedOn,
		///<summary>TypId. </summary>
		TypId,
		///<summary>TypIsActive. </summary>
		TypIsActive,
		///<summary>TypName. </summary>
		TypName,
		///<summary>TypUpdatedBy. </summary>
		TypUpdatedBy,
		///<summary>TypUpdatedOn. </summary>
		TypUpdatedOn,
		/// <summary>
		/// Eight fields at positions 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PURCHCompanyCreditDaysDiscountEntity.</summary>
	public enum PURCHCompanyCreditDaysDiscountFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>PddCreatedBy. </summary>
		PddCreatedBy,
		///<summary>PddCreatedOn. </summary>
		PddCreatedOn,
		///<summary>PddDays. </summary>
		PddDays,
		///<summary>PddDiscount. </summary>
		PddDiscount,
		///<summary>PddId. </summary>
		PddId,
		///<summary>PddIsDeleted. </summary>
		PddIsDeleted,
		///<summary>PddUpdatedBy. </summary>
		PddUpdatedBy,
		///<summary>PddUpdatedOn. </summary>
		PddUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Ten fields at positions 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHCompanyDiscountOfficeLinkEntity.</summary>
	public enum PURCHCompanyDiscountOfficeLinkFieldIndex
	{
		///<summary>CmpIdOffice. </summary>
		CmpIdOffice,
		///<summary>PddId. </summary>
		PddId,
		///<summary>PdoCreatedBy. </summary>
		PdoCreatedBy,
		///<summary>PdoCreatedOn. </summary>
		PdoCreatedOn,
		///<summary>PdoId. </summary>
		PdoId,
		///<summary>PdoIsDeleted. </summary>
		PdoIsDeleted,
		///<summary>PdoUpdatedBy. </summary>
		PdoUpdatedBy,
		///<summary>PdoUpdatedOn. </summary>
		PdoUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHDisputeInvoiceReasonEntity.</summary>
	public enum PURCHDisputeInvoiceReasonFieldIndex
	{
		///<summary>DirActive. </summary>
		DirActive,
		///<summary>DirCreatedBy. </summary>
		DirCreatedBy,
		///<summary>DirCreatedOn. </summary>
		DirCreatedOn,
		///<summary>DirDescription. </summary>
		DirDescription,
		///<summary>DirId. </summary>
		DirId,
		///<summary>DirUpdatedBy. </summary>
		DirUpdatedBy,
		///<summary>DirUpdatedOn. </summary>
		DirUpdatedOn,
		///<summary>DirUsedBy. </summary>
		DirUsedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SciId. </summary>
		SciId,
		/// <summary>
		/// Ten fields at positions 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHIncoTermEntity.</summary>
	public enum PURCHIncoTermFieldIndex
	{
		///<summary>ItsActive. </summary>
		ItsActive,
		///<summary>ItsCode. </summary>
		ItsCode,
		///<summary>ItsCreatedBy. </summary>
		ItsCreatedBy,
		///<summary>ItsCreatedOn. </summary>
		ItsCreatedOn,
		///<summary>ItsDescription. </summary>
		ItsDescription,
		///<summary>ItsId. </summary>
		ItsId,
		///<summary>ItsName. </summary>
		ItsName,
		///<summary>ItsUpdatedBy. </summary>
		ItsUpdatedBy,
		///<summary>ItsUpdatedOn. </summary>
		ItsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Ten fields at positions 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHInsuranceHullMachineryEntity.</summary>
	public enum PURCHInsuranceHullMachineryFieldIndex
	{
		///<summary>CmpIdHmlead. </summary>
		CmpIdHmlead,
		///<summary>CmpIdIvlead. </summary>
		CmpIdIvlead,
		///<summary>CmpIdLoHlead. </summary>
		CmpIdLoHlead,
		///<summary>CmpIdReInsured. </summary>
		CmpIdReInsured,
		///<summary>CmpIdWarLead. </summary>
		CmpIdWarLead,
		///<summary>CurId. </summary>
		CurId,
		///<summary>PhmAmd. </summary>
		PhmAmd,
		///<summary>PhmCollisionDeductible. </summary>
		PhmCollisionDeductible,
		///<summary>PhmCreatedBy. </summary>
		PhmCreatedBy,
		///<summary>PhmCreatedOn. </summary>
		PhmCreatedOn,
		///<summary>PhmEndDate. </summary>
		PhmEndDate,
		///<summary>PhmHmamount. </summary>
		PhmHmamount,
		///<summary>PhmHmamount2. </summary>
		PhmHmamount2,
		///<summary>PhmHmdeductible. </summary>
		PhmHmdeductible,
		///<summary>PhmHmriskNo. </summary>
		PhmHmriskNo,
		///<summary>PhmIceDamageDeductible. </summary>
		PhmIceDamageDeductible,
		///<summary>PhmIceDamagePremium. </summary>
		PhmIceDamagePremium,
		///<summary>PhmIceDamagePremium2. </summary>
		PhmIceDamagePremium2,
		///<summary>PhmId. </summary>
		PhmId,
		///<summary>PhmIsDeleted. </summary>
		PhmIsDeleted,
		///<summary>PhmIvamount. </summary>
		PhmIvamount,
		///<summary>PhmIvamount2. </summary>
		PhmIvamount2,
		///<summary>PhmIvpremium. </summary>
		PhmIvpremium,
		///<summary>PhmIvpremium2. </summary>
		PhmIvpremium2,
		///<summary>PhmLoHbasis. </summary>
		PhmLoHbasis,
		///<summary>PhmLoHdailyAmount. </summary>
		PhmLoHdailyAmount,
		///<summary>PhmLoHpremium. </summary>
		PhmLoHpremium,
		///<summary>PhmLoHriskNo. </summary>
		PhmLoHriskNo,
		///<summary>PhmPrimaryContact. </summary>
		PhmPrimaryContact,
		///<summary>PhmStartDate. </summary>
		PhmStartDate,
		///<summary>PhmUpdatedBy. </summary>
		PhmUpdatedBy,
		///<summary>PhmUpdatedOn. </summary>
		PhmUpdatedOn,
		///<summary>PhmWarAmount. </summary>
		PhmWarAmount,
		///<summary>PhmWarAmount2. </summary>
		PhmWarAmount2,
		///<summary>PhmWarPremium. </summary>
		PhmWarPremium,
		///<summary>PhmWarPremium2. </summary>
		PhmWarPremium2,
		///<summary>PviId. </summary>
		PviId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Thirty-eight fields, CmpIdHmlead = 0 through Rowguid = 37, so AmountOfFields is 38.
		/// Paired names such as PhmHmamount and PhmHmamount2 are separate columns with adjacent
		/// positions 11 and 12.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHInsurancePiclubEntity.</summary>
	public enum PURCHInsurancePiclubFieldIndex
	{
		///<summary>CmpIdFdclub. </summary>
		CmpIdFdclub,
		///<summary>CmpIdPilead. </summary>
		CmpIdPilead,
		///<summary>CurId. </summary>
		CurId,
		///<summary>PaiAllOthers. </summary>
		PaiAllOthers,
		///<summary>PaiCargo. </summary>
		PaiCargo,
		///<summary>PaiCreatedBy. </summary>
		PaiCreatedBy,
		///<summary>PaiCreatedOn. </summary>
		PaiCreatedOn,
		///<summary>PaiCrew. </summary>
		PaiCrew,
		///<summary>PaiEndDate. </summary>
		PaiEndDate,
		///<summary>PaiFdd. </summary>
		PaiFdd,
		///<summary>PaiFddpremium. </summary>
		PaiFddpremium,
		///<summary>PaiFfo. </summary>
		PaiFfo,
		///<summary>PaiGa. </summary>
		PaiGa,
		///<summary>PaiId. </summary>
		PaiId,
		///<summary>PaiIsDeleted. </summary>
		PaiIsDeleted,
		///<summary>PaiPassengers. </summary>
		PaiPassengers,
		///<summary>PaiPipremium. </summary>
		PaiPipremium,
		///<summary>PaiPiriskNo. </summary>
		PaiPiriskNo,
		///<summary>PaiPollution. </summary>
		PaiPollution,
		///<summary>PaiPrimaryContact. </summary>
		PaiPrimaryContact,
		///<summary>PaiProperty. </summary>
		PaiProperty,
		///<summary>PaiRdc. </summary>
		PaiRdc,
		///<summary>PaiStartDate. </summary>
		PaiStartDate,
		///<summary>PaiStowawaysDiversion. </summary>
		PaiStowawaysDiversion,
		///<summary>PaiStsoperations. </summary>
		PaiStsoperations,
		///<summary>PaiUpdatedBy. </summary>
		PaiUpdatedBy,
		///<summary>PaiUpdatedOn. </summary>
		PaiUpdatedOn,
		///<summary>PaiUslj. </summary>
		PaiUslj,
		///<summary>PviId. </summary>
		PviId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Thirty fields, CmpIdFdclub = 0 through Rowguid = 29, so AmountOfFields is 30.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHSmartSplitApplicableVesselEntity.</summary>
	public enum PURCHSmartSplitApplicableVesselFieldIndex
	{
		///<summary>CmpIdFrtCarrier. </summary>
		CmpIdFrtCarrier,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>PrtIdDefHome. </summary>
		PrtIdDefHome,
		///<summary>PrtIdDefSec. </summary>
		PrtIdDefSec,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SavAutoServiceRequisition. </summary>
		SavAutoServiceRequisition,
		///<summary>SavAutoSparesRequisition. </summary>
		SavAutoSparesRequisition,
		///<summary>SavCreatedBy. </summary>
		SavCreatedBy,
		///<summary>SavCreatedOn. </summary>
		SavCreatedOn,
		///<summary>SavDeleted. </summary>
		SavDeleted,
		///<summary>SavEnableFleetSpares. </summary>
		SavEnableFleetSpares,
		///<summary>SavExcludeBudget. </summary>
		SavExcludeBudget,
		///<summary>SavExcludeOpexNonPo. </summary>
		SavExcludeOpexNonPo,
		///<summary>SavId. </summary>
		SavId,
		///<summary>SavIsMarketplace. </summary>
		SavIsMarketplace,
		///<summary>SavIsWarehouseAutomation. </summary>
		SavIsWarehouseAutomation,
		///<summary>SavReqFoauth. </summary>
		SavReqFoauth,
		///<summary>SavShowWhdetails. </summary>
		SavShowWhdetails,
		///<summary>SavSplitOrder. </summary>
		SavSplitOrder,
		///<summary>SavSupplyPeriod. </summary>
		SavSupplyPeriod,
		///<summary>SavSupplyStartDate. </summary>
		SavSupplyStartDate,
		///<summary>SavUpdatedBy. </summary>
		SavUpdatedBy,
		///<summary>SavUpdatedOn. </summary>
		SavUpdatedOn,
		///<summary>SavVarianceApproval. </summary>
		SavVarianceApproval,
		///<summary>SptIdConsumablePref. </summary>
		SptIdConsumablePref,
		///<summary>SptIdSparePartPref. </summary>
		SptIdSparePartPref,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Twenty-seven fields, CmpIdFrtCarrier = 0 through VesId = 26, so AmountOfFields is 27.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHVesInsuranceAuditLogEntity.</summary>
	public enum PURCHVesInsuranceAuditLogFieldIndex
	{
		///<summary>PviId. </summary>
		PviId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VieId. </summary>
		VieId,
		///<summary>VilCreatedBy. </summary>
		VilCreatedBy,
		///<summary>VilCreatedOn. </summary>
		VilCreatedOn,
		///<summary>VilEventDesc. </summary>
		VilEventDesc,
		///<summary>VilId. </summary>
		VilId,
		///<summary>VilUpdatedBy. </summary>
		VilUpdatedBy,
		///<summary>VilUpdatedOn. </summary>
		VilUpdatedOn,
		///<summary>VilUpdatedOnUtc. </summary>
		VilUpdatedOnUtc,
		/// <summary>
		/// Eleven fields at positions 0 to 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHVesInsuranceEventTypeEntity.</summary>
	public enum PURCHVesInsuranceEventTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VieCreatedBy. </summary>
		VieCreatedBy,
		///<summary>VieCreatedOn. </summary>
		VieCreatedOn,
		///<summary>VieId. </summary>
		VieId,
		///<summary>VieName. </summary>
		VieName,
		///<summary>VieUpdatedBy. </summary>
		VieUpdatedBy,
		///<summary>VieUpdatedOn. </summary>
		VieUpdatedOn,
		/// <summary>
		/// Seven fields at positions 0 to 6, so AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PURCHVesselInsuranceEntity.</summary>
	public enum PURCHVesselInsuranceFieldIndex
	{
		///<summary>CmpIdBroker. </summary>
		CmpIdBroker,
		///<summary>PviClientCmpId. </summary>
		PviClientCmpId,
		///<summary>PviCreatedBy. </summary>
		PviCreatedBy,
		///<summary>PviCreatedOn. </summary>
		PviCreatedOn,
		///<summary>PviId. </summary>
		PviId,
		///<summary>PviInsBy. </summary>
		PviInsBy,
		///<summary>PviIsDeleted. </summary>
		PviIsDeleted,
		///<summary>PviManager. </summary>
		PviManager,
		///<summary>PviUpdatedBy. </summary>
		PviUpdatedBy,
		///<summary>PviUpdatedOn. </summary>
		PviUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Twelve fields at positions 0 to 11, so AmountOfFields is 12.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ParameterDataFilterImplementationEntity.</summary>
	public enum ParameterDataFilterImplementationFieldIndex
	{
		///<summary>PdfDescription. </summary>
		PdfDescription,
		///<summary>PdfFilterImplementation. </summary>
		PdfFilterImplementation,
		///<summary>PdfId. </summary>
		PdfId,
		///<summary>PdfTitle. </summary>
		PdfTitle,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Five fields at positions 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParameterDataSourceImplementationEntity.</summary>
	public enum ParameterDataSourceImplementationFieldIndex
	{
		///<summary>PdsDescription. </summary>
		PdsDescription,
		///<summary>PdsFetchImplementation. </summary>
		PdsFetchImplementation,
		///<summary>PdsId. </summary>
		PdsId,
		///<summary>PdsTitle. </summary>
		PdsTitle,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Five fields at positions 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParameterInputControlTypeEntity.</summary>
	public enum ParameterInputControlTypeFieldIndex
	{
		///<summary>IctDescription. </summary>
		IctDescription,
		///<summary>IctId. </summary>
		IctId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Three fields at positions 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParameterStandardControlEntity.</summary>
	public enum ParameterStandardControlFieldIndex
	{
		///<summary>PscDescription. </summary>
		PscDescription,
		///<summary>PscFetchImplementationRequired. </summary>
		PscFetchImplementationRequired,
		///<summary>PscId. </summary>
		PscId,
		///<summary>PscTitle. </summary>
		PscTitle,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Five fields at positions 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParameterValueSetModeEntity.</summary>
	public enum ParameterValueSetModeFieldIndex
	{
		///<summary>PvmDescription. </summary>
		PvmDescription,
		///<summary>PvmId. </summary>
		PvmId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Three fields at positions 0 to 2, so AmountOfFields is 3. PvmId here is position 1. In
		/// PRLValidationsClientMappingFieldIndex it is position 5, so same-named members of
		/// different enums do not share an index.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PartCostHistoryEntity.</summary>
	public enum PartCostHistoryFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>EquipmentModel. </summary>
		EquipmentModel,
		///<summary>EquipmentName. </summary>
		EquipmentName,
		///<summary>EquipmentSerNo. </summary>
		EquipmentSerNo,
		///<summary>EquipmentType. </summary>
		EquipmentType,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>OrderDate. </summary>
		OrderDate,
		///<summary>OrderName. </summary>
		OrderName,
		///<summary>OrderNo. </summary>
		OrderNo,
		///<summary>PartDrawingPos. </summary>
		PartDrawingPos,
		///<summary>PartId. </summary>
		PartId,
		///<summary>PartMakersRef. </summary>
		PartMakersRef,
		///<summary>PartName. </summary>
		PartName,
		///<summary>PchId. </summary>
		PchId,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>UnitDiscount. </summary>
		UnitDiscount,
		///<summary>UnitPrice. </summary>
		UnitPrice,
		///<summary>UnitTotal. </summary>
		UnitTotal,
		///<summary>UnitType. </summary>
		UnitType,
		///<summary>VesName. </summary>
		VesName,
		/// <summary>
		/// Twenty-five fields, CoyId = 0 through VesName = 24, so AmountOfFields is 25.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PartEntity.</summary>
	public enum PartFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>MunId. </summary>
		MunId,
		///<summary>ParCertificateRequired. </summary>
		ParCertificateRequired,
		///<summary>ParDangerousGoods. </summary>
		ParDangerousGoods,
		///<summary>ParDrawingPos. </summary>
		ParDrawingPos,
		///<summary>ParHarmonizedNumber. </summary>
		ParHarmonizedNumber,
		///<summary>ParHarmonizedWeight. </summary>
		ParHarmonizedWeight,
		///<summary>ParId. </summary>
		ParId,
		///<summary>ParMakersReference. </summary>
		ParMakersReference,
		///<summary>ParName. </summary>
		ParName,
		///<summary>ParPackSize. </summary>
		ParPackSize,
		///<summary>ParPlateSheetNumber. </summary>
		ParPlateSheetNumber,
		///<summary>ParSource. </summary>
		ParSource,
		///<summary>ParUpdatedBy. </summary>
		ParUpdatedBy,
		///<summary>ParUpdatedOn. </summary>
		ParUpdatedOn,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Seventeen fields, CmpId = 0 through Rowguid = 16, so AmountOfFields is 17.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParticularClasscodeEntity.</summary>
	public enum ParticularClasscodeFieldIndex
	{
		///<summary>PpcClassName. </summary>
		PpcClassName,
		///<summary>PpcClassSerialNumber. </summary>
		PpcClassSerialNumber,
		///<summary>PpcUpdatedBy. </summary>
		PpcUpdatedBy,
		///<summary>PpcUpdatedOn. </summary>
		PpcUpdatedOn,
		///<summary>PtrClassCode. </summary>
		PtrClassCode,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Eight fields at positions 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParticularSpecificEntity.</summary>
	public enum ParticularSpecificFieldIndex
	{
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PpsCompulsory. </summary>
		PpsCompulsory,
		///<summary>PpsDataType. </summary>
		PpsDataType,
		///<summary>PpsDeleted. </summary>
		PpsDeleted,
		///<summary>PpsId. </summary>
		PpsId,
		///<summary>PpsName. </summary>
		PpsName,
		///<summary>PpsParam1. </summary>
		PpsParam1,
		///<summary>PpsShowOrder. </summary>
		PpsShowOrder,
		///<summary>PpsUpdatedBy. </summary>
		PpsUpdatedBy,
		///<summary>PpsUpdatedOn. </summary>
		PpsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Eleven fields at positions 0 to 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParticularSpecificValueEntity.</summary>
	public enum ParticularSpecificValueFieldIndex
	{
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>PpsId. </summary>
		PpsId,
		///<summary>PpvId. </summary>
		PpvId,
		///<summary>PpvIsDeleted. </summary>
		PpvIsDeleted,
		///<summary>PpvUpdatedBy. </summary>
		PpvUpdatedBy,
		///<summary>PpvUpdatedOn. </summary>
		PpvUpdatedOn,
		///<summary>PpvValue. </summary>
		PpvValue,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the ParticularTypeEntity.</summary>
	public enum ParticularTypeFieldIndex
	{
		///<summary>PptDeleted. </summary>
		PptDeleted,
		///<summary>PptId. </summary>
		PptId,
		///<summary>PptType. </summary>
		PptType,
		///<summary>PptUpdatedBy. </summary>
		PptUpdatedBy,
		///<summary>PptUpdatedOn. </summary>
		PptUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Six fields at positions 0 to 5, so AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PayAllowanceDetailEntity.</summary>
	public enum PayAllowanceDetailFieldIndex
	{
		///<summary>AdtActive. </summary>
		AdtActive,
		///<summary>AdtCreatedBy. </summary>
		AdtCreatedBy,
		///<summary>AdtCreatedOn. </summary>
		AdtCreatedOn,
		///<summary>AdtDefRank. </summary>
		AdtDefRank,
		///<summary>AdtId. </summary>
		AdtId,
		///<summary>AdtNotes. </summary>
		AdtNotes,
		///<summary>AdtUpdatedBy. </summary>
		AdtUpdatedBy,
		///<summary>AdtUpdatedOn. </summary>
		AdtUpdatedOn,
		///<summary>AdtValue. </summary>
		AdtValue,
		///<summary>AlhId. </summary>
		AlhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Eleven fields at positions 0 to 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PayAllowanceHeaderEntity.</summary>
	public enum PayAllowanceHeaderFieldIndex
	{
		///<summary>AlhActive. </summary>
		AlhActive,
		///<summary>AlhAllRanks. </summary>
		AlhAllRanks,
		///<summary>AlhCreatedBy. </summary>
		AlhCreatedBy,
		///<summary>AlhCreatedOn. </summary>
		AlhCreatedOn,
		///<summary>AlhDesc. </summary>
		AlhDesc,
		///<summary>AlhEndDate. </summary>
		AlhEndDate,
		///<summary>AlhId. </summary>
		AlhId,
		///<summary>AlhNotes. </summary>
		AlhNotes,
		///<summary>AlhStartDate. </summary>
		AlhStartDate,
		///<summary>AlhUpdatedBy. </summary>
		AlhUpdatedBy,
		///<summary>AlhUpdatedOn. </summary>
		AlhUpdatedOn,
		///<summary>CurId. </summary>
		CurId,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Fourteen fields at positions 0 to 13, so AmountOfFields is 14.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PayAllowanceVesRankMapEntity.</summary>
	public enum PayAllowanceVesRankMapFieldIndex
	{
		///<summary>AdtId. </summary>
		AdtId,
		///<summary>AvrActive. </summary>
		AvrActive,
		///<summary>AvrCreatedBy. </summary>
		AvrCreatedBy,
		///<summary>AvrCreatedOn. </summary>
		AvrCreatedOn,
		///<summary>AvrId. </summary>
		AvrId,
		///<summary>AvrUpdatedBy. </summary>
		AvrUpdatedBy,
		///<summary>AvrUpdatedOn. </summary>
		AvrUpdatedOn,
		///<summary>PavId. </summary>
		PavId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SvlId. </summary>
		SvlId,
		/// <summary>
		/// Eleven fields at positions 0 to 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PayAllowanceVesselEntity.</summary>
	public enum PayAllowanceVesselFieldIndex
	{
		///<summary>AlhId. </summary>
		AlhId,
		///<summary>PavActive. </summary>
		PavActive,
		///<summary>PavCreatedBy. </summary>
		PavCreatedBy,
		///<summary>PavCreatedOn. </summary>
		PavCreatedOn,
		///<summary>PavEndDate. </summary>
		PavEndDate,
		///<summary>PavId. </summary>
		PavId,
		///<summary>PavNotes. </summary>
		PavNotes,
		///<summary>PavStartDate. </summary>
		PavStartDate,
		///<summary>PavUpdatedBy. </summary>
		PavUpdatedBy,
		///<summary>PavUpdatedOn. </summary>
		PavUpdatedOn,
		///<summary>PavUseDefRank. </summary>
		PavUseDefRank,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Thirteen fields at positions 0 to 12, so AmountOfFields is 13.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PayFunctionEntity.</summary>
	public enum PayFunctionFieldIndex
	{
		///<summary>PafDesc. </summary>
		PafDesc,
		///<summary>PafId. </summary>
		PafId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Three fields at positions 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PayRollPayScaleItemDetailsResultEntity.</summary>
	public enum PayRollPayScaleItemDetailsResultFieldIndex
	{
		///<summary>ColNo. </summary>
		ColNo,
		///<summary>Value. </summary>
		Value,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PsnName. </summary>
		PsnName,
		///<summary>PsnDeduction. </summary>
		PsnDeduction,
		///<summary>PsnNotInPayscaleTotal. </summary>
		PsnNotInPayscaleTotal,
		///<summary>PsnReqdForLetter. </summary>
		PsnReqdForLetter,
		///<summary>PsnSeq. </summary>
		PsnSeq,
		///<summary>PsnPayattribute. </summary>
		PsnPayattribute,
		/// <summary>
		/// Nine result fields, ColNo = 0 through PsnPayattribute = 8, in column order rather than
		/// alphabetical. AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PaymentTypeEntity.</summary>
	public enum PaymentTypeFieldIndex
	{
		///<summary>IptDesc. </summary>
		IptDesc,
		///<summary>IptId. </summary>
		IptId,
		///<summary>IptUpdatedBy. </summary>
		IptUpdatedBy,
		///<summary>IptUpdatedOn. </summary>
		IptUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Five fields at positions 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PayrollContractEntity.</summary>
	public enum PayrollContractFieldIndex
	{
		///<summary>CsyId. </summary>
		CsyId,
		///<summary>CwgId. </summary>
		CwgId,
		///<summary>PbsId. </summary>
		PbsId,
		///<summary>PcmActive. </summary>
		PcmActive,
		///<summary>PcmClient. </summary>
		PcmClient,
		///<summary>PcmDescription. </summary>
		PcmDescription,
		///<summary>PcmEndDate. </summary>
		PcmEndDate,
		///<summary>PcmId. </summary>
		PcmId,
		///<summary>PcmStartDate. </summary>
		PcmStartDate,
		///<summary>PcmTypeCode. </summary>
		PcmTypeCode,
		///<summary>PcmUpdatedBy. </summary>
		PcmUpdatedBy,
		///<summary>PcmUpdatedOn. </summary>
		PcmUpdatedOn,
		///<summary>PcmValidForAtt. </summary>
		PcmValidForAtt,
		///<summary>PhaId. </summary>
		PhaId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VwgId. </summary>
		VwgId,
		///<summary>WatId. </summary>
		WatId,
		/// <summary>
		/// Seventeen fields, CsyId = 0 through WatId = 16, so AmountOfFields is 17.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PerformanceManagementCrewStatisticsProjection.</summary>
	public enum PerformanceManagementCrewStatisticsProjectionFieldIndex
	{
		/// <summary>
		/// The six counters take positions 0 to 5 in this listed order. Mapping relies on that
		/// order, so a new counter belongs just above AmountOfFields.
		/// </summary>
		TotalCount,
		DueCount,
		DueIn30DaysCount,
		OverdueCount,
		AwaitingApprovalCount,
		AwaitingSignOffCount,
		/// <summary>
		/// Six fields give AmountOfFields 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the PerformanceManagementCrewSummaryProjection.</summary>
	public enum PerformanceManagementCrewSummaryProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow this list, not the alphabet: CrewId = 0, SetId = 1, TotalRecords = 42,
		/// NextAppraisalDueDate = 44. Inserting a member in the middle moves every later position.
		/// </summary>
		CrewId,
		SetId,
		SignOnDate,
		SignOffDate,
		CrewFirstName,
		CrewMiddleName,
		CrewLastName,
		RankId,
		RankDescription,
		RankShortCode,
		RankSequenceNumber,
		DepartmentName,
		DepartmentShortCode,
		SasId,
		PcnNumber,
		Nationality,
		JoiningBriefingDate,
		ActiveObjectivesCount,
		TrainingNeedsCount,
		MidTermReviewDate,
		LastAppraisalCahId,
		/// <summary>
		/// The appraiser fields from here through AppraisedByRankShortCode sit at positions 22 to
		/// 27. They repeat the crew name and rank fields at 4 to 10 but are separate columns.
		/// </summary>
		LastAppraisalDate,
		AppraisedByFirstName,
		AppraisedByMiddleName,
		AppraisedByLastName,
		AppraisedByRankId,
		AppraisedByRankDescription,
		AppraisedByRankShortCode,
		DueDate,
		AppraisalStatus,
		DateOfBirth,
		CurrentAppraisalCahId,
		IsObjectivesReviewed,
		StatusShortCode,
		IsCompletedOnVessel,
		IsCompletedOnOffice,
		AppraisalStatusId,
		LastAppraisalSetId,
		IsAppraiseeRegisteredOnline,
		TotalAppraisalCount,
		TeamName,
		SvlId,
		/// <summary>
		/// TotalRecords is position 42. It sits among the per-row columns, and its position counts
		/// like any other.
		/// </summary>
		TotalRecords,
		NextAppraisalDate,
		NextAppraisalDueDate,
		/// <summary>
		/// Forty-five fields, positions 0 to 44, so AmountOfFields is 45.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PitchAndRollEntity.</summary>
	public enum PitchAndRollFieldIndex
	{
		///<summary>ProId. </summary>
		ProId,
		///<summary>ProName. </summary>
		ProName,
		///<summary>ProUpdatedBy. </summary>
		ProUpdatedBy,
		///<summary>ProUpdatedOn. </summary>
		ProUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Five fields at positions 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PmsGetInventoryStockDetailByLocationResultEntity.</summary>
	public enum PmsGetInventoryStockDetailByLocationResultFieldIndex
	{
		///<summary>VivId. </summary>
		VivId,
		///<summary>VivName. </summary>
		VivName,
		///<summary>LocationStock. </summary>
		LocationStock,
		///<summary>VesselStock. </summary>
		VesselStock,
		/// <summary>
		/// Four result fields, VivId = 0 through VesselStock = 3. AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PmslibraryPartsConsumableEntity.</summary>
	public enum PmslibraryPartsConsumableFieldIndex
	{
		///<summary>CmpIdRentedFrom. </summary>
		CmpIdRentedFrom,
		///<summary>DglId. </summary>
		DglId,
		///<summary>EncIdGasType. </summary>
		EncIdGasType,
		///<summary>MlaIdShelfLifeDuration. </summary>
		MlaIdShelfLifeDuration,
		///<summary>MlaIdType. </summary>
		MlaIdType,
		///<summary>MunId. </summary>
		MunId,
		///<summary>MunIdVolume. </summary>
		MunIdVolume,
		///<summary>MunIdWeight. </summary>
		MunIdWeight,
		///<summary>ParId. </summary>
		ParId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VivApplicableForSerialNo. </summary>
		VivApplicableForSerialNo,
		///<summary>VivCertificateName. </summary>
		VivCertificateName,
		///<summary>VivCertificateRequired. </summary>
		VivCertificateRequired,
		///<summary>VivComment. </summary>
		VivComment,
		///<summary>VivCreatedBy. </summary>
		VivCreatedBy,
		///<summary>VivCreatedOn. </summary>
		VivCreatedOn,
		///<summary>VivCritical. </summary>
		VivCritical,
		///<summary>VivDangerousGoods. </summary>
		VivDangerousGoods,
		///<summary>VivDeleted. </summary>
		VivDeleted,
		///<summary>VivDrawingPos. </summary>
		VivDrawingPos,
		///<summary>VivHarmonizedNumber. </summary>
		VivHarmonizedNumber,
		///<summary>VivHarmonizedWeight. </summary>
		VivHarmonizedWeight,
		///<summary>VivId. </summary>
		VivId,
		///<summary>VivMakersRef. </summary>
		VivMakersRef,
		///<summary>VivMaxReorderLevel. </summary>
		VivMaxReorderLevel,
		///<summary>VivMinimumReorderLevel. </summary>
		VivMinimumReorderLevel,
		///<summary>VivName. </summary>
		VivName,
		///<summary>VivOperational. </summary>
		VivOperational,
		///<summary>VivOperationalMinStock. </summary>
		VivOperationalMinStock,
		///<summary>VivPlateSheetNumber. </summary>
		VivPlateSheetNumber,
		///<summary>VivRented. </summary>
		VivRented,
		///<summary>VivShelfLifeDuration. </summary>
		VivShelfLifeDuration,
		///<summary>VivSubstance. </summary>
		VivSubstance,
		///<summary>VivTechnical. </summary>
		VivTechnical,
		///<summary>VivTechnicalMinStock. </summary>
		VivTechnicalMinStock,
		///<summary>VivUpdatedBy. </summary>
		VivUpdatedBy,
		///<summary>VivUpdatedOn. </summary>
		VivUpdatedOn,
		///<summary>VivVolume. </summary>
		VivVolume,
		///<summary>VivWeight. </summary>
		VivWeight,
		/// <summary>
		/// Thirty-nine fields, CmpIdRentedFrom = 0 through VivWeight = 38, so AmountOfFields is 39.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Field Index enum for the PortAcknowledgementDetailProjection.</summary>
	public enum PortAcknowledgementDetailProjectionFieldIndex
	{
		/// <summary>
		/// The five members take positions 0 to 4 in this listed order, which mapping relies on.
		/// The spellings VesselAknowledgementMaxDate and OfficeAknowledgementMaxDate are used as
		/// written wherever these members are referenced.
		/// </summary>
		PortAlertId,
		AcknowledgedByVessel,
		VesselAknowledgementMaxDate,
		AcknowledgedByOffice,
		OfficeAknowledgementMaxDate,
		/// <summary>
		/// Five fields give AmountOfFields 5.
		/// </summary>
		AmountOfFields
	}
}
