namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetOffsignerCrewListProjection.</summary>
	public enum GetOffsignerCrewListProjectionFieldIndex
	{
		/// <summary>
		/// Each member's value is its zero-based position in the entity's field collection, so Id
		/// is 0 and AccumulativeValue is 37. Inserting, removing or reordering a member shifts
		/// every index after it. AmountOfFields therefore equals the member count, 38 here.
		/// </summary>
		Id,
		CliId,
		PayId,
		PpcId,
		SetId,
		VesId,
		CrwId,
		CcdId,
		VesName,
		IsVesselOnboard,
		CliDescription,
		CrwForeName,
		CrwMiddleNames,
		CrwSurname,
		CrewPcn,
		SetStartDate,
		SetEndDate,
		Deduction,
		ContractualEarning,
		AdditionalEarning,
		Contribution,
		Expenses,
		RollOverBalance,
		EastimatedBalance,
		PetId,
		CrwEttId,
		RankDescription,
		RankShortCode,
		Department,
		CurrencyId,
		TotalRowCount,
		CrewStatus,
		NatId,
		ContractCount,
		IsOverdueContractRestricted,
		PayDays,
		IsContractExpired,
		AccumulativeValue,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetOperationalBudgetDetailsPaged.</summary>
	public enum GetOperationalBudgetDetailsPagedFieldIndex
	{
		/// <summary>
		/// Eleven fields, 0 to 10, so AmountOfFields is 11. AccountCode is 2 and ParentAccountCode
		/// is 5.
		/// </summary>
		TemplateId,
		Description,
		AccountCode,
		IsPosting,
		Level,
		ParentAccountCode,
		TemplateSortOrder,
		BudgetAmount,
		ActualAmount,
		BudgetYear,
		ChdBudgetViewName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetPartsByVesselComponentResult.</summary>
	public enum GetPartsByVesselComponentResultFieldIndex
	{
		/// <summary>
		/// Twenty-nine fields, so AmountOfFields is 29. VivMaxReorderLevel is last at index 28.
		/// </summary>
		VivId,
		PtrId,
		VesId,
		PtrName,
		SerialNumber,
		MakerId,
		Maker,
		DesignType,
		IsCriticalComponent,
		ComponentNotes,
		WarrantyEndDate,
		VivName,
		ParId,
		VivMakersRef,
		VivDrawingPos,
		MunId,
		VivCritical,
		VivRob,
		VivMinStock,
		ComponentType,
		VivDangerousGoods,
		VivCertificateRequired,
		VivComment,
		PendingOrders,
		EstimatePrice,
		IsMarketPlacePart,
		IsMarketPlaceComponent,
		CatalogItemSourceId,
		VivMaxReorderLevel,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetPartsForRWDProjection.</summary>
	public enum GetPartsForRWDProjectionFieldIndex
	{
		/// <summary>
		/// Twenty-four fields. TotalRecords is the last real member at index 23, just before
		/// AmountOfFields (24).
		/// </summary>
		PwpId,
		VesselInventoryId,
		ComponentId,
		PartId,
		PartName,
		MakerReferenceNumber,
		PlateSheetNumber,
		DrawingPosition,
		AvailableStock,
		QuantityRequired,
		QuantityUsed,
		IsCritical,
		LocationId,
		Location,
		PilId,
		MlaId,
		Condition,
		IsMappedToJob,
		TotalAllocatedQuantity,
		AllocatedQuantity,
		PendingOrderQuantity,
		ConsumptionRate,
		Rob,
		TotalRecords,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetPayrollCrewAllotmentSummaryProjection.</summary>
	public enum GetPayrollCrewAllotmentSummaryProjectionFieldIndex
	{
		/// <summary>
		/// Seven fields, 0 to 6. The implicit numbering starts at 0 with TransactionDate.
		/// </summary>
		TransactionDate,
		AllotmentType,
		TransactionValue,
		BeneficiaryCurrency,
		BeneficiaryAccountName,
		BankName,
		AccountNumber,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresult.</summary>
	public enum GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex
	{
		/// <summary>
		/// Seven fields. PayId is index 0 here but sits at index 2 in the offsigner crew list, so
		/// an index from one enum cannot be used with another.
		/// </summary>
		PayId,
		PpcId,
		Earnings,
		Deduction,
		Expenses,
		Contribution,
		EstContractualEarning,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetPayrollCrewTotalPayscaleDetailByPayIdresult.</summary>
	public enum GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex
	{
		/// <summary>
		/// Three fields, so AmountOfFields is 3.
		/// </summary>
		PpcId,
		PsnId,
		TotalPayScaleTransaction,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetPostedBudgetDetailsResult.</summary>
	public enum GetPostedBudgetDetailsResultFieldIndex
	{
		/// <summary>
		/// Three fields. TotalBudget is 0, TotalActual 1 and BudgetType 2.
		/// </summary>
		TotalBudget,
		TotalActual,
		BudgetType,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetSalesInvoiceConsolidatedDetailsResult.</summary>
	public enum GetSalesInvoiceConsolidatedDetailsResultFieldIndex
	{
		/// <summary>
		/// Twenty-nine fields. TotalRecords comes first at index 0, unlike most paged layouts here,
		/// and OutstandingAmt is 28.
		/// </summary>
		TotalRecords,
		MaxAccountNumber,
		DetailsCount,
		InhId,
		DocumentId,
		DestinationCompanyId,
		DestinationCompanyName,
		InvoiceNumber,
		InhText,
		CurrencyId,
		InvoiceAmount,
		FunctionalAmount,
		Vatamount,
		InvoiceDate,
		DueDate,
		PaidDate,
		PayRunNo,
		PostDate,
		InhVoucher,
		Status,
		StatusCode,
		InhAptype,
		InhOrder,
		CoyId,
		CoyName,
		JournalType,
		DocumentEttId,
		FuncOutstandingAmt,
		OutstandingAmt,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetSupReconciliationInvoicesResult.</summary>
	public enum GetSupReconciliationInvoicesResultFieldIndex
	{
		/// <summary>
		/// Twenty-six fields, 0 to 25. The *Exists and *Matched members run from 15 to 22, with
		/// AnyError at 23.
		/// </summary>
		SqNo,
		CmpId,
		SupName,
		VesId,
		VesName,
		CoyId,
		OrdNo,
		InhDateSupInv,
		InhSupInv,
		InhTotalCurr,
		CurId,
		InhStatus,
		InhDatePaid,
		InhDateSupPay,
		CreditDays,
		SupExists,
		SupMatched,
		CoyExists,
		VesselExists,
		PoForVesExists,
		SupInvForVesExists,
		CurExists,
		CombinationExists,
		AnyError,
		RemAdvice,
		IsComparatorInv,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GetVesGenLedgerConsDetForVatreportResult.</summary>
	public enum GetVesGenLedgerConsDetForVatreportResultFieldIndex
	{
		/// <summary>
		/// Eighteen fields. TotalRecord (singular) is last at index 17.
		/// </summary>
		CoyId,
		CoyName,
		GltId,
		AccountId,
		AccountDesc,
		GltDateTran,
		GlVoucher,
		GltPayrunno,
		CurId,
		GltRef,
		GltText,
		GltOpen,
		GltAmountOrig,
		GltAmountBase,
		JrnType,
		JrnShortDesc,
		JrnDesc,
		TotalRecord,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GlobalErrorLog.</summary>
	public enum GlobalErrorLogFieldIndex
	{
		/// <summary>
		/// Nine fields. The members are in alphabetical order, so GelId is index 4, not 0.
		/// </summary>
		CoyId,
		GelCreatedBy,
		GelCreatedOn,
		GelErrDesc,
		GelId,
		GelIdentifier,
		GelModule,
		GelSource,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GlobalSearchDetailsProjection.</summary>
	public enum GlobalSearchDetailsProjectionFieldIndex
	{
		/// <summary>
		/// Fifteen fields, so MenuPath at 14 is the last index.
		/// </summary>
		Smnid,
		MenuName,
		ToolTip,
		ParentSmnid,
		IsQuickLink,
		NavigationType,
		WpfmoduleName,
		WpfviewName,
		WpficonGeometryName,
		WpfnavigationParametersJson,
		MenuSequence,
		MenuSequenceDec,
		ModuleIdentifier,
		IsVesselView,
		MenuPath,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GlobalSettings.</summary>
	public enum GlobalSettingsFieldIndex
	{
		/// <summary>
		/// Fourteen fields in alphabetical order. GblId is index 7.
		/// </summary>
		GblAccCurrApproval,
		GblAccVesApoverdueThereshold,
		GblAccVesLedgerApproval,
		GblAccVesLedgerExcelUpload,
		GblAccVesRecharges,
		GblAccVesRecoveries,
		GblAccVesTransacionDays,
		GblId,
		GblPrchB2BUrl,
		GblSettings,
		GblUpdatedBy,
		GblUpdatedOn,
		Rowguid,
		SitId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GoodsReceiptFeedback.</summary>
	public enum GoodsReceiptFeedbackFieldIndex
	{
		/// <summary>
		/// Eleven fields in alphabetical order. GrtId is index 5.
		/// </summary>
		GrtAcceptUserInput,
		GrtActive,
		GrtCreatedBy,
		GrtCreatedOn,
		GrtFeedbackType,
		GrtId,
		GrtIsRating,
		GrtOrderType,
		GrtUpdatedBy,
		GrtUpdatedOn,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GroupInterCompanyByCompanyInvoicesResultset1Result.</summary>
	public enum GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex
	{
		/// <summary>
		/// Ten fields, 0 to 9. The Resultset2 enum below lists the same names in the same order.
		/// </summary>
		InhOrigin,
		InhVoucher,
		InhStatus,
		CmpName,
		InhDateSupInv,
		InhDateSupPay,
		CurId,
		InhTotalCurr,
		InhTotalBase,
		AstId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GroupInterCompanyByCompanyInvoicesResultset2Result.</summary>
	public enum GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex
	{
		/// <summary>
		/// Ten fields with the same names and order as Resultset1. Changing one order without the
		/// other makes the two layouts differ.
		/// </summary>
		InhOrigin,
		InhVoucher,
		InhStatus,
		CmpName,
		InhDateSupInv,
		InhDateSupPay,
		CurId,
		InhTotalCurr,
		InhTotalBase,
		AstId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GroupInterCompanyByCompanyResult.</summary>
	public enum GroupInterCompanyByCompanyResultFieldIndex
	{
		/// <summary>
		/// Nine fields, so AmountOfFields is 9.
		/// </summary>
		CoyId,
		CmpId,
		CurId,
		CmpName,
		InhStatus,
		Aarp,
		Aapup,
		Aapp,
		AuxCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GroupInterCompanyTotalsResult.</summary>
	public enum GroupInterCompanyTotalsResultFieldIndex
	{
		/// <summary>
		/// Ten fields. The U* totals sit at 5, 8 and 9, between and after the A* totals.
		/// </summary>
		CoyId,
		CoyName,
		InhStatus,
		CurId,
		Aarp,
		Uarp,
		Aapup,
		Aapp,
		Uapup,
		Uapp,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GroupSecurityProfile.</summary>
	public enum GroupSecurityProfileFieldIndex
	{
		/// <summary>
		/// Nine fields in alphabetical order. GspId is index 2.
		/// </summary>
		DepId,
		GspDescription,
		GspId,
		GspOrder,
		GspRestricted,
		GspUpdatedBy,
		GspUpdatedOn,
		Rowguid,
		SitLocCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: GroupSupplierOrder.</summary>
	public enum GroupSupplierOrderFieldIndex
	{
		/// <summary>
		/// Eight fields in alphabetical order. GsoId is index 4.
		/// </summary>
		CmpAssociate,
		CmpId,
		CreatedBy,
		CreatedOn,
		GsoId,
		IsRejected,
		Rowguid,
		RspId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HDMComponentListDownloadPagedProjection.</summary>
	public enum HDMComponentListDownloadPagedProjectionFieldIndex
	{
		/// <summary>
		/// Nine fields. TotalRecords is last at index 8.
		/// </summary>
		CategoryId,
		ComponentId,
		AlternativeNumber,
		PartName,
		ParentId,
		MlaIdVectorImage,
		LinkedPmscomponentId,
		Position,
		TotalRecords,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HDMSearchComponentProjection.</summary>
	public enum HDMSearchComponentProjectionFieldIndex
	{
		/// <summary>
		/// Twenty-one fields. TotalRecords is last at index 20.
		/// </summary>
		ComponentId,
		ComponentName,
		Model,
		SystemAreaId,
		Position,
		IsActive,
		ParentComponentId,
		IsCritical,
		Maker,
		AlternativeNumber,
		AlternateName,
		ComponentCode,
		DepartmentId,
		DepartmentName,
		WarrantyDate,
		IsRunningHoursCounter,
		IsRevolutionsCounter,
		IsEventsCounter,
		MakerId,
		IsPmscomponentLinked,
		TotalRecords,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewClassificationProjection.</summary>
	public enum HazOccLandingPageDetailNewClassificationProjectionFieldIndex
	{
		/// <summary>
		/// Three fields, so AmountOfFields is 3.
		/// </summary>
		ClassificationIds,
		ShortCode,
		ReportTypeId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewIllnessProjection.</summary>
	public enum HazOccLandingPageDetailNewIllnessProjectionFieldIndex
	{
		/// <summary>
		/// Seven fields. TotalCount is last at index 6.
		/// </summary>
		VesId,
		ImcId,
		ClassificationShortCode,
		Classification,
		SortOrder,
		ReportType,
		TotalCount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewOpenAccidentsProjection.</summary>
	public enum HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex
	{
		/// <summary>
		/// Six fields. Passenger and third-party accidents use these same names in this same order.
		/// </summary>
		VesId,
		ClassificationShortCode,
		TotalCount,
		SortOrder,
		ImcId,
		Classification,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewOpenIncidentsProjection.</summary>
	public enum HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex
	{
		/// <summary>
		/// Five fields. Severity is 1 and SeverityId is 4.
		/// </summary>
		VesId,
		Severity,
		TotalCount,
		SortOrder,
		SeverityId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewOtherDataProjection.</summary>
	public enum HazOccLandingPageDetailNewOtherDataProjectionFieldIndex
	{
		/// <summary>
		/// Thirty fields, 0 to 29. PendingActionsCount is last.
		/// </summary>
		VesId,
		MexpHrs,
		NearMissCount,
		UnsafeActCount,
		UnsafeConditionCount,
		SafeActConditionCount,
		OpenReportsCount,
		MyReviewsCount,
		CrewFatalityMedicalCount,
		PassengerMexpHrs,
		VesselName,
		VesselTypeDescription,
		VesselBuiltDate,
		WelnerenId,
		ManagementStartDate,
		ManagementEndDate,
		HasVesselLeftManagement,
		IsNextPositionAvailable,
		VoiRatingValue,
		VoiRatingColor,
		VoiRatingId,
		VoiRatingImpact,
		RightShipValue,
		Ghgrating,
		CiiratingValue,
		CiiratingGrade,
		CiiratingColor,
		CiiattainedValue,
		PlkIdRecordType,
		PendingActionsCount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewOverallSummaryProjection.</summary>
	public enum HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex
	{
		/// <summary>
		/// Forty fields, 0 to 39. Counts, rates and totals are interleaved, so index by member, not
		/// by position.
		/// </summary>
		Ltifcount,
		Trcfcount,
		MexpHrs,
		IncidentRate,
		TotalIr,
		FatalCount,
		MtcCount,
		RwcCount,
		LwcCount,
		FacCount,
		LtiCount,
		TrcCount,
		TotalAccidents,
		VerySeriousIncidentCount,
		SeriousIncidentCount,
		ModerateIncidentCount,
		MinorIncidentCount,
		TotalIncidents,
		NearMissCount,
		UnsafeActCount,
		UnsafeConditionCount,
		SafeActConditionCount,
		ThirdPartyFatalCount,
		ThirdPartyFacCount,
		ThirdPartyLwcCount,
		ThirdPartyMtcCount,
		ThirdPartyRwcCount,
		PassengerFatalCount,
		PassengerFacCount,
		PassengerMtcCount,
		PassengerTrfcCount,
		PassengerLtifCount,
		PassengerMexpHrs,
		NearMissRate,
		SafeActRate,
		UnsafeActRate,
		TotalThirdPartyAccident,
		TotalPassengerAccident,
		InManagementVesselCount,
		LeftManagementVesselCount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewPassengerAccidentsProjection.</summary>
	public enum HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex
	{
		/// <summary>
		/// Six fields in the same order as the open and third-party accident layouts.
		/// </summary>
		VesId,
		ClassificationShortCode,
		TotalCount,
		SortOrder,
		ImcId,
		Classification,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HazOccLandingPageDetailNewThirdPartyAccidentsProjection.</summary>
	public enum HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex
	{
		/// <summary>
		/// Six fields in the same order as the open and passenger accident layouts.
		/// </summary>
		VesId,
		ClassificationShortCode,
		TotalCount,
		SortOrder,
		ImcId,
		Classification,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HierarchyExplorerMapping.</summary>
	public enum HierarchyExplorerMappingFieldIndex
	{
		/// <summary>
		/// Twelve fields in alphabetical order. HemId is index 3.
		/// </summary>
		HemCreatedBy,
		HemCreatedOn,
		HemDeleted,
		HemId,
		HemUpdatedBy,
		HemUpdatedOn,
		PgrId,
		PtrId,
		Rowguid,
		SourceId,
		VesId,
		VlkSourceId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HierarchyExplorerSearchProjection.</summary>
	public enum HierarchyExplorerSearchProjectionFieldIndex
	{
		/// <summary>
		/// Sixteen fields. TotalRecords is 14, not last, because IsMarketPlaceActive follows at 15.
		/// </summary>
		ComponentId,
		SystemAreaId,
		SystemArea,
		ParentComponentId,
		ComponentName,
		Department,
		ComponentPosition,
		ComponentClassCode,
		Model,
		MakerName,
		Designer,
		IsCritical,
		IsActive,
		IsHdmcomponentLinked,
		TotalRecords,
		IsMarketPlaceActive,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HierarchyForVesselAttributesProjection.</summary>
	public enum HierarchyForVesselAttributesProjectionFieldIndex
	{
		/// <summary>
		/// Six fields, so AmountOfFields is 6.
		/// </summary>
		SyaId,
		SystemAreaId,
		SystemAreaName,
		PvcParentId,
		ParentSyaId,
		MappedComponentCount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectAttributeLookup.</summary>
	public enum HotelDefectAttributeLookupFieldIndex
	{
		/// <summary>
		/// Thirteen fields in alphabetical order. HdaId is index 5.
		/// </summary>
		HdaAttribute,
		HdaCreatedBy,
		HdaCreatedOn,
		HdaDeleted,
		HdaDescription,
		HdaId,
		HdaLookupCode,
		HdaName,
		HdaShortCode,
		HdaSortOrder,
		HdaUpdatedBy,
		HdaUpdatedOn,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectAuditLogEventType.</summary>
	public enum HotelDefectAuditLogEventTypeFieldIndex
	{
		/// <summary>
		/// Seven fields. HaeId is index 2.
		/// </summary>
		HaeCreatedBy,
		HaeCreatedOn,
		HaeId,
		HaeName,
		HaeUpdatedBy,
		HaeUpdatedOn,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectAuditLog.</summary>
	public enum HotelDefectAuditLogFieldIndex
	{
		/// <summary>
		/// Seventeen fields. HaeId sorts first at 0, ahead of the Hal* members, and HalId is 4.
		/// </summary>
		HaeId,
		HalCreatedBy,
		HalCreatedOn,
		HalDescription,
		HalId,
		HalNewStatusId,
		HalNewValue,
		HalOldValue,
		HalPrimKey,
		HalUpdatedBy,
		HalUpdatedOn,
		HalUpdatedUtc,
		HdaIdTable,
		HdwId,
		RoleIdentifier,
		Rowguid,
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectAutoAssignOffice.</summary>
	public enum HotelDefectAutoAssignOfficeFieldIndex
	{
		/// <summary>
		/// Eleven fields. HaoId is index 7.
		/// </summary>
		DepId,
		HaoAreaId,
		HaoCreatedBy,
		HaoCreatedOn,
		HaoDefectTypeId,
		HaoDeleted,
		HaoGroupId,
		HaoId,
		HaoUpdatedBy,
		HaoUpdatedOn,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectAutoAssignVessel.</summary>
	public enum HotelDefectAutoAssignVesselFieldIndex
	{
		/// <summary>
		/// Thirteen fields. HaoId is 1 and HavId is 8.
		/// </summary>
		DepId,
		HaoId,
		HavAreaId,
		HavCreatedBy,
		HavCreatedOn,
		HavDefectTypeId,
		HavDeleted,
		HavGroupId,
		HavId,
		HavUpdatedBy,
		HavUpdatedOn,
		Rowguid,
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectComponentDefectType.</summary>
	public enum HotelDefectComponentDefectTypeFieldIndex
	{
		/// <summary>
		/// Ten fields. HctId is index 3.
		/// </summary>
		HctCreatedBy,
		HctCreatedOn,
		HctDeleted,
		HctId,
		HctUpdatedBy,
		HctUpdatedOn,
		HdaIdDefectType,
		PtrId,
		Rowguid,
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectCrewList.</summary>
	public enum HotelDefectCrewListFieldIndex
	{
		/// <summary>
		/// Thirteen fields. HdcId is index 6.
		/// </summary>
		CrwId,
		CrwIdTp,
		DepId,
		HdcCreatedBy,
		HdcCreatedOn,
		HdcDeleted,
		HdcId,
		HdcManHours,
		HdcUpdatedBy,
		HdcUpdatedOn,
		HdwId,
		RnkId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectEquipmentServiceLog.</summary>
	public enum HotelDefectEquipmentServiceLogFieldIndex
	{
		/// <summary>
		/// Eighteen fields. HesId is index 5.
		/// </summary>
		CrwId,
		CrwIdTp,
		HdaIdType,
		HesCreatedBy,
		HesCreatedOn,
		HesId,
		HesSwipeInTime,
		HesSwipeInTimeUtc,
		HesSwipeOutTime,
		HesSwipeOutTimeUtc,
		HesUpdatedBy,
		HesUpdatedOn,
		HesUpdatedOnUtc,
		PtrId,
		RoleIdentifier,
		Rowguid,
		SwipeOutCrewRoleIdentifier,
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectIntervalValue.</summary>
	public enum HotelDefectIntervalValueFieldIndex
	{
		/// <summary>
		/// Twelve fields. HivId is index 5.
		/// </summary>
		HdwId,
		HivCreatedBy,
		HivCreatedOn,
		HivDeleted,
		HivDescription,
		HivId,
		HivIntervalToValue,
		HivIntervalValue,
		HivUpdatedBy,
		HivUpdatedOn,
		PjiId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectJob.</summary>
	public enum HotelDefectJobFieldIndex
	{
		/// <summary>
		/// Twenty-one fields. HjbId is index 5.
		/// </summary>
		HjbCreatedBy,
		HjbCreatedOn,
		HjbCriticality,
		HjbDeleted,
		HjbHseassessment,
		HjbId,
		HjbName,
		HjbRequiredHodapproval,
		HjbRequiredOfficeApproval,
		HjbUpdatedBy,
		HjbUpdatedOn,
		HjbVesselJobDescription,
		JalIdJobIntervalType,
		JalIdScheduleBasedOn,
		MlaIdIndicationType,
		PgrId,
		PjcId,
		PjdId,
		PjlId,
		Rowguid,
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectJobIntervalValue.</summary>
	public enum HotelDefectJobIntervalValueFieldIndex
	{
		/// <summary>
		/// Twelve fields. HjbId is 0 and HjvId is 5.
		/// </summary>
		HjbId,
		HjvCreatedBy,
		HjvCreatedOn,
		HjvDeleted,
		HjvDescription,
		HjvId,
		HjvIntervalToValue,
		HjvIntervalValue,
		HjvUpdatedBy,
		HjvUpdatedOn,
		PjiId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectJobSearchProjection.</summary>
	public enum HotelDefectJobSearchProjectionFieldIndex
	{
		/// <summary>
		/// Nineteen fields. TotalRecords is last at index 18.
		/// </summary>
		JobId,
		JobName,
		JobType,
		JobIntervalType,
		UpdatedOn,
		SystemArea,
		SystemAreaId,
		JobCode,
		CalendarBasedCounter,
		CalendarType,
		RunningHoursCounter,
		RunningHoursToRangeCounter,
		EventCounter,
		RevolutionCounter,
		IsCritical,
		MappedComponentCount,
		MlaIndicationTypeId,
		MlaIndicationType,
		TotalRecords,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectMaintenanceHistorySearchProjection.</summary>
	public enum HotelDefectMaintenanceHistorySearchProjectionFieldIndex
	{
		/// <summary>
		/// Thirty-nine fields. TotalRecords is last at index 38.
		/// </summary>
		HdwId,
		HrwId,
		PtrId,
		HotelDefectNumber,
		DefectDescription,
		CrewFirstName,
		CrewMiddleName,
		CrewLastName,
		EquipmentName,
		StatusId,
		StatusShortCode,
		StatusDescription,
		DueDate,
		CabinId,
		CabinName,
		DepId,
		DepartmentShortCode,
		DepartmentName,
		PgrId,
		IsCritical,
		ClosedDate,
		DefectFixTypeId,
		DefectFixType,
		CrewId,
		ReferenceDefectNumber,
		IndicationType,
		ResponsibilityShortCode,
		ResponsibilityDescription,
		HjbId,
		ReferenceDefectId,
		DepartmentId,
		DefectDepartmentShortCode,
		DefectDepartmentName,
		PriorityDescription,
		PriorityName,
		DateRaised,
		PmsptrId,
		PmsequipmentName,
		TotalRecords,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectMappedRank.</summary>
	public enum HotelDefectMappedRankFieldIndex
	{
		/// <summary>
		/// Ten fields. HmrId is index 4.
		/// </summary>
		HdwId,
		HmrCreatedBy,
		HmrCreatedOn,
		HmrDeleted,
		HmrId,
		HmrManHours,
		HmrUpdatedBy,
		HmrUpdatedOn,
		RnkId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectReportWorkOrder.</summary>
	public enum HotelDefectReportWorkOrderFieldIndex
	{
		/// <summary>
		/// Forty-one fields in alphabetical order. HrwId is index 17, so AmountOfFields is 41.
		/// </summary>
		DepIdResponsibleDepartment,
		DrwId,
		HdaIdFixedType,
		HdaIdStatus,
		HdwId,
		HdwWorkDoneDate,
		HrwClosedBy,
		HrwClosedDate,
		HrwCompletedDate,
		HrwCreatedBy,
		HrwCreatedOn,
		HrwDeleted,
		HrwDueDate,
		HrwDueHours,
		HrwEventReadings,
		HrwHodapprovalBy,
		HrwHodapprovalDate,
		HrwId,
		HrwIntervalValue,
		HrwName,
		HrwReason,
		HrwRemark,
		HrwRevolutions,
		HrwRunningHours,
		HrwSpentHour,
		HrwUpdatedBy,
		HrwUpdatedOn,
		MlaIdIndicationType,
		PjcId,
		PjdId,
		PjiIdIntervalType,
		PjlId,
		PwcAfterId,
		PwcBeforeId,
		PwrId,
		RnkIdApprover,
		RnkIdResponsibleRank,
		Rowguid,
		VesId,
		WocompletedWithDescription,
		WocompletedWithHrwId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectReportWorkOrderPartsUsed.</summary>
	public enum HotelDefectReportWorkOrderPartsUsedFieldIndex
	{
		/// <summary>
		/// Ten fields. HrpId is index 0.
		/// </summary>
		HrpId,
		HrpQuantityUsed,
		HrpRob,
		HrpRobafter,
		HrpUpdatedBy,
		HrpUpdatedOn,
		HrwId,
		PilId,
		PwpId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectReportWorkOrderRank.</summary>
	public enum HotelDefectReportWorkOrderRankFieldIndex
	{
		/// <summary>
		/// Nine fields. HwrId is index 4.
		/// </summary>
		HrwId,
		HwrCreatedBy,
		HwrCreatedOn,
		HwrHours,
		HwrId,
		HwrUpdatedBy,
		HwrUpdatedOn,
		RnkId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectReportWorkOrderSymptom.</summary>
	public enum HotelDefectReportWorkOrderSymptomFieldIndex
	{
		/// <summary>
		/// Ten fields. HwsId is index 5.
		/// </summary>
		HrwId,
		HwsComment,
		HwsCreatedBy,
		HwsCreatedOn,
		HwsDeleted,
		HwsId,
		HwsUpdatedBy,
		HwsUpdatedOn,
		PwsId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectSparePart.</summary>
	public enum HotelDefectSparePartFieldIndex
	{
		/// <summary>
		/// Ten fields. HspId is index 4.
		/// </summary>
		HdwId,
		HspCreatedBy,
		HspCreatedOn,
		HspDeleted,
		HspId,
		HspQuantityNeeded,
		HspUpdatedBy,
		HspUpdatedOn,
		Rowguid,
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectTaskBreakDown.</summary>
	public enum HotelDefectTaskBreakDownFieldIndex
	{
		/// <summary>
		/// Fourteen fields. HdtId is index 7.
		/// </summary>
		CrwId,
		CrwIdTp,
		HdtCompletionDateTime,
		HdtCreatedBy,
		HdtCreatedOn,
		HdtDeleted,
		HdtDescription,
		HdtId,
		HdtStep,
		HdtUpdatedBy,
		HdtUpdatedOn,
		HdwId,
		RnkId,
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: HotelDefectWOHODOverviewSearchProjection.</summary>
	public enum HotelDefectWOHODOverviewSearchProjectionFieldIndex
	{
		/// <summary>
		/// Sixty-three fields, 0 to 62. TotalRecords is last at index 62.
		/// </summary>
		HdwId,
		PtrId,
		SiteTypeId,
		SiteTypeDescription,
		HotelDefectNumber,
		DefectDescription,
		CrewFirstName,
		CrewMiddleName,
		CrewLastName,
		EquipmentName,
		StatusId,
		StatusShortCode,
		StatusDescription,
		Priority,
		DueDate,
		HotelDefectNumberSortIndex,
		CabinId,
		CabinName,
		DepId,
		DepartmentShortCode,
		DemartmentName,
		PgrId,
		IsCritical,
		WorkDoneDate,
		DefectFixTypeId,
		DefectFixType,
		CrewId,
		ReferenceDefectNumber,
		ReferenceDefectId,
		DefectRemark,
		IndicationTypeId,
		HjbId,
		ResponsibleRankShortCode,
		ResponsibleRankDescription,
		RescheduledCount,
		FrequencyId,
		FrequencyValue,
		IsDoNotDisturb,
		FixAfter,
		DndDescription,
		ScheduledJobIntervalType,
		FrequencyShortCode,
		FrequencyDescription,
		DepartmentId,
		DefectDepartmentShortCode,
		DefectDepartmentName,
		PriorityDescription,
		CrewIdTp,
		DateRaised,
		Position,
		CreatedById,
		CreatedByName,
		CreatedByRoleId,
		CreatedByRoleName,
		LinkedOrdersCount,
		PmsptrId,
		PmsequipmentName,
		RaiseTechnicalDefect,
		TechnicalDefectDwoId,
		TechnicalDefectNumber,
		RnkId,
		IsDeleted,
		TotalRecords,
		/// <summary></summary>
		AmountOfFields
	}
}
