/*
 * Assigns each field of a set of entities and stored-procedure result rows a zero-based integer
 * position, with one enum per entity type named in its summary. Within every enum shown, the
 * members count up 0, 1, 2 with no gaps. The closing AmountOfFields member therefore equals the
 * number of members above it. The same name, such as Rowguid or CoyId, carries a different value
 * in different enums, so an index means something only alongside the enum it came from. Each enum
 * has int as its underlying type, so a cast to int yields the position directly, and inserting or
 * reordering a member moves every member after it.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Index enum to fastly access fields in the entity FormVesselAllocationEntity</summary>
	public enum FormVesselAllocationFieldIndex : int
	{
		/// <summary>
		/// The members here are in alphabetical order, CreatedBy first and VesId last, which is why
		/// the key FormVesselAllocationId sits at 3 rather than at 0.
		/// </summary>
		CreatedBy = 0,
		CreatedOn = 1,
		FormId = 2,
		FormVesselAllocationId = 3,
		Isdeleted = 4,
		Rowguid = 5,
		VesId = 6,
		/// <summary>
		/// Seven members precede this one (0 to 6), so its value 7 is the field count. A loop from
		/// 0 to AmountOfFields - 1 visits each field once.
		/// </summary>
		AmountOfFields = 7,
	}

	/// <summary>Index enum to fastly access fields in the entity FundRequestConfigLogoEntity</summary>
	public enum FundRequestConfigLogoFieldIndex : int
	{
		/// <summary>
		/// These names are also ordered alphabetically: FltId sorts before every Frl-prefixed name,
		/// and Rowguid comes last.
		/// </summary>
		FltId = 0,
		FrlCreatedBy = 1,
		FrlCreatedOn = 2,
		FrlId = 3,
		FrlLogo = 4,
		FrlSequence = 5,
		FrlUpdatedBy = 6,
		FrlUpdatedOn = 7,
		/// <summary>
		/// Rowguid is 8 here but 5 in FormVesselAllocationFieldIndex, so an index taken from one
		/// enum must not be used against another entity's fields.
		/// </summary>
		Rowguid = 8,
		AmountOfFields = 9,
	}

	/// <summary>Index enum to fastly access fields in the entity GLReportDefinitionDetailOldEntity</summary>
	public enum GLReportDefinitionDetailOldFieldIndex : int
	{
		/// <summary>
		/// This enum is the same list as GeneralLedgerReportDefinitionDetailFieldIndex without
		/// RddAdHoc and RddCustomize, so from RddAuxanalysis onward every shared name has a lower
		/// value here.
		/// </summary>
		AccId = 0,
		RddAuxanalysis = 1,
		RddAuxfrom = 2,
		RddAuxto = 3,
		RddAuxtype = 4,
		RddCol = 5,
		RddDesc = 6,
		RddDlineAfter = 7,
		RddDrcr = 8,
		/// <summary>
		/// RddId is 9 here and 11 in the non-Old detail enum. The two Rdd names missing from this
		/// enum both sort before RddId, so the gap is two.
		/// </summary>
		RddId = 9,
		RddLevel = 10,
		RddLine = 11,
		RddLineAfter = 12,
		RddLineBefore = 13,
		RddLineType = 14,
		RddPageAfter = 15,
		RddPageBefore = 16,
		RddRepAccNo = 17,
		RddReversesign = 18,
		RddSpaceAfter = 19,
		RddSpaceBefore = 20,
		RddUpdatedBy = 21,
		RddUpdatedOn = 22,
		RddYtdprofit = 23,
		RddYtdprofitCol = 24,
		RdhId = 25,
		Rowguid = 26,
		/// <summary>
		/// Twenty-seven members (0 to 26), two fewer than the 29 of the detail enum at the matching
		/// position further down.
		/// </summary>
		AmountOfFields = 27,
	}

	/// <summary>Index enum to fastly access fields in the entity GLReportDefinitionHeaderOldEntity</summary>
	public enum GLReportDefinitionHeaderOldFieldIndex : int
	{
		/// <summary>
		/// The members and values are identical to GeneralLedgerReportDefinitionHeaderFieldIndex,
		/// for example RdhId = 3 and RdmId = 8 in both. A numeric index is therefore
		/// interchangeable between the two, although the enum types are distinct.
		/// </summary>
		ChhId = 0,
		RdhChartId = 1,
		RdhDesc = 2,
		RdhId = 3,
		RdhReportTitle = 4,
		RdhRepType = 5,
		RdhUpdatedBy = 6,
		RdhUpdatedOn = 7,
		RdmId = 8,
		Rowguid = 9,
		AmountOfFields = 10,
	}

	/// <summary>Index enum to fastly access fields in the entity GLReportDefinitionMasterOldEntity</summary>
	public enum GLReportDefinitionMasterOldFieldIndex : int
	{
		/// <summary>
		/// The members and values match GeneralLedgerReportDefinitionMasterFieldIndex one for one,
		/// ending at Rowguid = 10 with 11 fields.
		/// </summary>
		RdmCoyGroup = 0,
		RdmCoyType = 1,
		RdmDesc = 2,
		RdmId = 3,
		RdmMultiVessel = 4,
		RdmReportPath = 5,
		RdmReportTitle = 6,
		RdmReportType = 7,
		RdmUpdatedBy = 8,
		RdmUpdatedOn = 9,
		Rowguid = 10,
		AmountOfFields = 11,
	}

	/// <summary>Index enum to fastly access fields in the entity GenderEntity</summary>
	public enum GenderFieldIndex : int
	{
		/// <summary>
		/// Five alphabetical members. AmountOfFields = 5 counts CrgDescription through Rowguid.
		/// </summary>
		CrgDescription = 0,
		CrgId = 1,
		CrgUpdatedBy = 2,
		CrgUpdatedOn = 3,
		Rowguid = 4,
		AmountOfFields = 5,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralAmountEntity</summary>
	public enum GeneralAmountFieldIndex : int
	{
		/// <summary>
		/// RodDiscount sorts before RodId, which is why the discount is at 0 and the Rod identifier
		/// at 1.
		/// </summary>
		RodDiscount = 0,
		RodId = 1,
		Rowguid = 2,
		RspId = 3,
		SolId = 4,
		AmountOfFields = 5,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralAuxiliaryEntity</summary>
	public enum GeneralAuxiliaryFieldIndex : int
	{
		/// <summary>
		/// Twenty-one members. AuxDesc2 follows AuxDesc (8 then 9), and AuxId lands at 11 because
		/// ten Aux names sort ahead of it.
		/// </summary>
		AuxActive = 0,
		AuxBalanced = 1,
		AuxCharterer = 2,
		AuxCharterFrom = 3,
		AuxCharterOwner = 4,
		AuxCharterStatus = 5,
		AuxCharterTo = 6,
		AuxCodeType = 7,
		AuxDesc = 8,
		AuxDesc2 = 9,
		AuxEntity = 10,
		AuxId = 11,
		AuxInOutStatus = 12,
		AuxLocation = 13,
		AuxNotes = 14,
		AuxPublic = 15,
		AuxShortCode = 16,
		AuxUpdatedBy = 17,
		AuxUpdatedOn = 18,
		AuxVoyageNumber = 19,
		Rowguid = 20,
		AmountOfFields = 21,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerAuditEventTypeEntity</summary>
	public enum GeneralLedgerAuditEventTypeFieldIndex : int
	{
		/// <summary>
		/// LatId is 0 here but 2 in GeneralLedgerAuditLogFieldIndex, where CoyId and GltVoucher
		/// sort in front of it.
		/// </summary>
		LatId = 0,
		LatName = 1,
		LatUpdatedBy = 2,
		LatUpdatedOn = 3,
		Rowguid = 4,
		AmountOfFields = 5,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerAuditLogEntity</summary>
	public enum GeneralLedgerAuditLogFieldIndex : int
	{
		CoyId = 0,
		GltVoucher = 1,
		/// <summary>
		/// Value 2 in this enum. The same field name in the event-type enum is 0.
		/// </summary>
		LatId = 2,
		LglDescription = 3,
		LglId = 4,
		LglUpdatedBy = 5,
		LglUpdatedOn = 6,
		LglUpdatedUtc = 7,
		RoleIdentifier = 8,
		Rowguid = 9,
		AmountOfFields = 10,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerMemoEntity</summary>
	public enum GeneralLedgerMemoFieldIndex : int
	{
		/// <summary>
		/// CoyId is 0 here as in the audit log and notes enums, but GltVoucher is 10 here against 1
		/// in those two, because the Glm-prefixed names sort between CoyId and GltVoucher.
		/// </summary>
		CoyId = 0,
		GlmDate = 1,
		GlmFrom = 2,
		GlmId = 3,
		GlmMessage = 4,
		GlmReplyRequested = 5,
		GlmTitle = 6,
		GlmTo = 7,
		GlmUpdatedBy = 8,
		GlmUpdatedOn = 9,
		GltVoucher = 10,
		MntId = 11,
		RoleIdentifier = 12,
		Rowguid = 13,
		AmountOfFields = 14,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerNotesEntity</summary>
	public enum GeneralLedgerNotesFieldIndex : int
	{
		CoyId = 0,
		/// <summary>
		/// GltVoucher = 1 here matches the audit log enum, so these two enums agree on their first
		/// two positions and then diverge.
		/// </summary>
		GltVoucher = 1,
		LgnCreatedBy = 2,
		LgnCreatedOn = 3,
		LgnId = 4,
		LgnNotes = 5,
		LgnUpdatedBy = 6,
		LgnUpdatedOn = 7,
		RoleIdentifier = 8,
		Rowguid = 9,
		AmountOfFields = 10,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerReportDefinitionCustomMappingEntity</summary>
	public enum GeneralLedgerReportDefinitionCustomMappingFieldIndex : int
	{
		/// <summary>
		/// Only five members. RddId and RdmId sit at 0 and 1, and RdmPostingAccno sorts after
		/// RdmId.
		/// </summary>
		RddId = 0,
		RdmId = 1,
		RdmPostingAccno = 2,
		RdmPostingDesc = 3,
		Rowguid = 4,
		AmountOfFields = 5,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerReportDefinitionDetailEntity</summary>
	public enum GeneralLedgerReportDefinitionDetailFieldIndex : int
	{
		AccId = 0,
		/// <summary>
		/// RddAdHoc takes position 1, which pushes RddAuxanalysis and every later name one place
		/// higher than in the Old detail enum.
		/// </summary>
		RddAdHoc = 1,
		RddAuxanalysis = 2,
		RddAuxfrom = 3,
		RddAuxto = 4,
		RddAuxtype = 5,
		RddCol = 6,
		/// <summary>
		/// RddCustomize adds a second shift, so from RddDesc onward values are two higher than the
		/// Old enum: RddDesc is 8 here and 6 there.
		/// </summary>
		RddCustomize = 7,
		RddDesc = 8,
		RddDlineAfter = 9,
		RddDrcr = 10,
		RddId = 11,
		RddLevel = 12,
		RddLine = 13,
		RddLineAfter = 14,
		RddLineBefore = 15,
		RddLineType = 16,
		RddPageAfter = 17,
		RddPageBefore = 18,
		RddRepAccNo = 19,
		RddReversesign = 20,
		RddSpaceAfter = 21,
		RddSpaceBefore = 22,
		RddUpdatedBy = 23,
		RddUpdatedOn = 24,
		RddYtdprofit = 25,
		RddYtdprofitCol = 26,
		RdhId = 27,
		Rowguid = 28,
		/// <summary>
		/// Twenty-nine members, 0 to 28.
		/// </summary>
		AmountOfFields = 29,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerReportDefinitionHeaderEntity</summary>
	public enum GeneralLedgerReportDefinitionHeaderFieldIndex : int
	{
		/// <summary>
		/// The members and values are the same as GLReportDefinitionHeaderOldFieldIndex, with ten
		/// fields.
		/// </summary>
		ChhId = 0,
		RdhChartId = 1,
		RdhDesc = 2,
		RdhId = 3,
		RdhReportTitle = 4,
		RdhRepType = 5,
		RdhUpdatedBy = 6,
		RdhUpdatedOn = 7,
		RdmId = 8,
		Rowguid = 9,
		AmountOfFields = 10,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerReportDefinitionMasterEntity</summary>
	public enum GeneralLedgerReportDefinitionMasterFieldIndex : int
	{
		/// <summary>
		/// The members and values are the same as GLReportDefinitionMasterOldFieldIndex, with
		/// eleven fields.
		/// </summary>
		RdmCoyGroup = 0,
		RdmCoyType = 1,
		RdmDesc = 2,
		RdmId = 3,
		RdmMultiVessel = 4,
		RdmReportPath = 5,
		RdmReportTitle = 6,
		RdmReportType = 7,
		RdmUpdatedBy = 8,
		RdmUpdatedOn = 9,
		Rowguid = 10,
		AmountOfFields = 11,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerReportTypeEntity</summary>
	public enum GeneralLedgerReportTypeFieldIndex : int
	{
		/// <summary>
		/// Rowguid is 0 here because it sorts before the Rtd-prefixed names. In most other enums it
		/// is the last real field.
		/// </summary>
		Rowguid = 0,
		RtdDeleted = 1,
		RtdDesc = 2,
		RtdId = 3,
		AmountOfFields = 4,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerSplitDetailEntity</summary>
	public enum GeneralLedgerSplitDetailFieldIndex : int
	{
		/// <summary>
		/// GltId, the only non-Gsd name apart from Rowguid, sorts first and takes 0.
		/// </summary>
		GltId = 0,
		GsdCalcMethod = 1,
		GsdEndDate = 2,
		GsdId = 3,
		GsdStartDate = 4,
		GsdType = 5,
		GsdUpdatedBy = 6,
		GsdUpdatedOn = 7,
		Rowguid = 8,
		AmountOfFields = 9,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerTransactionDetailRecoveryEntity</summary>
	public enum GeneralLedgerTransactionDetailRecoveryFieldIndex : int
	{
		/// <summary>
		/// This enum shares AccId = 0 and AuoShortCode = 1 with GeneralLedgerTransactionFieldIndex.
		/// The values diverge at CurId, which is 2 here and 4 there because CmpId and CoyId sort in
		/// between.
		/// </summary>
		AccId = 0,
		AuoShortCode = 1,
		CurId = 2,
		DateEntered = 3,
		GlrAmountBase = 4,
		GlrAmountCurr = 5,
		GlrAuxGen1 = 6,
		GlrAuxGen2 = 7,
		GlrAuxGen3 = 8,
		GlrAuxVessel = 9,
		GlrClaims = 10,
		GlrCreatedBy = 11,
		GlrCreatedOn = 12,
		GlrId = 13,
		GlrNationality = 14,
		GlrPoaccType = 15,
		GlrRank = 16,
		GlrRecoverFromCmpId = 17,
		GlrRecoveryType = 18,
		GlrSeasonal = 19,
		GlrText = 20,
		GlrUpdatedBy = 21,
		GlrUpdatedOn = 22,
		GlrVatable = 23,
		GlrVessel = 24,
		GltHfmc1 = 25,
		GltHfmc3 = 26,
		GltId = 27,
		InvdetailRowguid = 28,
		Rowguid = 29,
		AmountOfFields = 30,
	}

	/// <summary>Index enum to fastly access fields in the entity GeneralLedgerTransactionEntity</summary>
	public enum GeneralLedgerTransactionFieldIndex : int
	{
		/// <summary>
		/// The 67 members are sorted by name without regard to case, for example GltAuxGen1 = 14
		/// before GltAuxgen2 = 15. A new member would take its alphabetical slot and shift
		/// everything after it.
		/// </summary>
		AccId = 0,
		AuoShortCode = 1,
		CmpId = 2,
		CoyId = 3,
		CurId = 4,
		FahId = 5,
		FarId = 6,
		GltAltRate = 7,
		GltAmountBase = 8,
		GltAmountBaseEuro = 9,
		GltAmountBaseUsd = 10,
		GltAmountLocal = 11,
		GltAmountOrig = 12,
		GltAmountorigcurr = 13,
		GltAuxGen1 = 14,
		GltAuxgen2 = 15,
		GltAuxgen3 = 16,
		GltAuxVessel = 17,
		GltClaims = 18,
		GltContra = 19,
		GltCreatedBy = 20,
		GltCreatedOn = 21,
		GltDateCleared = 22,
		GltDateEntered = 23,
		GltDateTran = 24,
		GltDloyVoucher = 25,
		GltDocAttached = 26,
		GltEditable = 27,
		GltExcludeFromFixedasset = 28,
		GltExcptCost = 29,
		GltHasRecoveryLines = 30,
		GltHfmc1 = 31,
		GltHfmc3 = 32,
		GltId = 33,
		GltLinkedLine = 34,
		GltLinkedLineType = 35,
		GltLinkVoucher = 36,
		GltMaintOpenItem = 37,
		GltNationality = 38,
		GltOpen = 39,
		GltOrder = 40,
		GltOrigCurr = 41,
		GltPaymethod = 42,
		GltPayNoteNum = 43,
		GltPayRun = 44,
		GltPayrunno = 45,
		GltPayType = 46,
		GltRank = 47,
		GltRechargeCode = 48,
		GltRechargeToCmpId = 49,
		GltRechargeType = 50,
		GltRecNo = 51,
		GltRef = 52,
		GltSeasonal = 53,
		GltSortOrder = 54,
		GltStatus = 55,
		GltText = 56,
		GltUpdatedBy = 57,
		GltUpdatedOn = 58,
		GltVessel = 59,
		GltVoucher = 60,
		GltVoyCode = 61,
		JrnType = 62,
		ParentVoucherCoy = 63,
		ParentVoucherNo = 64,
		RoleIdentifier = 65,
		Rowguid = 66,
		/// <summary>
		/// The count is 67, for positions 0 to 66.
		/// </summary>
		AmountOfFields = 67,
	}

	/// <summary>Index enum to fastly access fields in the entity GenerateFixedAssetLineItemIdsResultEntity</summary>
	public enum GenerateFixedAssetLineItemIdsResultFieldIndex : int
	{
		/// <summary>
		/// This result carries one field, so AmountOfFields is 1.
		/// </summary>
		AssetLineItemId = 0,
		AmountOfFields = 1,
	}

	/// <summary>Index enum to fastly access fields in the entity GenericDataAccessLogEntity</summary>
	public enum GenericDataAccessLogFieldIndex : int
	{
		/// <summary>
		/// Sixteen members, 0 to 15. GdaCreatedOnUtc follows GdaCreatedOn because the longer name
		/// shares the shorter one as a prefix.
		/// </summary>
		GdaAdditionalInfo = 0,
		GdaCreatedBy = 1,
		GdaCreatedOn = 2,
		GdaCreatedOnUtc = 3,
		GdaEndTime = 4,
		GdaId = 5,
		GdaRecordId = 6,
		GdaRequest = 7,
		GdaRequestBody = 8,
		GdaResponse = 9,
		GdaResponseXml = 10,
		GdaStartTime = 11,
		ModuleIdentifier = 12,
		Rowguid = 13,
		SitId = 14,
		SsmId = 15,
		AmountOfFields = 16,
	}

	/// <summary>Index enum to fastly access fields in the entity GetBankDetailsForCustomerStatementReportResultEntity</summary>
	public enum GetBankDetailsForCustomerStatementReportResultFieldIndex : int
	{
		/// <summary>
		/// From this enum on, most result enums are not alphabetical: BankName is 0 and AccountNo
		/// is 1. Each value is the member's position in the declared list.
		/// </summary>
		BankName = 0,
		AccountNo = 1,
		SortCode = 2,
		SwiftCode = 3,
		Iban = 4,
		BankAddress = 5,
		Beneficiary = 6,
		AmountOfFields = 7,
	}

	/// <summary>Index enum to fastly access fields in the entity GetBudgetListForVesselPagedResultEntity</summary>
	public enum GetBudgetListForVesselPagedResultFieldIndex : int
	{
		/// <summary>
		/// Twenty-six members in declared order. Year and Month are 2 and 3, ahead of the name
		/// fields.
		/// </summary>
		BudVesId = 0,
		BidRequestImoId = 1,
		Year = 2,
		Month = 3,
		BudgetVesName = 4,
		ClientName = 5,
		TotalBudget = 6,
		BaseCurr = 7,
		BghCurr = 8,
		RphCurr = 9,
		StartDate = 10,
		EndDate = 11,
		TotalActual = 12,
		BghId = 13,
		CoyId = 14,
		RphDateTo = 15,
		BudgetOffice = 16,
		Bcgcost = 17,
		AldaVanCost = 18,
		BidDwt = 19,
		BidBuilt = 20,
		VtyDesc = 21,
		ChhDesc = 22,
		ChhId = 23,
		VtgDesc = 24,
		RphRcdays = 25,
		AmountOfFields = 26,
	}

	/// <summary>Index enum to fastly access fields in the entity GetBudgetSummaryForOperationChartWithHierarchyResultEntity</summary>
	public enum GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex : int
	{
		/// <summary>
		/// Eighteen members. Year sits at 4, not 2 as in the budget list enum above, so shared
		/// names cannot be assumed to align across result enums.
		/// </summary>
		AccountCode = 0,
		ChildId = 1,
		CodeDescription = 2,
		ParenId = 3,
		Year = 4,
		Amount = 5,
		IsPosting = 6,
		NodeLevel = 7,
		CtdSeq = 8,
		TotalLowAmount = 9,
		TotalAvgAmount = 10,
		TotalHighAmount = 11,
		TotalMedianAmount = 12,
		NodeType = 13,
		InvType = 14,
		TotalRecords = 15,
		AssumptionAmount = 16,
		ProjectionPercentage = 17,
		AmountOfFields = 18,
	}

	/// <summary>Index enum to fastly access fields in the entity GetBudgetedCrewComplementListForVesselResultEntity</summary>
	public enum GetBudgetedCrewComplementListForVesselResultFieldIndex : int
	{
		/// <summary>
		/// Fourteen members, SvlId first and ContractLength last at 13.
		/// </summary>
		SvlId = 0,
		VtyId = 1,
		RnkId = 2,
		RnkDescription = 3,
		RnkShortCode = 4,
		RnkSequenceNumber = 5,
		CcaIsOfficer = 6,
		CcaSequenceNumber = 7,
		CcaId = 8,
		PsyId = 9,
		PsyYear = 10,
		NatId = 11,
		NatDescription = 12,
		ContractLength = 13,
		AmountOfFields = 14,
	}

	/// <summary>Index enum to fastly access fields in the entity GetConsPurchaseLedgerInvoicesDetailsResultEntity</summary>
	public enum GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex : int
	{
		/// <summary>
		/// Thirty-seven members. DocumentId is 0 and CoyId is 1, the reverse of the purchase-ledger
		/// enum further down.
		/// </summary>
		DocumentId = 0,
		CoyId = 1,
		CoyName = 2,
		SupplierName = 3,
		SupplierType = 4,
		CurrencyId = 5,
		Amount = 6,
		AmountBase = 7,
		Vatamount = 8,
		VoucherNumber = 9,
		InvoiceNumber = 10,
		InvoiceOrderNumber = 11,
		InvoiceDate = 12,
		DateInvoiceDue = 13,
		PostedDate = 14,
		IsProformaInv = 15,
		VoucherType = 16,
		VoucherTypeDesc = 17,
		DatePaid = 18,
		PayRunNo = 19,
		SupplierCreditDays = 20,
		RecordedDate = 21,
		InvoiceStatusCode = 22,
		InvoiceStatusName = 23,
		RemittanceAdviceDocumentId = 24,
		SupplierCode = 25,
		InvoiceHeaderId = 26,
		JournalType = 27,
		AstId = 28,
		InhOrigin = 29,
		IsApplicableForDiscount = 30,
		PromiseDate = 31,
		DocumentEttId = 32,
		MaxAccountNumber = 33,
		DetailsCount = 34,
		InhText = 35,
		MultipleAccountCodes = 36,
		AmountOfFields = 37,
	}

	/// <summary>Index enum to fastly access fields in the entity GetCrewCellDetailsExpiredCocResultEntity</summary>
	public enum GetCrewCellDetailsExpiredCocResultFieldIndex : int
	{
		/// <summary>
		/// Nineteen members, 0 to 18. CrwCrewManagementOff sits at 3, where the endorsements enum
		/// instead has two members, so the enums share values only for CrwId, CrwSurname and Rank.
		/// </summary>
		CrwId = 0,
		CrwForeName = 1,
		CrwSurname = 2,
		CrwCrewManagementOff = 3,
		DocId = 4,
		DocDesc = 5,
		CrdIssued = 6,
		CrdExpiry = 7,
		CrdRevalid = 8,
		CntDesc = 9,
		CrdId = 10,
		AltSeverity = 11,
		CrwPcn = 12,
		VesName = 13,
		VesId = 14,
		SignOff = 15,
		Rank = 16,
		RnkSequenceNumber = 17,
		IsCrewLock = 18,
		AmountOfFields = 19,
	}

	/// <summary>Index enum to fastly access fields in the entity GetCrewCellDetailsExpiredEndorsementsResultEntity</summary>
	public enum GetCrewCellDetailsExpiredEndorsementsResultFieldIndex : int
	{
		CrwId = 0,
		CrwForename = 1,
		CrwSurname = 2,
		/// <summary>
		/// VesSmo and VesCmo occupy 3 and 4, so DocId is 5 here against 4 in the Coc enum.
		/// </summary>
		VesSmo = 3,
		VesCmo = 4,
		DocId = 5,
		DocDesc = 6,
		CrdIssued = 7,
		CrdExpiry = 8,
		CrdRevalid = 9,
		CntDesc = 10,
		CrdId = 11,
		AltSeverity = 12,
		CrwPcn = 13,
		VesName = 14,
		VesId = 15,
		/// <summary>
		/// Rank precedes SignOff here (16, 17), while the Coc enum lists SignOff at 15 and Rank at
		/// 16.
		/// </summary>
		Rank = 16,
		SignOff = 17,
		RnkSequencenumber = 18,
		IsCrewLock = 19,
		AmountOfFields = 20,
	}

	/// <summary>Index enum to fastly access fields in the entity GetCrewCellDetailsExpiredTravelDocsResultEntity</summary>
	public enum GetCrewCellDetailsExpiredTravelDocsResultFieldIndex : int
	{
		/// <summary>
		/// Twelve members. Name at 2 stands in for the separate forename and surname fields of the
		/// other crew-cell enums.
		/// </summary>
		CrwId = 0,
		Pcn = 1,
		Name = 2,
		Rank = 3,
		ActiveStatus = 4,
		CurrentLastVessel = 5,
		VesId = 6,
		Docstatus = 7,
		IssueDate = 8,
		ExpiryDate = 9,
		DocumentCountry = 10,
		IsCrewLock = 11,
		AmountOfFields = 12,
	}

	/// <summary>Index enum to fastly access fields in the entity GetCrewWagesAssumptionDataPagedResultEntity</summary>
	public enum GetCrewWagesAssumptionDataPagedResultFieldIndex : int
	{
		/// <summary>
		/// Positions 0 to 19 match GetCrewWagesPagedResultFieldIndex exactly, name for name.
		/// </summary>
		BccId = 0,
		RnkId = 1,
		RnkDescription = 2,
		RnkSequenceNumber = 3,
		NatId = 4,
		NatDescription = 5,
		BccContractLength = 6,
		PsyId = 7,
		PsyYear = 8,
		AccountCode = 9,
		CtsId = 10,
		CtdDescription = 11,
		CtsDescription = 12,
		CcoId = 13,
		CcoCost = 14,
		CtdSeq = 15,
		CtsSequenceNo = 16,
		IsOfficer = 17,
		IsCateringCrew = 18,
		IsTemplateIncluded = 19,
		/// <summary>
		/// IsNationalityApplicable is 20 here and 21 in the paged wages enum.
		/// IsSplitUpApplicableForCba holds the other slot in each, so the two enums swap these
		/// positions.
		/// </summary>
		IsNationalityApplicable = 20,
		IsSplitUpApplicableForCba = 21,
		IsAlreadyExsistsInDatabase = 22,
		CtsExcludeInAdditionalBonusCalculation = 23,
		CtsCode = 24,
		CtsIsAfterOverlapPercentage = 25,
		AmountOfFields = 26,
	}

	/// <summary>Index enum to fastly access fields in the entity GetCrewWagesPagedResultEntity</summary>
	public enum GetCrewWagesPagedResultFieldIndex : int
	{
		BccId = 0,
		RnkId = 1,
		RnkDescription = 2,
		RnkSequenceNumber = 3,
		NatId = 4,
		NatDescription = 5,
		BccContractLength = 6,
		PsyId = 7,
		PsyYear = 8,
		AccountCode = 9,
		CtsId = 10,
		CtdDescription = 11,
		CtsDescription = 12,
		CcoId = 13,
		CcoCost = 14,
		CtdSeq = 15,
		CtsSequenceNo = 16,
		IsOfficer = 17,
		IsCateringCrew = 18,
		IsTemplateIncluded = 19,
		/// <summary>
		/// This member is 20 in this enum, against 21 in the assumption enum.
		/// </summary>
		IsSplitUpApplicableForCba = 20,
		IsNationalityApplicable = 21,
		IsAlreadyExsistsInDatabase = 22,
		CtsExcludeInAdditionalBonusCalculation = 23,
		CtsCode = 24,
		CtsIsAfterOverlapPercentage = 25,
		/// <summary>
		/// Positions 22 to 25 agree with the assumption enum. The three members from here on exist
		/// only in this enum, giving 29 fields against 26.
		/// </summary>
		CcoRemarks = 26,
		RnkShortCode = 27,
		RnkShortName = 28,
		AmountOfFields = 29,
	}

	/// <summary>Index enum to fastly access fields in the entity GetCrewcellDetailsCraResultEntity</summary>
	public enum GetCrewcellDetailsCraResultFieldIndex : int
	{
		/// <summary>
		/// Twenty-one members. CrdId is 0 and CrwId is 1, the reverse of the order in the other
		/// crew-cell enums, where CrwId comes first.
		/// </summary>
		CrdId = 0,
		CrwId = 1,
		CrwForeName = 2,
		CrwMiddleNames = 3,
		CrwSurname = 4,
		Rank = 5,
		Pcn = 6,
		Cmo = 7,
		Smo = 8,
		NatId = 9,
		DocDesc = 10,
		CrdCountry = 11,
		CrdIssued = 12,
		CrdExpiry = 13,
		VesName = 14,
		DstShortCode = 15,
		DstDescription = 16,
		CrastatusName = 17,
		CrastatusId = 18,
		RnkSequenceNumber = 19,
		IsCrewLock = 20,
		AmountOfFields = 21,
	}

	/// <summary>Index enum to fastly access fields in the entity GetCrwCellDetailsMfcResultEntity</summary>
	public enum GetCrwCellDetailsMfcResultFieldIndex : int
	{
		/// <summary>
		/// Fourteen members. CplId leads at 0, and the expiry and issued dates sit at 9 and 10.
		/// </summary>
		CplId = 0,
		CrwId = 1,
		Name = 2,
		DocId = 3,
		Pcn = 4,
		Rank = 5,
		DocDesc = 6,
		VesName = 7,
		VesId = 8,
		MfcExpiry = 9,
		MfcIssued = 10,
		SignoffDate = 11,
		RnkSequencenumber = 12,
		IsCrewLock = 13,
		AmountOfFields = 14,
	}

	/// <summary>Index enum to fastly access fields in the entity GetEntPurchaseLedgerInvoicesDetailsResultEntity</summary>
	public enum GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex : int
	{
		/// <summary>
		/// Thirty-nine members. The order differs from the Cons enum even for shared names, for
		/// example DocumentId is 4 here and 0 there.
		/// </summary>
		CoyId = 0,
		Amount = 1,
		AmountBase = 2,
		CurrencyId = 3,
		DocumentId = 4,
		DatePaid = 5,
		InvoiceNumber = 6,
		InvoiceText = 7,
		InvoiceDate = 8,
		PostedDate = 9,
		PayRunNo = 10,
		DateInvoiceDue = 11,
		RecordedDate = 12,
		VoucherNumber = 13,
		InvoiceStatusName = 14,
		InvoiceStatusCode = 15,
		SupplierName = 16,
		SupplierCode = 17,
		VoucherType = 18,
		VoucherTypeDesc = 19,
		InvoiceHeaderId = 20,
		SupplierCreditDays = 21,
		RemittanceAdviceDocumentId = 22,
		InvoiceOrderNumber = 23,
		AstId = 24,
		InhOrigin = 25,
		MaxAccountNumber = 26,
		DetailsCount = 27,
		SupplierType = 28,
		MemoExist = 29,
		ProtasInvoiceNumber = 30,
		TravelDate = 31,
		AgentAcc = 32,
		VesselAux = 33,
		Reference1 = 34,
		Reference2 = 35,
		Reference3 = 36,
		CostCenter = 37,
		DocumentEttId = 38,
		AmountOfFields = 39,
	}

	/// <summary>Index enum to fastly access fields in the entity GetEntityInvoiceListForAccrualsPagedResultEntity</summary>
	public enum GetEntityInvoiceListForAccrualsPagedResultFieldIndex : int
	{
		/// <summary>
		/// Seventeen members in declared order, from Zpcount at 0 to VesselName at 16.
		/// </summary>
		Zpcount = 0,
		AccId = 1,
		InvalidAccCount = 2,
		InhId = 3,
		InhVoucher = 4,
		InhStatus = 5,
		CurId = 6,
		InhTotalCurr = 7,
		InhTotalBase = 8,
		InhDateSupInv = 9,
		CmpName = 10,
		StatusCodeDescription = 11,
		Totalrecords = 12,
		InhOrder = 13,
		InhReference1 = 14,
		InhVessel = 15,
		VesselName = 16,
		AmountOfFields = 17,
	}

	/// <summary>Index enum to fastly access fields in the entity GetEntityRechargeRecoverySummaryPagedResultEntity</summary>
	public enum GetEntityRechargeRecoverySummaryPagedResultFieldIndex : int
	{
		/// <summary>
		/// Seven members, LineCount at 6 and AmountOfFields at 7.
		/// </summary>
		RechargeRecoveryVesselName = 0,
		RechargeRecoveryCompanyId = 1,
		RechargeRecoveryCmpName = 2,
		RechargeRecoveryCoyId = 3,
		RechargeRecoveryDateEntered = 4,
		RechargeRecoveryTotal = 5,
		LineCount = 6,
		AmountOfFields = 7,
	}

	/// <summary>Index enum to fastly access fields in the entity GetEntitySparePartForRequisitionResultEntity</summary>
	public enum GetEntitySparePartForRequisitionResultFieldIndex : int
	{
		/// <summary>
		/// Twenty-five members. TotalRecords is last at 24.
		/// </summary>
		CoyId = 0,
		EpiId = 1,
		PartName = 2,
		MakerRefNo = 3,
		PlateSheetNo = 4,
		DrawingPosition = 5,
		UnitId = 6,
		Rob = 7,
		RecommendedQty = 8,
		IsCertificateReq = 9,
		DglId = 10,
		PendingOrderCount = 11,
		MappedComponentCount = 12,
		ComponentId = 13,
		ComponentName = 14,
		Model = 15,
		MakerId = 16,
		MakerName = 17,
		Designer = 18,
		ComponentNotes = 19,
		IsCritical = 20,
		WarrentyEndDate = 21,
		PartNotes = 22,
		IsDangerousGoods = 23,
		TotalRecords = 24,
		AmountOfFields = 25,
	}

	/// <summary>Index enum to fastly access fields in the entity GetFixedAssetHeaderListResultEntity</summary>
	public enum GetFixedAssetHeaderListResultFieldIndex : int
	{
		/// <summary>
		/// Thirty-three members. TotalCount is placed at 0 here rather than last.
		/// </summary>
		TotalCount = 0,
		FahId = 1,
		AccId = 2,
		ChdDesc = 3,
		FahVoucher = 4,
		FahDatePurch = 5,
		CmpName = 6,
		FahDesc = 7,
		FahQty = 8,
		FadAmountPurch = 9,
		FadAmountDepr = 10,
		FadResidualValue = 11,
		FadImpairmentValue = 12,
		FadCreditAmount = 13,
		NetBookValue = 14,
		FacName = 15,
		FasName = 16,
		FapDescription = 17,
		FapShortCode = 18,
		FahUsefulLifeInMonths = 19,
		FacId = 20,
		FasId = 21,
		FapId = 22,
		StatusLine = 23,
		InhVoucher = 24,
		DocumentCount = 25,
		DocumentId = 26,
		JrnType = 27,
		JrnCategory = 28,
		GllinkedVoucher = 29,
		GllinkedJrnType = 30,
		DocumentEttId = 31,
		ParentInvCoyId = 32,
		AmountOfFields = 33,
	}

	/// <summary>Index enum to fastly access fields in the entity GetGanttAndPlanningViewDetailResultEntity</summary>
	public enum GetGanttAndPlanningViewDetailResultFieldIndex : int
	{
		/// <summary>
		/// At 98 members, 0 to 97, this is the largest enum in the file. A member inserted near the
		/// top moves all later positions.
		/// </summary>
		SvlId = 0,
		SetId = 1,
		OrbId = 2,
		CssId = 3,
		CssShortDesc = 4,
		CssDescription = 5,
		RnkId = 6,
		RnkDescription = 7,
		RnkSequenceNumber = 8,
		DepId = 9,
		SvlSafeManning = 10,
		DepShortcode = 11,
		StartDate = 12,
		EndDate = 13,
		SasId = 14,
		CsaId = 15,
		MovementTypeId = 16,
		MovementTypeDesc = 17,
		VesId = 18,
		VesName = 19,
		VtyDesc = 20,
		IsBerthExpired = 21,
		CcaId = 22,
		CcaDescription = 23,
		CcaIsOfficer = 24,
		NatId = 25,
		CrwId = 26,
		CrwForeName = 27,
		CrwMiddleNames = 28,
		CrwSurname = 29,
		PersonalRank = 30,
		CrwPid = 31,
		MobilisationCmpId = 32,
		MobilisationCmpShortName = 33,
		BerthIdPlanned = 34,
		SetContDays = 35,
		SetContractLengthUnit = 36,
		SetRequestedEndDate = 37,
		SetExtension = 38,
		CrewStatus = 39,
		CcdId = 40,
		SetExtensionUnit = 41,
		ReqId = 42,
		ReqStatus = 43,
		AllTrainingSummary = 44,
		MandatoryTrainingSummary = 45,
		ServiceNotes = 46,
		SlotNumber = 47,
		SerialNumber = 48,
		SvlRelieverNotRequired = 49,
		PayscaleItemId = 50,
		WageScaleSettingType = 51,
		IswagescaleSettingRequired = 52,
		IsCrewTpa = 53,
		ForeGroundColor = 54,
		BackGroundColor = 55,
		IsNanprocessRequired = 56,
		IsRestrictNan = 57,
		AssignmentNotificationId = 58,
		NanresponseStatus = 59,
		MobilisationCellId = 60,
		BerthVesselId = 61,
		BerthVesselName = 62,
		BerthVesselImonumber = 63,
		BerthVesselFlag = 64,
		BerthVesselFlagDesc = 65,
		BerthVesselTypeDesc = 66,
		IsVesselDragDropEnabled = 67,
		BerthPlanningCellDescription = 68,
		PlanningCellManager = 69,
		IsForwardPlanningEnable = 70,
		RankShortCode = 71,
		IsOnBoardPermanentContract = 72,
		VtyId = 73,
		SetContractCompany = 74,
		SetContractType = 75,
		JobCode = 76,
		CostCentreId = 77,
		CostCenterComments = 78,
		CostCentreDesc = 79,
		LineupDate = 80,
		IsUserAccessToPlan = 81,
		IsUserIsCellManager = 82,
		CanAccessDispute = 83,
		IsPlanningApplicable = 84,
		NtbrstatusId = 85,
		NtbrsshortCode = 86,
		NtbrstatusDesc = 87,
		NtbrcolorCode = 88,
		IsPromotionExcluded = 89,
		PromotionStsCode = 90,
		PromotionStsColor = 91,
		PromotionStsDesc = 92,
		RecTrkngStsCode = 93,
		RecTrkngStsColor = 94,
		RecTrkngStsDesc = 95,
		AvailableFrom = 96,
		IsOnboardCrewNewHireToClient = 97,
		/// <summary>
		/// The count is 98, one past IsOnboardCrewNewHireToClient at 97.
		/// </summary>
		AmountOfFields = 98,
	}

	/// <summary>Index enum to fastly access fields in the entity GetGeneralLedgerDetForVatreportResultEntity</summary>
	public enum GetGeneralLedgerDetForVatreportResultFieldIndex : int
	{
		/// <summary>
		/// Eighteen members. Accid at 16 is spelled differently from AccId in other enums and is a
		/// separate member name.
		/// </summary>
		TotalCount = 0,
		GltId = 1,
		GltDateTran = 2,
		GltVoucher = 3,
		DocumentCount = 4,
		DocumentId = 5,
		GltPayrunno = 6,
		CurId = 7,
		GltRef = 8,
		GltText = 9,
		GltAmountOrig = 10,
		GltOpen = 11,
		GltAmountBase = 12,
		JrnType = 13,
		JrnShortDesc = 14,
		JrnDesc = 15,
		Accid = 16,
		AccDesc = 17,
		AmountOfFields = 18,
	}

	/// <summary>Index enum to fastly access fields in the entity GetIncomeStatementReportAccountsResultEntity</summary>
	public enum GetIncomeStatementReportAccountsResultFieldIndex : int
	{
		/// <summary>
		/// Seventeen members, with IsaId at 0 and IsaIdForFormula at 9.
		/// </summary>
		IsaId = 0,
		AccId = 1,
		AccDescription = 2,
		SecquenceNumber = 3,
		IsAccountCodeLine = 4,
		IsFormulaLine = 5,
		IsBold = 6,
		HasCellBorder = 7,
		IsPrecededByNewLine = 8,
		IsaIdForFormula = 9,
		PymonthAmount = 10,
		PyfinancialAmount = 11,
		CymonthAmount = 12,
		CyfinancialAmount = 13,
		ExcelRowNumber = 14,
		CoyName = 15,
		CoyCurrency = 16,
		AmountOfFields = 17,
	}

	/// <summary>Index enum to fastly access fields in the entity GetInventoryStockDetailEntity</summary>
	public enum GetInventoryStockDetailFieldIndex : int
	{
		/// <summary>
		/// Although the name carries no Result suffix, these members are not alphabetical: VivId is
		/// 0 and PtrId is 1.
		/// </summary>
		VivId = 0,
		PtrId = 1,
		ComponentName = 2,
		VesselInventoryName = 3,
		MakersReference = 4,
		DrawingPosition = 5,
		PlateSheetNumber = 6,
		MeasurementUnit = 7,
		IsCritical = 8,
		IsTechnicalCritical = 9,
		IsOperationalCritical = 10,
		MinimumStock = 11,
		TechnicalMinStock = 12,
		OperationalMinStock = 13,
		RecommendedRob = 14,
		ReorderLevelQuantity = 15,
		Rob = 16,
		TotalStock = 17,
		PilIdNew = 18,
		PilIdReconditioned = 19,
		PilIdUsed = 20,
		PltId = 21,
		NewInventoryStock = 22,
		ReconditionedInventoryStock = 23,
		UsedInventoryStock = 24,
		TotalLocationStock = 25,
		PendingOrders = 26,
		TotalRecords = 27,
		AmountOfFields = 28,
	}

	/// <summary>Index enum to fastly access fields in the entity GetOffsignerCrewListForOpenPayrollResultEntity</summary>
	public enum GetOffsignerCrewListForOpenPayrollResultFieldIndex : int
	{
		/// <summary>
		/// Thirty-four members, CliId first and TotalRowCount last.
		/// </summary>
		CliId = 0,
		PayId = 1,
		PpcId = 2,
		CrwId = 3,
		SetId = 4,
		VesId = 5,
		CcdId = 6,
		VesName = 7,
		IsVesselOnboard = 8,
		CliDescription = 9,
		CrwForeName = 10,
		CrwMiddleNames = 11,
		CrwSurname = 12,
		CrewPcn = 13,
		SasId = 14,
		SetStartDate = 15,
		SetEndDate = 16,
		ContractualEarning = 17,
		AdditionalEarning = 18,
		Deduction = 19,
		Expenses = 20,
		Contribution = 21,
		RollOverBalance = 22,
		AccumulativeBalance = 23,
		EastimatedBalance = 24,
		RankDescription = 25,
		RankShortCode = 26,
		Department = 27,
		CurrencyId = 28,
		ContractCount = 29,
		IsOverdueContractRestricted = 30,
		IsContractExpired = 31,
		PayDays = 32,
		TotalRowCount = 33,
		/// <summary>
		/// The count is 34, for positions 0 to 33.
		/// </summary>
		AmountOfFields = 34,
	}
}
