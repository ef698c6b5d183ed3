namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the entity 'EntorderServiceComponentMapping'.</summary>
	public enum EntorderServiceComponentMappingFieldIndex
	{
		///<summary>EpiIdService. </summary>
		EpiIdService,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>EppId. </summary>
		EppId,
		///<summary>EppIdEntPurchOrder. </summary>
		EppIdEntPurchOrder,
		///<summary>EscCreatedBy. </summary>
		EscCreatedBy,
		///<summary>EscCreatedOn. </summary>
		EscCreatedOn,
		///<summary>EscDeleted. </summary>
		EscDeleted,
		///<summary>EscId. </summary>
		EscId,
		///<summary>EscUpdatedBy. </summary>
		EscUpdatedBy,
		///<summary>EscUpdatedOn. </summary>
		EscUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EntpurchReceiptOrderLineVoucherMapping'.</summary>
	public enum EntpurchReceiptOrderLineVoucherMappingFieldIndex
	{
		///<summary>EolId. </summary>
		EolId,
		///<summary>GltId. </summary>
		GltId,
		///<summary>RovCreatedBy. </summary>
		RovCreatedBy,
		///<summary>RovCreatedOn. </summary>
		RovCreatedOn,
		///<summary>RovGrniexchnangeRevalAmount. </summary>
		RovGrniexchnangeRevalAmount,
		///<summary>RovId. </summary>
		RovId,
		///<summary>RovInvoicedQty. </summary>
		RovInvoicedQty,
		///<summary>RovIsClosed. </summary>
		RovIsClosed,
		///<summary>RovReceivedDate. </summary>
		RovReceivedDate,
		///<summary>RovReceivedQty. </summary>
		RovReceivedQty,
		///<summary>RovReceivedTotal. </summary>
		RovReceivedTotal,
		///<summary>RovReceivedUnitPrice. </summary>
		RovReceivedUnitPrice,
		///<summary>RovUpdatedBy. </summary>
		RovUpdatedBy,
		///<summary>RovUpdatedOn. </summary>
		RovUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EntpurchSearchEntityComparatorInvoicesPagedResult'.</summary>
	public enum EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex
	{
		///<summary>CoyName. </summary>
		CoyName,
		///<summary>InvoiceNumber. </summary>
		InvoiceNumber,
		///<summary>InvoiceDate. </summary>
		InvoiceDate,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>OrderNo. </summary>
		OrderNo,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>InvoiceCurrency. </summary>
		InvoiceCurrency,
		///<summary>GoodsValue. </summary>
		GoodsValue,
		///<summary>FreightValue. </summary>
		FreightValue,
		///<summary>Tax. </summary>
		Tax,
		///<summary>TotalAmount. </summary>
		TotalAmount,
		///<summary>IsPartInvoice. </summary>
		IsPartInvoice,
		///<summary>JournalType. </summary>
		JournalType,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CreditDays. </summary>
		CreditDays,
		///<summary>CloudDocId. </summary>
		CloudDocId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>ProjectDesc. </summary>
		ProjectDesc,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentCategory'.</summary>
	public enum EnvironmentCategoryFieldIndex
	{
		///<summary>ApplicableAtPort. </summary>
		ApplicableAtPort,
		///<summary>ApplicableAtSea. </summary>
		ApplicableAtSea,
		///<summary>EncAnnexure. </summary>
		EncAnnexure,
		///<summary>EncCategory. </summary>
		EncCategory,
		///<summary>EncCode. </summary>
		EncCode,
		///<summary>EncDeleted. </summary>
		EncDeleted,
		///<summary>EncDescription. </summary>
		EncDescription,
		///<summary>EncId. </summary>
		EncId,
		///<summary>EncIsOther. </summary>
		EncIsOther,
		///<summary>EncParameter1. </summary>
		EncParameter1,
		///<summary>EncUpdateBy. </summary>
		EncUpdateBy,
		///<summary>EncUpdateOn. </summary>
		EncUpdateOn,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentGarbageLogbookDetailProjection'.</summary>
	public enum EnvironmentGarbageLogbookDetailProjectionFieldIndex
	{
		///<summary>RecordId. </summary>
		RecordId,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>AtPort. </summary>
		AtPort,
		///<summary>AtSea. </summary>
		AtSea,
		///<summary>StartLatitude. </summary>
		StartLatitude,
		///<summary>StartLongitude. </summary>
		StartLongitude,
		///<summary>EndLatitude. </summary>
		EndLatitude,
		///<summary>EndLongitude. </summary>
		EndLongitude,
		///<summary>CategoryId. </summary>
		CategoryId,
		///<summary>CategoryCode. </summary>
		CategoryCode,
		///<summary>CategoryDescription. </summary>
		CategoryDescription,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>Berth. </summary>
		Berth,
		///<summary>Receiver. </summary>
		Receiver,
		///<summary>SeaDischargeQuantity. </summary>
		SeaDischargeQuantity,
		///<summary>PortDischargeQuantity. </summary>
		PortDischargeQuantity,
		///<summary>IncineratedQuantity. </summary>
		IncineratedQuantity,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>Remark. </summary>
		Remark,
		///<summary>ReportedById. </summary>
		ReportedById,
		///<summary>Reporter. </summary>
		Reporter,
		///<summary>ReporterRank. </summary>
		ReporterRank,
		///<summary>ReportedDate. </summary>
		ReportedDate,
		///<summary>ApproverId. </summary>
		ApproverId,
		///<summary>Approver. </summary>
		Approver,
		///<summary>ApproverRank. </summary>
		ApproverRank,
		///<summary>ApprovedDate. </summary>
		ApprovedDate,
		///<summary>VerifierId. </summary>
		VerifierId,
		///<summary>Verifier. </summary>
		Verifier,
		///<summary>VerifierRank. </summary>
		VerifierRank,
		///<summary>VerifiedDate. </summary>
		VerifiedDate,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>IsUpdated. </summary>
		IsUpdated,
		///<summary>DeleteReason. </summary>
		DeleteReason,
		///<summary>DeletedByName. </summary>
		DeletedByName,
		///<summary>DeletedByRank. </summary>
		DeletedByRank,
		///<summary>DeleteDate. </summary>
		DeleteDate,
		///<summary>RecordStatus. </summary>
		RecordStatus,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>EventName. </summary>
		EventName,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentLogbookOverviewDetailProjection'.</summary>
	public enum EnvironmentLogbookOverviewDetailProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>LogbookTypeId. </summary>
		LogbookTypeId,
		///<summary>LogbookTypeHeader. </summary>
		LogbookTypeHeader,
		///<summary>AnnexureId. </summary>
		AnnexureId,
		///<summary>VerificationDate. </summary>
		VerificationDate,
		///<summary>ApprovedDate. </summary>
		ApprovedDate,
		///<summary>ApprovalPendingCount. </summary>
		ApprovalPendingCount,
		///<summary>AwaitingVerificationCount. </summary>
		AwaitingVerificationCount,
		///<summary>ReopenedCount. </summary>
		ReopenedCount,
		///<summary>IsLogbookActivated. </summary>
		IsLogbookActivated,
		///<summary>ApprovalPendingDate. </summary>
		ApprovalPendingDate,
		///<summary>AwaitingVerificationDate. </summary>
		AwaitingVerificationDate,
		///<summary>ReopenedDate. </summary>
		ReopenedDate,
		///<summary>ActivationMessage. </summary>
		ActivationMessage,
		///<summary>ActivationDescription. </summary>
		ActivationDescription,
		///<summary>IsElectronicLogbookActivated. </summary>
		IsElectronicLogbookActivated,
		///<summary>PendingCount. </summary>
		PendingCount,
		///<summary>PendingDate. </summary>
		PendingDate,
		///<summary>TotalEventCount. </summary>
		TotalEventCount,
		///<summary>MinimumSignOffDate. </summary>
		MinimumSignOffDate,
		///<summary>IsAttachmentRequired. </summary>
		IsAttachmentRequired,
		///<summary>AttachmentOutstandingCount. </summary>
		AttachmentOutstandingCount,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentLogbookSetupDetailForOfficeProjection'.</summary>
	public enum EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>VesselShipsureVersion. </summary>
		VesselShipsureVersion,
		///<summary>LogbookTypeId. </summary>
		LogbookTypeId,
		///<summary>LogbookTypeName. </summary>
		LogbookTypeName,
		///<summary>IsLogbookApplicable. </summary>
		IsLogbookApplicable,
		///<summary>IsLogbookActivated. </summary>
		IsLogbookActivated,
		///<summary>ActivationMessage. </summary>
		ActivationMessage,
		///<summary>ActivationDescription. </summary>
		ActivationDescription,
		///<summary>ElsId. </summary>
		ElsId,
		///<summary>VesselType. </summary>
		VesselType,
		///<summary>VesselImoNumber. </summary>
		VesselImoNumber,
		///<summary>VesselFlag. </summary>
		VesselFlag,
		///<summary>PrimaryClassSociety. </summary>
		PrimaryClassSociety,
		///<summary>TechnicalOffice. </summary>
		TechnicalOffice,
		///<summary>SortOrder. </summary>
		SortOrder,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentManagerDocument'.</summary>
	public enum EnvironmentManagerDocumentFieldIndex
	{
		///<summary>EmdCreatedBy. </summary>
		EmdCreatedBy,
		///<summary>EmdCreatedOn. </summary>
		EmdCreatedOn,
		///<summary>EmdDescription. </summary>
		EmdDescription,
		///<summary>EmdId. </summary>
		EmdId,
		///<summary>EmdIsDeleted. </summary>
		EmdIsDeleted,
		///<summary>EmdPrimaryKey. </summary>
		EmdPrimaryKey,
		///<summary>EmdTableName. </summary>
		EmdTableName,
		///<summary>EmdTitle. </summary>
		EmdTitle,
		///<summary>EmdUpdatedBy. </summary>
		EmdUpdatedBy,
		///<summary>EmdUpdatedOn. </summary>
		EmdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentManagerLandingDetailResultset1Projection'.</summary>
	public enum EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesName. </summary>
		VesName,
		///<summary>AdvancedNotificationCount. </summary>
		AdvancedNotificationCount,
		///<summary>InadequaciesCount. </summary>
		InadequaciesCount,
		///<summary>Eeoi. </summary>
		Eeoi,
		///<summary>CoEmission. </summary>
		CoEmission,
		///<summary>NoEmission. </summary>
		NoEmission,
		///<summary>SoEmission. </summary>
		SoEmission,
		///<summary>Pmemission. </summary>
		Pmemission,
		///<summary>BilgePercent. </summary>
		BilgePercent,
		///<summary>SludgePercent. </summary>
		SludgePercent,
		///<summary>SlopPercent. </summary>
		SlopPercent,
		///<summary>SewagePercent. </summary>
		SewagePercent,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentManagerLandingDetailResultset2Projection'.</summary>
	public enum EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>LogbookTypeId. </summary>
		LogbookTypeId,
		///<summary>LogbookTypeHeader. </summary>
		LogbookTypeHeader,
		///<summary>AnnexureId. </summary>
		AnnexureId,
		///<summary>VerificationDate. </summary>
		VerificationDate,
		///<summary>ApprovedDate. </summary>
		ApprovedDate,
		///<summary>ApprovalPendingCount. </summary>
		ApprovalPendingCount,
		///<summary>AwaitingVerificationCount. </summary>
		AwaitingVerificationCount,
		///<summary>ReopenedCount. </summary>
		ReopenedCount,
		///<summary>IsLogbookActivated. </summary>
		IsLogbookActivated,
		///<summary>ApprovalPendingDate. </summary>
		ApprovalPendingDate,
		///<summary>AwaitingVerificationDate. </summary>
		AwaitingVerificationDate,
		///<summary>ReopenedDate. </summary>
		ReopenedDate,
		///<summary>ActivationMessage. </summary>
		ActivationMessage,
		///<summary>ActivationDescription. </summary>
		ActivationDescription,
		///<summary>IsElectronicLogbookActivated. </summary>
		IsElectronicLogbookActivated,
		///<summary>PendingCount. </summary>
		PendingCount,
		///<summary>PendingDate. </summary>
		PendingDate,
		///<summary>TotalEventCount. </summary>
		TotalEventCount,
		///<summary>MinimumSignOffDate. </summary>
		MinimumSignOffDate,
		///<summary>IsAttachmentRequired. </summary>
		IsAttachmentRequired,
		///<summary>AttachmentOutstandingCount. </summary>
		AttachmentOutstandingCount,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentManagerLandingDetailResultset3Projection'.</summary>
	public enum EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>SphId. </summary>
		SphId,
		///<summary>StatusId. </summary>
		StatusId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentManagerLogbookSetupDetailProjection'.</summary>
	public enum EnvironmentManagerLogbookSetupDetailProjectionFieldIndex
	{
		///<summary>LogbookTypeId. </summary>
		LogbookTypeId,
		///<summary>LogbookTypeName. </summary>
		LogbookTypeName,
		///<summary>AnnexureId. </summary>
		AnnexureId,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>DisplayOrder. </summary>
		DisplayOrder,
		///<summary>PendingCount. </summary>
		PendingCount,
		///<summary>ApprovalPendingCount. </summary>
		ApprovalPendingCount,
		///<summary>LogbookStartDate. </summary>
		LogbookStartDate,
		///<summary>UserFirstName. </summary>
		UserFirstName,
		///<summary>UserLastName. </summary>
		UserLastName,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>PrimaryRole. </summary>
		PrimaryRole,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>PathToStorePdf. </summary>
		PathToStorePdf,
		///<summary>IsActivated. </summary>
		IsActivated,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentORBPartAlogbookDetaiProjection'.</summary>
	public enum EnvironmentORBPartAlogbookDetaiProjectionFieldIndex
	{
		///<summary>SortIndex. </summary>
		SortIndex,
		///<summary>RecordId. </summary>
		RecordId,
		///<summary>PosId. </summary>
		PosId,
		///<summary>LogbookDate. </summary>
		LogbookDate,
		///<summary>LogbookDateForReport. </summary>
		LogbookDateForReport,
		///<summary>Code. </summary>
		Code,
		///<summary>ItemCode. </summary>
		ItemCode,
		///<summary>ResultData. </summary>
		ResultData,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>Status. </summary>
		Status,
		///<summary>Alignment. </summary>
		Alignment,
		///<summary>IsHeader. </summary>
		IsHeader,
		///<summary>TableName. </summary>
		TableName,
		///<summary>DischargeTypeCode. </summary>
		DischargeTypeCode,
		///<summary>ApplicableForSludge. </summary>
		ApplicableForSludge,
		///<summary>ApplicableForOws. </summary>
		ApplicableForOws,
		///<summary>ApproverId. </summary>
		ApproverId,
		///<summary>Approver. </summary>
		Approver,
		///<summary>VerifierId. </summary>
		VerifierId,
		///<summary>Verifier. </summary>
		Verifier,
		///<summary>DeletedRecord. </summary>
		DeletedRecord,
		///<summary>DeleteReason. </summary>
		DeleteReason,
		///<summary>DeletedBy. </summary>
		DeletedBy,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentORBPartBlogbookDetailProjection'.</summary>
	public enum EnvironmentORBPartBlogbookDetailProjectionFieldIndex
	{
		///<summary>SortIndex. </summary>
		SortIndex,
		///<summary>RecordId. </summary>
		RecordId,
		///<summary>LogbookDate. </summary>
		LogbookDate,
		///<summary>LogbookDateForReport. </summary>
		LogbookDateForReport,
		///<summary>Code. </summary>
		Code,
		///<summary>ItemCode. </summary>
		ItemCode,
		///<summary>ResultData. </summary>
		ResultData,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>Alignment. </summary>
		Alignment,
		///<summary>IsHeader. </summary>
		IsHeader,
		///<summary>RecordTypeCode. </summary>
		RecordTypeCode,
		///<summary>ApproverId. </summary>
		ApproverId,
		///<summary>Approver. </summary>
		Approver,
		///<summary>VerifierId. </summary>
		VerifierId,
		///<summary>Verifier. </summary>
		Verifier,
		///<summary>DeletedRecord. </summary>
		DeletedRecord,
		///<summary>DeleteReason. </summary>
		DeleteReason,
		///<summary>DeletedBy. </summary>
		DeletedBy,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentOdsannexureIiilogbookDetailProjection'.</summary>
	public enum EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex
	{
		///<summary>RecordId. </summary>
		RecordId,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>RecordDate. </summary>
		RecordDate,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>AtPort. </summary>
		AtPort,
		///<summary>AtSea. </summary>
		AtSea,
		///<summary>StartLatitude. </summary>
		StartLatitude,
		///<summary>StartLongitude. </summary>
		StartLongitude,
		///<summary>EndLatitude. </summary>
		EndLatitude,
		///<summary>EndLongitude. </summary>
		EndLongitude,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>Berth. </summary>
		Berth,
		///<summary>ActivityDescription. </summary>
		ActivityDescription,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>Remark. </summary>
		Remark,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>PartName. </summary>
		PartName,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>OdsgasType. </summary>
		OdsgasType,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>RowNumber. </summary>
		RowNumber,
		///<summary>ReportedById. </summary>
		ReportedById,
		///<summary>Reporter. </summary>
		Reporter,
		///<summary>ReportedDate. </summary>
		ReportedDate,
		///<summary>ReporterRank. </summary>
		ReporterRank,
		///<summary>ApproverId. </summary>
		ApproverId,
		///<summary>Approver. </summary>
		Approver,
		///<summary>ApprovedDate. </summary>
		ApprovedDate,
		///<summary>ApproverRank. </summary>
		ApproverRank,
		///<summary>VerifierId. </summary>
		VerifierId,
		///<summary>Verifier. </summary>
		Verifier,
		///<summary>VerifiedDate. </summary>
		VerifiedDate,
		///<summary>VerifierRank. </summary>
		VerifierRank,
		///<summary>EquipmentId. </summary>
		EquipmentId,
		///<summary>EquipmentName. </summary>
		EquipmentName,
		///<summary>EquipmentMaker. </summary>
		EquipmentMaker,
		///<summary>EquipmentModel. </summary>
		EquipmentModel,
		///<summary>EquipmentSerialNumber. </summary>
		EquipmentSerialNumber,
		///<summary>PwhId. </summary>
		PwhId,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>WorkOrderName. </summary>
		WorkOrderName,
		///<summary>WorkDoneDate. </summary>
		WorkDoneDate,
		///<summary>DeletedByName. </summary>
		DeletedByName,
		///<summary>DeleteDate. </summary>
		DeleteDate,
		///<summary>DeletedByRank. </summary>
		DeletedByRank,
		///<summary>DeleteReason. </summary>
		DeleteReason,
		///<summary>Maker. </summary>
		Maker,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>Manufacturer. </summary>
		Manufacturer,
		///<summary>TypeDescription. </summary>
		TypeDescription,
		///<summary>VivId. </summary>
		VivId,
		///<summary>PartComponentId. </summary>
		PartComponentId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>IsOriginalRecord. </summary>
		IsOriginalRecord,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentOdsannexureIilogbookDetailProjection'.</summary>
	public enum EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex
	{
		///<summary>RecordId. </summary>
		RecordId,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>RecordDate. </summary>
		RecordDate,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>AtPort. </summary>
		AtPort,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>Berth. </summary>
		Berth,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>Remark. </summary>
		Remark,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>PartName. </summary>
		PartName,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>Manufacturer. </summary>
		Manufacturer,
		///<summary>OdsgasType. </summary>
		OdsgasType,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>RowNumber. </summary>
		RowNumber,
		///<summary>ReportedById. </summary>
		ReportedById,
		///<summary>Reporter. </summary>
		Reporter,
		///<summary>ReportedDate. </summary>
		ReportedDate,
		///<summary>ReporterRank. </summary>
		ReporterRank,
		///<summary>ApproverId. </summary>
		ApproverId,
		///<summary>Approver. </summary>
		Approver,
		///<summary>ApprovedDate. </summary>
		ApprovedDate,
		///<summary>ApproverRank. </summary>
		ApproverRank,
		///<summary>VerifierId. </summary>
		VerifierId,
		///<summary>Verifier. </summary>
		Verifier,
		///<summary>VerifiedDate. </summary>
		VerifiedDate,
		///<summary>VerifierRank. </summary>
		VerifierRank,
		///<summary>DeletedByName. </summary>
		DeletedByName,
		///<summary>DeleteDate. </summary>
		DeleteDate,
		///<summary>DeletedByRank. </summary>
		DeletedByRank,
		///<summary>DeleteReason. </summary>
		DeleteReason,
		///<summary>Maker. </summary>
		Maker,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>TypeDescription. </summary>
		TypeDescription,
		///<summary>VivId. </summary>
		VivId,
		///<summary>PartComponentId. </summary>
		PartComponentId,
		///<summary>IsOriginalRecord. </summary>
		IsOriginalRecord,
		///<summary>CreateEventUsingLandingForm. </summary>
		CreateEventUsingLandingForm,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentOverviewDetailProjection'.</summary>
	public enum EnvironmentOverviewDetailProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesName. </summary>
		VesName,
		///<summary>GarbageDischargeCount. </summary>
		GarbageDischargeCount,
		///<summary>SewageDischargeCount. </summary>
		SewageDischargeCount,
		///<summary>CargoDischargeCount. </summary>
		CargoDischargeCount,
		///<summary>SludgeDischargeCount. </summary>
		SludgeDischargeCount,
		///<summary>OilyDischargeCount. </summary>
		OilyDischargeCount,
		///<summary>OzoneWasteDischargeCount. </summary>
		OzoneWasteDischargeCount,
		///<summary>AdvancedNotificationCount. </summary>
		AdvancedNotificationCount,
		///<summary>InadequaciesCount. </summary>
		InadequaciesCount,
		///<summary>EEOI. </summary>
		EEOI,
		///<summary>CoEmission. </summary>
		CoEmission,
		///<summary>NoEmission. </summary>
		NoEmission,
		///<summary>SoEmission. </summary>
		SoEmission,
		///<summary>Pmemission. </summary>
		Pmemission,
		///<summary>BilgePercent. </summary>
		BilgePercent,
		///<summary>SludgePercent. </summary>
		SludgePercent,
		///<summary>SlopPercent. </summary>
		SlopPercent,
		///<summary>SewagePercent. </summary>
		SewagePercent,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentOverviewOutstandingAttachmentDetailProjection'.</summary>
	public enum EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex
	{
		///<summary>LogbookTypeId. </summary>
		LogbookTypeId,
		///<summary>LogbookName. </summary>
		LogbookName,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>EventId. </summary>
		EventId,
		///<summary>EventName. </summary>
		EventName,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>Type. </summary>
		Type,
		///<summary>TypeDescription. </summary>
		TypeDescription,
		///<summary>Volume. </summary>
		Volume,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>ReportedBy. </summary>
		ReportedBy,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvironmentSewageLogbookDetailProjection'.</summary>
	public enum EnvironmentSewageLogbookDetailProjectionFieldIndex
	{
		///<summary>RecordId. </summary>
		RecordId,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>AtPort. </summary>
		AtPort,
		///<summary>AtSea. </summary>
		AtSea,
		///<summary>StartLatitude. </summary>
		StartLatitude,
		///<summary>StartLongitude. </summary>
		StartLongitude,
		///<summary>EndLatitude. </summary>
		EndLatitude,
		///<summary>EndLongitude. </summary>
		EndLongitude,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>SpecialArea. </summary>
		SpecialArea,
		///<summary>SpecialAreaDescription. </summary>
		SpecialAreaDescription,
		///<summary>SewageType. </summary>
		SewageType,
		///<summary>SewageTypeDescription. </summary>
		SewageTypeDescription,
		///<summary>DistanceFromNearestLand. </summary>
		DistanceFromNearestLand,
		///<summary>ShipSpeed. </summary>
		ShipSpeed,
		///<summary>TankName. </summary>
		TankName,
		///<summary>DischargeQuantity. </summary>
		DischargeQuantity,
		///<summary>IsMaxApprovedDischargeRate. </summary>
		IsMaxApprovedDischargeRate,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>ReportedById. </summary>
		ReportedById,
		///<summary>Reporter. </summary>
		Reporter,
		///<summary>ReporterRank. </summary>
		ReporterRank,
		///<summary>ReportedDate. </summary>
		ReportedDate,
		///<summary>ApproverId. </summary>
		ApproverId,
		///<summary>Approver. </summary>
		Approver,
		///<summary>ApproverRank. </summary>
		ApproverRank,
		///<summary>ApprovedDate. </summary>
		ApprovedDate,
		///<summary>VerifierId. </summary>
		VerifierId,
		///<summary>Verifier. </summary>
		Verifier,
		///<summary>VerifierRank. </summary>
		VerifierRank,
		///<summary>VerifiedDate. </summary>
		VerifiedDate,
		///<summary>DeleteReason. </summary>
		DeleteReason,
		///<summary>DeletedByName. </summary>
		DeletedByName,
		///<summary>DeletedByRank. </summary>
		DeletedByRank,
		///<summary>DeleteDate. </summary>
		DeleteDate,
		///<summary>ReportPrintFooterDescription. </summary>
		ReportPrintFooterDescription,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAdditionaDetailEventMapping'.</summary>
	public enum EnvmanAdditionaDetailEventMappingFieldIndex
	{
		///<summary>EadId. </summary>
		EadId,
		///<summary>EamCreatedBy. </summary>
		EamCreatedBy,
		///<summary>EamCreatedOn. </summary>
		EamCreatedOn,
		///<summary>EamDescription. </summary>
		EamDescription,
		///<summary>EamId. </summary>
		EamId,
		///<summary>EamIsActive. </summary>
		EamIsActive,
		///<summary>EamIsMandatory. </summary>
		EamIsMandatory,
		///<summary>EamSortNo. </summary>
		EamSortNo,
		///<summary>EamUpdatedBy. </summary>
		EamUpdatedBy,
		///<summary>EamUpdatedOn. </summary>
		EamUpdatedOn,
		///<summary>EntId. </summary>
		EntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAdditionalDetailLibrary'.</summary>
	public enum EnvmanAdditionalDetailLibraryFieldIndex
	{
		///<summary>EadCreatedBy. </summary>
		EadCreatedBy,
		///<summary>EadCreatedOn. </summary>
		EadCreatedOn,
		///<summary>EadDescription. </summary>
		EadDescription,
		///<summary>EadId. </summary>
		EadId,
		///<summary>EadIsActive. </summary>
		EadIsActive,
		///<summary>EadName. </summary>
		EadName,
		///<summary>EadUpdatedBy. </summary>
		EadUpdatedBy,
		///<summary>EadUpdatedOn. </summary>
		EadUpdatedOn,
		///<summary>EalIdAnswerType. </summary>
		EalIdAnswerType,
		///<summary>EllId. </summary>
		EllId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAdditionalDetailResponse'.</summary>
	public enum EnvmanAdditionalDetailResponseFieldIndex
	{
		///<summary>EamId. </summary>
		EamId,
		///<summary>EamSourceId. </summary>
		EamSourceId,
		///<summary>EarCreatedBy. </summary>
		EarCreatedBy,
		///<summary>EarCreatedOn. </summary>
		EarCreatedOn,
		///<summary>EarId. </summary>
		EarId,
		///<summary>EarIsDeleted. </summary>
		EarIsDeleted,
		///<summary>EarSourceType. </summary>
		EarSourceType,
		///<summary>EarUpdatedBy. </summary>
		EarUpdatedBy,
		///<summary>EarUpdatedOn. </summary>
		EarUpdatedOn,
		///<summary>EarValueBit. </summary>
		EarValueBit,
		///<summary>EarValueDate. </summary>
		EarValueDate,
		///<summary>EarValueNumeric. </summary>
		EarValueNumeric,
		///<summary>EarValueText. </summary>
		EarValueText,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAdvnotificationheader'.</summary>
	public enum EnvmanAdvnotificationheaderFieldIndex
	{
		///<summary>CmpIdPortAgency. </summary>
		CmpIdPortAgency,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>EnnAllWasteDel. </summary>
		EnnAllWasteDel,
		///<summary>EnnArrival. </summary>
		EnnArrival,
		///<summary>EnnCertBy. </summary>
		EnnCertBy,
		///<summary>EnnCreatedOn. </summary>
		EnnCreatedOn,
		///<summary>EnnDeleted. </summary>
		EnnDeleted,
		///<summary>EnnDeparture. </summary>
		EnnDeparture,
		///<summary>EnnId. </summary>
		EnnId,
		///<summary>EnnLastDel. </summary>
		EnnLastDel,
		///<summary>EnnLastDelPort. </summary>
		EnnLastDelPort,
		///<summary>EnnLastPort. </summary>
		EnnLastPort,
		///<summary>EnnLocation. </summary>
		EnnLocation,
		///<summary>EnnNextDelPort. </summary>
		EnnNextDelPort,
		///<summary>EnnNextPort. </summary>
		EnnNextPort,
		///<summary>EnnNotificationDays. </summary>
		EnnNotificationDays,
		///<summary>EnnPort. </summary>
		EnnPort,
		///<summary>EnnReopenRemarks. </summary>
		EnnReopenRemarks,
		///<summary>EnnUpdatedBy. </summary>
		EnnUpdatedBy,
		///<summary>EnnUpdatedOn. </summary>
		EnnUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAdvnotificationrecord'.</summary>
	public enum EnvmanAdvnotificationrecordFieldIndex
	{
		///<summary>EndDeleted. </summary>
		EndDeleted,
		///<summary>EndDischarge. </summary>
		EndDischarge,
		///<summary>EndDischargedToPort. </summary>
		EndDischargedToPort,
		///<summary>EndGenerated. </summary>
		EndGenerated,
		///<summary>EndId. </summary>
		EndId,
		///<summary>EndOtherDesc. </summary>
		EndOtherDesc,
		///<summary>EndPort. </summary>
		EndPort,
		///<summary>EndQuantityOnArrival. </summary>
		EndQuantityOnArrival,
		///<summary>EndRetained. </summary>
		EndRetained,
		///<summary>EndStorage. </summary>
		EndStorage,
		///<summary>EndType. </summary>
		EndType,
		///<summary>EndUpdatedBy. </summary>
		EndUpdatedBy,
		///<summary>EndUpdatedOn. </summary>
		EndUpdatedOn,
		///<summary>EnnId. </summary>
		EnnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAttributeLookup'.</summary>
	public enum EnvmanAttributeLookupFieldIndex
	{
		///<summary>EalCreatedBy. </summary>
		EalCreatedBy,
		///<summary>EalCreatedOn. </summary>
		EalCreatedOn,
		///<summary>EalDeleted. </summary>
		EalDeleted,
		///<summary>EalDescription. </summary>
		EalDescription,
		///<summary>EalEquipmentImage. </summary>
		EalEquipmentImage,
		///<summary>EalId. </summary>
		EalId,
		///<summary>EalLookupCode. </summary>
		EalLookupCode,
		///<summary>EalName. </summary>
		EalName,
		///<summary>EalParam1. </summary>
		EalParam1,
		///<summary>EalShortCode. </summary>
		EalShortCode,
		///<summary>EalSortOrder. </summary>
		EalSortOrder,
		///<summary>EalUpdatedBy. </summary>
		EalUpdatedBy,
		///<summary>EalUpdatedOn. </summary>
		EalUpdatedOn,
		///<summary>EalVectorImage. </summary>
		EalVectorImage,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAuditLogEventType'.</summary>
	public enum EnvmanAuditLogEventTypeFieldIndex
	{
		///<summary>EaeCreatedBy. </summary>
		EaeCreatedBy,
		///<summary>EaeCreatedOn. </summary>
		EaeCreatedOn,
		///<summary>EaeId. </summary>
		EaeId,
		///<summary>EaeName. </summary>
		EaeName,
		///<summary>EaeUpdatedBy. </summary>
		EaeUpdatedBy,
		///<summary>EaeUpdatedOn. </summary>
		EaeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanAuditlog'.</summary>
	public enum EnvmanAuditlogFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>EaeId. </summary>
		EaeId,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>EnlId. </summary>
		EnlId,
		///<summary>EnlLog. </summary>
		EnlLog,
		///<summary>EnlNewValue. </summary>
		EnlNewValue,
		///<summary>EnlOldValue. </summary>
		EnlOldValue,
		///<summary>EnlUpdatedBy. </summary>
		EnlUpdatedBy,
		///<summary>EnlUpdatedOn. </summary>
		EnlUpdatedOn,
		///<summary>EnlUpdatedUtc. </summary>
		EnlUpdatedUtc,
		///<summary>EntId. </summary>
		EntId,
		///<summary>RecId. </summary>
		RecId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanGarbageDescription'.</summary>
	public enum EnvmanGarbageDescriptionFieldIndex
	{
		///<summary>EalId. </summary>
		EalId,
		///<summary>EgdCreatedBy. </summary>
		EgdCreatedBy,
		///<summary>EgdCreatedOn. </summary>
		EgdCreatedOn,
		///<summary>EgdDeleted. </summary>
		EgdDeleted,
		///<summary>EgdDescription. </summary>
		EgdDescription,
		///<summary>EgdId. </summary>
		EgdId,
		///<summary>EgdMessage. </summary>
		EgdMessage,
		///<summary>EgdMinDistanceFromLand. </summary>
		EgdMinDistanceFromLand,
		///<summary>EgdUpdatedBy. </summary>
		EgdUpdatedBy,
		///<summary>EgdUpdatedOn. </summary>
		EgdUpdatedOn,
		///<summary>EncId. </summary>
		EncId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanGarbrecord'.</summary>
	public enum EnvmanGarbrecordFieldIndex
	{
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>EgdId. </summary>
		EgdId,
		///<summary>EngBerthName. </summary>
		EngBerthName,
		///<summary>EngCategory. </summary>
		EngCategory,
		///<summary>EngCertBy. </summary>
		EngCertBy,
		///<summary>EngCreatedOn. </summary>
		EngCreatedOn,
		///<summary>EngDate. </summary>
		EngDate,
		///<summary>EngDeleted. </summary>
		EngDeleted,
		///<summary>EngDischrMethod. </summary>
		EngDischrMethod,
		///<summary>EngEndDt. </summary>
		EngEndDt,
		///<summary>EngEndLatDegree. </summary>
		EngEndLatDegree,
		///<summary>EngEndLatIndicator. </summary>
		EngEndLatIndicator,
		///<summary>EngEndLatMin. </summary>
		EngEndLatMin,
		///<summary>EngEndLongDegree. </summary>
		EngEndLongDegree,
		///<summary>EngEndLongIndicator. </summary>
		EngEndLongIndicator,
		///<summary>EngEndLongMin. </summary>
		EngEndLongMin,
		///<summary>EngId. </summary>
		EngId,
		///<summary>EngIncrd. </summary>
		EngIncrd,
		///<summary>EngMarpolDistance. </summary>
		EngMarpolDistance,
		///<summary>EngPort. </summary>
		EngPort,
		///<summary>EngPortDischrg. </summary>
		EngPortDischrg,
		///<summary>EngPortEndDate. </summary>
		EngPortEndDate,
		///<summary>EngReceiver. </summary>
		EngReceiver,
		///<summary>EngRemarks. </summary>
		EngRemarks,
		///<summary>EngReopenRemarks. </summary>
		EngReopenRemarks,
		///<summary>EngSeaDischrg. </summary>
		EngSeaDischrg,
		///<summary>EngStartDt. </summary>
		EngStartDt,
		///<summary>EngStartLatDegree. </summary>
		EngStartLatDegree,
		///<summary>EngStartLatIndicator. </summary>
		EngStartLatIndicator,
		///<summary>EngStartLatMin. </summary>
		EngStartLatMin,
		///<summary>EngStartLongDegree. </summary>
		EngStartLongDegree,
		///<summary>EngStartLongIndicator. </summary>
		EngStartLongIndicator,
		///<summary>EngStartLongMin. </summary>
		EngStartLongMin,
		///<summary>EngUpdatedBy. </summary>
		EngUpdatedBy,
		///<summary>EngUpdatedOn. </summary>
		EngUpdatedOn,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>EntId. </summary>
		EntId,
		///<summary>LsdId. </summary>
		LsdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VoyId. </summary>
		VoyId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanInadportheader'.</summary>
	public enum EnvmanInadportheaderFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>EnpArrival. </summary>
		EnpArrival,
		///<summary>EnpCertBy. </summary>
		EnpCertBy,
		///<summary>EnpComments. </summary>
		EnpComments,
		///<summary>EnpCompany. </summary>
		EnpCompany,
		///<summary>EnpConfirmation. </summary>
		EnpConfirmation,
		///<summary>EnpCreatedOn. </summary>
		EnpCreatedOn,
		///<summary>EnpDeleted. </summary>
		EnpDeleted,
		///<summary>EnpDeparture. </summary>
		EnpDeparture,
		///<summary>EnpId. </summary>
		EnpId,
		///<summary>EnpLocation. </summary>
		EnpLocation,
		///<summary>EnpNotification. </summary>
		EnpNotification,
		///<summary>EnpOccurence. </summary>
		EnpOccurence,
		///<summary>EnpPort. </summary>
		EnpPort,
		///<summary>EnpPortType. </summary>
		EnpPortType,
		///<summary>EnpPortTypeOther. </summary>
		EnpPortTypeOther,
		///<summary>EnpProblemAddInfo. </summary>
		EnpProblemAddInfo,
		///<summary>EnpProbsReported. </summary>
		EnpProbsReported,
		///<summary>EnpProbsReportedTo. </summary>
		EnpProbsReportedTo,
		///<summary>EnpReopenRemarks. </summary>
		EnpReopenRemarks,
		///<summary>EnpResponse. </summary>
		EnpResponse,
		///<summary>EnpUpdatedBy. </summary>
		EnpUpdatedBy,
		///<summary>EnpUpdatedOn. </summary>
		EnpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanInadportrecord'.</summary>
	public enum EnvmanInadportrecordFieldIndex
	{
		///<summary>EniAdditionalInfo. </summary>
		EniAdditionalInfo,
		///<summary>EniDeleted. </summary>
		EniDeleted,
		///<summary>EniDischarge. </summary>
		EniDischarge,
		///<summary>EniId. </summary>
		EniId,
		///<summary>EniIssueReported. </summary>
		EniIssueReported,
		///<summary>EniOtherDesc. </summary>
		EniOtherDesc,
		///<summary>EniPortFacilityAvailabile. </summary>
		EniPortFacilityAvailabile,
		///<summary>EniProblem. </summary>
		EniProblem,
		///<summary>EniRejected. </summary>
		EniRejected,
		///<summary>EniReportedTo. </summary>
		EniReportedTo,
		///<summary>EniResponse. </summary>
		EniResponse,
		///<summary>EniType. </summary>
		EniType,
		///<summary>EniUpdatedBy. </summary>
		EniUpdatedBy,
		///<summary>EniUpdatedOn. </summary>
		EniUpdatedOn,
		///<summary>EnpId. </summary>
		EnpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanInternalWasteDischarge'.</summary>
	public enum EnvmanInternalWasteDischargeFieldIndex
	{
		///<summary>EalIdMethodApplied. </summary>
		EalIdMethodApplied,
		///<summary>EalIdSourceType. </summary>
		EalIdSourceType,
		///<summary>EalIdTankType. </summary>
		EalIdTankType,
		///<summary>EalIdToTankType. </summary>
		EalIdToTankType,
		///<summary>EidBerth. </summary>
		EidBerth,
		///<summary>EidChemicalType. </summary>
		EidChemicalType,
		///<summary>EidCreatedBy. </summary>
		EidCreatedBy,
		///<summary>EidCreatedOn. </summary>
		EidCreatedOn,
		///<summary>EidDeleted. </summary>
		EidDeleted,
		///<summary>EidDischargeMethod. </summary>
		EidDischargeMethod,
		///<summary>EidEndLatDegree. </summary>
		EidEndLatDegree,
		///<summary>EidEndLatIndicator. </summary>
		EidEndLatIndicator,
		///<summary>EidEndLatMin. </summary>
		EidEndLatMin,
		///<summary>EidEndLongDegree. </summary>
		EidEndLongDegree,
		///<summary>EidEndLongIndicator. </summary>
		EidEndLongIndicator,
		///<summary>EidEndLongMin. </summary>
		EidEndLongMin,
		///<summary>EidFromDate. </summary>
		EidFromDate,
		///<summary>EidFromTankFinalQty. </summary>
		EidFromTankFinalQty,
		///<summary>EidFromTankInitialQty. </summary>
		EidFromTankInitialQty,
		///<summary>EidId. </summary>
		EidId,
		///<summary>EidSourceId. </summary>
		EidSourceId,
		///<summary>EidStartLatDegree. </summary>
		EidStartLatDegree,
		///<summary>EidStartLatIndicator. </summary>
		EidStartLatIndicator,
		///<summary>EidStartLatMin. </summary>
		EidStartLatMin,
		///<summary>EidStartLongDegree. </summary>
		EidStartLongDegree,
		///<summary>EidStartLongIndicator. </summary>
		EidStartLongIndicator,
		///<summary>EidStartLongMin. </summary>
		EidStartLongMin,
		///<summary>EidTankCleaned. </summary>
		EidTankCleaned,
		///<summary>EidTankId. </summary>
		EidTankId,
		///<summary>EidToDate. </summary>
		EidToDate,
		///<summary>EidToTankFinalQty. </summary>
		EidToTankFinalQty,
		///<summary>EidToTankId. </summary>
		EidToTankId,
		///<summary>EidToTankInitialQty. </summary>
		EidToTankInitialQty,
		///<summary>EidUpdatedBy. </summary>
		EidUpdatedBy,
		///<summary>EidUpdatedOn. </summary>
		EidUpdatedOn,
		///<summary>EnhId. </summary>
		EnhId,
		///<summary>PrtId. </summary>
		PrtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TbgIdFromBilgeTank. </summary>
		TbgIdFromBilgeTank,
		///<summary>TbgIdToBilgeTank. </summary>
		TbgIdToBilgeTank,
		///<summary>TslIdFromSludgeTank. </summary>
		TslIdFromSludgeTank,
		///<summary>TslIdToSludgeTank. </summary>
		TslIdToSludgeTank,
		///<summary>VtaIdCargoTank. </summary>
		VtaIdCargoTank,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanOilheader'.</summary>
	public enum EnvmanOilheaderFieldIndex
	{
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>EalIdOprationCarriedOut. </summary>
		EalIdOprationCarriedOut,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>EnhBerthName. </summary>
		EnhBerthName,
		///<summary>EnhCreatedOn. </summary>
		EnhCreatedOn,
		///<summary>EnhDeleted. </summary>
		EnhDeleted,
		///<summary>EnhDescription. </summary>
		EnhDescription,
		///<summary>EnhDischargeMethod. </summary>
		EnhDischargeMethod,
		///<summary>EnhEnd. </summary>
		EnhEnd,
		///<summary>EnhEndLatDegree. </summary>
		EnhEndLatDegree,
		///<summary>EnhEndLatIndicator. </summary>
		EnhEndLatIndicator,
		///<summary>EnhEndLatMin. </summary>
		EnhEndLatMin,
		///<summary>EnhEndLongDegree. </summary>
		EnhEndLongDegree,
		///<summary>EnhEndLongIndicator. </summary>
		EnhEndLongIndicator,
		///<summary>EnhEndLongMin. </summary>
		EnhEndLongMin,
		///<summary>EnhId. </summary>
		EnhId,
		///<summary>EnhInspectingAuthority. </summary>
		EnhInspectingAuthority,
		///<summary>EnhIsInternal. </summary>
		EnhIsInternal,
		///<summary>EnhIsOws. </summary>
		EnhIsOws,
		///<summary>EnhOfficer. </summary>
		EnhOfficer,
		///<summary>EnhParentId. </summary>
		EnhParentId,
		///<summary>EnhPosition. </summary>
		EnhPosition,
		///<summary>EnhPreviouslyCarriedCargo. </summary>
		EnhPreviouslyCarriedCargo,
		///<summary>EnhReceiver. </summary>
		EnhReceiver,
		///<summary>EnhRemarks. </summary>
		EnhRemarks,
		///<summary>EnhReopenRemarks. </summary>
		EnhReopenRemarks,
		///<summary>EnhShipSpeed. </summary>
		EnhShipSpeed,
		///<summary>EnhStart. </summary>
		EnhStart,
		///<summary>EnhStartLatDegree. </summary>
		EnhStartLatDegree,
		///<summary>EnhStartLatIndicator. </summary>
		EnhStartLatIndicator,
		///<summary>EnhStartLatMin. </summary>
		EnhStartLatMin,
		///<summary>EnhStartLongDegree. </summary>
		EnhStartLongDegree,
		///<summary>EnhStartLongIndicator. </summary>
		EnhStartLongIndicator,
		///<summary>EnhStartLongMin. </summary>
		EnhStartLongMin,
		///<summary>EnhType. </summary>
		EnhType,
		///<summary>EnhUpdatedBy. </summary>
		EnhUpdatedBy,
		///<summary>EnhUpdatedOn. </summary>
		EnhUpdatedOn,
		///<summary>EnoId. </summary>
		EnoId,
		///<summary>LsdId. </summary>
		LsdId,
		///<summary>PrtId. </summary>
		PrtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VoyId. </summary>
		VoyId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanOilitm'.</summary>
	public enum EnvmanOilitmFieldIndex
	{
		///<summary>ApplicableAtPort. </summary>
		ApplicableAtPort,
		///<summary>ApplicableAtSea. </summary>
		ApplicableAtSea,
		///<summary>EalIdOptionType. </summary>
		EalIdOptionType,
		///<summary>EnoApplicableForOws. </summary>
		EnoApplicableForOws,
		///<summary>EnoApplicableForSludge. </summary>
		EnoApplicableForSludge,
		///<summary>EnoCode. </summary>
		EnoCode,
		///<summary>EnoDeleted. </summary>
		EnoDeleted,
		///<summary>EnoDescription. </summary>
		EnoDescription,
		///<summary>EnoId. </summary>
		EnoId,
		///<summary>EnoIncludeInDropDown. </summary>
		EnoIncludeInDropDown,
		///<summary>EnoIsActive. </summary>
		EnoIsActive,
		///<summary>EnoIsLatLongApplicable. </summary>
		EnoIsLatLongApplicable,
		///<summary>EnoIsOption. </summary>
		EnoIsOption,
		///<summary>EnoItemNo. </summary>
		EnoItemNo,
		///<summary>EnoType. </summary>
		EnoType,
		///<summary>EnoUpdateBy. </summary>
		EnoUpdateBy,
		///<summary>EnoUpdateOn. </summary>
		EnoUpdateOn,
		///<summary>EnoValueType. </summary>
		EnoValueType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanOilrecord'.</summary>
	public enum EnvmanOilrecordFieldIndex
	{
		///<summary>EnhId. </summary>
		EnhId,
		///<summary>EnoId. </summary>
		EnoId,
		///<summary>EnoParentId. </summary>
		EnoParentId,
		///<summary>EnrId. </summary>
		EnrId,
		///<summary>EnrInitialQuantity. </summary>
		EnrInitialQuantity,
		///<summary>EnrQuantity. </summary>
		EnrQuantity,
		///<summary>EnrResponse. </summary>
		EnrResponse,
		///<summary>EnrSelected. </summary>
		EnrSelected,
		///<summary>EnrUpdatedBy. </summary>
		EnrUpdatedBy,
		///<summary>EnrUpdatedOn. </summary>
		EnrUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanOzonrecord'.</summary>
	public enum EnvmanOzonrecordFieldIndex
	{
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>EalIdActivity. </summary>
		EalIdActivity,
		///<summary>EalIdCategory. </summary>
		EalIdCategory,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EnzAddress. </summary>
		EnzAddress,
		///<summary>EnzAtmosmass. </summary>
		EnzAtmosmass,
		///<summary>EnzBerthName. </summary>
		EnzBerthName,
		///<summary>EnzCapacity. </summary>
		EnzCapacity,
		///<summary>EnzCertby. </summary>
		EnzCertby,
		///<summary>EnzCreatedOn. </summary>
		EnzCreatedOn,
		///<summary>EnzCreateEventUsingLandingForm. </summary>
		EnzCreateEventUsingLandingForm,
		///<summary>EnzDate. </summary>
		EnzDate,
		///<summary>EnzDeleted. </summary>
		EnzDeleted,
		///<summary>EnzDeliberate. </summary>
		EnzDeliberate,
		///<summary>EnzDischargeatmos. </summary>
		EnzDischargeatmos,
		///<summary>EnzDischargeonbrd. </summary>
		EnzDischargeonbrd,
		///<summary>EnzDischargeshore. </summary>
		EnzDischargeshore,
		///<summary>EnzDutyoff. </summary>
		EnzDutyoff,
		///<summary>EnzEndDate. </summary>
		EnzEndDate,
		///<summary>EnzEndLatDegree. </summary>
		EnzEndLatDegree,
		///<summary>EnzEndLatIndicator. </summary>
		EnzEndLatIndicator,
		///<summary>EnzEndLatMin. </summary>
		EnzEndLatMin,
		///<summary>EnzEndLongDegree. </summary>
		EnzEndLongDegree,
		///<summary>EnzEndLongIndicator. </summary>
		EnzEndLongIndicator,
		///<summary>EnzEndLongMin. </summary>
		EnzEndLongMin,
		///<summary>EnzEquipname. </summary>
		EnzEquipname,
		///<summary>EnzFacilityName. </summary>
		EnzFacilityName,
		///<summary>EnzId. </summary>
		EnzId,
		///<summary>EnzMass. </summary>
		EnzMass,
		///<summary>EnzOdsname. </summary>
		EnzOdsname,
		///<summary>EnzOnboarddate. </summary>
		EnzOnboarddate,
		///<summary>EnzOnboardmass. </summary>
		EnzOnboardmass,
		///<summary>EnzPort. </summary>
		EnzPort,
		///<summary>EnzRechargefull. </summary>
		EnzRechargefull,
		///<summary>EnzReopenRemarks. </summary>
		EnzReopenRemarks,
		///<summary>EnzRepairdesc. </summary>
		EnzRepairdesc,
		///<summary>EnzShoremass. </summary>
		EnzShoremass,
		///<summary>EnzStartLatDegree. </summary>
		EnzStartLatDegree,
		///<summary>EnzStartLatIndicator. </summary>
		EnzStartLatIndicator,
		///<summary>EnzStartLatMin. </summary>
		EnzStartLatMin,
		///<summary>EnzStartLongDegree. </summary>
		EnzStartLongDegree,
		///<summary>EnzStartLongIndicator. </summary>
		EnzStartLongIndicator,
		///<summary>EnzStartLongMin. </summary>
		EnzStartLongMin,
		///<summary>EnzUpdatedBy. </summary>
		EnzUpdatedBy,
		///<summary>EnzUpdatedOn. </summary>
		EnzUpdatedOn,
		///<summary>LsdId. </summary>
		LsdId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PwhId. </summary>
		PwhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VoyId. </summary>
		VoyId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanRectype'.</summary>
	public enum EnvmanRectypeFieldIndex
	{
		///<summary>EalIdAnnexure. </summary>
		EalIdAnnexure,
		///<summary>EalIdGroupParent. </summary>
		EalIdGroupParent,
		///<summary>EntApplicableAtPort. </summary>
		EntApplicableAtPort,
		///<summary>EntApplicableAtSea. </summary>
		EntApplicableAtSea,
		///<summary>EntApplicableForAdd. </summary>
		EntApplicableForAdd,
		///<summary>EntApplicableForCopy. </summary>
		EntApplicableForCopy,
		///<summary>EntApplicableForFilter. </summary>
		EntApplicableForFilter,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>EntDeleted. </summary>
		EntDeleted,
		///<summary>EntDesc. </summary>
		EntDesc,
		///<summary>EntDisplayInTree. </summary>
		EntDisplayInTree,
		///<summary>EntDisplayName. </summary>
		EntDisplayName,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EntName. </summary>
		EntName,
		///<summary>EntParam1. </summary>
		EntParam1,
		///<summary>EntParam2. </summary>
		EntParam2,
		///<summary>EntSortOrder. </summary>
		EntSortOrder,
		///<summary>EntTypeDescription. </summary>
		EntTypeDescription,
		///<summary>EntUpdatedBy. </summary>
		EntUpdatedBy,
		///<summary>EntUpdatedOn. </summary>
		EntUpdatedOn,
		///<summary>EntViewName. </summary>
		EntViewName,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>WalIdWorkflowTemplate. </summary>
		WalIdWorkflowTemplate,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanReporttype'.</summary>
	public enum EnvmanReporttypeFieldIndex
	{
		///<summary>EnpDeleted. </summary>
		EnpDeleted,
		///<summary>EnpGroup. </summary>
		EnpGroup,
		///<summary>EnpHelp. </summary>
		EnpHelp,
		///<summary>EnpId. </summary>
		EnpId,
		///<summary>EnpOrder. </summary>
		EnpOrder,
		///<summary>EnpRepType. </summary>
		EnpRepType,
		///<summary>EnpUpdatedBy. </summary>
		EnpUpdatedBy,
		///<summary>EnpUpdatedOn. </summary>
		EnpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields of the entity 'EnvmanSewagerecord'.</summary>
	public enum EnvmanSewagerecordFieldIndex
	{
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>EalIdSewageType. </summary>
		EalIdSewageType,
		///<summary>EalIdSpecialArea. </summary>
		EalIdSpecialArea,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>ElrId. </summary>
		ElrId,
		///<summary>EnsBerthName. </summary>
		EnsBerthName,
		///<summary>EnsCalcedVolume. </summary>
		EnsCalcedVolume,
		///<summary>EnsCertBy. </summary>
		EnsCertBy,
		///<summary>EnsCreatedOn. </summary>
		EnsCreatedOn,
		///<summary>EnsDate. </summary>
		EnsDate,
		///<summary>EnsDeleted. </summary>
		EnsDeleted,
		///<summary>EnsEndDt. </summary>
		EnsEndDt,
		///<summary>EnsEndLatDegree. </summary>
		EnsEndLatDegree,
		///<summary>EnsEndLatIndicator. </summary>
		EnsEndLatIndicator,
		///<summary>EnsEndLatMin. </summary>
		EnsEndLatMin,
		///<summary>EnsEndLongDegree. </summary>
		EnsEndLongDegree,
		///<summary>EnsEndLongIndicator. </summary>
		EnsEndLongIndicator,
		///<summary>EnsEndLongMin. </summary>
		EnsEndLongMin,
		///<summary>EnsId. </summary>
		EnsId,
		///<summary>EnsInitialVolume. </summary>
		EnsInitialVolume,
		///<summary>EnsIsApproveRateOfDischarge. </summary>
		EnsIsApproveRateOfDischarge,
		///<summary>EnsMethod. </summary>
		EnsMethod,
		///<summary>EnsNearestCoastDistance. </summary>
		EnsNearestCoastDistance,
		///<summary>EnsOverboardMeth. </summary>
		EnsOverboardMeth,
		///<summary>EnsPort. </summary>
		EnsPort,
		///<summary>EnsPortEndDate. </summary>
		EnsPortEndDate,
		///<summary>EnsReceiver. </summary>
		EnsReceiver,
		///<summary>EnsRemarks. </summary>
		EnsRemarks,
		///<summary>EnsReopenRemarks. </summary>
		EnsReopenRemarks,
		///<summary>EnsShipSpeed. </summary>
		EnsShipSpeed,
		///<summary>EnsStartDt. </summary>
		EnsStartDt,
		///<summary>EnsStartLatDegree. </summary>
		EnsStartLatDegree,
		///<summary>EnsStartLatIndicator. </summary>
		EnsStartLatIndicator,
		///<summary>EnsStartLatMin. </summary>
		EnsStartLatMin,
		///<summary>EnsStartLongDegree. </summary>
		EnsStartLongDegree,
		///<summary>EnsStartLongIndicator. </summary>
		EnsStartLongIndicator,
		///<summary>EnsStartLongMin. </summary>
		EnsStartLongMin,
		///<summary>EnsType. </summary>
		EnsType,
		///<summary>EnsUpdatedBy. </summary>
		EnsUpdatedBy,
		///<summary>EnsUpdatedOn. </summary>
		EnsUpdatedOn,
		///<summary>EnsValveNumber. </summary>
		EnsValveNumber,
		///<summary>EnsVolume. </summary>
		EnsVolume,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>EntId. </summary>
		EntId,
		///<summary>LsdId. </summary>
		LsdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VoyId. </summary>
		VoyId,
		/// <summary>AmountOfFields. Prefer to use a manual count instead of using this value.</summary>
		AmountOfFields
	}
}
