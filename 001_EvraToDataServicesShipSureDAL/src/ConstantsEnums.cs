using System;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ACCCompanyExtraInfo.</summary>
	public enum ACCCompanyExtraInfoFieldIndex
	{
		/// <summary>
		/// Each member's value is its zero-based position, because no values are assigned. Indexing
		/// the entity's field collection relies on that position, so inserting, removing or
		/// reordering a member shifts every later index. Here AceCreatedBy is 0, AceId is 7 and
		/// Rowguid is 46.
		/// </summary>
		AceCreatedBy,
		AceCreatedOn,
		AceCreditNoteLimit1,
		AceCreditNoteLimit2,
		AceCreditNoteLimit3,
		AceCreditNoteLimit4,
		AceCreditNoteLimit5,
		AceId,
		AceIntercompanyAccount,
		AceInvoiceLimit1,
		AceInvoiceLimit2,
		AceInvoiceLimit3,
		AceInvoiceLimit4,
		AceInvoiceLimit5,
		AceJournalLimit1,
		AceJournalLimit2,
		AceJournalLimit3,
		AceJournalLimit4,
		AceJournalLimit5,
		AceJournalLimit6,
		AcePaymentFileSuffix,
		AcePurchasingTax1,
		AcePurchasingTax2,
		AcePurchasingTax3,
		AcePurchasingTax4,
		AcePurchasingTax5,
		AceSalesCreditNoteLimit1,
		AceSalesCreditNoteLimit2,
		AceSalesCreditNoteLimit3,
		AceSalesCreditNoteLimit4,
		AceSalesCreditNoteLimit5,
		AceSalesInvoiceLimit1,
		AceSalesInvoiceLimit2,
		AceSalesInvoiceLimit3,
		AceSalesInvoiceLimit4,
		AceSalesInvoiceLimit5,
		AceStockAccount,
		AceSuspenceAccount,
		AceUpdatedBy,
		AceUpdatedOn,
		AceWithholdingTax,
		CoyExcludeFromDashboardsReports,
		CoyId,
		CoyIncludeMonthlyDistrPurchasing,
		CoyIncludeMonthlyDistrReport,
		CoyPayrollSubmissionStatus5,
		Rowguid,
		/// <summary>
		/// AmountOfFields must stay last. Its value equals the count of the members above it (47
		/// here), which makes it usable as a collection size and never as a field index.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AUDITDrillCampaignMaintainerLog.</summary>
	public enum AUDITDrillCampaignMaintainerLogFieldIndex
	{
		/// <summary>
		/// This enum has fourteen fields, indexed 0 to 13, so AmountOfFields is 14. Members are in
		/// alphabetical order, so a new field belongs at its sorted place, and every later index
		/// moves with it.
		/// </summary>
		DamCreatedBy,
		DamCreatedOn,
		DamDescription,
		DamId,
		DamNewValue,
		DamOldValue,
		DamUpdatedBy,
		DamUpdatedOn,
		DamUpdatedOnUtc,
		DcdId,
		DclId,
		DetId,
		RoleIdentifier,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccCompanyAuditLog.</summary>
	public enum AccCompanyAuditLogFieldIndex
	{
		AalEvent,
		AalId,
		AalUpdatedBy,
		AalUpdatedOn,
		AalUpdatedUtc,
		AatId,
		CoyId,
		RoleIdentifier,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccCurrencyHistoryByYearResult.</summary>
	public enum AccCurrencyHistoryByYearResultFieldIndex
	{
		/// <summary>
		/// Result and projection enums are not alphabetical. Their order follows the result
		/// columns, so Currency is 0 and RateMonth is 5. Any change must keep this order in step
		/// with the column order of the result they describe.
		/// </summary>
		Currency,
		CurrencyDescription,
		OpeningRate,
		ClosingRate,
		RateYear,
		RateMonth,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Acccompany.</summary>
	public enum AcccompanyFieldIndex
	{
		/// <summary>
		/// This is the largest enum in the file, with 105 fields indexed 0 to 104. CoyId is 46 and
		/// Rowguid is 104. Because the members are sorted by name, CoyId does not come first, even
		/// though it is the key other entities refer to.
		/// </summary>
		AbsId,
		AscId,
		ChhId,
		ClhId,
		CoyAgentsLedgerCutoff,
		CoyAgentsLedgerCutoffDate,
		CoyAllowApinvoices,
		CoyAllowEntityPayments,
		CoyAltInvAddress,
		CoyApsupplierGroup,
		CoyAuxiliaryCode,
		CoyBankAccount,
		CoyBudgetcalctype,
		CoyClient,
		CoyClientCurr,
		CoyClientGrp1,
		CoyClientGrp2,
		CoyClientRate,
		CoyClientRates,
		CoyCloudActive,
		CoyCmpName,
		CoyConsolidateDetItems,
		CoyContractCompany,
		CoyCoyType,
		CoyCurr,
		CoyDateDeactivated,
		CoyDocForVoucherSubmitRequired,
		CoyEnableExcel,
		CoyEntityApvalid,
		CoyEntityType,
		CoyExcludeFromAutoScheduleClose,
		CoyFinYearEnd,
		CoyFinYearPeriod,
		CoyFinYearPeriodLength,
		CoyFinYearPeriodUnit,
		CoyFinYearStart,
		CoyFreightAccount,
		CoyFreightBank,
		CoyFreightBank2,
		CoyFreightBank3,
		CoyFreightBank4,
		CoyGcode,
		CoyGeneralLedgerCutoff,
		CoyGeneralLedgerCutoffDate,
		CoyGrpIntCmpStlmntPart,
		CoyHomeServer,
		CoyId,
		CoyInactive,
		CoyInvaddr1,
		CoyInvaddr2,
		CoyInvaddr3,
		CoyInvaddr4,
		CoyInvaddr5,
		CoyInvaddr6,
		CoyLastcashaccrual,
		CoyLastCrewAccrual,
		CoyLastcrwtaccrual,
		CoyLastcrwwaccrual,
		CoyLastDataTransfer,
		CoyLastDataTransferDltoSs,
		CoyLastDataTransferSstoDl,
		CoyLastDepreciationRun,
		CoyLastDisbAccrual,
		CoyLastFadepreciated,
		CoyLastInsAccrual,
		CoyLastInvAccrual,
		CoyLastMiscAccrual,
		CoyLastPoaccrual,
		CoyLastReval,
		CoyLastsdryaccrual,
		CoyLocalCurr,
		CoyLogoFileName,
		CoyMgmtEnd,
		CoyMgmtStart,
		CoyMultiVessel,
		CoyName,
		CoyNoDrillDown,
		CoyOfficeSubGroup,
		CoyOwnerId,
		CoyPeriodEndReportStatus,
		CoyPledger,
		CoyPofastTrack,
		CoyPoreceivedOnly,
		CoyPostFixtureDataLoy,
		CoyPrchLineInv,
		CoyPurchaseLedgerCutoff,
		CoyPurchaseLedgerCutoffDate,
		CoyReportingOrAlternativeCode,
		CoyReqApproval,
		CoyReqApprovalBankVoucher,
		CoySalesInvServicePeriodDates,
		CoySalesLedgerCutoff,
		CoySalesLedgerCutoffDate,
		CoySecured,
		CoySledger,
		CoySourceId,
		CoySplitFreight,
		CoySupplierId,
		CoyUpdatedBy,
		CoyUpdatedOn,
		CoyVatdetails,
		CoyVoucherSeq,
		CoyVoucherSuffix,
		CoyVoyage,
		Rowguid,
		/// <summary>
		/// AmountOfFields here is 105. A field-count check on this entity compares against that
		/// number.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AcccompanySite.</summary>
	public enum AcccompanySiteFieldIndex
	{
		/// <summary>
		/// AcccompanySite has four fields. CoyId is 0 and ServerName is 3.
		/// </summary>
		CoyId,
		DrillDown,
		Rowguid,
		ServerName,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Acccomplinkclient.</summary>
	public enum AcccomplinkclientFieldIndex
	{
		AlcId,
		AlcUpdatedBy,
		AlcUpdatedOn,
		ClhId,
		CoyId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountAuditEventType.</summary>
	public enum AccountAuditEventTypeFieldIndex
	{
		AatId,
		AatName,
		AatUpdatedBy,
		AatUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountMaster.</summary>
	public enum AccountMasterFieldIndex
	{
		AccAttribute,
		AccBank,
		AccBudget,
		AccBudgetSuff,
		AccCalcType,
		AccChartRoot,
		AccCoyType,
		AccCoytypevessel,
		AccCoyTypeVship,
		AccCrewAcc,
		AccCurrType,
		AccDesc,
		AccFixedAsset,
		AccId,
		AccInactive,
		AccPo,
		AccPosting,
		AccSpare3,
		AccSpare4,
		AccTcharter,
		AccType,
		AccUpdatedBy,
		AccUpdatedOn,
		AccSolmelix,
		BdpId,
		CurId,
		IsReportableForEntity,
		IsReportableForVessel,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountRequest.</summary>
	public enum AccountRequestFieldIndex
	{
		AccId,
		AcrAcccurrType,
		AcrAccdescription,
		AcrAccposting,
		AcrAcctype,
		AcrChhId,
		AcrCreatedBy,
		AcrCreatedOn,
		AcrCurId,
		AcrId,
		AcrNotes,
		AcrRejectReason,
		AcrUpdatedBy,
		AcrUpdatedOn,
		ArsId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountRequestStatus.</summary>
	public enum AccountRequestStatusFieldIndex
	{
		ArsCreatedBy,
		ArsCreatedOn,
		ArsId,
		ArsStatus,
		ArsUpdatedBy,
		ArsUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountSourceType.</summary>
	public enum AccountSourceTypeFieldIndex
	{
		AstAcctype,
		AstDisableAccruals,
		AstDisableRollBack,
		AstId,
		AstOrigin,
		AstSourceType,
		AstSubType,
		AstType,
		AstUpdatedBy,
		AstUpdatedOn,
		AstValidFor,
		Rowguid,
		UsedBy,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountingBank.</summary>
	public enum AccountingBankFieldIndex
	{
		/// <summary>
		/// AccountingBank has five fields, indexed 0 to 4. CoyId is 3.
		/// </summary>
		AcbId,
		AccId,
		BadId,
		CoyId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountingCompanyAuxiliary.</summary>
	public enum AccountingCompanyAuxiliaryFieldIndex
	{
		AcaAux1,
		AcaAux2,
		AcaAux3,
		AcaAux4,
		AcaAux5,
		AcaAux6,
		AcaAux7,
		AcaAux8,
		AcaAux9,
		AcaDeprecRate,
		AcaFixedAsset,
		AcaHfmc1,
		AcaHfmc3,
		AcaId,
		AcaUpdatedBy,
		AcaUpdatedOn,
		AcaUsefulLife,
		AccId,
		ChhId,
		CoyId,
		FcsId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountingCompanyBusinessStream.</summary>
	public enum AccountingCompanyBusinessStreamFieldIndex
	{
		AbsDesc,
		AbsId,
		AbsShortcode,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountingCompanyMemo.</summary>
	public enum AccountingCompanyMemoFieldIndex
	{
		AcmDate,
		AcmFrom,
		AcmId,
		AcmMessage,
		AcmReplied,
		AcmTitle,
		AcmTo,
		AcmUpdatedBy,
		AcmUpdatedOn,
		CoyId,
		MntId,
		RoleIdentifier,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountingCompanyStatusCode.</summary>
	public enum AccountingCompanyStatusCodeFieldIndex
	{
		AscDesc,
		AscId,
		AscType,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AccountingFinancialYear.</summary>
	public enum AccountingFinancialYearFieldIndex
	{
		AfyEndDate,
		AfyId,
		AfyPeriod,
		AfyStartDate,
		AfyUpdatedBy,
		AfyUpdatedOn,
		CoyId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Accsplitauxtransaction.</summary>
	public enum AccsplitauxtransactionFieldIndex
	{
		/// <summary>
		/// Rowguid comes first here only because it sorts ahead of the Sat-prefixed names. It is
		/// index 0, and SatId is 3.
		/// </summary>
		Rowguid,
		SatAuxCodeType,
		SatAuxPriority,
		SatId,
		SatUpdatedBy,
		SatUpdatedOn,
		SatVesselEntityType,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AdditionalJobToMapProjection.</summary>
	public enum AdditionalJobToMapProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow the projection's column order, not the names. TotalRecords is last
		/// among the fields at index 16, and AmountOfFields is 17.
		/// </summary>
		WorkOrderId,
		JobTypeId,
		Type,
		JobTypeDescription,
		DueDate,
		ComponentName,
		JobName,
		LastCompletedDate,
		Frequency,
		FrequencyType,
		FrequencyTypeShortCode,
		ResponsibleRankShortCode,
		ResponsibleRankDescription,
		StatusShortCode,
		StatusDescription,
		IsCritical,
		TotalRecords,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AddressMaster.</summary>
	public enum AddressMasterFieldIndex
	{
		/// <summary>
		/// Each address column appears next to a matching member with an N suffix, so the two stay
		/// adjacent. AddAddline1 is 0 and AddAddLine1N is 1. AddId is 10 and AmountOfFields is 24.
		/// </summary>
		AddAddline1,
		AddAddLine1N,
		AddAddLine2,
		AddAddLine2N,
		AddAddLine3,
		AddAddLine3N,
		AddCancelled,
		AddComments,
		AddCommentsN,
		AddCountry,
		AddId,
		AddPhoneNo,
		AddPhoneNoN,
		AddPostCode,
		AddPostCodeN,
		AddRegion,
		AddRegionN,
		AddTown,
		AddTownN,
		AddUpdatedBy,
		AddUpdatedOn,
		CntId,
		Rowguid,
		SdcId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AirportCode.</summary>
	public enum AirportCodeFieldIndex
	{
		AicAirportName,
		AicExtendedDesc,
		AicId,
		AicOpen,
		AicState,
		AicUpdatedBy,
		AicUpdatedOn,
		CntId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AllocatedSpareDetailProjection.</summary>
	public enum AllocatedSpareDetailProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow the projection's column order. SourceId is 0 and RequestedOn is 25, so
		/// AmountOfFields is 26.
		/// </summary>
		SourceId,
		PstId,
		PtrId,
		PjbId,
		PgrId,
		PtrParentId,
		ComponentName,
		JobName,
		JobTypeDescription,
		JobTypeShortCode,
		WorkOrderStatusDescription,
		WorkOrderStatusShortCode,
		ResponsibilityDescription,
		ResponsibilityShortCode,
		IsCritical,
		TotalBlockedQuantity,
		IntervalTypeId,
		IntervalType,
		IntervalFromValue,
		IntervalValue,
		DueDate,
		FromDueDate,
		MlaIdSource,
		SourceDescription,
		RequestedBy,
		RequestedOn,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AllotmentDetailsByCrewIdProjection.</summary>
	public enum AllotmentDetailsByCrewIdProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow the projection's column order, so IsLocked sits at 16, between
		/// UpdatedOn and UpdatedBy. Any added column must be placed where the projection returns
		/// it.
		/// </summary>
		AllotmentId,
		Description,
		AlloteeName,
		BankName,
		IsSalaryAccount,
		IsFixedAllotment,
		Country,
		IsActive,
		DeductionPriority,
		Amount,
		AccountNo,
		BankSortCode,
		BankBranch,
		BankPostalCode,
		BankAddress,
		UpdatedOn,
		IsLocked,
		UpdatedBy,
		NoOfAttachment,
		AllotmentStatus,
		AllotmentStatusDesc,
		RejectionReason,
		RejectionReasonDesc,
		IsExpenseAccount,
		ApprovedBy,
		ApprovedOn,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AllotmentStatisticsResult.</summary>
	public enum AllotmentStatisticsResultFieldIndex
	{
		/// <summary>
		/// This enum has a single field at index 0, so AmountOfFields is 1.
		/// </summary>
		AllotmentStatistics,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AllotmentTransactionDetailForExportProjection.</summary>
	public enum AllotmentTransactionDetailForExportProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow the export projection's column order, from CrewId at 0 to
		/// AccountCurrency at 26. AmountOfFields is 27.
		/// </summary>
		CrewId,
		SetId,
		AccountId,
		SignOnDate,
		SignOffDate,
		CrewFirstName,
		CrewMiddleName,
		CrewLastName,
		RankId,
		RankDescription,
		RankShortCode,
		RankSequenceNumber,
		IsFixedAllotment,
		Amount,
		BeneficiaryAccountName,
		BeneficiaryBank,
		BankBranchCode,
		BankSortCode,
		BankBranch,
		AccountNumber,
		SasId,
		AccountPriority,
		TransactionAmount,
		TransactionStatus,
		SubmittedDate,
		IsAddedBySefarer,
		AccountCurrency,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiAuthorizationCode.</summary>
	public enum ApiAuthorizationCodeFieldIndex
	{
		/// <summary>
		/// ApiAuthorizationCode has four fields, with AuthorizationCodeToken at 0 and Rowguid at 3.
		/// </summary>
		AuthorizationCodeToken,
		AuthorizationTicket,
		IssuedUtc,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiCallStatistic.</summary>
	public enum ApiCallStatisticFieldIndex
	{
		/// <summary>
		/// ApiCallStatistic has no Rowguid member. Its fields run from AcsId at 0 to UserId at 19,
		/// so AmountOfFields is 20.
		/// </summary>
		AcsId,
		Action,
		AdditionalInfo,
		ApiName,
		Controller,
		DateRecordedUtc,
		Duration,
		ExceptionCategory,
		ExceptionMessage,
		ExecutionEndTime,
		ExecutionStartTime,
		Host,
		Identifier,
		InnerException,
		MethodParameters,
		Port,
		SitId,
		StackTrace,
		UllId,
		UserId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiClient.</summary>
	public enum ApiClientFieldIndex
	{
		/// <summary>
		/// ApiClient has 12 fields. ClientId is 3, because the members are sorted by name rather
		/// than placed key-first.
		/// </summary>
		AccessCodeLifeTime,
		Active,
		AllowedOrigin,
		ClientId,
		ClientName,
		ClientSecret,
		CredentialCheckFrequency,
		RedirectUri,
		RefreshTokenLifetime,
		Rowguid,
		TokenLifeTime,
		UseClientSecret,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiClientUserAccessCodeLog.</summary>
	public enum ApiClientUserAccessCodeLogFieldIndex
	{
		/// <summary>
		/// ApiClientUserAccessCodeLog has no Rowguid. Id is 8 and AmountOfFields is 13.
		/// </summary>
		ClientId,
		Code,
		CodeExpiryUtc,
		CodeTypeDescription,
		CodeTypeId,
		CodeUsed,
		CreatedBy,
		CreatedOn,
		Id,
		IsCancelled,
		UpdatedBy,
		UpdatedOn,
		UserId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiClientUserAccessRight.</summary>
	public enum ApiClientUserAccessRightFieldIndex
	{
		/// <summary>
		/// ApiClientUserAccessRight has five fields, with Id at 4. AmountOfFields is 5.
		/// </summary>
		CreatedBy,
		CreatedOn,
		EntityIdentifier,
		EntityType,
		Id,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiClientUser.</summary>
	public enum ApiClientUserFieldIndex
	{
		/// <summary>
		/// ApiClientUser has 23 fields. Id is 10 and Rowguid is 19.
		/// </summary>
		AccessFailedCount,
		AcuDeRegistrationMetaData,
		AcuIsDeRegistered,
		AcuLastLoginDate,
		ClientId,
		CreatedBy,
		CreatedOn,
		Email,
		EmailConfirmed,
		EmailIsUserName,
		Id,
		IsActive,
		LinkId,
		LinkIdType,
		LockoutEnabled,
		LockoutEndDateUtc,
		PasswordHash,
		PhoneNumber,
		PhoneNumberConfirmed,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		UserName,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiClientUserRole.</summary>
	public enum ApiClientUserRoleFieldIndex
	{
		CreatedBy,
		CreatedOn,
		Id,
		RoleId,
		UpdatedBy,
		UpdatedOn,
		UserId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiCredentialCache.</summary>
	public enum ApiCredentialCacheFieldIndex
	{
		AuthenticatedUtc,
		ClientId,
		CredentialId,
		Password,
		Rowguid,
		Username,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiErrorLog.</summary>
	public enum ApiErrorLogFieldIndex
	{
		/// <summary>
		/// ApiErrorLog has 19 fields. AesId is 2 and UserId is 18.
		/// </summary>
		Action,
		AdditionalInfo,
		AesId,
		ApiName,
		Controller,
		DatabaseVersion,
		DateRecordedUtc,
		ExceptionCategory,
		ExceptionMessage,
		ExceptionType,
		Host,
		InnerException,
		Port,
		Rowguid,
		SitId,
		SourceApplication,
		StackTrace,
		UllId,
		UserId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiLogon.</summary>
	public enum ApiLogonFieldIndex
	{
		/// <summary>
		/// ApiLogon has ten fields and no Rowguid. AmountOfFields is 10.
		/// </summary>
		ApiLogonId,
		Application,
		ApplicationName,
		ApplicationVersion,
		FullName,
		LogonDate,
		PrimaryRole,
		Success,
		UserId,
		Username,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApiRefreshToken.</summary>
	public enum ApiRefreshTokenFieldIndex
	{
		/// <summary>
		/// ApiRefreshToken has seven fields. TokenId is last at 6.
		/// </summary>
		ClientId,
		ExpiresUtc,
		IssuedUtc,
		ProtectedTicket,
		Rowguid,
		Subject,
		TokenId,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApplicationList.</summary>
	public enum ApplicationListFieldIndex
	{
		AppId,
		AppIdentifier,
		ApplicationName,
		CreatedBy,
		CreatedOn,
		DisplayName,
		IsApplicablForDocUpload,
		IsCheckVersionForDownload,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		VectorIcon,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApplicationVersionHistory.</summary>
	public enum ApplicationVersionHistoryFieldIndex
	{
		ClientUpdatePath,
		ClientUpdateReceivedOn,
		IsClientUpdateReadyToInstall,
		IsServerUpdateReadyToInstall,
		Param1,
		ReleasedOn,
		Rowguid,
		ServerUpdatePath,
		ServerUpdateReceivedOn,
		UpdateDescription,
		UpdatePathOnHub,
		UpgradeToVersion,
		VersionId,
		VersionNumber,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsAdjustment.</summary>
	public enum ApsAdjustmentFieldIndex
	{
		/// <summary>
		/// ApsAdjustment has 15 fields. AadId is 4 and Rowguid is 14.
		/// </summary>
		AadAdjustmentInBenCur,
		AadAdjustmentInInputCur,
		AadAdjustmentInWageCur,
		AadCancelled,
		AadId,
		AadUpdatedBy,
		AadUpdatedOn,
		AadXrateInputCurToBenCur,
		AadXrateWageCurToBenCur,
		AarIdCrewAr,
		AcaIdCrewAllotment,
		CurIdBeneficiary,
		CurIdInput,
		CurIdWage,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsBankFeeLookup.</summary>
	public enum ApsBankFeeLookupFieldIndex
	{
		AbtId,
		ArfActive,
		ArfBankFee,
		ArfId,
		ArfUpdatedBy,
		ArfUpdatedOn,
		CurId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsBankFile.</summary>
	public enum ApsBankFileFieldIndex
	{
		/// <summary>
		/// ApsBankFile has 14 fields. AbfId is 5 and Rowguid is 13.
		/// </summary>
		AbfBankFileReference,
		AbfCancelled,
		AbfCreatedBy,
		AbfCreatedOn,
		AbfFileName,
		AbfId,
		AbfUpdatedBy,
		AbfUpdatedOn,
		AbfXml,
		AbfXmlerror,
		AbtId,
		AvgIdVesselGroup,
		CurId,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsBankFileLookup.</summary>
	public enum ApsBankFileLookupFieldIndex
	{
		AfmId,
		AlbCancelled,
		AlbFileValue,
		AlbId,
		AlbLookupValue,
		AlbLookupValueIsAliId,
		AlbUpdatedBy,
		AlbUpdatedOn,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsContributionChangesLog.</summary>
	public enum ApsContributionChangesLogFieldIndex
	{
		/// <summary>
		/// This log enum is not position-compatible with ApsContribution. It uses the Acl prefix
		/// and inserts AcoId at index 19, so every index from AliIdContributionBy onward is one
		/// higher than in ApsContribution. For example, CrwId is 22 here and 21 there.
		/// </summary>
		AarIdCrewAr,
		AcaIdCrewAllotment,
		AciIdContributionItem,
		AclBasicWage,
		AclContractEndDate,
		AclContractStartDate,
		AclContributionInBenCur,
		AclContributionInContCur,
		AclContributionInWageCur,
		AclContributionItemValue,
		AclCreatedBy,
		AclCreatedOn,
		AclId,
		AclIsDeleted,
		AclUpdatedBy,
		AclUpdatedOn,
		AclXrateContCurToBenCur,
		AclXrateContCurToWageCur,
		AclXrateWageCurToBenCur,
		AcoId,
		AliIdContributionBy,
		AvpIdVesselPeriod,
		CrwId,
		CurIdBeneficiary,
		CurIdContributionItem,
		CurIdWage,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsContribution.</summary>
	public enum ApsContributionFieldIndex
	{
		/// <summary>
		/// ApsContribution has 26 fields, indexed 0 to 25. AcoId is 12 and Rowguid is 25.
		/// </summary>
		AarIdCrewAr,
		AcaIdCrewAllotment,
		AciIdContributionItem,
		AcoBasicWage,
		AcoContractEndDate,
		AcoContractStartDate,
		AcoContributionInBenCur,
		AcoContributionInContCur,
		AcoContributionInWageCur,
		AcoContributionItemValue,
		AcoCreatedBy,
		AcoCreatedOn,
		AcoId,
		AcoIsDeleted,
		AcoUpdatedBy,
		AcoUpdatedOn,
		AcoXrateContCurToBenCur,
		AcoXrateContCurToWageCur,
		AcoXrateWageCurToBenCur,
		AliIdContributionBy,
		AvpIdVesselPeriod,
		CrwId,
		CurIdBeneficiary,
		CurIdContributionItem,
		CurIdWage,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsContributionItemAudit.</summary>
	public enum ApsContributionItemAuditFieldIndex
	{
		/// <summary>
		/// The first 22 members repeat ApsContributionItem name for name and in the same order. An
		/// index below 22 therefore points to the same-named field in both enums. UpdateType (22)
		/// and UpdateUtcdate (23) exist only here, so AmountOfFields is 24. A field added to
		/// ApsContributionItem has to go in the same position here to keep that match.
		/// </summary>
		AciActive,
		AciCancelled,
		AciContributionItemValue,
		AciCreatedBy,
		AciCreatedOn,
		AciId,
		AciNote,
		AciUpdatedBy,
		AciUpdatedOn,
		AcsIdContributionSet,
		AliIdApsContributionCategory,
		AliIdApsContributionGroup,
		AliIdContributionApplicableForPensioner,
		AliIdContributionBy,
		AliIdContributionDataType,
		AliIdContributionName,
		AliIdContributionType,
		AliIdLookupParameter,
		AliIdLookupTable,
		CurId,
		NatIdNationality,
		Rowguid,
		/// <summary>
		/// These two fields come after Rowguid, even though the other members are sorted by name.
		/// That keeps positions 0 to 21 identical to ApsContributionItem.
		/// </summary>
		UpdateType,
		UpdateUtcdate,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsContributionItem.</summary>
	public enum ApsContributionItemFieldIndex
	{
		/// <summary>
		/// ApsContributionItem has 22 fields, indexed 0 to 21. AciId is 5 and Rowguid is 21.
		/// </summary>
		AciActive,
		AciCancelled,
		AciContributionItemValue,
		AciCreatedBy,
		AciCreatedOn,
		AciId,
		AciNote,
		AciUpdatedBy,
		AciUpdatedOn,
		AcsIdContributionSet,
		AliIdApsContributionCategory,
		AliIdApsContributionGroup,
		AliIdContributionApplicableForPensioner,
		AliIdContributionBy,
		AliIdContributionDataType,
		AliIdContributionName,
		AliIdContributionType,
		AliIdLookupParameter,
		AliIdLookupTable,
		CurId,
		NatIdNationality,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsContributionLookupAudit.</summary>
	public enum ApsContributionLookupAuditFieldIndex
	{
		/// <summary>
		/// This audit enum does not contain AluIsPercentType, so it matches ApsContributionLookup
		/// only up to AluId at index 10. After that the indices differ. AluToValue is 11 here and
		/// 12 in ApsContributionLookup, and Rowguid is 16 here and 17 there. An index must not be
		/// carried across from one enum to the other past position 10.
		/// </summary>
		AliIdApsContributionCategory,
		AliIdApsContributionGroup,
		AliIdContributionBy,
		AliIdContributionName,
		AluActive,
		AluAmount,
		AluCancelled,
		AluCreatedBy,
		AluCreatedOn,
		AluFromValue,
		AluId,
		AluToValue,
		AluUpdatedBy,
		AluUpdatedOn,
		CurId,
		NatIdNationality,
		Rowguid,
		/// <summary>
		/// UpdateType (17) and UpdateUtcdate (18) come after Rowguid, so AmountOfFields is 19.
		/// </summary>
		UpdateType,
		UpdateUtcdate,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsContributionLookup.</summary>
	public enum ApsContributionLookupFieldIndex
	{
		/// <summary>
		/// ApsContributionLookup has 18 fields, indexed 0 to 17. AluIsPercentType at 11 is the
		/// member that has no counterpart in the audit enum.
		/// </summary>
		AliIdApsContributionCategory,
		AliIdApsContributionGroup,
		AliIdContributionBy,
		AliIdContributionName,
		AluActive,
		AluAmount,
		AluCancelled,
		AluCreatedBy,
		AluCreatedOn,
		AluFromValue,
		AluId,
		/// <summary>
		/// This member pushes AluToValue and every field after it one position higher than in
		/// ApsContributionLookupAudit.
		/// </summary>
		AluIsPercentType,
		AluToValue,
		AluUpdatedBy,
		AluUpdatedOn,
		CurId,
		NatIdNationality,
		Rowguid,
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApsContributionsSet.</summary>
	public enum ApsContributionsSetFieldIndex
	{
		/// <summary>
		/// ApsContributionsSet has 11 fields, indexed 0 to 10. AcsId is 5.
		/// </summary>
		AcsActive,
		AcsCancelled,
		AcsContributionSetName,
		AcsCreatedBy,
		AcsCreatedOn,
		AcsId,
		AcsNote,
		AcsUpdatedBy,
		AcsUpdatedOn,
		NatIdNationality,
		Rowguid,
		AmountOfFields
	}
}
