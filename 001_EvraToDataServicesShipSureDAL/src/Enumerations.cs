namespace EvraTo.DataServices.ShipSure.DAL
{
	///<summary>Enumerations for all fields in the abstract class 'ProjectionFieldIndex'.</summary>
	public enum PurchaseBasketProjectionFieldIndex
	{
		///<summary>PurchaseBasketId. </summary>
		PurchaseBasketId,
		///<summary>VivId. </summary>
		VivId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>VesselInventoryName. </summary>
		VesselInventoryName,
		///<summary>MakersReference. </summary>
		MakersReference,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>MeasurementUnit. </summary>
		MeasurementUnit,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>IsTechnicalCritical. </summary>
		IsTechnicalCritical,
		///<summary>IsOperationalCritical. </summary>
		IsOperationalCritical,
		///<summary>MinimumStock. </summary>
		MinimumStock,
		///<summary>TechnicalMinStock. </summary>
		TechnicalMinStock,
		///<summary>OperationalMinStock. </summary>
		OperationalMinStock,
		///<summary>RecommendedRob. </summary>
		RecommendedRob,
		///<summary>ReorderLevelQuantity. </summary>
		ReorderLevelQuantity,
		///<summary>Rob. </summary>
		Rob,
		///<summary>RequestedQuantity. </summary>
		RequestedQuantity,
		///<summary>LastPurchaseCost. </summary>
		LastPurchaseCost,
		///<summary>PendingOrders. </summary>
		PendingOrders,
		///<summary>Model. </summary>
		Model,
		///<summary>IsDangerousGoods. </summary>
		IsDangerousGoods,
		///<summary>SourceId. </summary>
		SourceId,
		///<summary>Source. </summary>
		Source,
		///<summary>RequestedDate. </summary>
		RequestedDate,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>RequestedBy. </summary>
		RequestedBy,
		///<summary>OperationalImpactName. </summary>
		OperationalImpactName,
		///<summary>OperationalImpactDesc. </summary>
		OperationalImpactDesc,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'PurchaseOrderSplitInfo'.</summary>
	public enum PurchaseOrderSplitInfoFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>OrdId. </summary>
		OrdId,
		///<summary>OrdIsChild. </summary>
		OrdIsChild,
		///<summary>OrdIsSplit. </summary>
		OrdIsSplit,
		///<summary>OrdOrderNo. </summary>
		OrdOrderNo,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'PurchasingTracker'.</summary>
	public enum PurchasingTrackerFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TraEmail. </summary>
		TraEmail,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'Purchorder'.</summary>
	public enum PurchorderFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>AuthLevel. </summary>
		AuthLevel,
		///<summary>BgdId. </summary>
		BgdId,
		///<summary>BghId. </summary>
		BghId,
		///<summary>CatalogSourceId. </summary>
		CatalogSourceId,
		///<summary>CatId. </summary>
		CatId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>ItsId. </summary>
		ItsId,
		///<summary>LastModifiedOnUtc. </summary>
		LastModifiedOnUtc,
		///<summary>LongTermStorage. </summary>
		LongTermStorage,
		///<summary>OdvId. </summary>
		OdvId,
		///<summary>OfhId. </summary>
		OfhId,
		///<summary>OrdAccessoryWork. </summary>
		OrdAccessoryWork,
		///<summary>OrdAgentDelivery. </summary>
		OrdAgentDelivery,
		///<summary>OrdAmosDeptNo. </summary>
		OrdAmosDeptNo,
		///<summary>OrdAmosdKey. </summary>
		OrdAmosdKey,
		///<summary>OrdAmountBalance. </summary>
		OrdAmountBalance,
		///<summary>OrdAmountBalanceProposed. </summary>
		OrdAmountBalanceProposed,
		///<summary>OrdAmountBase. </summary>
		OrdAmountBase,
		///<summary>OrdAmountCurr. </summary>
		OrdAmountCurr,
		///<summary>OrdAmountOrigin. </summary>
		OrdAmountOrigin,
		///<summary>OrdApplicableForDryDock. </summary>
		OrdApplicableForDryDock,
		///<summary>OrdAuxgen1. </summary>
		OrdAuxgen1,
		///<summary>OrdAuxgen2. </summary>
		OrdAuxgen2,
		///<summary>OrdAuxgen3. </summary>
		OrdAuxgen3,
		///<summary>OrdAuxvessel. </summary>
		OrdAuxvessel,
		///<summary>OrdBalanceCurr. </summary>
		OrdBalanceCurr,
		///<summary>OrdBudgetReason. </summary>
		OrdBudgetReason,
		///<summary>OrdClaims. </summary>
		OrdClaims,
		///<summary>OrdCollected. </summary>
		OrdCollected,
		///<summary>OrdCollectedDate. </summary>
		OrdCollectedDate,
		///<summary>OrdDateAuthorised. </summary>
		OrdDateAuthorised,
		///<summary>OrdDateConfirmed. </summary>
		OrdDateConfirmed,
		///<summary>OrdDateEntered. </summary>
		OrdDateEntered,
		///<summary>OrdDateExpectDelivery. </summary>
		OrdDateExpectDelivery,
		///<summary>OrdDateOriginated. </summary>
		OrdDateOriginated,
		///<summary>OrdDatePreviousExpectDelivery. </summary>
		OrdDatePreviousExpectDelivery,
		///<summary>OrdDateReceived. </summary>
		OrdDateReceived,
		///<summary>OrdDateStatus. </summary>
		OrdDateStatus,
		///<summary>OrdDateSupplierDelivered. </summary>
		OrdDateSupplierDelivered,
		///<summary>OrdDefectWorkOrderLinked. </summary>
		OrdDefectWorkOrderLinked,
		///<summary>OrdDeleted. </summary>
		OrdDeleted,
		///<summary>OrdDelivery. </summary>
		OrdDelivery,
		///<summary>OrdDeliveryEnd. </summary>
		OrdDeliveryEnd,
		///<summary>OrdEnterBy. </summary>
		OrdEnterBy,
		///<summary>OrdEnteredBy. </summary>
		OrdEnteredBy,
		///<summary>OrdEstimate. </summary>
		OrdEstimate,
		///<summary>OrdExcludeBudget. </summary>
		OrdExcludeBudget,
		///<summary>OrdExpectLocation. </summary>
		OrdExpectLocation,
		///<summary>OrdExported. </summary>
		OrdExported,
		///<summary>OrdExtOrderNo. </summary>
		OrdExtOrderNo,
		///<summary>OrdFreight. </summary>
		OrdFreight,
		///<summary>OrdFreightBalance. </summary>
		OrdFreightBalance,
		///<summary>OrdFreightBalanceProposed. </summary>
		OrdFreightBalanceProposed,
		///<summary>OrdFreightCurr. </summary>
		OrdFreightCurr,
		///<summary>OrdHazard. </summary>
		OrdHazard,
		///<summary>OrdId. </summary>
		OrdId,
		///<summary>OrdIsProformaRequested. </summary>
		OrdIsProformaRequested,
		///<summary>OrdJustification. </summary>
		OrdJustification,
		///<summary>OrdMaterialDeclaration. </summary>
		OrdMaterialDeclaration,
		///<summary>OrdNationality. </summary>
		OrdNationality,
		///<summary>OrdNotes. </summary>
		OrdNotes,
		///<summary>OrdNtcid. </summary>
		OrdNtcid,
		///<summary>OrdOrderDate. </summary>
		OrdOrderDate,
		///<summary>OrdOrderName. </summary>
		OrdOrderName,
		///<summary>OrdOrderNo. </summary>
		OrdOrderNo,
		///<summary>OrdOrderStatus. </summary>
		OrdOrderStatus,
		///<summary>OrdOriginator. </summary>
		OrdOriginator,
		///<summary>OrdOwnerAuthorise. </summary>
		OrdOwnerAuthorise,
		///<summary>OrdPackagingBalance. </summary>
		OrdPackagingBalance,
		///<summary>OrdPackagingBalanceProposed. </summary>
		OrdPackagingBalanceProposed,
		///<summary>OrdPackagingCurr. </summary>
		OrdPackagingCurr,
		///<summary>OrdPieces. </summary>
		OrdPieces,
		///<summary>OrdPortReceived. </summary>
		OrdPortReceived,
		///<summary>OrdPrevBalance. </summary>
		OrdPrevBalance,
		///<summary>OrdPrevstatus. </summary>
		OrdPrevstatus,
		///<summary>OrdPriorityJustification. </summary>
		OrdPriorityJustification,
		///<summary>OrdProjectNo. </summary>
		OrdProjectNo,
		///<summary>OrdQualityAcceptable. </summary>
		OrdQualityAcceptable,
		///<summary>OrdRank. </summary>
		OrdRank,
		///<summary>OrdRef. </summary>
		OrdRef,
		///<summary>OrdRequestAdditionalInfo. </summary>
		OrdRequestAdditionalInfo,
		///<summary>OrdRollingPo. </summary>
		OrdRollingPo,
		///<summary>OrdSeasonal. </summary>
		OrdSeasonal,
		///<summary>OrdStage. </summary>
		OrdStage,
		///<summary>OrdStatus. </summary>
		OrdStatus,
		///<summary>OrdStock. </summary>
		OrdStock,
		///<summary>OrdSupReference. </summary>
		OrdSupReference,
		///<summary>OrdTotalCbm. </summary>
		OrdTotalCbm,
		///<summary>OrdTracked. </summary>
		OrdTracked,
		///<summary>OrdTransNo. </summary>
		OrdTransNo,
		///<summary>OrdType. </summary>
		OrdType,
		///<summary>OrdTypeAppCerRec. </summary>
		OrdTypeAppCerRec,
		///<summary>OrdTypeAppCerReq. </summary>
		OrdTypeAppCerReq,
		///<summary>OrdUpdatedBy. </summary>
		OrdUpdatedBy,
		///<summary>OrdUpdatedOn. </summary>
		OrdUpdatedOn,
		///<summary>OrtalteFenNo. </summary>
		OrtalteFenNo,
		///<summary>OrdWeight. </summary>
		OrdWeight,
		///<summary>PatIdPriorityReason. </summary>
		PatIdPriorityReason,
		///<summary>PaymentTerm. </summary>
		PaymentTerm,
		///<summary>PosId. </summary>
		PosId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SptId. </summary>
		SptId,
		///<summary>VccShortCode. </summary>
		VccShortCode,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdCatalogSource. </summary>
		VlkIdCatalogSource,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'PurposeCode'.</summary>
	public enum PurposeCodeFieldIndex
	{
		///<summary>CntId. </summary>
		CntId,
		///<summary>PpcCode. </summary>
		PpcCode,
		///<summary>PpcCodeDescription. </summary>
		PpcCodeDescription,
		///<summary>PpcCreatedBy. </summary>
		PpcCreatedBy,
		///<summary>PpcCreatedOn. </summary>
		PpcCreatedOn,
		///<summary>PpcDeleted. </summary>
		PpcDeleted,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>PpcUpdatedBy. </summary>
		PpcUpdatedBy,
		///<summary>PpcUpdatedOn. </summary>
		PpcUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'QuestionAnswerListLibrary'.</summary>
	public enum QuestionAnswerListLibraryFieldIndex
	{
		///<summary>QalCreatedBy. </summary>
		QalCreatedBy,
		///<summary>QalCreatedOn. </summary>
		QalCreatedOn,
		///<summary>QalDescription. </summary>
		QalDescription,
		///<summary>QalId. </summary>
		QalId,
		///<summary>QalIdParent. </summary>
		QalIdParent,
		///<summary>QalIsCaptureRiskRating. </summary>
		QalIsCaptureRiskRating,
		///<summary>QalIsDeleted. </summary>
		QalIsDeleted,
		///<summary>QalIsFindingRequired. </summary>
		QalIsFindingRequired,
		///<summary>QalName. </summary>
		QalName,
		///<summary>QalParam1. </summary>
		QalParam1,
		///<summary>QalRiskRating. </summary>
		QalRiskRating,
		///<summary>QalSequence. </summary>
		QalSequence,
		///<summary>QalUpdatedBy. </summary>
		QalUpdatedBy,
		///<summary>QalUpdatedOn. </summary>
		QalUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VlkIdColor. </summary>
		VlkIdColor,
		///<summary>VlkIdSource. </summary>
		VlkIdSource,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'QuestionSystemAreaMapping'.</summary>
	public enum QuestionSystemAreaMappingFieldIndex
	{
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>QsaCreatedBy. </summary>
		QsaCreatedBy,
		///<summary>QsaCreatedOn. </summary>
		QsaCreatedOn,
		///<summary>QsaDeleted. </summary>
		QsaDeleted,
		///<summary>QsaId. </summary>
		QsaId,
		///<summary>QsaUpdatedBy. </summary>
		QsaUpdatedBy,
		///<summary>QsaUpdatedOn. </summary>
		QsaUpdatedOn,
		///<summary>QudId. </summary>
		QudId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SyaId. </summary>
		SyaId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'QuestionVesTypeMapping'.</summary>
	public enum QuestionVesTypeMappingFieldIndex
	{
		///<summary>QudId. </summary>
		QudId,
		///<summary>QvtCreatedBy. </summary>
		QvtCreatedBy,
		///<summary>QvtCreatedOn. </summary>
		QvtCreatedOn,
		///<summary>QvtDeleted. </summary>
		QvtDeleted,
		///<summary>QvtId. </summary>
		QvtId,
		///<summary>QvtUpdatedBy. </summary>
		QvtUpdatedBy,
		///<summary>QvtUpdatedOn. </summary>
		QvtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VgtId. </summary>
		VgtId,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'QuestionnaireLibrary'.</summary>
	public enum QuestionnaireLibraryFieldIndex
	{
		///<summary>IalIdType. </summary>
		IalIdType,
		///<summary>MlaIdRiskFactor. </summary>
		MlaIdRiskFactor,
		///<summary>QalId. </summary>
		QalId,
		///<summary>QudCreatedBy. </summary>
		QudCreatedBy,
		///<summary>QudCreatedOn. </summary>
		QudCreatedOn,
		///<summary>QudDeleted. </summary>
		QudDeleted,
		///<summary>QudDescription. </summary>
		QudDescription,
		///<summary>QudHint. </summary>
		QudHint,
		///<summary>QudId. </summary>
		QudId,
		///<summary>QudIsSystemGenerated. </summary>
		QudIsSystemGenerated,
		///<summary>QudParam1. </summary>
		QudParam1,
		///<summary>QudReferenceNo. </summary>
		QudReferenceNo,
		///<summary>QudRemarks. </summary>
		QudRemarks,
		///<summary>QudUpdatedBy. </summary>
		QudUpdatedBy,
		///<summary>QudUpdatedOn. </summary>
		QudUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VlkIdSource. </summary>
		VlkIdSource,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'QueueRequest'.</summary>
	public enum QueueRequestFieldIndex
	{
		///<summary>CorrelationId. </summary>
		CorrelationId,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>Destination. </summary>
		Destination,
		///<summary>ExceptionDetail. </summary>
		ExceptionDetail,
		///<summary>IsQueued. </summary>
		IsQueued,
		///<summary>Message. </summary>
		Message,
		///<summary>QrId. </summary>
		QrId,
		///<summary>QueueDate. </summary>
		QueueDate,
		///<summary>RequestType. </summary>
		RequestType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		///<summary>Source. </summary>
		Source,
		///<summary>SourceHost. </summary>
		SourceHost,
		///<summary>SourceServerName. </summary>
		SourceServerName,
		///<summary>UllId. </summary>
		UllId,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UserEmailId. </summary>
		UserEmailId,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'QuoteAuthorizationAuditLog'.</summary>
	public enum QuoteAuthorizationAuditLogFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CmpChosen. </summary>
		CmpChosen,
		///<summary>CmpRejected. </summary>
		CmpRejected,
		///<summary>Comments. </summary>
		Comments,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>Office. </summary>
		Office,
		///<summary>OrderDesc. </summary>
		OrderDesc,
		///<summary>OrdOrderNo. </summary>
		OrdOrderNo,
		///<summary>ReasonDesc. </summary>
		ReasonDesc,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RspId. </summary>
		RspId,
		///<summary>Vessel. </summary>
		Vessel,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RAAttributeLookup'.</summary>
	public enum RAAttributeLookupFieldIndex
	{
		///<summary>RalCreatedBy. </summary>
		RalCreatedBy,
		///<summary>RalCreatedOn. </summary>
		RalCreatedOn,
		///<summary>RalDeleted. </summary>
		RalDeleted,
		///<summary>RalDescription. </summary>
		RalDescription,
		///<summary>RalId. </summary>
		RalId,
		///<summary>RalLookupCode. </summary>
		RalLookupCode,
		///<summary>RalName. </summary>
		RalName,
		///<summary>RalSortOrder. </summary>
		RalSortOrder,
		///<summary>RalUpdatedBy. </summary>
		RalUpdatedBy,
		///<summary>RalUpdatedOn. </summary>
		RalUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RAGenHazardAnswerType'.</summary>
	public enum RAGenHazardAnswerTypeFieldIndex
	{
		///<summary>RhtCancelled. </summary>
		RhtCancelled,
		///<summary>RhtCreatedBy. </summary>
		RhtCreatedBy,
		///<summary>RhtCreatedOn. </summary>
		RhtCreatedOn,
		///<summary>RhtId. </summary>
		RhtId,
		///<summary>RhtRiskApplicable. </summary>
		RhtRiskApplicable,
		///<summary>RhtType. </summary>
		RhtType,
		///<summary>RhtUpdatedBy. </summary>
		RhtUpdatedBy,
		///<summary>RhtUpdatedOn. </summary>
		RhtUpdatedOn,
		///<summary>RhtValue. </summary>
		RhtValue,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RAGenHazardRiskFactorAnswer'.</summary>
	public enum RAGenHazardRiskFactorAnswerFieldIndex
	{
		///<summary>RghId. </summary>
		RghId,
		///<summary>RhaCancelled. </summary>
		RhaCancelled,
		///<summary>RhaComment. </summary>
		RhaComment,
		///<summary>RhaCreatedBy. </summary>
		RhaCreatedBy,
		///<summary>RhaCreatedOn. </summary>
		RhaCreatedOn,
		///<summary>RhaDefault. </summary>
		RhaDefault,
		///<summary>RhaId. </summary>
		RhaId,
		///<summary>RhaLikelihood. </summary>
		RhaLikelihood,
		///<summary>RhaRisk. </summary>
		RhaRisk,
		///<summary>RhaSeverity. </summary>
		RhaSeverity,
		///<summary>RhaUpdatedBy. </summary>
		RhaUpdatedBy,
		///<summary>RhaUpdatedOn. </summary>
		RhaUpdatedOn,
		///<summary>RhtId. </summary>
		RhtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCClientDrillDownLevel0Resultset1ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCClientDrillDownLevel1Resultset1ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ParentAcc3. </summary>
		ParentAcc3,
		///<summary>ParentAcc2. </summary>
		ParentAcc2,
		///<summary>ParentAcc1. </summary>
		ParentAcc1,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCClientDrillDownLevel2Resultset1ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ParentAcc3. </summary>
		ParentAcc3,
		///<summary>ParentAcc2. </summary>
		ParentAcc2,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCClientDrillDownLevel3Resultset1ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ParentAcc3. </summary>
		ParentAcc3,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		///<summary>Currency. </summary>
		Currency,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCStandardDrillDownLevel0ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCStandardDrillDownLevel1ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ParentAcc3. </summary>
		ParentAcc3,
		///<summary>ParentAcc2. </summary>
		ParentAcc2,
		///<summary>ParentAcc1. </summary>
		ParentAcc1,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCStandardDrillDownLevel2ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ParentAcc3. </summary>
		ParentAcc3,
		///<summary>ParentAcc2. </summary>
		ParentAcc2,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ResultsetFields'.</summary>
	public enum RCStandardDrillDownLevel3ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ParentAcc3. </summary>
		ParentAcc3,
		///<summary>RddLevel. </summary>
		RddLevel,
		///<summary>RddDesc. </summary>
		RddDesc,
		///<summary>Accrual. </summary>
		Accrual,
		///<summary>Actual. </summary>
		Actual,
		///<summary>Total. </summary>
		Total,
		///<summary>Budget. </summary>
		Budget,
		///<summary>Variance. </summary>
		Variance,
		///<summary>VariancePercentage. </summary>
		VariancePercentage,
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		///<summary>Poaccrual. </summary>
		Poaccrual,
		///<summary>Pototal. </summary>
		Pototal,
		///<summary>Povariance. </summary>
		Povariance,
		///<summary>Currency. </summary>
		Currency,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RHfmFinancialData'.</summary>
	public enum RHfmFinancialDataFieldIndex
	{
		///<summary>Account. </summary>
		Account,
		///<summary>Custom1. </summary>
		Custom1,
		///<summary>Custom3. </summary>
		Custom3,
		///<summary>DateAdded. </summary>
		DateAdded,
		///<summary>Entity. </summary>
		Entity,
		///<summary>Id. </summary>
		Id,
		///<summary>IpcPartner. </summary>
		IpcPartner,
		///<summary>Period. </summary>
		Period,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Scenario. </summary>
		Scenario,
		///<summary>Value. </summary>
		Value,
		///<summary>Year. </summary>
		Year,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RPTReportParameterType'.</summary>
	public enum RPTReportParameterTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpbId. </summary>
		RpbId,
		///<summary>RrtAllowdefault. </summary>
		RrtAllowdefault,
		///<summary>RrtAltDialog. </summary>
		RrtAltDialog,
		///<summary>RrtBaseParamId. </summary>
		RrtBaseParamId,
		///<summary>RrtBaseType. </summary>
		RrtBaseType,
		///<summary>RrtDefault. </summary>
		RrtDefault,
		///<summary>RrtEnabled. </summary>
		RrtEnabled,
		///<summary>RrtFullDesc. </summary>
		RrtFullDesc,
		///<summary>RrtId. </summary>
		RrtId,
		///<summary>RrtSpindex. </summary>
		RrtSpindex,
		///<summary>RrtSpparameter. </summary>
		RrtSpparameter,
		///<summary>RrtSubType. </summary>
		RrtSubType,
		///<summary>RrtType. </summary>
		RrtType,
		///<summary>RrtUpdatedBy. </summary>
		RrtUpdatedBy,
		///<summary>RrtUpdatedOn. </summary>
		RrtUpdatedOn,
		///<summary>RtBaseType. </summary>
		RtBaseType,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RReportDet'.</summary>
	public enum RReportDetFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpdGeneratedBy. </summary>
		RpdGeneratedBy,
		///<summary>RpdGeneratedOn. </summary>
		RpdGeneratedOn,
		///<summary>RpdPostAccnt. </summary>
		RpdPostAccnt,
		///<summary>RpdPostAccrual. </summary>
		RpdPostAccrual,
		///<summary>RpdPostAccrualPer. </summary>
		RpdPostAccrualPer,
		///<summary>RpdPostAccrualPlus. </summary>
		RpdPostAccrualPlus,
		///<summary>RpdPostAct. </summary>
		RpdPostAct,
		///<summary>RpdPostActPer. </summary>
		RpdPostActPer,
		///<summary>RpdPostBud. </summary>
		RpdPostBud,
		///<summary>RpdPostBudPer. </summary>
		RpdPostBudPer,
		///<summary>RpdPostDesc. </summary>
		RpdPostDesc,
		///<summary>RpdSeq. </summary>
		RpdSeq,
		///<summary>RpdSumAccnt1. </summary>
		RpdSumAccnt1,
		///<summary>RpdSumAccnt2. </summary>
		RpdSumAccnt2,
		///<summary>RpdSumAccnt3. </summary>
		RpdSumAccnt3,
		///<summary>RpdSumAccrual1. </summary>
		RpdSumAccrual1,
		///<summary>RpdSumAccrual2. </summary>
		RpdSumAccrual2,
		///<summary>RpdSumAccrual3. </summary>
		RpdSumAccrual3,
		///<summary>RpdSumAccrualDaily1. </summary>
		RpdSumAccrualDaily1,
		///<summary>RpdSumAccrualDaily2. </summary>
		RpdSumAccrualDaily2,
		///<summary>RpdSumAccrualDaily3. </summary>
		RpdSumAccrualDaily3,
		///<summary>RpdSumAccrualPer1. </summary>
		RpdSumAccrualPer1,
		///<summary>RpdSumAccrualPer2. </summary>
		RpdSumAccrualPer2,
		///<summary>RpdSumAccrualPer3. </summary>
		RpdSumAccrualPer3,
		///<summary>RpdSumAccrualPlus1. </summary>
		RpdSumAccrualPlus1,
		///<summary>RpdSumAccrualPlus2. </summary>
		RpdSumAccrualPlus2,
		///<summary>RpdSumAccrualPlus3. </summary>
		RpdSumAccrualPlus3,
		///<summary>RpdSumActDaily1. </summary>
		RpdSumActDaily1,
		///<summary>RpdSumActDaily2. </summary>
		RpdSumActDaily2,
		///<summary>RpdSumActDaily3. </summary>
		RpdSumActDaily3,
		///<summary>RpdSumActual1. </summary>
		RpdSumActual1,
		///<summary>RpdSumActual2. </summary>
		RpdSumActual2,
		///<summary>RpdSumActual3. </summary>
		RpdSumActual3,
		///<summary>RpdSumActualPer1. </summary>
		RpdSumActualPer1,
		///<summary>RpdSumActualPer2. </summary>
		RpdSumActualPer2,
		///<summary>RpdSumActualPer3. </summary>
		RpdSumActualPer3,
		///<summary>RpdSumBud1. </summary>
		RpdSumBud1,
		///<summary>RpdSumBud2. </summary>
		RpdSumBud2,
		///<summary>RpdSumBud3. </summary>
		RpdSumBud3,
		///<summary>RpdSumBudDaily1. </summary>
		RpdSumBudDaily1,
		///<summary>RpdSumBudDaily2. </summary>
		RpdSumBudDaily2,
		///<summary>RpdSumBudDaily3. </summary>
		RpdSumBudDaily3,
		///<summary>RpdSumBudPer1. </summary>
		RpdSumBudPer1,
		///<summary>RpdSumBudPer2. </summary>
		RpdSumBudPer2,
		///<summary>RpdSumBudPer3. </summary>
		RpdSumBudPer3,
		///<summary>RpdSumDesc1. </summary>
		RpdSumDesc1,
		///<summary>RpdSumDesc2. </summary>
		RpdSumDesc2,
		///<summary>RpdSumDesc3. </summary>
		RpdSumDesc3,
		///<summary>RphChartType. </summary>
		RphChartType,
		///<summary>RphCoyId. </summary>
		RphCoyId,
		///<summary>RphDateTo. </summary>
		RphDateTo,
		///<summary>RphRepId. </summary>
		RphRepId,
		///<summary>RphVessShortCode. </summary>
		RphVessShortCode,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RReportHdr'.</summary>
	public enum RReportHdrFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RphAnnDays. </summary>
		RphAnnDays,
		///<summary>RphChartType. </summary>
		RphChartType,
		///<summary>RphCoyId. </summary>
		RphCoyId,
		///<summary>RphCoyName. </summary>
		RphCoyName,
		///<summary>RphCurr. </summary>
		RphCurr,
		///<summary>RphDateTo. </summary>
		RphDateTo,
		///<summary>RphGeneratedBy. </summary>
		RphGeneratedBy,
		///<summary>RphGeneratedOn. </summary>
		RphGeneratedOn,
		///<summary>RphRcdays. </summary>
		RphRcdays,
		///<summary>RphRcfrom. </summary>
		RphRcfrom,
		///<summary>RphRcto. </summary>
		RphRcto,
		///<summary>RphRepId. </summary>
		RphRepId,
		///<summary>RphTransFrom. </summary>
		RphTransFrom,
		///<summary>RphTransTo. </summary>
		RphTransTo,
		///<summary>RphVessName. </summary>
		RphVessName,
		///<summary>RphVessShortCode. </summary>
		RphVessShortCode,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RaAuditLogEventType'.</summary>
	public enum RaAuditLogEventTypeFieldIndex
	{
		///<summary>RaeCreatedBy. </summary>
		RaeCreatedBy,
		///<summary>RaeCreatedOn. </summary>
		RaeCreatedOn,
		///<summary>RaeId. </summary>
		RaeId,
		///<summary>RaeName. </summary>
		RaeName,
		///<summary>RaeUpdatedBy. </summary>
		RaeUpdatedBy,
		///<summary>RaeUpdatedOn. </summary>
		RaeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'Rank'.</summary>
	public enum RankFieldIndex
	{
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkSeq. </summary>
		RnkSeq,
		///<summary>RnkDesc. </summary>
		RnkDesc,
		///<summary>RnkSubGroup. </summary>
		RnkSubGroup,
		///<summary>RnkActive. </summary>
		RnkActive,
		///<summary>RnkGroup. </summary>
		RnkGroup,
		///<summary>RnkUpdatedOn. </summary>
		RnkUpdatedOn,
		///<summary>RnkUpdatedBy. </summary>
		RnkUpdatedBy,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ProjectionFieldIndex'.</summary>
	public enum ReactivationWorkOrdersProjectionFieldIndex
	{
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>JobId. </summary>
		JobId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PjcId. </summary>
		PjcId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>ResponsibleRankId. </summary>
		ResponsibleRankId,
		///<summary>JobTypeShortCode. </summary>
		JobTypeShortCode,
		///<summary>JobTypeDescription. </summary>
		JobTypeDescription,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>JobName. </summary>
		JobName,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>Frequency. </summary>
		Frequency,
		///<summary>FrequencyTypeId. </summary>
		FrequencyTypeId,
		///<summary>FrequencyType. </summary>
		FrequencyType,
		///<summary>FrequencyTypeShortCode. </summary>
		FrequencyTypeShortCode,
		///<summary>ResponsibleRankShortCode. </summary>
		ResponsibleRankShortCode,
		///<summary>ResponsibleRankDescription. </summary>
		ResponsibleRankDescription,
		///<summary>IndicationTypeId. </summary>
		IndicationTypeId,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>PostponeReason. </summary>
		PostponeReason,
		///<summary>PorId. </summary>
		PorId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the abstract class 'ProjectionFieldIndex'.</summary>
	public enum RecentWorkOrderHistoryProjectionFieldIndex
	{
		///<summary>PwhId. </summary>
		PwhId,
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>JobTypeId. </summary>
		JobTypeId,
		///<summary>JobTypeShortCode. </summary>
		JobTypeShortCode,
		///<summary>JobTypeDescription. </summary>
		JobTypeDescription,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>DoneDate. </summary>
		DoneDate,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>JobName. </summary>
		JobName,
		///<summary>IntervalTypeId. </summary>
		IntervalTypeId,
		///<summary>IntervalTypeShortCode. </summary>
		IntervalTypeShortCode,
		///<summary>IntervalType. </summary>
		IntervalType,
		///<summary>IntervalValue. </summary>
		IntervalValue,
		///<summary>JobIntervalType. </summary>
		JobIntervalType,
		///<summary>CalendarInterval. </summary>
		CalendarInterval,
		///<summary>RunningHoursInterval. </summary>
		RunningHoursInterval,
		///<summary>RevolutionsInterval. </summary>
		RevolutionsInterval,
		///<summary>EventsInterval. </summary>
		EventsInterval,
		///<summary>ResponsbilityId. </summary>
		ResponsbilityId,
		///<summary>ResponsbilityShortCode. </summary>
		ResponsbilityShortCode,
		///<summary>Responsbility. </summary>
		Responsbility,
		///<summary>ReportedReading. </summary>
		ReportedReading,
		///<summary>PreviousCounterReadingDate. </summary>
		PreviousCounterReadingDate,
		///<summary>PreviousTotalCounterReading. </summary>
		PreviousTotalCounterReading,
		///<summary>PreviousMeterCounterReading. </summary>
		PreviousMeterCounterReading,
		///<summary>NextCounterReadingDate. </summary>
		NextCounterReadingDate,
		///<summary>NextTotalCounterReading. </summary>
		NextTotalCounterReading,
		///<summary>NextMeterCounterReading. </summary>
		NextMeterCounterReading,
		///<summary>WorkOrderIndicationTypeId. </summary>
		WorkOrderIndicationTypeId,
		///<summary>ReportedMeterReading. </summary>
		ReportedMeterReading,
		///<summary>LeftHours. </summary>
		LeftHours,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'Regs4ShipsFeed'.</summary>
	public enum Regs4ShipsFeedFieldIndex
	{
		///<summary>RfsId. </summary>
		RfsId,
		///<summary>RfsPublishedDt. </summary>
		RfsPublishedDt,
		///<summary>RfsSummary. </summary>
		RfsSummary,
		///<summary>RfsTitle. </summary>
		RfsTitle,
		///<summary>RfsUrl. </summary>
		RfsUrl,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportDownloadHistory'.</summary>
	public enum ReportDownloadHistoryFieldIndex
	{
		///<summary>DownloadBy. </summary>
		DownloadBy,
		///<summary>DownloadDate. </summary>
		DownloadDate,
		///<summary>DownloadMode. </summary>
		DownloadMode,
		///<summary>FileName. </summary>
		FileName,
		///<summary>RdhId. </summary>
		RdhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		///<summary>TaskMessageId. </summary>
		TaskMessageId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportExportType'.</summary>
	public enum ReportExportTypeFieldIndex
	{
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>Description. </summary>
		Description,
		///<summary>ExportType. </summary>
		ExportType,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>RetId. </summary>
		RetId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportFavourite'.</summary>
	public enum ReportFavouriteFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpmUpdatedBy. </summary>
		RpmUpdatedBy,
		///<summary>RpmUpdatedOn. </summary>
		RpmUpdatedOn,
		///<summary>RptId. </summary>
		RptId,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'Report'.</summary>
	public enum ReportFieldIndex
	{
		///<summary>CrcId. </summary>
		CrcId,
		///<summary>NavigationModuleName. </summary>
		NavigationModuleName,
		///<summary>NavigationParameterJson. </summary>
		NavigationParameterJson,
		///<summary>NavigationViewName. </summary>
		NavigationViewName,
		///<summary>RatId. </summary>
		RatId,
		///<summary>RetId. </summary>
		RetId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpgId. </summary>
		RpgId,
		///<summary>RptAttribute. </summary>
		RptAttribute,
		///<summary>RptComponent. </summary>
		RptComponent,
		///<summary>RptContextual. </summary>
		RptContextual,
		///<summary>RptContract. </summary>
		RptContract,
		///<summary>RptDeleted. </summary>
		RptDeleted,
		///<summary>RptDescription. </summary>
		RptDescription,
		///<summary>RptDisplayProfile. </summary>
		RptDisplayProfile,
		///<summary>RptFileName. </summary>
		RptFileName,
		///<summary>RptForceParamDisplay. </summary>
		RptForceParamDisplay,
		///<summary>RptFriendlyId. </summary>
		RptFriendlyId,
		///<summary>RptId. </summary>
		RptId,
		///<summary>RptName. </summary>
		RptName,
		///<summary>RptSpname. </summary>
		RptSpname,
		///<summary>RptUpdatedBy. </summary>
		RptUpdatedBy,
		///<summary>RptUpdatedOn. </summary>
		RptUpdatedOn,
		///<summary>RtyId. </summary>
		RtyId,
		///<summary>Tags. </summary>
		Tags,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportGroup'.</summary>
	public enum ReportGroupFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpgDeleted. </summary>
		RpgDeleted,
		///<summary>RpgDescription. </summary>
		RpgDescription,
		///<summary>RpgDisplayOrder. </summary>
		RpgDisplayOrder,
		///<summary>RpgId. </summary>
		RpgId,
		///<summary>RpgIsGlobal. </summary>
		RpgIsGlobal,
		///<summary>RpgIsHidden. </summary>
		RpgIsHidden,
		///<summary>RpgParentNode. </summary>
		RpgParentNode,
		///<summary>RpgUpdatedBy. </summary>
		RpgUpdatedBy,
		///<summary>RpgUpdatedOn. </summary>
		RpgUpdatedOn,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportGroupLocation'.</summary>
	public enum ReportGroupLocationFieldIndex
	{
		///<summary>RglId. </summary>
		RglId,
		///<summary>RglUpdatedBy. </summary>
		RglUpdatedBy,
		///<summary>RglUpdatedOn. </summary>
		RglUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpgId. </summary>
		RpgId,
		///<summary>SitId. </summary>
		SitId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportGroupPermission'.</summary>
	public enum ReportGroupPermissionFieldIndex
	{
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpgId. </summary>
		RpgId,
		///<summary>RpgpermissionId. </summary>
		RpgpermissionId,
		///<summary>SubGroupAccess. </summary>
		SubGroupAccess,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportParameter'.</summary>
	public enum ReportParameterFieldIndex
	{
		///<summary>IctId. </summary>
		IctId,
		///<summary>JsonParameters. </summary>
		JsonParameters,
		///<summary>NcvId. </summary>
		NcvId,
		///<summary>PvmId. </summary>
		PvmId,
		///<summary>RdtId. </summary>
		RdtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptControlName. </summary>
		RptControlName,
		///<summary>RptFetchImplementation. </summary>
		RptFetchImplementation,
		///<summary>RptFilterImplementation. </summary>
		RptFilterImplementation,
		///<summary>RptId. </summary>
		RptId,
		///<summary>RrpDefault. </summary>
		RrpDefault,
		///<summary>RrpDeleted. </summary>
		RrpDeleted,
		///<summary>RrpDisplaySequence. </summary>
		RrpDisplaySequence,
		///<summary>RrpGenMultiSelect. </summary>
		RrpGenMultiSelect,
		///<summary>RrpHidden. </summary>
		RrpHidden,
		///<summary>RrpId. </summary>
		RrpId,
		///<summary>RrpIsNullable. </summary>
		RrpIsNullable,
		///<summary>RrpParameterName. </summary>
		RrpParameterName,
		///<summary>RrpSpparam. </summary>
		RrpSpparam,
		///<summary>RrpTitle. </summary>
		RrpTitle,
		///<summary>RrpUpdatedBy. </summary>
		RrpUpdatedBy,
		///<summary>RrpUpdatedOn. </summary>
		RrpUpdatedOn,
		///<summary>RrtId. </summary>
		RrtId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'ReportSetup'.</summary>
	public enum ReportSetupFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptFileName. </summary>
		RptFileName,
		///<summary>RptsetupId. </summary>
		RptsetupId,
		///<summary>RptsetupUpdatedBy. </summary>
		RptsetupUpdatedBy,
		///<summary>RptsetupUpdatedOn. </summary>
		RptsetupUpdatedOn,
		///<summary>RptType. </summary>
		RptType,
		///<summary>UserEmail. </summary>
		UserEmail,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentActivity'.</summary>
	public enum RiskAssessmentActivityFieldIndex
	{
		///<summary>NtyId. </summary>
		NtyId,
		///<summary>RagActive. </summary>
		RagActive,
		///<summary>RagActivity. </summary>
		RagActivity,
		///<summary>RagApplicableForPmsreschedule. </summary>
		RagApplicableForPmsreschedule,
		///<summary>RagId. </summary>
		RagId,
		///<summary>RagInterval. </summary>
		RagInterval,
		///<summary>RagRef. </summary>
		RagRef,
		///<summary>RagUpdatedBy. </summary>
		RagUpdatedBy,
		///<summary>RagUpdatedOn. </summary>
		RagUpdatedOn,
		///<summary>RagUpdatedSite. </summary>
		RagUpdatedSite,
		///<summary>RagVessel. </summary>
		RagVessel,
		///<summary>RalIdType. </summary>
		RalIdType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentArea'.</summary>
	public enum RiskAssessmentAreaFieldIndex
	{
		///<summary>DalIdSystemAreaGroup. </summary>
		DalIdSystemAreaGroup,
		///<summary>IalIdSystemAreaGroup. </summary>
		IalIdSystemAreaGroup,
		///<summary>NtyCritNoteCat. </summary>
		NtyCritNoteCat,
		///<summary>NtyDeleted. </summary>
		NtyDeleted,
		///<summary>NtyId. </summary>
		NtyId,
		///<summary>NtyUpdatedBy. </summary>
		NtyUpdatedBy,
		///<summary>NtyUpdatedOn. </summary>
		NtyUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentAuditLog'.</summary>
	public enum RiskAssessmentAuditLogFieldIndex
	{
		///<summary>RaaFieldDescription. </summary>
		RaaFieldDescription,
		///<summary>RaaFieldName. </summary>
		RaaFieldName,
		///<summary>RaaId. </summary>
		RaaId,
		///<summary>RaaNewId. </summary>
		RaaNewId,
		///<summary>RaaNewValue. </summary>
		RaaNewValue,
		///<summary>RaaOldId. </summary>
		RaaOldId,
		///<summary>RaaOldValue. </summary>
		RaaOldValue,
		///<summary>RaaPrimKey. </summary>
		RaaPrimKey,
		///<summary>RaaStatus. </summary>
		RaaStatus,
		///<summary>RaaTblDescription. </summary>
		RaaTblDescription,
		///<summary>RaaTblName. </summary>
		RaaTblName,
		///<summary>RaaUpdatedBy. </summary>
		RaaUpdatedBy,
		///<summary>RaaUpdatedOn. </summary>
		RaaUpdatedOn,
		///<summary>RaaUpdatedSite. </summary>
		RaaUpdatedSite,
		///<summary>RaaUpdatedUtc. </summary>
		RaaUpdatedUtc,
		///<summary>RaeId. </summary>
		RaeId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentCategory'.</summary>
	public enum RiskAssessmentCategoryFieldIndex
	{
		///<summary>IsInternalCategory. </summary>
		IsInternalCategory,
		///<summary>RmcId. </summary>
		RmcId,
		///<summary>RmcName. </summary>
		RmcName,
		///<summary>RmcUpdatedBy. </summary>
		RmcUpdatedBy,
		///<summary>RmcUpdatedOn. </summary>
		RmcUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentGeneralHazards'.</summary>
	public enum RiskAssessmentGeneralHazardsFieldIndex
	{
		///<summary>RagId. </summary>
		RagId,
		///<summary>RghActive. </summary>
		RghActive,
		///<summary>RghConsequences. </summary>
		RghConsequences,
		///<summary>RghControls. </summary>
		RghControls,
		///<summary>RghDescription. </summary>
		RghDescription,
		///<summary>RghId. </summary>
		RghId,
		///<summary>RghLevel. </summary>
		RghLevel,
		///<summary>RghLikelihood. </summary>
		RghLikelihood,
		///<summary>RghNo. </summary>
		RghNo,
		///<summary>RghSeverity. </summary>
		RghSeverity,
		///<summary>RghUpdatedBy. </summary>
		RghUpdatedBy,
		///<summary>RghUpdatedOn. </summary>
		RghUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentGenericBookmark'.</summary>
	public enum RiskAssessmentGenericBookmarkFieldIndex
	{
		///<summary>BklId. </summary>
		BklId,
		///<summary>RagId. </summary>
		RagId,
		///<summary>RgbDeleted. </summary>
		RgbDeleted,
		///<summary>RgbId. </summary>
		RgbId,
		///<summary>RgbUpdatedBy. </summary>
		RgbUpdatedBy,
		///<summary>RgbUpdatedOn. </summary>
		RgbUpdatedOn,
		///<summary>RghId. </summary>
		RghId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentHazards'.</summary>
	public enum RiskAssessmentHazardsFieldIndex
	{
		///<summary>RahActive. </summary>
		RahActive,
		///<summary>RahConsequences. </summary>
		RahConsequences,
		///<summary>RahControls. </summary>
		RahControls,
		///<summary>RahDescription. </summary>
		RahDescription,
		///<summary>RahId. </summary>
		RahId,
		///<summary>RahInitialLikelihood. </summary>
		RahInitialLikelihood,
		///<summary>RahInitialSeverity. </summary>
		RahInitialSeverity,
		///<summary>RahLikelihood. </summary>
		RahLikelihood,
		///<summary>RahNo. </summary>
		RahNo,
		///<summary>RahSeverity. </summary>
		RahSeverity,
		///<summary>RahUpdatedBy. </summary>
		RahUpdatedBy,
		///<summary>RahUpdatedOn. </summary>
		RahUpdatedOn,
		///<summary>RahUpdatedSite. </summary>
		RahUpdatedSite,
		///<summary>RavId. </summary>
		RavId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentRiskTypes'.</summary>
	public enum RiskAssessmentRiskTypesFieldIndex
	{
		///<summary>RatDefinition. </summary>
		RatDefinition,
		///<summary>RatDeleted. </summary>
		RatDeleted,
		///<summary>RatDescriprion. </summary>
		RatDescriprion,
		///<summary>RatId. </summary>
		RatId,
		///<summary>RatRisk. </summary>
		RatRisk,
		///<summary>RatShortCode. </summary>
		RatShortCode,
		///<summary>RatType. </summary>
		RatType,
		///<summary>RatUpdatedBy. </summary>
		RatUpdatedBy,
		///<summary>RatUpdatedOn. </summary>
		RatUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentVesselBookmark'.</summary>
	public enum RiskAssessmentVesselBookmarkFieldIndex
	{
		///<summary>BklId. </summary>
		BklId,
		///<summary>RahId. </summary>
		RahId,
		///<summary>RavId. </summary>
		RavId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RvbDeleted. </summary>
		RvbDeleted,
		///<summary>RvbId. </summary>
		RvbId,
		///<summary>RvbUpdatedBy. </summary>
		RvbUpdatedBy,
		///<summary>RvbUpdatedOn. </summary>
		RvbUpdatedOn,
		///<summary>RvbUpdatedSite. </summary>
		RvbUpdatedSite,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentVesselChecklistCrew'.</summary>
	public enum RiskAssessmentVesselChecklistCrewFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>RccId. </summary>
		RccId,
		///<summary>RccMeetingAttended. </summary>
		RccMeetingAttended,
		///<summary>RccSatifiedWithPrecautions. </summary>
		RccSatifiedWithPrecautions,
		///<summary>RccUpdatedBy. </summary>
		RccUpdatedBy,
		///<summary>RccUpdatedOn. </summary>
		RccUpdatedOn,
		///<summary>RccUpdatedSite. </summary>
		RccUpdatedSite,
		///<summary>RccWorkInstructionUnderstood. </summary>
		RccWorkInstructionUnderstood,
		///<summary>RckId. </summary>
		RckId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentVesselChecklist'.</summary>
	public enum RiskAssessmentVesselChecklistFieldIndex
	{
		///<summary>RavId. </summary>
		RavId,
		///<summary>RckCloseDateTime. </summary>
		RckCloseDateTime,
		///<summary>RckExtendedFlag. </summary>
		RckExtendedFlag,
		///<summary>RckExtendedReason. </summary>
		RckExtendedReason,
		///<summary>RckId. </summary>
		RckId,
		///<summary>RckMeetingDate. </summary>
		RckMeetingDate,
		///<summary>RckPlannedDateTime. </summary>
		RckPlannedDateTime,
		///<summary>RckRemarks. </summary>
		RckRemarks,
		///<summary>RckStatus. </summary>
		RckStatus,
		///<summary>RckUpdatedBy. </summary>
		RckUpdatedBy,
		///<summary>RckUpdatedOn. </summary>
		RckUpdatedOn,
		///<summary>RckUpdatedSite. </summary>
		RckUpdatedSite,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentVessel'.</summary>
	public enum RiskAssessmentVesselFieldIndex
	{
		///<summary>RagId. </summary>
		RagId,
		///<summary>RavActive. </summary>
		RavActive,
		///<summary>RavActivity. </summary>
		RavActivity,
		///<summary>RavCrm. </summary>
		RavCrm,
		///<summary>RavId. </summary>
		RavId,
		///<summary>RavInterval. </summary>
		RavInterval,
		///<summary>RavLastAss. </summary>
		RavLastAss,
		///<summary>RavMoc. </summary>
		RavMoc,
		///<summary>RavNextAss. </summary>
		RavNextAss,
		///<summary>RavOriginator. </summary>
		RavOriginator,
		///<summary>RavRef. </summary>
		RavRef,
		///<summary>RavRevTeam. </summary>
		RavRevTeam,
		///<summary>RavSystem. </summary>
		RavSystem,
		///<summary>RavUpdatedBy. </summary>
		RavUpdatedBy,
		///<summary>RavUpdatedOn. </summary>
		RavUpdatedOn,
		///<summary>RavUpdatedSite. </summary>
		RavUpdatedSite,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'RiskAssessmentVesselReview'.</summary>
	public enum RiskAssessmentVesselReviewFieldIndex
	{
		///<summary>RahId. </summary>
		RahId,
		///<summary>RarActionDate. </summary>
		RarActionDate,
		///<summary>RarCreatedBy. </summary>
		RarCreatedBy,
		///<summary>RarCreatedOn. </summary>
		RarCreatedOn,
		///<summary>RarFutherRisk. </summary>
		RarFutherRisk,
		///<summary>RarId. </summary>
		RarId,
		///<summary>RarNo. </summary>
		RarNo,
		///<summary>RarReviewDate. </summary>
		RarReviewDate,
		///<summary>RarUpdatedBy. </summary>
		RarUpdatedBy,
		///<summary>RarUpdatedOn. </summary>
		RarUpdatedOn,
		///<summary>RarUpdatedSite. </summary>
		RarUpdatedSite,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}

	///<summary>Enumerations for all fields in the entity 'Role'.</summary>
	public enum RoleFieldIndex
	{
		///<summary>ApplicableForVessel. </summary>
		ApplicableForVessel,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>DefaultRoleForVessel. </summary>
		DefaultRoleForVessel,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>RoleId. </summary>
		RoleId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>RoleName. </summary>
		RoleName,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StartupModuleIdentifier. </summary>
		StartupModuleIdentifier,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>Dummy item to be able to determine amount of fields in enum</summary>
		AmountOfFields
	}
}
