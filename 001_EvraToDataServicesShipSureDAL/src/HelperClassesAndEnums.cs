using System;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for fields of entity 'DrydockVarianceDetail'.</summary>
	public enum DrydockVarianceDetailFieldIndex
	{
		///<summary>CurId. </summary>
		CurId,
		///<summary>DvdCost. </summary>
		DvdCost,
		///<summary>DvdCreatedBy. </summary>
		DvdCreatedBy,
		///<summary>DvdCreatedOn. </summary>
		DvdCreatedOn,
		///<summary>DvdDeleted. </summary>
		DvdDeleted,
		///<summary>DvdId. </summary>
		DvdId,
		///<summary>DvdUpdatedBy. </summary>
		DvdUpdatedBy,
		///<summary>DvdUpdatedOn. </summary>
		DvdUpdatedOn,
		///<summary>DvdVarianceDate. </summary>
		DvdVarianceDate,
		///<summary>DvdVarianceRefNo. </summary>
		DvdVarianceRefNo,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VdaIdAssignedTo. </summary>
		VdaIdAssignedTo,
		///<summary>VdiId. </summary>
		VdiId,
		/// <summary>
		/// Members carry no explicit values, so they are numbered from 0 in declaration order and
		/// this sentinel equals the field count: 14 fields at positions 0 to 13, so this is 14. It
		/// must stay last and is not a field itself; indexing a field array with it is one past the
		/// end.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'RENTEVIAAuditLogEventType'.</summary>
	public enum RENTEVIAAuditLogEventTypeFieldIndex
	{
		///<summary>EceCreatedBy. </summary>
		EceCreatedBy,
		///<summary>EceCreatedOn. </summary>
		EceCreatedOn,
		///<summary>EceId. </summary>
		EceId,
		///<summary>EceName. </summary>
		EceName,
		///<summary>EceUpdatedBy. </summary>
		EceUpdatedBy,
		///<summary>EceUpdatedOn. </summary>
		EceUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 7 here (EceCreatedBy at 0 through Rowguid at 6). Inserting or reordering
		/// a member above shifts every later position and this count together.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'RENTEVIAAuditLog'.</summary>
	public enum RENTEVIAAuditLogFieldIndex
	{
		///<summary>EalId. </summary>
		EalId,
		///<summary>EceId. </summary>
		EceId,
		///<summary>EclCreatedBy. </summary>
		EclCreatedBy,
		///<summary>EclCreatedOn. </summary>
		EclCreatedOn,
		///<summary>EclDescription. </summary>
		EclDescription,
		///<summary>EclId. </summary>
		EclId,
		///<summary>EclNewValue. </summary>
		EclNewValue,
		///<summary>EclOldValue. </summary>
		EclOldValue,
		///<summary>EclUpdatedBy. </summary>
		EclUpdatedBy,
		///<summary>EclUpdatedOn. </summary>
		EclUpdatedOn,
		///<summary>EdlId. </summary>
		EdlId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 14 here (EalId at 0 through VesId at 13). EceId sits at position 1 in
		/// this enum but at 2 in RENTEVIAAuditLogEventTypeFieldIndex, so a position from one enum cannot
		/// be used with the other.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EFormTemplateAttributeDetail'.</summary>
	public enum EFormTemplateAttributeDetailFieldIndex
	{
		///<summary>EtaAttributeValueBit. </summary>
		EtaAttributeValueBit,
		///<summary>EtaAttributeValueDateTime. </summary>
		EtaAttributeValueDateTime,
		///<summary>EtaAttributeValueNumeric. </summary>
		EtaAttributeValueNumeric,
		///<summary>EtaAttributeValueText. </summary>
		EtaAttributeValueText,
		///<summary>EtaCreatedBy. </summary>
		EtaCreatedBy,
		///<summary>EtaCreatedOn. </summary>
		EtaCreatedOn,
		///<summary>EtaDeleted. </summary>
		EtaDeleted,
		///<summary>EtaId. </summary>
		EtaId,
		///<summary>EtaUpdatedBy. </summary>
		EtaUpdatedBy,
		///<summary>EtaUpdatedOn. </summary>
		EtaUpdatedOn,
		///<summary>EtpId. </summary>
		EtpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VlkIdAttribute. </summary>
		VlkIdAttribute,
		///<summary>VlkIdAttributeType. </summary>
		VlkIdAttributeType,
		/// <summary>
		/// Count sentinel, 14 here (EtaAttributeValueBit at 0 through VlkIdAttributeType at 13).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ELBSludgeBilgeEventDetailToLinkProjection'.</summary>
	public enum ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex
	{
		///<summary>EnhId. </summary>
		EnhId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>EntId. </summary>
		EntId,
		///<summary>EntCode. </summary>
		EntCode,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>AtSea. </summary>
		AtSea,
		///<summary>StartLatDegree. </summary>
		StartLatDegree,
		///<summary>StartLatMin. </summary>
		StartLatMin,
		///<summary>StartLatIndicator. </summary>
		StartLatIndicator,
		///<summary>StartLongDegree. </summary>
		StartLongDegree,
		///<summary>StartLongMin. </summary>
		StartLongMin,
		///<summary>StartLongIndicator. </summary>
		StartLongIndicator,
		///<summary>EndLatDegree. </summary>
		EndLatDegree,
		///<summary>EndLatMin. </summary>
		EndLatMin,
		///<summary>EndLatIndicator. </summary>
		EndLatIndicator,
		///<summary>EndLongDegree. </summary>
		EndLongDegree,
		///<summary>EndLongMin. </summary>
		EndLongMin,
		///<summary>EndLongIndicator. </summary>
		EndLongIndicator,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>InitialQuantity. </summary>
		InitialQuantity,
		///<summary>FinalQuantity. </summary>
		FinalQuantity,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>TankName. </summary>
		TankName,
		/// <summary>
		/// Count sentinel, 28 here (EnhId at 0 through TankName at 27). This projection's members
		/// are not in alphabetical order, so their positions follow the listed order and cannot be
		/// found by sorting the names.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ELBValidateLogbookOnCompleteProjection'.</summary>
	public enum ELBValidateLogbookOnCompleteProjectionFieldIndex
	{
		///<summary>SlopTime. </summary>
		SlopTime,
		/// <summary>
		/// Count sentinel, 1 here: SlopTime is the only field, at position 0.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderAuditEventType'.</summary>
	public enum ENTOrderAuditEventTypeFieldIndex
	{
		///<summary>OetCreatedBy. </summary>
		OetCreatedBy,
		///<summary>OetCreatedOn. </summary>
		OetCreatedOn,
		///<summary>OetId. </summary>
		OetId,
		///<summary>OetName. </summary>
		OetName,
		///<summary>OetUpdatedBy. </summary>
		OetUpdatedBy,
		///<summary>OetUpdatedOn. </summary>
		OetUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 7 here (OetCreatedBy at 0 through Rowguid at 6).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderAuditLog'.</summary>
	public enum ENTOrderAuditLogFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EoaCreatedBy. </summary>
		EoaCreatedBy,
		///<summary>EoaCreatedOn. </summary>
		EoaCreatedOn,
		///<summary>EoaEvent. </summary>
		EoaEvent,
		///<summary>EoaId. </summary>
		EoaId,
		///<summary>EoaReceivedDate. </summary>
		EoaReceivedDate,
		///<summary>EoaReceivedQty. </summary>
		EoaReceivedQty,
		///<summary>EoaReceivedUnitPrice. </summary>
		EoaReceivedUnitPrice,
		///<summary>EoaSourceId. </summary>
		EoaSourceId,
		///<summary>EoaUpdatedBy. </summary>
		EoaUpdatedBy,
		///<summary>EoaUpdatedOn. </summary>
		EoaUpdatedOn,
		///<summary>EoaUpdatedUtc. </summary>
		EoaUpdatedUtc,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>OetId. </summary>
		OetId,
		///<summary>PatIdSource. </summary>
		PatIdSource,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 17 here (CoyId at 0 through Rowguid at 16).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderLine'.</summary>
	public enum ENTOrderLineFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EolAouShortCode. </summary>
		EolAouShortCode,
		///<summary>EolAuxGen1. </summary>
		EolAuxGen1,
		///<summary>EolAuxGen2. </summary>
		EolAuxGen2,
		///<summary>EolAuxGen3. </summary>
		EolAuxGen3,
		///<summary>EolAuxVessel. </summary>
		EolAuxVessel,
		///<summary>EolCertificateReceived. </summary>
		EolCertificateReceived,
		///<summary>EolCreatedBy. </summary>
		EolCreatedBy,
		///<summary>EolCreatedOn. </summary>
		EolCreatedOn,
		///<summary>EolDamagedQuantity. </summary>
		EolDamagedQuantity,
		///<summary>EolDamagedQuantityRemarks. </summary>
		EolDamagedQuantityRemarks,
		///<summary>EolDateReceived. </summary>
		EolDateReceived,
		///<summary>EolDeleted. </summary>
		EolDeleted,
		///<summary>EolHfmc1. </summary>
		EolHfmc1,
		///<summary>EolHfmc3. </summary>
		EolHfmc3,
		///<summary>EolId. </summary>
		EolId,
		///<summary>EolIncorrectItem. </summary>
		EolIncorrectItem,
		///<summary>EolItemDamaged. </summary>
		EolItemDamaged,
		///<summary>EolLineNo. </summary>
		EolLineNo,
		///<summary>EolNationality. </summary>
		EolNationality,
		///<summary>EolNotes. </summary>
		EolNotes,
		///<summary>EolPackingQuality. </summary>
		EolPackingQuality,
		///<summary>EolPartsUsedQty. </summary>
		EolPartsUsedQty,
		///<summary>EolPoorQuality. </summary>
		EolPoorQuality,
		///<summary>EolQuantityCancelled. </summary>
		EolQuantityCancelled,
		///<summary>EolQuantityEnquired. </summary>
		EolQuantityEnquired,
		///<summary>EolQuantityOrdered. </summary>
		EolQuantityOrdered,
		///<summary>EolQuantityReceived. </summary>
		EolQuantityReceived,
		///<summary>EolQuantityRequested. </summary>
		EolQuantityRequested,
		///<summary>EolRank. </summary>
		EolRank,
		///<summary>EolReceivedUnitPrice. </summary>
		EolReceivedUnitPrice,
		///<summary>EolRob. </summary>
		EolRob,
		///<summary>EolSeasonal. </summary>
		EolSeasonal,
		///<summary>EolSerialNumber. </summary>
		EolSerialNumber,
		///<summary>EolTotalReceivedAmount. </summary>
		EolTotalReceivedAmount,
		///<summary>EolUpdatedBy. </summary>
		EolUpdatedBy,
		///<summary>EolUpdatedOn. </summary>
		EolUpdatedOn,
		///<summary>EolVessel. </summary>
		EolVessel,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>EppId. </summary>
		EppId,
		///<summary>PsoId. </summary>
		PsoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 44 here (AccId at 0 through Rowguid at 43). With this many members, one
		/// inserted in the middle moves every later position, so a position stored as a number goes
		/// stale.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderNote'.</summary>
	public enum ENTOrderNoteFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EnyId. </summary>
		EnyId,
		///<summary>EonCreatedBy. </summary>
		EonCreatedBy,
		///<summary>EonCreatedOn. </summary>
		EonCreatedOn,
		///<summary>EonDate. </summary>
		EonDate,
		///<summary>EonFrom. </summary>
		EonFrom,
		///<summary>EonId. </summary>
		EonId,
		///<summary>EonIsBudgetExceed. </summary>
		EonIsBudgetExceed,
		///<summary>EonJustification. </summary>
		EonJustification,
		///<summary>EonMessage. </summary>
		EonMessage,
		///<summary>EonReplyPending. </summary>
		EonReplyPending,
		///<summary>EonTitle. </summary>
		EonTitle,
		///<summary>EonTo. </summary>
		EonTo,
		///<summary>EonToCompanyId. </summary>
		EonToCompanyId,
		///<summary>EonToUserId. </summary>
		EonToUserId,
		///<summary>EonUpdatedBy. </summary>
		EonUpdatedBy,
		///<summary>EonUpdatedOn. </summary>
		EonUpdatedOn,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 20 here (CoyId at 0 through Rowguid at 19).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderNoteType'.</summary>
	public enum ENTOrderNoteTypeFieldIndex
	{
		///<summary>EnyCreatedBy. </summary>
		EnyCreatedBy,
		///<summary>EnyCreatedOn. </summary>
		EnyCreatedOn,
		///<summary>EnyDefault. </summary>
		EnyDefault,
		///<summary>EnyId. </summary>
		EnyId,
		///<summary>EnyMessage. </summary>
		EnyMessage,
		///<summary>EnyName. </summary>
		EnyName,
		///<summary>EnyReplyRequested. </summary>
		EnyReplyRequested,
		///<summary>EnyUpdatedBy. </summary>
		EnyUpdatedBy,
		///<summary>EnyUpdatedOn. </summary>
		EnyUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 10 here (EnyCreatedBy at 0 through Rowguid at 9).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderStage'.</summary>
	public enum ENTOrderStageFieldIndex
	{
		///<summary>EosActive. </summary>
		EosActive,
		///<summary>EosCreatedBy. </summary>
		EosCreatedBy,
		///<summary>EosCreatedOn. </summary>
		EosCreatedOn,
		///<summary>EosDescription. </summary>
		EosDescription,
		///<summary>EosGeometry. </summary>
		EosGeometry,
		///<summary>EosId. </summary>
		EosId,
		///<summary>EosShortCode. </summary>
		EosShortCode,
		///<summary>EosUpdatedBy. </summary>
		EosUpdatedBy,
		///<summary>EosUpdatedOn. </summary>
		EosUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 10 here (EosActive at 0 through Rowguid at 9).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderStageStatusMapping'.</summary>
	public enum ENTOrderStageStatusMappingFieldIndex
	{
		///<summary>EosId. </summary>
		EosId,
		///<summary>EsmCreatedBy. </summary>
		EsmCreatedBy,
		///<summary>EsmCreatedOn. </summary>
		EsmCreatedOn,
		///<summary>EsmDeleted. </summary>
		EsmDeleted,
		///<summary>EsmId. </summary>
		EsmId,
		///<summary>EsmInProgress. </summary>
		EsmInProgress,
		///<summary>EsmIsActive. </summary>
		EsmIsActive,
		///<summary>EsmIsOutstanding. </summary>
		EsmIsOutstanding,
		///<summary>EsmSortOrder. </summary>
		EsmSortOrder,
		///<summary>EsmUpdatedBy. </summary>
		EsmUpdatedBy,
		///<summary>EsmUpdatedOn. </summary>
		EsmUpdatedOn,
		///<summary>PsoId. </summary>
		PsoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 13 here (EosId at 0 through Rowguid at 12).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTOrderStatus'.</summary>
	public enum ENTOrderStatusFieldIndex
	{
		///<summary>EssApplicableForChangeStatus. </summary>
		EssApplicableForChangeStatus,
		///<summary>EssApplicableForOrder. </summary>
		EssApplicableForOrder,
		///<summary>EssApplicableForOrderLines. </summary>
		EssApplicableForOrderLines,
		///<summary>EssCreatedBy. </summary>
		EssCreatedBy,
		///<summary>EssCreatedOn. </summary>
		EssCreatedOn,
		///<summary>EssId. </summary>
		EssId,
		///<summary>EssName. </summary>
		EssName,
		///<summary>EssUpdatedBy. </summary>
		EssUpdatedBy,
		///<summary>EssUpdatedOn. </summary>
		EssUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 10 here (EssApplicableForChangeStatus at 0 through Rowguid at 9).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTPURCHINVENTORYEQUIP'.</summary>
	public enum ENTPURCHINVENTORYEQUIPFieldIndex
	{
		///<summary>EpeCreatedBy. </summary>
		EpeCreatedBy,
		///<summary>EpeCreatedOn. </summary>
		EpeCreatedOn,
		///<summary>EpeDeleted. </summary>
		EpeDeleted,
		///<summary>EpeId. </summary>
		EpeId,
		///<summary>EpeNumberFitted. </summary>
		EpeNumberFitted,
		///<summary>EpeUpdatedBy. </summary>
		EpeUpdatedBy,
		///<summary>EpeUpdatedOn. </summary>
		EpeUpdatedOn,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>EppId. </summary>
		EppId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 10 here (EpeCreatedBy at 0 through Rowguid at 9).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTPURCHINVENTORY'.</summary>
	public enum ENTPURCHINVENTORYFieldIndex
	{
		///<summary>CmpRentedFrom. </summary>
		CmpRentedFrom,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DglId. </summary>
		DglId,
		///<summary>EciId. </summary>
		EciId,
		///<summary>EpiAllocatedQuantity. </summary>
		EpiAllocatedQuantity,
		///<summary>EpiAvgLeadTime. </summary>
		EpiAvgLeadTime,
		///<summary>EpiCertificateName. </summary>
		EpiCertificateName,
		///<summary>EpiCertificateRequired. </summary>
		EpiCertificateRequired,
		///<summary>EpiCreatedBy. </summary>
		EpiCreatedBy,
		///<summary>EpiCreatedOn. </summary>
		EpiCreatedOn,
		///<summary>EpiDangerousGoods. </summary>
		EpiDangerousGoods,
		///<summary>EpiDeleted. </summary>
		EpiDeleted,
		///<summary>EpiDrawingPos. </summary>
		EpiDrawingPos,
		///<summary>EpiHarmonizedNumber. </summary>
		EpiHarmonizedNumber,
		///<summary>EpiHarmonizedWeight. </summary>
		EpiHarmonizedWeight,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>EpiLastPurchaseCost. </summary>
		EpiLastPurchaseCost,
		///<summary>EpiLastSalesCost. </summary>
		EpiLastSalesCost,
		///<summary>EpiLeadTime. </summary>
		EpiLeadTime,
		///<summary>EpiMakersRef. </summary>
		EpiMakersRef,
		///<summary>EpiOperationalMinStock. </summary>
		EpiOperationalMinStock,
		///<summary>EpiPlateSheetNumber. </summary>
		EpiPlateSheetNumber,
		///<summary>EpiQrcodeImage. </summary>
		EpiQrcodeImage,
		///<summary>EpiRented. </summary>
		EpiRented,
		///<summary>EpiReorderQty. </summary>
		EpiReorderQty,
		///<summary>EpiShelfLifeDuration. </summary>
		EpiShelfLifeDuration,
		///<summary>EpiUpdatedBy. </summary>
		EpiUpdatedBy,
		///<summary>EpiUpdatedOn. </summary>
		EpiUpdatedOn,
		///<summary>EpiVolume. </summary>
		EpiVolume,
		///<summary>EpiWeight. </summary>
		EpiWeight,
		///<summary>EppComment. </summary>
		EppComment,
		///<summary>EppCritical. </summary>
		EppCritical,
		///<summary>EppEpiMaxStock. </summary>
		EppEpiMaxStock,
		///<summary>EppEpiMinStock. </summary>
		EppEpiMinStock,
		///<summary>EppEpiStockItem. </summary>
		EppEpiStockItem,
		///<summary>EppName. </summary>
		EppName,
		///<summary>EppRob. </summary>
		EppRob,
		///<summary>MlaIdShelfLifeDuration. </summary>
		MlaIdShelfLifeDuration,
		///<summary>MunId. </summary>
		MunId,
		///<summary>MunIdVolume. </summary>
		MunIdVolume,
		///<summary>MunIdWeight. </summary>
		MunIdWeight,
		///<summary>PatIdPartType. </summary>
		PatIdPartType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 43 here (CmpRentedFrom at 0 through Rowguid at 42).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTPURCHPARTICULAR'.</summary>
	public enum ENTPURCHPARTICULARFieldIndex
	{
		///<summary>AccIdServiceAccountCode. </summary>
		AccIdServiceAccountCode,
		///<summary>AccIdSpareAccountCode. </summary>
		AccIdSpareAccountCode,
		///<summary>CmpIdServiceDefaultSupplier. </summary>
		CmpIdServiceDefaultSupplier,
		///<summary>CmpIdSpareDefaultSupplier. </summary>
		CmpIdSpareDefaultSupplier,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>EdtId. </summary>
		EdtId,
		///<summary>EppActive. </summary>
		EppActive,
		///<summary>EppClassCode. </summary>
		EppClassCode,
		///<summary>EppClassName. </summary>
		EppClassName,
		///<summary>EppClassSerialNumber. </summary>
		EppClassSerialNumber,
		///<summary>EppCode. </summary>
		EppCode,
		///<summary>EppCreatedBy. </summary>
		EppCreatedBy,
		///<summary>EppCreatedOn. </summary>
		EppCreatedOn,
		///<summary>EppDeleted. </summary>
		EppDeleted,
		///<summary>EppDetails. </summary>
		EppDetails,
		///<summary>EppId. </summary>
		EppId,
		///<summary>EppIsCritical. </summary>
		EppIsCritical,
		///<summary>EppIsDefaultService. </summary>
		EppIsDefaultService,
		///<summary>EppManufacturerId. </summary>
		EppManufacturerId,
		///<summary>EppName. </summary>
		EppName,
		///<summary>EppParentId. </summary>
		EppParentId,
		///<summary>EppPosition. </summary>
		EppPosition,
		///<summary>EppQrcodeImage. </summary>
		EppQrcodeImage,
		///<summary>EppSequence. </summary>
		EppSequence,
		///<summary>EppSerNo. </summary>
		EppSerNo,
		///<summary>EppSortIndex. </summary>
		EppSortIndex,
		///<summary>EppUpdatedBy. </summary>
		EppUpdatedBy,
		///<summary>EppUpdatedOn. </summary>
		EppUpdatedOn,
		///<summary>EppWarrantyEndDate. </summary>
		EppWarrantyEndDate,
		///<summary>MlaIdAlternativeNumber. </summary>
		MlaIdAlternativeNumber,
		///<summary>PatIdType. </summary>
		PatIdType,
		///<summary>PptId. </summary>
		PptId,
		///<summary>PtrAlternateName. </summary>
		PtrAlternateName,
		///<summary>PtrAlternativeNumber. </summary>
		PtrAlternativeNumber,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 36 here (AccIdServiceAccountCode at 0 through Rowguid at 35).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTPurchInventoryAuditLog'.</summary>
	public enum ENTPurchInventoryAuditLogFieldIndex
	{
		///<summary>EiaCreatedBy. </summary>
		EiaCreatedBy,
		///<summary>EiaCreatedOn. </summary>
		EiaCreatedOn,
		///<summary>EiaEvent. </summary>
		EiaEvent,
		///<summary>EiaId. </summary>
		EiaId,
		///<summary>EiaUpdatedBy. </summary>
		EiaUpdatedBy,
		///<summary>EiaUpdatedOn. </summary>
		EiaUpdatedOn,
		///<summary>EiaUpdatedUtc. </summary>
		EiaUpdatedUtc,
		///<summary>EieId. </summary>
		EieId,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 11 here (EiaCreatedBy at 0 through Rowguid at 10).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTPurchInventoryauditLogEventType'.</summary>
	public enum ENTPurchInventoryauditLogEventTypeFieldIndex
	{
		///<summary>EieCreatedBy. </summary>
		EieCreatedBy,
		///<summary>EieCreatedOn. </summary>
		EieCreatedOn,
		///<summary>EieId. </summary>
		EieId,
		///<summary>EieName. </summary>
		EieName,
		///<summary>EieUpdatedBy. </summary>
		EieUpdatedBy,
		///<summary>EieUpdatedOn. </summary>
		EieUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 7 here (EieCreatedBy at 0 through Rowguid at 6).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTPurchOrder'.</summary>
	public enum ENTPurchOrderFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>EchId. </summary>
		EchId,
		///<summary>EodId. </summary>
		EodId,
		///<summary>EosId. </summary>
		EosId,
		///<summary>EpoAccessoryWork. </summary>
		EpoAccessoryWork,
		///<summary>EpoAmountBalance. </summary>
		EpoAmountBalance,
		///<summary>EpoAmountBalanceProposed. </summary>
		EpoAmountBalanceProposed,
		///<summary>EpoAmountBase. </summary>
		EpoAmountBase,
		///<summary>EpoAmountCurr. </summary>
		EpoAmountCurr,
		///<summary>EpoAmountOrigin. </summary>
		EpoAmountOrigin,
		///<summary>EpoAuoShortCode. </summary>
		EpoAuoShortCode,
		///<summary>EpoAuthLevel. </summary>
		EpoAuthLevel,
		///<summary>EpoAuxGen1. </summary>
		EpoAuxGen1,
		///<summary>EpoAuxGen2. </summary>
		EpoAuxGen2,
		///<summary>EpoAuxGen3. </summary>
		EpoAuxGen3,
		///<summary>EpoAuxVessel. </summary>
		EpoAuxVessel,
		///<summary>EpoBalanceCurr. </summary>
		EpoBalanceCurr,
		///<summary>EpoBudgetReason. </summary>
		EpoBudgetReason,
		///<summary>EpoCreatedBy. </summary>
		EpoCreatedBy,
		///<summary>EpoCreatedOn. </summary>
		EpoCreatedOn,
		///<summary>EpoDateAuthorised. </summary>
		EpoDateAuthorised,
		///<summary>EpoDateConfirmed. </summary>
		EpoDateConfirmed,
		///<summary>EpoDateEntered. </summary>
		EpoDateEntered,
		///<summary>EpoDateExpectDelivery. </summary>
		EpoDateExpectDelivery,
		///<summary>EpoDateOriginated. </summary>
		EpoDateOriginated,
		///<summary>EpoDateReceived. </summary>
		EpoDateReceived,
		///<summary>EpoDateStatus. </summary>
		EpoDateStatus,
		///<summary>EpoDateSupplierDelivered. </summary>
		EpoDateSupplierDelivered,
		///<summary>EpoDeleted. </summary>
		EpoDeleted,
		///<summary>EpoDeliveryDate. </summary>
		EpoDeliveryDate,
		///<summary>EpoEnterBy. </summary>
		EpoEnterBy,
		///<summary>EpoEstimate. </summary>
		EpoEstimate,
		///<summary>EpoFreightBalance. </summary>
		EpoFreightBalance,
		///<summary>EpoFreightBalanceProposed. </summary>
		EpoFreightBalanceProposed,
		///<summary>EpoFreightCurr. </summary>
		EpoFreightCurr,
		///<summary>EpoHazard. </summary>
		EpoHazard,
		///<summary>EpoHfmc1. </summary>
		EpoHfmc1,
		///<summary>EpoHfmc3. </summary>
		EpoHfmc3,
		///<summary>EpoId. </summary>
		EpoId,
		///<summary>EpoJustification. </summary>
		EpoJustification,
		///<summary>EpoLongTermStorage. </summary>
		EpoLongTermStorage,
		///<summary>EpoMaterialDeclaration. </summary>
		EpoMaterialDeclaration,
		///<summary>EpoNationality. </summary>
		EpoNationality,
		///<summary>EpoNotes. </summary>
		EpoNotes,
		///<summary>EpoOrderDate. </summary>
		EpoOrderDate,
		///<summary>EpoOrderName. </summary>
		EpoOrderName,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>EpoOriginator. </summary>
		EpoOriginator,
		///<summary>EpoOwnerAuthorise. </summary>
		EpoOwnerAuthorise,
		///<summary>EpoPaymentTerm. </summary>
		EpoPaymentTerm,
		///<summary>EpoPieces. </summary>
		EpoPieces,
		///<summary>EpoPrevBalance. </summary>
		EpoPrevBalance,
		///<summary>EpoPrevstatus. </summary>
		EpoPrevstatus,
		///<summary>EpoProjectNo. </summary>
		EpoProjectNo,
		///<summary>EpoQualityAcceptable. </summary>
		EpoQualityAcceptable,
		///<summary>EpoRank. </summary>
		EpoRank,
		///<summary>EpoReceivedAmountCurr. </summary>
		EpoReceivedAmountCurr,
		///<summary>EpoRef. </summary>
		EpoRef,
		///<summary>EpoRequestAdditionalInfo. </summary>
		EpoRequestAdditionalInfo,
		///<summary>EpoSeasonal. </summary>
		EpoSeasonal,
		///<summary>EpoTotalCbm. </summary>
		EpoTotalCbm,
		///<summary>EpoTypeAppCerRec. </summary>
		EpoTypeAppCerRec,
		///<summary>EpoTypeAppCerReq. </summary>
		EpoTypeAppCerReq,
		///<summary>EpoUpdatedBy. </summary>
		EpoUpdatedBy,
		///<summary>EpoUpdatedOn. </summary>
		EpoUpdatedOn,
		///<summary>EpoVessel. </summary>
		EpoVessel,
		///<summary>EpoWeight. </summary>
		EpoWeight,
		///<summary>EppId. </summary>
		EppId,
		///<summary>PatIdOrderPriority. </summary>
		PatIdOrderPriority,
		///<summary>PatIdOrderType. </summary>
		PatIdOrderType,
		///<summary>PmdId. </summary>
		PmdId,
		///<summary>PsoId. </summary>
		PsoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SopId. </summary>
		SopId,
		///<summary>SptId. </summary>
		SptId,
		/// <summary>
		/// Count sentinel, 79 here (AccId at 0 through SptId at 78), the largest field list in this
		/// file. Rowguid is not last in this enum: it sits at 76, ahead of SopId and SptId.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTPurchOrderTracking'.</summary>
	public enum ENTPurchOrderTrackingFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>EtkId. </summary>
		EtkId,
		///<summary>EtkTrackedBy. </summary>
		EtkTrackedBy,
		///<summary>EtkTrackedOn. </summary>
		EtkTrackedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 6 here (CoyId at 0 through Rowguid at 5).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTSupOrder'.</summary>
	public enum ENTSupOrderFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>EsoAuthorised. </summary>
		EsoAuthorised,
		///<summary>EsoAuthorisedBy. </summary>
		EsoAuthorisedBy,
		///<summary>EsoComments. </summary>
		EsoComments,
		///<summary>EsoCreatedBy. </summary>
		EsoCreatedBy,
		///<summary>EsoCreatedOn. </summary>
		EsoCreatedOn,
		///<summary>EsoDateEnqReceived. </summary>
		EsoDateEnqReceived,
		///<summary>EsoDateEnqResp. </summary>
		EsoDateEnqResp,
		///<summary>EsoDateEnqSent. </summary>
		EsoDateEnqSent,
		///<summary>EsoDateOrdered. </summary>
		EsoDateOrdered,
		///<summary>EsoDiscount. </summary>
		EsoDiscount,
		///<summary>EsoEnquired. </summary>
		EsoEnquired,
		///<summary>EsoExWorksCountry. </summary>
		EsoExWorksCountry,
		///<summary>EsoExWorksDays. </summary>
		EsoExWorksDays,
		///<summary>EsoExWorksLoc. </summary>
		EsoExWorksLoc,
		///<summary>EsoFreightCost. </summary>
		EsoFreightCost,
		///<summary>EsoFull. </summary>
		EsoFull,
		///<summary>EsoHazard. </summary>
		EsoHazard,
		///<summary>EsoId. </summary>
		EsoId,
		///<summary>EsoIsLinked. </summary>
		EsoIsLinked,
		///<summary>EsoIsPreferred. </summary>
		EsoIsPreferred,
		///<summary>EsoIsProformaRequested. </summary>
		EsoIsProformaRequested,
		///<summary>EsoNotes. </summary>
		EsoNotes,
		///<summary>EsoOrderDeleted. </summary>
		EsoOrderDeleted,
		///<summary>EsoOrdered. </summary>
		EsoOrdered,
		///<summary>EsoOrderedBy. </summary>
		EsoOrderedBy,
		///<summary>EsoOrderValidTill. </summary>
		EsoOrderValidTill,
		///<summary>EsoPreferredReason. </summary>
		EsoPreferredReason,
		///<summary>EsoReference. </summary>
		EsoReference,
		///<summary>EsoSendMail. </summary>
		EsoSendMail,
		///<summary>EsoSolcount. </summary>
		EsoSolcount,
		///<summary>EsoTotalCost. </summary>
		EsoTotalCost,
		///<summary>EsoUpdatedBy. </summary>
		EsoUpdatedBy,
		///<summary>EsoUpdatedOn. </summary>
		EsoUpdatedOn,
		///<summary>PsoId. </summary>
		PsoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SptId. </summary>
		SptId,
		///<summary>SqtId. </summary>
		SqtId,
		/// <summary>
		/// Count sentinel, 41 here (CmpId at 0 through SqtId at 40). Rowguid sits at 38, not at the
		/// end.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTSupOrderLine'.</summary>
	public enum ENTSupOrderLineFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>EolId. </summary>
		EolId,
		///<summary>EslCreatedBy. </summary>
		EslCreatedBy,
		///<summary>EslCreatedOn. </summary>
		EslCreatedOn,
		///<summary>EslDiscount. </summary>
		EslDiscount,
		///<summary>EslExWorksDays. </summary>
		EslExWorksDays,
		///<summary>EslId. </summary>
		EslId,
		///<summary>EslNotes. </summary>
		EslNotes,
		///<summary>EslUnitPrice. </summary>
		EslUnitPrice,
		///<summary>EslUnits. </summary>
		EslUnits,
		///<summary>EslUpdatedBy. </summary>
		EslUpdatedBy,
		///<summary>EslUpdatedOn. </summary>
		EslUpdatedOn,
		///<summary>EsoId. </summary>
		EsoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 15 here (CmpId at 0 through Rowguid at 14).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENTTechDocument'.</summary>
	public enum ENTTechDocumentFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DctId. </summary>
		DctId,
		///<summary>EdcComment. </summary>
		EdcComment,
		///<summary>EdcCreatedBy. </summary>
		EdcCreatedBy,
		///<summary>EdcCreatedOn. </summary>
		EdcCreatedOn,
		///<summary>EdcId. </summary>
		EdcId,
		///<summary>EdcUpdatedBy. </summary>
		EdcUpdatedBy,
		///<summary>EdcUpdatedOn. </summary>
		EdcUpdatedOn,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Title. </summary>
		Title,
		/// <summary>
		/// Count sentinel, 11 here (CoyId at 0 through Title at 10).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENVMANLogbookSignOffDetail'.</summary>
	public enum ENVMANLogbookSignOffDetailFieldIndex
	{
		///<summary>EalIdAnnexure. </summary>
		EalIdAnnexure,
		///<summary>EalIdLogbookType. </summary>
		EalIdLogbookType,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>LsdCreatedBy. </summary>
		LsdCreatedBy,
		///<summary>LsdCreatedOn. </summary>
		LsdCreatedOn,
		///<summary>LsdId. </summary>
		LsdId,
		///<summary>LsdLogbookSignOffDate. </summary>
		LsdLogbookSignOffDate,
		///<summary>LsdUpdatedBy. </summary>
		LsdUpdatedBy,
		///<summary>LsdUpdatedOn. </summary>
		LsdUpdatedOn,
		///<summary>LsdUpdatedUtc. </summary>
		LsdUpdatedUtc,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 14 here (EalIdAnnexure at 0 through VesId at 13).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'ENVMANLogbookSignOffStatusDetail'.</summary>
	public enum ENVMANLogbookSignOffStatusDetailFieldIndex
	{
		///<summary>EalIdAnnexure. </summary>
		EalIdAnnexure,
		///<summary>EalIdLogbookType. </summary>
		EalIdLogbookType,
		///<summary>EalIdStatus. </summary>
		EalIdStatus,
		///<summary>ElsCreatedBy. </summary>
		ElsCreatedBy,
		///<summary>ElsCreatedOn. </summary>
		ElsCreatedOn,
		///<summary>ElsId. </summary>
		ElsId,
		///<summary>ElsLogbookStatusDate. </summary>
		ElsLogbookStatusDate,
		///<summary>ElsUpdatedBy. </summary>
		ElsUpdatedBy,
		///<summary>ElsUpdatedOn. </summary>
		ElsUpdatedOn,
		///<summary>ElsUpdatedUtc. </summary>
		ElsUpdatedUtc,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 14 here. The first three and last four members sit at the same positions
		/// as in ENVMANLogbookSignOffDetailFieldIndex, but the enums are separate types and need a
		/// cast to mix.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVAttributeLookup'.</summary>
	public enum EUMRVAttributeLookupFieldIndex
	{
		///<summary>EalActive. </summary>
		EalActive,
		///<summary>EalCreatedBy. </summary>
		EalCreatedBy,
		///<summary>EalCreatedOn. </summary>
		EalCreatedOn,
		///<summary>EalDescription. </summary>
		EalDescription,
		///<summary>EalId. </summary>
		EalId,
		///<summary>EalLookupCode. </summary>
		EalLookupCode,
		///<summary>EalName. </summary>
		EalName,
		///<summary>EalSortIndex. </summary>
		EalSortIndex,
		///<summary>EalUpdatedBy. </summary>
		EalUpdatedBy,
		///<summary>EalUpdatedOn. </summary>
		EalUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 11 here (EalActive at 0 through Rowguid at 10).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVCalculation'.</summary>
	public enum EUMRVCalculationFieldIndex
	{
		///<summary>EvcAnchorHshfoemission. </summary>
		EvcAnchorHshfoemission,
		///<summary>EvcAnchorLngemission. </summary>
		EvcAnchorLngemission,
		///<summary>EvcAnchorLshfoemission. </summary>
		EvcAnchorLshfoemission,
		///<summary>EvcAnchorMdoemission. </summary>
		EvcAnchorMdoemission,
		///<summary>EvcAnchorMgoemission. </summary>
		EvcAnchorMgoemission,
		///<summary>EvcCo2EmisPerTranspWorkInM3. </summary>
		EvcCo2EmisPerTranspWorkInM3,
		///<summary>EvcCo2EmisPerTranspWorkInMt. </summary>
		EvcCo2EmisPerTranspWorkInMt,
		///<summary>EvcCo2EmisPerTranspWorkInPax. </summary>
		EvcCo2EmisPerTranspWorkInPax,
		///<summary>EvcCo2EmissionPerDistance. </summary>
		EvcCo2EmissionPerDistance,
		///<summary>EvcCreatedBy. </summary>
		EvcCreatedBy,
		///<summary>EvcCreatedOn. </summary>
		EvcCreatedOn,
		///<summary>EvcFuelConsPerDistance. </summary>
		EvcFuelConsPerDistance,
		///<summary>EvcFuelConsPerTranspWorkInM3. </summary>
		EvcFuelConsPerTranspWorkInM3,
		///<summary>EvcFuelConsPerTranspWorkInMt. </summary>
		EvcFuelConsPerTranspWorkInMt,
		///<summary>EvcFuelConsPerTranspWorkInPax. </summary>
		EvcFuelConsPerTranspWorkInPax,
		///<summary>EvcHshfoemission. </summary>
		EvcHshfoemission,
		///<summary>EvcId. </summary>
		EvcId,
		///<summary>EvcLngemission. </summary>
		EvcLngemission,
		///<summary>EvcLshfoemission. </summary>
		EvcLshfoemission,
		///<summary>EvcMdoemission. </summary>
		EvcMdoemission,
		///<summary>EvcMgoemission. </summary>
		EvcMgoemission,
		///<summary>EvcTransportWorkInM3. </summary>
		EvcTransportWorkInM3,
		///<summary>EvcTransportWorkInMt. </summary>
		EvcTransportWorkInMt,
		///<summary>EvcTransportWorkInPax. </summary>
		EvcTransportWorkInPax,
		///<summary>EvcUpdatedBy. </summary>
		EvcUpdatedBy,
		///<summary>EvcUpdatedOn. </summary>
		EvcUpdatedOn,
		///<summary>EvhId. </summary>
		EvhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 29 here (EvcAnchorHshfoemission at 0 through VesId at 28).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVEmissionSource'.</summary>
	public enum EUMRVEmissionSourceFieldIndex
	{
		///<summary>EalIdEmissionSource. </summary>
		EalIdEmissionSource,
		///<summary>EalIdMethod. </summary>
		EalIdMethod,
		///<summary>EasCreatedBy. </summary>
		EasCreatedBy,
		///<summary>EasCreatedOn. </summary>
		EasCreatedOn,
		///<summary>EasDeleted. </summary>
		EasDeleted,
		///<summary>EasId. </summary>
		EasId,
		///<summary>EasIdentificationNumber. </summary>
		EasIdentificationNumber,
		///<summary>EasMonitoringMethods. </summary>
		EasMonitoringMethods,
		///<summary>EasPossibleFuels. </summary>
		EasPossibleFuels,
		///<summary>EasRatingPower. </summary>
		EasRatingPower,
		///<summary>EasSfoc. </summary>
		EasSfoc,
		///<summary>EasSourceName. </summary>
		EasSourceName,
		///<summary>EasSourceType. </summary>
		EasSourceType,
		///<summary>EasTechnicalDescription. </summary>
		EasTechnicalDescription,
		///<summary>EasUncertaintyLevel. </summary>
		EasUncertaintyLevel,
		///<summary>EasUncertaintyLevelSource. </summary>
		EasUncertaintyLevelSource,
		///<summary>EasUpdatedBy. </summary>
		EasUpdatedBy,
		///<summary>EasUpdatedOn. </summary>
		EasUpdatedOn,
		///<summary>EasYearOfInstallation. </summary>
		EasYearOfInstallation,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 21 here (EalIdEmissionSource at 0 through VesId at 20).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVFuelTank'.</summary>
	public enum EUMRVFuelTankFieldIndex
	{
		///<summary>EetDensityMethod. </summary>
		EetDensityMethod,
		///<summary>EtfCreatedBy. </summary>
		EtfCreatedBy,
		///<summary>EtfCreatedOn. </summary>
		EtfCreatedOn,
		///<summary>EtfDeleted. </summary>
		EtfDeleted,
		///<summary>EtfFuelType. </summary>
		EtfFuelType,
		///<summary>EtfId. </summary>
		EtfId,
		///<summary>EtfMonitoringMethods. </summary>
		EtfMonitoringMethods,
		///<summary>EtfPossibleFuels. </summary>
		EtfPossibleFuels,
		///<summary>EtfTank. </summary>
		EtfTank,
		///<summary>EtfTechnicalDescription. </summary>
		EtfTechnicalDescription,
		///<summary>EtfUncertaintyLevel. </summary>
		EtfUncertaintyLevel,
		///<summary>EtfUncertaintyLevelSource. </summary>
		EtfUncertaintyLevelSource,
		///<summary>EtfUpdatedBy. </summary>
		EtfUpdatedBy,
		///<summary>EtfUpdatedOn. </summary>
		EtfUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 16 here (EetDensityMethod at 0 through VesId at 15).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVFuelTypeEmissionFactor'.</summary>
	public enum EUMRVFuelTypeEmissionFactorFieldIndex
	{
		///<summary>EalIdFactorRef. </summary>
		EalIdFactorRef,
		///<summary>EalIdFuelOrigin. </summary>
		EalIdFuelOrigin,
		///<summary>EetCreatedBy. </summary>
		EetCreatedBy,
		///<summary>EetCreatedOn. </summary>
		EetCreatedOn,
		///<summary>EetDeleted. </summary>
		EetDeleted,
		///<summary>EetDensityMethod. </summary>
		EetDensityMethod,
		///<summary>EetFactor. </summary>
		EetFactor,
		///<summary>EetFuelTypeId. </summary>
		EetFuelTypeId,
		///<summary>EetId. </summary>
		EetId,
		///<summary>EetMethodologyDescription. </summary>
		EetMethodologyDescription,
		///<summary>EetOther. </summary>
		EetOther,
		///<summary>EetUpdatedBy. </summary>
		EetUpdatedBy,
		///<summary>EetUpdatedOn. </summary>
		EetUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 15 here (EalIdFactorRef at 0 through VesId at 14).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVMeasuringEquipmentEntry'.</summary>
	public enum EUMRVMeasuringEquipmentEntryFieldIndex
	{
		///<summary>EmeAppliedTo. </summary>
		EmeAppliedTo,
		///<summary>EmeCreatedBy. </summary>
		EmeCreatedBy,
		///<summary>EmeCreatedOn. </summary>
		EmeCreatedOn,
		///<summary>EmeDeleted. </summary>
		EmeDeleted,
		///<summary>EmeEquipmentName. </summary>
		EmeEquipmentName,
		///<summary>EmeId. </summary>
		EmeId,
		///<summary>EmeOther. </summary>
		EmeOther,
		///<summary>EmeTechnicalDescription. </summary>
		EmeTechnicalDescription,
		///<summary>EmeUpdatedBy. </summary>
		EmeUpdatedBy,
		///<summary>EmeUpdatedOn. </summary>
		EmeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 12 here (EmeAppliedTo at 0 through VesId at 11).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVMeasuringEquipment'.</summary>
	public enum EUMRVMeasuringEquipmentFieldIndex
	{
		///<summary>EalId. </summary>
		EalId,
		///<summary>EmeId. </summary>
		EmeId,
		///<summary>EmmId. </summary>
		EmmId,
		///<summary>EmmSourceId. </summary>
		EmmSourceId,
		///<summary>EtfCreatedBy. </summary>
		EtfCreatedBy,
		///<summary>EtfCreatedOn. </summary>
		EtfCreatedOn,
		///<summary>EtfDeleted. </summary>
		EtfDeleted,
		///<summary>EtfUpdatedBy. </summary>
		EtfUpdatedBy,
		///<summary>EtfUpdatedOn. </summary>
		EtfUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 11 here (EalId at 0 through VesId at 10).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVMonitoringMethod'.</summary>
	public enum EUMRVMonitoringMethodFieldIndex
	{
		///<summary>EalId. </summary>
		EalId,
		///<summary>EmmCreatedBy. </summary>
		EmmCreatedBy,
		///<summary>EmmCreatedOn. </summary>
		EmmCreatedOn,
		///<summary>EmmDeleted. </summary>
		EmmDeleted,
		///<summary>EmmId. </summary>
		EmmId,
		///<summary>EmmUncertaintyLevel. </summary>
		EmmUncertaintyLevel,
		///<summary>EmmUpdatedBy. </summary>
		EmmUpdatedBy,
		///<summary>EmmUpdatedOn. </summary>
		EmmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 10 here (EalId at 0 through VesId at 9).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVProcedureAnnex'.</summary>
	public enum EUMRVProcedureAnnexFieldIndex
	{
		///<summary>EalIdSourceId. </summary>
		EalIdSourceId,
		///<summary>EpaCreatedBy. </summary>
		EpaCreatedBy,
		///<summary>EpaCreatedOn. </summary>
		EpaCreatedOn,
		///<summary>EpaDeleted. </summary>
		EpaDeleted,
		///<summary>EpaId. </summary>
		EpaId,
		///<summary>EpaUpdatedBy. </summary>
		EpaUpdatedBy,
		///<summary>EpaUpdatedOn. </summary>
		EpaUpdatedOn,
		///<summary>EpaValue. </summary>
		EpaValue,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 10 here (EalIdSourceId at 0 through VesId at 9).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVVerifierInformation'.</summary>
	public enum EUMRVVerifierInformationFieldIndex
	{
		///<summary>CntId. </summary>
		CntId,
		///<summary>EviAccreditationNo. </summary>
		EviAccreditationNo,
		///<summary>EviAddressLine1. </summary>
		EviAddressLine1,
		///<summary>EviAddressLine2. </summary>
		EviAddressLine2,
		///<summary>EviCity. </summary>
		EviCity,
		///<summary>EviCreatedBy. </summary>
		EviCreatedBy,
		///<summary>EviCreatedOn. </summary>
		EviCreatedOn,
		///<summary>EviDeleted. </summary>
		EviDeleted,
		///<summary>EviEmissionReportXml. </summary>
		EviEmissionReportXml,
		///<summary>EviId. </summary>
		EviId,
		///<summary>EviMonitoringPlanXml. </summary>
		EviMonitoringPlanXml,
		///<summary>EviName. </summary>
		EviName,
		///<summary>EviPostalCode. </summary>
		EviPostalCode,
		///<summary>EviState. </summary>
		EviState,
		///<summary>EviUpdatedBy. </summary>
		EviUpdatedBy,
		///<summary>EviUpdatedOn. </summary>
		EviUpdatedOn,
		///<summary>EviVerifierStatement. </summary>
		EviVerifierStatement,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 19 here (CntId at 0 through VesId at 18).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVVoyageDetail'.</summary>
	public enum EUMRVVoyageDetailFieldIndex
	{
		///<summary>EvdActivityType. </summary>
		EvdActivityType,
		///<summary>EvdAnchorCo2EmisPerTranspWorkInM3. </summary>
		EvdAnchorCo2EmisPerTranspWorkInM3,
		///<summary>EvdAnchorCo2EmisPerTranspWorkInMt. </summary>
		EvdAnchorCo2EmisPerTranspWorkInMt,
		///<summary>EvdAnchorCo2EmisPerTranspWorkInPax. </summary>
		EvdAnchorCo2EmisPerTranspWorkInPax,
		///<summary>EvdAnchorCo2EmissionPerDistance. </summary>
		EvdAnchorCo2EmissionPerDistance,
		///<summary>EvdAnchorDistance. </summary>
		EvdAnchorDistance,
		///<summary>EvdAnchorFuelConsPerDistance. </summary>
		EvdAnchorFuelConsPerDistance,
		///<summary>EvdAnchorFuelConsPerTranspWorkInM3. </summary>
		EvdAnchorFuelConsPerTranspWorkInM3,
		///<summary>EvdAnchorFuelConsPerTranspWorkInMt. </summary>
		EvdAnchorFuelConsPerTranspWorkInMt,
		///<summary>EvdAnchorFuelConsPerTranspWorkInPax. </summary>
		EvdAnchorFuelConsPerTranspWorkInPax,
		///<summary>EvdAnchorHshfoconsumption. </summary>
		EvdAnchorHshfoconsumption,
		///<summary>EvdAnchorHshfoemission. </summary>
		EvdAnchorHshfoemission,
		///<summary>EvdAnchorLngconsumption. </summary>
		EvdAnchorLngconsumption,
		///<summary>EvdAnchorLngemission. </summary>
		EvdAnchorLngemission,
		///<summary>EvdAnchorLshfoconsumption. </summary>
		EvdAnchorLshfoconsumption,
		///<summary>EvdAnchorLshfoemission. </summary>
		EvdAnchorLshfoemission,
		///<summary>EvdAnchorMdoconsumption. </summary>
		EvdAnchorMdoconsumption,
		///<summary>EvdAnchorMdoemission. </summary>
		EvdAnchorMdoemission,
		///<summary>EvdAnchorMgoconsumption. </summary>
		EvdAnchorMgoconsumption,
		///<summary>EvdAnchorMgoemission. </summary>
		EvdAnchorMgoemission,
		///<summary>EvdAnchorTransportWorkInM3. </summary>
		EvdAnchorTransportWorkInM3,
		///<summary>EvdAnchorTransportWorkInMt. </summary>
		EvdAnchorTransportWorkInMt,
		///<summary>EvdAnchorTransportWorkInPax. </summary>
		EvdAnchorTransportWorkInPax,
		///<summary>EvdArrivalDate. </summary>
		EvdArrivalDate,
		///<summary>EvdArrivalPort. </summary>
		EvdArrivalPort,
		///<summary>EvdAtBerth. </summary>
		EvdAtBerth,
		///<summary>EvdBallast. </summary>
		EvdBallast,
		///<summary>EvdBreakOrAnchorHrs. </summary>
		EvdBreakOrAnchorHrs,
		///<summary>EvdCargoCarriedInM3. </summary>
		EvdCargoCarriedInM3,
		///<summary>EvdCargoCarriedInMt. </summary>
		EvdCargoCarriedInMt,
		///<summary>EvdCargoCarriedInPax. </summary>
		EvdCargoCarriedInPax,
		///<summary>EvdCargoDescription. </summary>
		EvdCargoDescription,
		///<summary>EvdCharterId. </summary>
		EvdCharterId,
		///<summary>EvdCo2EmisPerTranspWorkInM3. </summary>
		EvdCo2EmisPerTranspWorkInM3,
		///<summary>EvdCo2EmisPerTranspWorkInMt. </summary>
		EvdCo2EmisPerTranspWorkInMt,
		///<summary>EvdCo2EmisPerTranspWorkInPax. </summary>
		EvdCo2EmisPerTranspWorkInPax,
		///<summary>EvdCo2EmissionPerDistance. </summary>
		EvdCo2EmissionPerDistance,
		///<summary>EvdCreatedBy. </summary>
		EvdCreatedBy,
		///<summary>EvdCreatedOn. </summary>
		EvdCreatedOn,
		///<summary>EvdDeleted. </summary>
		EvdDeleted,
		///<summary>EvdDepartureDate. </summary>
		EvdDepartureDate,
		///<summary>EvdDestPort. </summary>
		EvdDestPort,
		///<summary>EvdDistTravelled. </summary>
		EvdDistTravelled,
		///<summary>EvdFuelConsPerDistance. </summary>
		EvdFuelConsPerDistance,
		///<summary>EvdFuelConsPerTranspWorkInM3. </summary>
		EvdFuelConsPerTranspWorkInM3,
		///<summary>EvdFuelConsPerTranspWorkInMt. </summary>
		EvdFuelConsPerTranspWorkInMt,
		///<summary>EvdFuelConsPerTranspWorkInPax. </summary>
		EvdFuelConsPerTranspWorkInPax,
		///<summary>EvdHshfoconsumption. </summary>
		EvdHshfoconsumption,
		///<summary>EvdHshfoemission. </summary>
		EvdHshfoemission,
		///<summary>EvdId. </summary>
		EvdId,
		///<summary>EvdLngconsumption. </summary>
		EvdLngconsumption,
		///<summary>EvdLngemission. </summary>
		EvdLngemission,
		///<summary>EvdLshfoconsumption. </summary>
		EvdLshfoconsumption,
		///<summary>EvdLshfoemission. </summary>
		EvdLshfoemission,
		///<summary>EvdMdoconsumption. </summary>
		EvdMdoconsumption,
		///<summary>EvdMdoemission. </summary>
		EvdMdoemission,
		///<summary>EvdMgoconsumption. </summary>
		EvdMgoconsumption,
		///<summary>EvdMgoemission. </summary>
		EvdMgoemission,
		///<summary>EvdTimeAtSea. </summary>
		EvdTimeAtSea,
		///<summary>EvdTransportWorkInM3. </summary>
		EvdTransportWorkInM3,
		///<summary>EvdTransportWorkInMt. </summary>
		EvdTransportWorkInMt,
		///<summary>EvdTransportWorkInPax. </summary>
		EvdTransportWorkInPax,
		///<summary>EvdUpdatedBy. </summary>
		EvdUpdatedBy,
		///<summary>EvdUpdatedOn. </summary>
		EvdUpdatedOn,
		///<summary>EvhId. </summary>
		EvhId,
		///<summary>PosId. </summary>
		PosId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 68 here (EvdActivityType at 0 through VesId at 67).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVVoyageDetailProjection'.</summary>
	public enum EUMRVVoyageDetailProjectionFieldIndex
	{
		///<summary>GroupId. </summary>
		GroupId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>PosId. </summary>
		PosId,
		///<summary>EvdCharterId. </summary>
		EvdCharterId,
		///<summary>EvdDestPort. </summary>
		EvdDestPort,
		///<summary>EvdDepartureDate. </summary>
		EvdDepartureDate,
		///<summary>EvdArrivalPort. </summary>
		EvdArrivalPort,
		///<summary>EvdArrivalDate. </summary>
		EvdArrivalDate,
		///<summary>EvdActivityType. </summary>
		EvdActivityType,
		///<summary>EvdHshfoconsumption. </summary>
		EvdHshfoconsumption,
		///<summary>EvdLshfoconsumption. </summary>
		EvdLshfoconsumption,
		///<summary>EvdMdoconsumption. </summary>
		EvdMdoconsumption,
		///<summary>EvdMgoconsumption. </summary>
		EvdMgoconsumption,
		///<summary>EvdLngconsumption. </summary>
		EvdLngconsumption,
		///<summary>EvdDistTravelled. </summary>
		EvdDistTravelled,
		///<summary>EvdTimeAtSea. </summary>
		EvdTimeAtSea,
		///<summary>EvdCargoCarriedInMt. </summary>
		EvdCargoCarriedInMt,
		///<summary>EvdCargoCarriedInM3. </summary>
		EvdCargoCarriedInM3,
		///<summary>EvdCargoCarriedInPax. </summary>
		EvdCargoCarriedInPax,
		///<summary>EvdTransportWorkInMt. </summary>
		EvdTransportWorkInMt,
		///<summary>EvdFuelConsPerTranspWorkInMt. </summary>
		EvdFuelConsPerTranspWorkInMt,
		///<summary>EvdCo2EmisPerTranspWorkInMt. </summary>
		EvdCo2EmisPerTranspWorkInMt,
		///<summary>EvdTransportWorkInM3. </summary>
		EvdTransportWorkInM3,
		///<summary>EvdFuelConsPerTranspWorkInM3. </summary>
		EvdFuelConsPerTranspWorkInM3,
		///<summary>EvdCo2EmisPerTranspWorkInM3. </summary>
		EvdCo2EmisPerTranspWorkInM3,
		///<summary>EvdTransportWorkInPax. </summary>
		EvdTransportWorkInPax,
		///<summary>EvdFuelConsPerTranspWorkInPax. </summary>
		EvdFuelConsPerTranspWorkInPax,
		///<summary>EvdCo2EmisPerTranspWorkInPax. </summary>
		EvdCo2EmisPerTranspWorkInPax,
		///<summary>EvdBallast. </summary>
		EvdBallast,
		///<summary>EvdAtBerth. </summary>
		EvdAtBerth,
		///<summary>EvdBreakInPassage. </summary>
		EvdBreakInPassage,
		///<summary>FromPortName. </summary>
		FromPortName,
		///<summary>ToPortName. </summary>
		ToPortName,
		///<summary>ChtRefNo. </summary>
		ChtRefNo,
		///<summary>TradeType. </summary>
		TradeType,
		///<summary>IsArrivalPortEu. </summary>
		IsArrivalPortEu,
		///<summary>IsDeparturePortEu. </summary>
		IsDeparturePortEu,
		///<summary>AnchorageDistance. </summary>
		AnchorageDistance,
		///<summary>IsCargoMandetory. </summary>
		IsCargoMandetory,
		///<summary>IsFuelConsumptionMandetory. </summary>
		IsFuelConsumptionMandetory,
		/// <summary>
		/// Count sentinel, 40 here (GroupId at 0 through IsFuelConsumptionMandetory at 39). This
		/// projection follows its own listed order rather than the alphabetical order of
		/// EUMRVVoyageDetailFieldIndex: EvdActivityType is 8 here and 0 there, so a position from
		/// one enum cannot be used with the other.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVVoyageHeader'.</summary>
	public enum EUMRVVoyageHeaderFieldIndex
	{
		///<summary>EvhComment. </summary>
		EvhComment,
		///<summary>EvhCreatedBy. </summary>
		EvhCreatedBy,
		///<summary>EvhCreatedOn. </summary>
		EvhCreatedOn,
		///<summary>EvhDeleted. </summary>
		EvhDeleted,
		///<summary>EvhFromDate. </summary>
		EvhFromDate,
		///<summary>EvhId. </summary>
		EvhId,
		///<summary>EvhOriginator. </summary>
		EvhOriginator,
		///<summary>EvhReferenceNo. </summary>
		EvhReferenceNo,
		///<summary>EvhStatus. </summary>
		EvhStatus,
		///<summary>EvhToDate. </summary>
		EvhToDate,
		///<summary>EvhUpdatedBy. </summary>
		EvhUpdatedBy,
		///<summary>EvhUpdatedOn. </summary>
		EvhUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Count sentinel, 14 here (EvhComment at 0 through VesId at 13).
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'EUMRVoyageSummaryProjection'.</summary>
	public enum EUMRVoyageSummaryProjectionFieldIndex
	{
		///<summary>EvhId. </summary>
		EvhId,
		///<summary>EvdId. </summary>
		EvdId,
		///<summary>PosId. </summary>
		PosId,
		///<summary>GroupId. </summary>
		GroupId,
		///<summary>EvdActivityType. </summary>
		EvdActivityType,
		///<summary>EvdArrivalDate. </summary>
		EvdArrivalDate,
		///<summary>IsCargoMandetory. </summary>
		IsCargoMandetory,
		///<summary>IsFuelConsumptionMandetory. </summary>
		IsFuelConsumptionMandetory,
		///<summary>IsAnchorageEvent. </summary>
		IsAnchorageEvent,
		/// <summary>
		/// Count sentinel, 9 here (EvhId at 0 through IsAnchorageEvent at 8). The order is as
		/// listed, not alphabetical.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for fields of entity 'RenteviaChangeOverHour'.</summary>
	public enum RenteviaChangeOverHourFieldIndex
	{
		///<summary>EcoChangeOverApplicable. </summary>
		EcoChangeOverApplicable,
		///<summary>EcoCreatedBy. </summary>
		EcoCreatedBy,
		///<summary>EcoCreatedOn. </summary>
		EcoCreatedOn,
		///<summary>EcoHours. </summary>
		EcoHours,
		///<summary>EcoId. </summary>
		EcoId,
		///<summary>EcoRemark. </summary>
		EcoRemark,
		///<summary>EcoUpdatedBy. </summary>
		EcoUpdatedBy,
		///<summary>EcoUpdatedOn. </summary>
		EcoUpdatedOn,
		///<summary>EdlId. </summary>
		EdlId,
		///<summary>EedId. </summary>
		EedId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count sentinel, 11 here (EcoChangeOverApplicable at 0 through Rowguid at 10).
		/// </summary>
		AmountOfFields
	}
}
