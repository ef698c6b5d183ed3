namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the 'Currency'.</summary>
	public enum CurrencyFieldIndex
	{
		///<summary>CntId. </summary>
		CntId,
		///<summary>CurActive. </summary>
		CurActive,
		///<summary>CurDailyUpdate. </summary>
		CurDailyUpdate,
		///<summary>CurDesc. </summary>
		CurDesc,
		///<summary>CurFtcode. </summary>
		CurFtcode,
		///<summary>CurId. </summary>
		CurId,
		///<summary>CurIsAuthorised. </summary>
		CurIsAuthorised,
		///<summary>CurUpdatedBy. </summary>
		CurUpdatedBy,
		///<summary>CurUpdatedOn. </summary>
		CurUpdatedOn,
		///<summary>CurUseEuro. </summary>
		CurUseEuro,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'CurrencyHistory'.</summary>
	public enum CurrencyHistoryFieldIndex
	{
		///<summary>CrhAuthorised. </summary>
		CrhAuthorised,
		///<summary>CrhAuthorisedBy. </summary>
		CrhAuthorisedBy,
		///<summary>CrhAuthorisedByRoleIdentifier. </summary>
		CrhAuthorisedByRoleIdentifier,
		///<summary>CrhAuthorisedOn. </summary>
		CrhAuthorisedOn,
		///<summary>CrhCreatedBy. </summary>
		CrhCreatedBy,
		///<summary>CrhCreatedByRoleIdentifier. </summary>
		CrhCreatedByRoleIdentifier,
		///<summary>CrhCreatedOn. </summary>
		CrhCreatedOn,
		///<summary>CrhDateEffective. </summary>
		CrhDateEffective,
		///<summary>CrhId. </summary>
		CrhId,
		///<summary>CrhIsClosingEntry. </summary>
		CrhIsClosingEntry,
		///<summary>CrhRate. </summary>
		CrhRate,
		///<summary>CrhUpdatedBy. </summary>
		CrhUpdatedBy,
		///<summary>CrhUpdatedByRoleIdentifier. </summary>
		CrhUpdatedByRoleIdentifier,
		///<summary>CrhUpdatedOn. </summary>
		CrhUpdatedOn,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DangerousGoodsLookup'.</summary>
	public enum DangerousGoodsLookupFieldIndex
	{
		///<summary>DglClass. </summary>
		DglClass,
		///<summary>DglClassification. </summary>
		DglClassification,
		///<summary>DglDescription. </summary>
		DglDescription,
		///<summary>DglId. </summary>
		DglId,
		///<summary>DglIdParent. </summary>
		DglIdParent,
		///<summary>DglUpdatedBy. </summary>
		DglUpdatedBy,
		///<summary>DglUpdatedOn. </summary>
		DglUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DataloyIntegrationMsg'.</summary>
	public enum DataloyIntegrationMsgFieldIndex
	{
		///<summary>Deleted. </summary>
		Deleted,
		///<summary>Msg. </summary>
		Msg,
		///<summary>MsgId. </summary>
		MsgId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DaughterCraftMovementDetail'.</summary>
	public enum DaughterCraftMovementDetailFieldIndex
	{
		///<summary>DcmCreatedBy. </summary>
		DcmCreatedBy,
		///<summary>DcmCreatedOn. </summary>
		DcmCreatedOn,
		///<summary>DcmEndDate. </summary>
		DcmEndDate,
		///<summary>DcmId. </summary>
		DcmId,
		///<summary>DcmIsActive. </summary>
		DcmIsActive,
		///<summary>DcmRemarks. </summary>
		DcmRemarks,
		///<summary>DcmStartDate. </summary>
		DcmStartDate,
		///<summary>DcmUpdatedBy. </summary>
		DcmUpdatedBy,
		///<summary>DcmUpdatedOn. </summary>
		DcmUpdatedOn,
		///<summary>DcmUpdatedOnUtc. </summary>
		DcmUpdatedOnUtc,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesIdAssignedTo. </summary>
		VesIdAssignedTo,
		///<summary>VlkIdAssignmentType. </summary>
		VlkIdAssignmentType,
		///<summary>VlkIdReason. </summary>
		VlkIdReason,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectActionTaken'.</summary>
	public enum DefectActionTakenFieldIndex
	{
		/// <summary>Defect Action</summary>
		DatAction,
		///<summary>DatActionDate. </summary>
		DatActionDate,
		///<summary>DatCleared. </summary>
		DatCleared,
		///<summary>DatCreatedBy. </summary>
		DatCreatedBy,
		///<summary>DatCreatedOn. </summary>
		DatCreatedOn,
		///<summary>DatId. </summary>
		DatId,
		///<summary>DatIsSystemInput. </summary>
		DatIsSystemInput,
		///<summary>DatUpdatedBy. </summary>
		DatUpdatedBy,
		///<summary>DatUpdatedOn. </summary>
		DatUpdatedOn,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectAttributeLookup'.</summary>
	public enum DefectAttributeLookupFieldIndex
	{
		///<summary>DalActive. </summary>
		DalActive,
		///<summary>DalDescription. </summary>
		DalDescription,
		///<summary>DalId. </summary>
		DalId,
		///<summary>DalLookupCode. </summary>
		DalLookupCode,
		///<summary>DalName. </summary>
		DalName,
		///<summary>DalShortCode. </summary>
		DalShortCode,
		///<summary>DalSortOrder. </summary>
		DalSortOrder,
		///<summary>DalUpdatedBy. </summary>
		DalUpdatedBy,
		///<summary>DalUpdatedOn. </summary>
		DalUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectAuditLogEventType'.</summary>
	public enum DefectAuditLogEventTypeFieldIndex
	{
		///<summary>DaeCreatedBy. </summary>
		DaeCreatedBy,
		///<summary>DaeCreatedOn. </summary>
		DaeCreatedOn,
		///<summary>DaeId. </summary>
		DaeId,
		///<summary>DaeName. </summary>
		DaeName,
		///<summary>DaeUpdatedBy. </summary>
		DaeUpdatedBy,
		///<summary>DaeUpdatedOn. </summary>
		DaeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectAuditLog'.</summary>
	public enum DefectAuditLogFieldIndex
	{
		///<summary>AppId. </summary>
		AppId,
		///<summary>DaeId. </summary>
		DaeId,
		///<summary>DflCreatedBy. </summary>
		DflCreatedBy,
		///<summary>DflCreatedOn. </summary>
		DflCreatedOn,
		///<summary>DflDescription. </summary>
		DflDescription,
		///<summary>DflId. </summary>
		DflId,
		///<summary>DflNewId. </summary>
		DflNewId,
		///<summary>DflNewValue. </summary>
		DflNewValue,
		///<summary>DflOldId. </summary>
		DflOldId,
		///<summary>DflOldValue. </summary>
		DflOldValue,
		///<summary>DflUpdatedBy. </summary>
		DflUpdatedBy,
		///<summary>DflUpdatedOn. </summary>
		DflUpdatedOn,
		///<summary>DflUpdatedUtc. </summary>
		DflUpdatedUtc,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectReportWorkOrder'.</summary>
	public enum DefectReportWorkOrderFieldIndex
	{
		///<summary>DalIdImpactOfDefect. </summary>
		DalIdImpactOfDefect,
		///<summary>DalIdOffhirePeriod. </summary>
		DalIdOffhirePeriod,
		///<summary>DrwActualTime. </summary>
		DrwActualTime,
		///<summary>DrwChangeInTimelineComment. </summary>
		DrwChangeInTimelineComment,
		///<summary>DrwClaimApproved. </summary>
		DrwClaimApproved,
		///<summary>DrwClosedDate. </summary>
		DrwClosedDate,
		///<summary>DrwCreatedBy. </summary>
		DrwCreatedBy,
		///<summary>DrwCreatedOn. </summary>
		DrwCreatedOn,
		///<summary>DrwDispensationInPlace. </summary>
		DrwDispensationInPlace,
		///<summary>DrwId. </summary>
		DrwId,
		///<summary>DrwIsGasFree. </summary>
		DrwIsGasFree,
		///<summary>DrwIsJsarequired. </summary>
		DrwIsJsarequired,
		///<summary>DrwIsMocrequired. </summary>
		DrwIsMocrequired,
		///<summary>DrwIsOffHire. </summary>
		DrwIsOffHire,
		///<summary>DrwOffHireHours. </summary>
		DrwOffHireHours,
		///<summary>DrwOffHireMin. </summary>
		DrwOffHireMin,
		///<summary>DrwOffHireReason. </summary>
		DrwOffHireReason,
		///<summary>DrwRegulatoryAuthority. </summary>
		DrwRegulatoryAuthority,
		///<summary>DrwRemark. </summary>
		DrwRemark,
		///<summary>DrwServiceReceivedDate. </summary>
		DrwServiceReceivedDate,
		///<summary>DrwSparesReceivedDate. </summary>
		DrwSparesReceivedDate,
		///<summary>DrwUpdatedBy. </summary>
		DrwUpdatedBy,
		///<summary>DrwUpdatedOn. </summary>
		DrwUpdatedOn,
		///<summary>DrwWorkDoneDate. </summary>
		DrwWorkDoneDate,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>ModId. </summary>
		ModId,
		///<summary>PjlId. </summary>
		PjlId,
		///<summary>PlkIdOffHireType. </summary>
		PlkIdOffHireType,
		///<summary>PwcAfterId. </summary>
		PwcAfterId,
		///<summary>PwcBeforeId. </summary>
		PwcBeforeId,
		///<summary>PwrId. </summary>
		PwrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectReportWorkOrderHseassessment'.</summary>
	public enum DefectReportWorkOrderHseassessmentFieldIndex
	{
		///<summary>DhrControlRequired. </summary>
		DhrControlRequired,
		///<summary>DhrCreatedBy. </summary>
		DhrCreatedBy,
		///<summary>DhrCreatedOn. </summary>
		DhrCreatedOn,
		///<summary>DhrDate. </summary>
		DhrDate,
		///<summary>DhrDeleted. </summary>
		DhrDeleted,
		///<summary>DhrDeletedBy. </summary>
		DhrDeletedBy,
		///<summary>DhrDeletedDate. </summary>
		DhrDeletedDate,
		///<summary>DhrHsehazard. </summary>
		DhrHsehazard,
		///<summary>DhrId. </summary>
		DhrId,
		///<summary>DhrImpact. </summary>
		DhrImpact,
		///<summary>DhrLikelihood. </summary>
		DhrLikelihood,
		///<summary>DhrNo. </summary>
		DhrNo,
		///<summary>DhrUpdatedBy. </summary>
		DhrUpdatedBy,
		///<summary>DhrUpdatedOn. </summary>
		DhrUpdatedOn,
		///<summary>DrwId. </summary>
		DrwId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectReportWorkOrderPartsUsed'.</summary>
	public enum DefectReportWorkOrderPartsUsedFieldIndex
	{
		///<summary>DrpCreatedBy. </summary>
		DrpCreatedBy,
		///<summary>DrpCreatedOn. </summary>
		DrpCreatedOn,
		///<summary>DrpId. </summary>
		DrpId,
		///<summary>DrpQuantityUsed. </summary>
		DrpQuantityUsed,
		///<summary>DrpRob. </summary>
		DrpRob,
		///<summary>DrpRobafter. </summary>
		DrpRobafter,
		///<summary>DrpUpdatedBy. </summary>
		DrpUpdatedBy,
		///<summary>DrpUpdatedOn. </summary>
		DrpUpdatedOn,
		///<summary>DrwId. </summary>
		DrwId,
		///<summary>DwpCurId. </summary>
		DwpCurId,
		///<summary>DwpTotalSparesCost. </summary>
		DwpTotalSparesCost,
		///<summary>PilId. </summary>
		PilId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectReportWorkOrderRank'.</summary>
	public enum DefectReportWorkOrderRankFieldIndex
	{
		///<summary>DrrCreatedBy. </summary>
		DrrCreatedBy,
		///<summary>DrrCreatedOn. </summary>
		DrrCreatedOn,
		///<summary>DrrHours. </summary>
		DrrHours,
		///<summary>DrrId. </summary>
		DrrId,
		///<summary>DrrShoreRank. </summary>
		DrrShoreRank,
		///<summary>DrrUpdatedBy. </summary>
		DrrUpdatedBy,
		///<summary>DrrUpdatedOn. </summary>
		DrrUpdatedOn,
		///<summary>DrwId. </summary>
		DrwId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectReportWorkOrderSymptom'.</summary>
	public enum DefectReportWorkOrderSymptomFieldIndex
	{
		///<summary>DrsComment. </summary>
		DrsComment,
		///<summary>DrsCreatedBy. </summary>
		DrsCreatedBy,
		///<summary>DrsCreatedOn. </summary>
		DrsCreatedOn,
		///<summary>DrsDeleted. </summary>
		DrsDeleted,
		///<summary>DrsId. </summary>
		DrsId,
		///<summary>DrsUpdatedBy. </summary>
		DrsUpdatedBy,
		///<summary>DrsUpdatedOn. </summary>
		DrsUpdatedOn,
		///<summary>DrwId. </summary>
		DrwId,
		///<summary>PwsId. </summary>
		PwsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectTaskList'.</summary>
	public enum DefectTaskListFieldIndex
	{
		///<summary>DtlCreatedBy. </summary>
		DtlCreatedBy,
		///<summary>DtlCreatedOn. </summary>
		DtlCreatedOn,
		///<summary>DtlEstimatedCompletionDate. </summary>
		DtlEstimatedCompletionDate,
		///<summary>DtlId. </summary>
		DtlId,
		///<summary>DtlTaskName. </summary>
		DtlTaskName,
		///<summary>DtlUpdatedBy. </summary>
		DtlUpdatedBy,
		///<summary>DtlUpdatedOn. </summary>
		DtlUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectTaskWorkOrder'.</summary>
	public enum DefectTaskWorkOrderFieldIndex
	{
		///<summary>DtlId. </summary>
		DtlId,
		///<summary>DwmCreatedBy. </summary>
		DwmCreatedBy,
		///<summary>DwmCreatedOn. </summary>
		DwmCreatedOn,
		///<summary>DwmId. </summary>
		DwmId,
		///<summary>DwmUpdatedBy. </summary>
		DwmUpdatedBy,
		///<summary>DwmUpdatedOn. </summary>
		DwmUpdatedOn,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkBasketProject'.</summary>
	public enum DefectWorkBasketProjectFieldIndex
	{
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>SiteTypeId. </summary>
		SiteTypeId,
		///<summary>SiteTypeShortCode. </summary>
		SiteTypeShortCode,
		///<summary>DefectNumber. </summary>
		DefectNumber,
		///<summary>DamageFormNumber. </summary>
		DamageFormNumber,
		///<summary>Category. </summary>
		Category,
		///<summary>DefectName. </summary>
		DefectName,
		///<summary>SiteTypeDescription. </summary>
		SiteTypeDescription,
		///<summary>RequisitionCount. </summary>
		RequisitionCount,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>Status. </summary>
		Status,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>Priority. </summary>
		Priority,
		///<summary>ProjectCode. </summary>
		ProjectCode,
		///<summary>ProjectCodeDescription. </summary>
		ProjectCodeDescription,
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>AccountCodeDescription. </summary>
		AccountCodeDescription,
		///<summary>GuaranteeClaimCode. </summary>
		GuaranteeClaimCode,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EstimatedCompleteDate. </summary>
		EstimatedCompleteDate,
		///<summary>ActualCompleteDate. </summary>
		ActualCompleteDate,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>YardGuaranteeClaimNumber. </summary>
		YardGuaranteeClaimNumber,
		///<summary>IncludeInDamageForm. </summary>
		IncludeInDamageForm,
		///<summary>GuaranteeClaimRequired. </summary>
		GuaranteeClaimRequired,
		///<summary>DefectNumberSortIndex. </summary>
		DefectNumberSortIndex,
		///<summary>DamageNumberSortIndex. </summary>
		DamageNumberSortIndex,
		///<summary>GuaranteeNumberSortIndex. </summary>
		GuaranteeNumberSortIndex,
		///<summary>RescheduleCount. </summary>
		RescheduleCount,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderAccessoryWork'.</summary>
	public enum DefectWorkOrderAccessoryWorkFieldIndex
	{
		///<summary>DalId. </summary>
		DalId,
		///<summary>DawDeleted. </summary>
		DawDeleted,
		///<summary>DawId. </summary>
		DawId,
		///<summary>DawUpdatedBy. </summary>
		DawUpdatedBy,
		///<summary>DawUpdatedOn. </summary>
		DawUpdatedOn,
		///<summary>DawValue. </summary>
		DawValue,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderCocDetail'.</summary>
	public enum DefectWorkOrderCocDetailFieldIndex
	{
		///<summary>DalIdCocStatus. </summary>
		DalIdCocStatus,
		///<summary>DalIdFlagStatus. </summary>
		DalIdFlagStatus,
		///<summary>DwcComment. </summary>
		DwcComment,
		///<summary>DwcCreatedBy. </summary>
		DwcCreatedBy,
		///<summary>DwcCreatedOn. </summary>
		DwcCreatedOn,
		///<summary>DwcExpiryDate. </summary>
		DwcExpiryDate,
		///<summary>DwcFlagExpiryDate. </summary>
		DwcFlagExpiryDate,
		///<summary>DwcHasInformedClassSociety. </summary>
		DwcHasInformedClassSociety,
		///<summary>DwcHasInformedVesselFlag. </summary>
		DwcHasInformedVesselFlag,
		///<summary>DwcId. </summary>
		DwcId,
		///<summary>DwcIsCertificateStatusChanged. </summary>
		DwcIsCertificateStatusChanged,
		///<summary>DwcIsClassApprovalRequired. </summary>
		DwcIsClassApprovalRequired,
		///<summary>DwcIsConditionofClassIssued. </summary>
		DwcIsConditionofClassIssued,
		///<summary>DwcIsConditionOfClassRequired. </summary>
		DwcIsConditionOfClassRequired,
		///<summary>DwcIsConditionofExemptionIssued. </summary>
		DwcIsConditionofExemptionIssued,
		///<summary>DwcIsDeleted. </summary>
		DwcIsDeleted,
		///<summary>DwcIsFlagApprovalRequired. </summary>
		DwcIsFlagApprovalRequired,
		///<summary>DwcIsFlagDispensationRequired. </summary>
		DwcIsFlagDispensationRequired,
		///<summary>DwcUpdatedBy. </summary>
		DwcUpdatedBy,
		///<summary>DwcUpdatedOn. </summary>
		DwcUpdatedOn,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderDocument'.</summary>
	public enum DefectWorkOrderDocumentFieldIndex
	{
		///<summary>DalId. </summary>
		DalId,
		///<summary>DwdCreatedBy. </summary>
		DwdCreatedBy,
		///<summary>DwdCreatedOn. </summary>
		DwdCreatedOn,
		///<summary>DwdDeleted. </summary>
		DwdDeleted,
		///<summary>DwdId. </summary>
		DwdId,
		///<summary>DwdTitle. </summary>
		DwdTitle,
		///<summary>DwdTransferToOffice. </summary>
		DwdTransferToOffice,
		///<summary>DwdUpdatedBy. </summary>
		DwdUpdatedBy,
		///<summary>DwdUpdatedOn. </summary>
		DwdUpdatedOn,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrder'.</summary>
	public enum DefectWorkOrderFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DalIdCategory. </summary>
		DalIdCategory,
		///<summary>DalIdImpactOfDefect. </summary>
		DalIdImpactOfDefect,
		///<summary>DalIdOffhirePeriod. </summary>
		DalIdOffhirePeriod,
		///<summary>DalIdPriority. </summary>
		DalIdPriority,
		///<summary>DalIdSiteType. </summary>
		DalIdSiteType,
		///<summary>DalIdStaffType. </summary>
		DalIdStaffType,
		///<summary>DalIdStatus. </summary>
		DalIdStatus,
		///<summary>DwoApprovalRequired. </summary>
		DwoApprovalRequired,
		///<summary>DwoCanReportWorkDone. </summary>
		DwoCanReportWorkDone,
		///<summary>DwoCanReschedule. </summary>
		DwoCanReschedule,
		///<summary>DwoComment. </summary>
		DwoComment,
		///<summary>DwoCreatedBy. </summary>
		DwoCreatedBy,
		///<summary>DwoCreatedOn. </summary>
		DwoCreatedOn,
		///<summary>DwoCritical. </summary>
		DwoCritical,
		///<summary>DwoDamageFormNumber. </summary>
		DwoDamageFormNumber,
		///<summary>DwoDamageNumberSortIndex. </summary>
		DwoDamageNumberSortIndex,
		///<summary>DwoDefectDescription. </summary>
		DwoDefectDescription,
		///<summary>DwoDefectNumberSortIndex. </summary>
		DwoDefectNumberSortIndex,
		///<summary>DwoDispensationInPlace. </summary>
		DwoDispensationInPlace,
		///<summary>DwoEstimatedCompletionDate. </summary>
		DwoEstimatedCompletionDate,
		///<summary>DwoEstimatedCost. </summary>
		DwoEstimatedCost,
		///<summary>DwoEstimatedPeriod. </summary>
		DwoEstimatedPeriod,
		///<summary>DwoFoundDate. </summary>
		DwoFoundDate,
		///<summary>DwoGuaranteeClaimNumber. </summary>
		DwoGuaranteeClaimNumber,
		///<summary>DwoGuaranteeClaimRequired. </summary>
		DwoGuaranteeClaimRequired,
		///<summary>DwoGuaranteeNumberSortIndex. </summary>
		DwoGuaranteeNumberSortIndex,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>DwoIncludeInDamageForm. </summary>
		DwoIncludeInDamageForm,
		///<summary>DwoInvestigationAnalysis. </summary>
		DwoInvestigationAnalysis,
		///<summary>DwoInvestigationConclusion. </summary>
		DwoInvestigationConclusion,
		///<summary>DwoIsBlocked. </summary>
		DwoIsBlocked,
		///<summary>DwoIsGasFree. </summary>
		DwoIsGasFree,
		///<summary>DwoIsJsarequired. </summary>
		DwoIsJsarequired,
		///<summary>DwoIsMocrequired. </summary>
		DwoIsMocrequired,
		///<summary>DwoIsOffHire. </summary>
		DwoIsOffHire,
		///<summary>DwoLastCompletedDate. </summary>
		DwoLastCompletedDate,
		///<summary>DwoName. </summary>
		DwoName,
		///<summary>DwoNumber. </summary>
		DwoNumber,
		///<summary>DwoOffHireHours. </summary>
		DwoOffHireHours,
		///<summary>DwoOffHireMin. </summary>
		DwoOffHireMin,
		///<summary>DwoOriginalDueDate. </summary>
		DwoOriginalDueDate,
		///<summary>DwoOriginator. </summary>
		DwoOriginator,
		///<summary>DwoProposedStartDate. </summary>
		DwoProposedStartDate,
		///<summary>DwoRegulatoryAuthority. </summary>
		DwoRegulatoryAuthority,
		///<summary>DwoRepairSpecification. </summary>
		DwoRepairSpecification,
		///<summary>DwoReportWorkDoneAlertMsg. </summary>
		DwoReportWorkDoneAlertMsg,
		///<summary>DwoRescheduleAlertMsg. </summary>
		DwoRescheduleAlertMsg,
		///<summary>DwoRescheduleCount. </summary>
		DwoRescheduleCount,
		///<summary>DwoRescheduleDate. </summary>
		DwoRescheduleDate,
		///<summary>DwoUpdatedBy. </summary>
		DwoUpdatedBy,
		///<summary>DwoUpdatedOn. </summary>
		DwoUpdatedOn,
		///<summary>DwoYardGuaranteeClaimNo. </summary>
		DwoYardGuaranteeClaimNo,
		///<summary>MaxRiskFactorRatId. </summary>
		MaxRiskFactorRatId,
		///<summary>NtyId. </summary>
		NtyId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PjlId. </summary>
		PjlId,
		///<summary>PlkIdOffHireType. </summary>
		PlkIdOffHireType,
		///<summary>PrjId. </summary>
		PrjId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VsaId. </summary>
		VsaId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderRelatedJob'.</summary>
	public enum DefectWorkOrderRelatedJobFieldIndex
	{
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>DwrDeleted. </summary>
		DwrDeleted,
		///<summary>DwrId. </summary>
		DwrId,
		///<summary>DwrReported. </summary>
		DwrReported,
		///<summary>DwrUpdatedBy. </summary>
		DwrUpdatedBy,
		///<summary>DwrUpdatedOn. </summary>
		DwrUpdatedOn,
		///<summary>PwhId. </summary>
		PwhId,
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderRequisition'.</summary>
	public enum DefectWorkOrderRequisitionFieldIndex
	{
		///<summary>DrqDeleted. </summary>
		DrqDeleted,
		///<summary>DrqId. </summary>
		DrqId,
		///<summary>DrqUpdatedBy. </summary>
		DrqUpdatedBy,
		///<summary>DrqUpdatedOn. </summary>
		DrqUpdatedOn,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>OrdId. </summary>
		OrdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderRescheduled'.</summary>
	public enum DefectWorkOrderRescheduledFieldIndex
	{
		///<summary>DalIdStatus. </summary>
		DalIdStatus,
		///<summary>DorActive. </summary>
		DorActive,
		///<summary>DorApprovedBy. </summary>
		DorApprovedBy,
		///<summary>DorApprovedByRoleIdentifier. </summary>
		DorApprovedByRoleIdentifier,
		///<summary>DorApprovedOn. </summary>
		DorApprovedOn,
		///<summary>DorApproverRemark. </summary>
		DorApproverRemark,
		///<summary>DorDueDate. </summary>
		DorDueDate,
		///<summary>DorId. </summary>
		DorId,
		///<summary>DorReason. </summary>
		DorReason,
		///<summary>DorRequestedBy. </summary>
		DorRequestedBy,
		///<summary>DorRequestedByRoleIdentifier. </summary>
		DorRequestedByRoleIdentifier,
		///<summary>DorRequestedDueDate. </summary>
		DorRequestedDueDate,
		///<summary>DorRequestedOn. </summary>
		DorRequestedOn,
		///<summary>DorRescheduledDate. </summary>
		DorRescheduledDate,
		///<summary>DorUpdatedBy. </summary>
		DorUpdatedBy,
		///<summary>DorUpdatedOn. </summary>
		DorUpdatedOn,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>PwrId. </summary>
		PwrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderSearchProjection'.</summary>
	public enum DefectWorkOrderSearchProjectionFieldIndex
	{
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>SiteTypeId. </summary>
		SiteTypeId,
		///<summary>SiteTypeShortCode. </summary>
		SiteTypeShortCode,
		///<summary>DefectNumber. </summary>
		DefectNumber,
		///<summary>DamageFormNumber. </summary>
		DamageFormNumber,
		///<summary>Category. </summary>
		Category,
		///<summary>DefectName. </summary>
		DefectName,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>SiteTypeDescription. </summary>
		SiteTypeDescription,
		///<summary>RequisitionCount. </summary>
		RequisitionCount,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>Status. </summary>
		Status,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>Priority. </summary>
		Priority,
		///<summary>ProjectCode. </summary>
		ProjectCode,
		///<summary>ProjectCodeDescription. </summary>
		ProjectCodeDescription,
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>AccountCodeDescription. </summary>
		AccountCodeDescription,
		///<summary>GuaranteeClaimCode. </summary>
		GuaranteeClaimCode,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EstimatedCompleteDate. </summary>
		EstimatedCompleteDate,
		///<summary>ActualCompleteDate. </summary>
		ActualCompleteDate,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>YardGuaranteeClaimNumber. </summary>
		YardGuaranteeClaimNumber,
		///<summary>IncludeInDamageForm. </summary>
		IncludeInDamageForm,
		///<summary>GuaranteeClaimRequired. </summary>
		GuaranteeClaimRequired,
		///<summary>DefectNumberSortIndex. </summary>
		DefectNumberSortIndex,
		///<summary>DamageNumberSortIndex. </summary>
		DamageNumberSortIndex,
		///<summary>GuaranteeNumberSortIndex. </summary>
		GuaranteeNumberSortIndex,
		///<summary>RescheduleCount. </summary>
		RescheduleCount,
		///<summary>OriginalDueDate. </summary>
		OriginalDueDate,
		///<summary>IsOffHire. </summary>
		IsOffHire,
		///<summary>OffHireTime. </summary>
		OffHireTime,
		///<summary>OffHirePeriod. </summary>
		OffHirePeriod,
		///<summary>SystemArea. </summary>
		SystemArea,
		///<summary>SubSystemArea. </summary>
		SubSystemArea,
		///<summary>ImpactId. </summary>
		ImpactId,
		///<summary>Impact. </summary>
		Impact,
		///<summary>IsJsarequired. </summary>
		IsJsarequired,
		///<summary>IsMocrequired. </summary>
		IsMocrequired,
		///<summary>OwnerSpecific. </summary>
		OwnerSpecific,
		///<summary>OwnerSpecificValue. </summary>
		OwnerSpecificValue,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>IsRobLessThanReq. </summary>
		IsRobLessThanReq,
		///<summary>HasAllocatedSpare. </summary>
		HasAllocatedSpare,
		///<summary>IsRoblessThanAllocatedQty. </summary>
		IsRoblessThanAllocatedQty,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>PpaId. </summary>
		PpaId,
		///<summary>VmaId. </summary>
		VmaId,
		///<summary>PosId. </summary>
		PosId,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PosStartDate. </summary>
		PosStartDate,
		///<summary>PosEndDate. </summary>
		PosEndDate,
		///<summary>PortName. </summary>
		PortName,
		///<summary>HasPortAlert. </summary>
		HasPortAlert,
		///<summary>CountryCode. </summary>
		CountryCode,
		///<summary>PlkIdOffHireType. </summary>
		PlkIdOffHireType,
		///<summary>OffHireType. </summary>
		OffHireType,
		///<summary>IsDefectOnCriticalComponent. </summary>
		IsDefectOnCriticalComponent,
		///<summary>OffHireTimeHours. </summary>
		OffHireTimeHours,
		///<summary>OffHireTimeMinutes. </summary>
		OffHireTimeMinutes,
		///<summary>DwcId. </summary>
		DwcId,
		///<summary>DalIdCocStatus. </summary>
		DalIdCocStatus,
		///<summary>CocStatus. </summary>
		CocStatus,
		///<summary>CocStatusShortCode. </summary>
		CocStatusShortCode,
		///<summary>HdwId. </summary>
		HdwId,
		///<summary>HotelDefectNumber. </summary>
		HotelDefectNumber,
		///<summary>HdwStatusId. </summary>
		HdwStatusId,
		///<summary>VoiRatingId. </summary>
		VoiRatingId,
		///<summary>VoiRatingValue. </summary>
		VoiRatingValue,
		///<summary>VoiRatingColor. </summary>
		VoiRatingColor,
		///<summary>ReportedDate. </summary>
		ReportedDate,
		///<summary>IsDispensationInPlace. </summary>
		IsDispensationInPlace,
		///<summary>DalIdFlagStatus. </summary>
		DalIdFlagStatus,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Responsibility. </summary>
		Responsibility,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>MaxRiskFactorRatId. </summary>
		MaxRiskFactorRatId,
		///<summary>MaxRiskFactor. </summary>
		MaxRiskFactor,
		///<summary>MaxRiskFactorDesc. </summary>
		MaxRiskFactorDesc,
		///<summary>IsOffHireLinked. </summary>
		IsOffHireLinked,
		///<summary>AllActionsCount. </summary>
		AllActionsCount,
		///<summary>OpenActionsCount. </summary>
		OpenActionsCount,
		///<summary>RelatedEquipmentSpareCount. </summary>
		RelatedEquipmentSpareCount,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DefectWorkOrderSpecificationDetail'.</summary>
	public enum DefectWorkOrderSpecificationDetailFieldIndex
	{
		///<summary>DwjDeleted. </summary>
		DwjDeleted,
		///<summary>DwjDescription. </summary>
		DwjDescription,
		///<summary>DwjId. </summary>
		DwjId,
		///<summary>DwjUpdatedBy. </summary>
		DwjUpdatedBy,
		///<summary>DwjUpdatedOn. </summary>
		DwjUpdatedOn,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DeletedComponentToRetrieveProjection'.</summary>
	public enum DeletedComponentToRetrieveProjectionFieldIndex
	{
		///<summary>DeletedComponentList. </summary>
		DeletedComponentList,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DeliveryAddress'.</summary>
	public enum DeliveryAddressFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CntId. </summary>
		CntId,
		///<summary>DeaAddr. </summary>
		DeaAddr,
		///<summary>DeaDefault. </summary>
		DeaDefault,
		///<summary>DeaDeleted. </summary>
		DeaDeleted,
		///<summary>DeaEmail. </summary>
		DeaEmail,
		///<summary>DeaFax. </summary>
		DeaFax,
		///<summary>DeaId. </summary>
		DeaId,
		///<summary>DeaLatDegree. </summary>
		DeaLatDegree,
		///<summary>DeaLatIndicator. </summary>
		DeaLatIndicator,
		///<summary>DeaLatMin. </summary>
		DeaLatMin,
		///<summary>DeaLatSec. </summary>
		DeaLatSec,
		///<summary>DeaLongDegree. </summary>
		DeaLongDegree,
		///<summary>DeaLongIndicator. </summary>
		DeaLongIndicator,
		///<summary>DeaLongMin. </summary>
		DeaLongMin,
		///<summary>DeaLongSec. </summary>
		DeaLongSec,
		///<summary>DeaPostCode. </summary>
		DeaPostCode,
		///<summary>DeaState. </summary>
		DeaState,
		///<summary>DeaTelephone. </summary>
		DeaTelephone,
		///<summary>DeaTelex. </summary>
		DeaTelex,
		///<summary>DeaTown. </summary>
		DeaTown,
		///<summary>DeaUpdatedBy. </summary>
		DeaUpdatedBy,
		///<summary>DeaUpdatedOn. </summary>
		DeaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'Department'.</summary>
	public enum DepartmentFieldIndex
	{
		///<summary>DepActive. </summary>
		DepActive,
		///<summary>DepAppraisedept. </summary>
		DepAppraisedept,
		///<summary>DepId. </summary>
		DepId,
		///<summary>DepIsHotelMaintenance. </summary>
		DepIsHotelMaintenance,
		///<summary>DepIsValidApinvoice. </summary>
		DepIsValidApinvoice,
		///<summary>DepIsValidForEntity. </summary>
		DepIsValidForEntity,
		///<summary>DepIsValidPo. </summary>
		DepIsValidPo,
		///<summary>DepIsValidSupern. </summary>
		DepIsValidSupern,
		///<summary>DepIsvalidsupt. </summary>
		DepIsvalidsupt,
		///<summary>DepName. </summary>
		DepName,
		///<summary>DepPcngroup. </summary>
		DepPcngroup,
		///<summary>DepSeq. </summary>
		DepSeq,
		///<summary>DepShortcode. </summary>
		DepShortcode,
		///<summary>DepType. </summary>
		DepType,
		///<summary>DepUpdatedBy. </summary>
		DepUpdatedBy,
		///<summary>DepUpdatedOn. </summary>
		DepUpdatedOn,
		///<summary>DepUsedInMarine. </summary>
		DepUsedInMarine,
		///<summary>DepVessel. </summary>
		DepVessel,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DepreciationType'.</summary>
	public enum DepreciationTypeFieldIndex
	{
		///<summary>DprDesc. </summary>
		DprDesc,
		///<summary>DprId. </summary>
		DprId,
		///<summary>DprUpdatedBy. </summary>
		DprUpdatedBy,
		///<summary>DprUpdatedOn. </summary>
		DprUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'Discount'.</summary>
	public enum DiscountFieldIndex
	{
		///<summary>Discount. </summary>
		Discount,
		///<summary>QuoteAmount. </summary>
		QuoteAmount,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RspId. </summary>
		RspId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocAttachment'.</summary>
	public enum DocAttachmentFieldIndex
	{
		///<summary>DatAttachmentType. </summary>
		DatAttachmentType,
		///<summary>DatAttribute. </summary>
		DatAttribute,
		///<summary>DatCreatedBy. </summary>
		DatCreatedBy,
		///<summary>DatCreatedOn. </summary>
		DatCreatedOn,
		///<summary>DatDeleted. </summary>
		DatDeleted,
		///<summary>DatDescription. </summary>
		DatDescription,
		///<summary>DatFromDate. </summary>
		DatFromDate,
		///<summary>DatId. </summary>
		DatId,
		///<summary>DatOriginator. </summary>
		DatOriginator,
		///<summary>DatParam1. </summary>
		DatParam1,
		///<summary>DatReplicateToVessel. </summary>
		DatReplicateToVessel,
		///<summary>DatRequiredToSync. </summary>
		DatRequiredToSync,
		///<summary>DatTitle. </summary>
		DatTitle,
		///<summary>DatToDate. </summary>
		DatToDate,
		///<summary>DatUpdatedBy. </summary>
		DatUpdatedBy,
		///<summary>DatUpdatedOn. </summary>
		DatUpdatedOn,
		///<summary>DatWebAddress. </summary>
		DatWebAddress,
		///<summary>DctId. </summary>
		DctId,
		///<summary>DmfId. </summary>
		DmfId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SourceId. </summary>
		SourceId,
		///<summary>SsmId. </summary>
		SsmId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocCategory'.</summary>
	public enum DocCategoryFieldIndex
	{
		///<summary>DctCreatedBy. </summary>
		DctCreatedBy,
		///<summary>DctCreatedOn. </summary>
		DctCreatedOn,
		///<summary>DctDeleted. </summary>
		DctDeleted,
		///<summary>DctDescription. </summary>
		DctDescription,
		///<summary>DctId. </summary>
		DctId,
		///<summary>DctName. </summary>
		DctName,
		///<summary>DctUpdatedBy. </summary>
		DctUpdatedBy,
		///<summary>DctUpdatedOn. </summary>
		DctUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocCategorySecRoleMapping'.</summary>
	public enum DocCategorySecRoleMappingFieldIndex
	{
		///<summary>CrmCreatedBy. </summary>
		CrmCreatedBy,
		///<summary>CrmCreatedOn. </summary>
		CrmCreatedOn,
		///<summary>CrmDeleted. </summary>
		CrmDeleted,
		///<summary>CrmId. </summary>
		CrmId,
		///<summary>CrmUpdatedBy. </summary>
		CrmUpdatedBy,
		///<summary>CrmUpdatedOn. </summary>
		CrmUpdatedOn,
		///<summary>DsmId. </summary>
		DsmId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SsmId. </summary>
		SsmId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocCategorySecSubModuleMapping'.</summary>
	public enum DocCategorySecSubModuleMappingFieldIndex
	{
		///<summary>DctId. </summary>
		DctId,
		///<summary>DsmCreatedBy. </summary>
		DsmCreatedBy,
		///<summary>DsmCreatedOn. </summary>
		DsmCreatedOn,
		///<summary>DsmDeleted. </summary>
		DsmDeleted,
		///<summary>DsmId. </summary>
		DsmId,
		///<summary>DsmSearchTag. </summary>
		DsmSearchTag,
		///<summary>DsmSecurityRequired. </summary>
		DsmSecurityRequired,
		///<summary>DsmUpdatedBy. </summary>
		DsmUpdatedBy,
		///<summary>DsmUpdatedOn. </summary>
		DsmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SsmId. </summary>
		SsmId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManCloudFileComment'.</summary>
	public enum DocManCloudFileCommentFieldIndex
	{
		///<summary>DatId. </summary>
		DatId,
		///<summary>DmcAcceptedBy. </summary>
		DmcAcceptedBy,
		///<summary>DmcAttribute. </summary>
		DmcAttribute,
		///<summary>DmcComment. </summary>
		DmcComment,
		///<summary>DmcCreatedBy. </summary>
		DmcCreatedBy,
		///<summary>DmcCreatedOn. </summary>
		DmcCreatedOn,
		///<summary>DmcFileSize. </summary>
		DmcFileSize,
		///<summary>DmcFileType. </summary>
		DmcFileType,
		///<summary>DmcId. </summary>
		DmcId,
		///<summary>DmcIsAccepted. </summary>
		DmcIsAccepted,
		///<summary>DmcIsDeleted. </summary>
		DmcIsDeleted,
		///<summary>DmcUpdatedBy. </summary>
		DmcUpdatedBy,
		///<summary>DmcUpdatedOn. </summary>
		DmcUpdatedOn,
		///<summary>DmcUpdatedOnUtc. </summary>
		DmcUpdatedOnUtc,
		///<summary>DmcVersion. </summary>
		DmcVersion,
		///<summary>DmcVersionNumber. </summary>
		DmcVersionNumber,
		///<summary>DmcVesselName. </summary>
		DmcVesselName,
		///<summary>DmfId. </summary>
		DmfId,
		///<summary>EttId. </summary>
		EttId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdStatus. </summary>
		VlkIdStatus,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManCloudFile'.</summary>
	public enum DocManCloudFileFieldIndex
	{
		///<summary>DmcId. </summary>
		DmcId,
		///<summary>DmfApplicableForAllVessels. </summary>
		DmfApplicableForAllVessels,
		///<summary>DmfCreatedBy. </summary>
		DmfCreatedBy,
		///<summary>DmfCreatedOn. </summary>
		DmfCreatedOn,
		///<summary>DmfDocRefNo. </summary>
		DmfDocRefNo,
		///<summary>DmfFile. </summary>
		DmfFile,
		///<summary>DmfFilename. </summary>
		DmfFilename,
		///<summary>DmfFilepath. </summary>
		DmfFilepath,
		///<summary>DmfFileProperties. </summary>
		DmfFileProperties,
		///<summary>DmfFilesize. </summary>
		DmfFilesize,
		///<summary>DmfFiletype. </summary>
		DmfFiletype,
		///<summary>DmfId. </summary>
		DmfId,
		///<summary>DmfIdReference. </summary>
		DmfIdReference,
		///<summary>DmfIsdeleted. </summary>
		DmfIsdeleted,
		///<summary>DmfIsrequested. </summary>
		DmfIsrequested,
		///<summary>DmfIsVesselSensitive. </summary>
		DmfIsVesselSensitive,
		///<summary>DmfNotes. </summary>
		DmfNotes,
		///<summary>DmfRequestedTransferDate. </summary>
		DmfRequestedTransferDate,
		///<summary>DmfTemplateId. </summary>
		DmfTemplateId,
		///<summary>DmfUpdatedBy. </summary>
		DmfUpdatedBy,
		///<summary>DmfUpdatedOn. </summary>
		DmfUpdatedOn,
		///<summary>DmfUpdatedOnUtc. </summary>
		DmfUpdatedOnUtc,
		///<summary>DmfVersion. </summary>
		DmfVersion,
		///<summary>DmId. </summary>
		DmId,
		///<summary>EttId. </summary>
		EttId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdCriticality. </summary>
		VlkIdCriticality,
		///<summary>VlkIdIndicationType. </summary>
		VlkIdIndicationType,
		///<summary>VlkIdStatus. </summary>
		VlkIdStatus,
		///<summary>VlkIdVesselMappingType. </summary>
		VlkIdVesselMappingType,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManCloudFileRequestLog'.</summary>
	public enum DocManCloudFileRequestLogFieldIndex
	{
		///<summary>DmfId. </summary>
		DmfId,
		///<summary>DmrId. </summary>
		DmrId,
		///<summary>DmrIsdeleted. </summary>
		DmrIsdeleted,
		///<summary>DmrRequestdate. </summary>
		DmrRequestdate,
		///<summary>DmrUpdatedBy. </summary>
		DmrUpdatedBy,
		///<summary>DmrUpdatedOn. </summary>
		DmrUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManCloudFileTag'.</summary>
	public enum DocManCloudFileTagFieldIndex
	{
		///<summary>DmfId. </summary>
		DmfId,
		///<summary>DmtCreatedBy. </summary>
		DmtCreatedBy,
		///<summary>DmtCreatedOn. </summary>
		DmtCreatedOn,
		///<summary>DmtId. </summary>
		DmtId,
		///<summary>DmtIsdeleted. </summary>
		DmtIsdeleted,
		///<summary>DmtTag. </summary>
		DmtTag,
		///<summary>DmtUpdatedBy. </summary>
		DmtUpdatedBy,
		///<summary>DmtUpdatedOn. </summary>
		DmtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManCloudFileViewLog'.</summary>
	public enum DocManCloudFileViewLogFieldIndex
	{
		///<summary>DmfId. </summary>
		DmfId,
		///<summary>DmfIsdeleted. </summary>
		DmfIsdeleted,
		///<summary>DmfUpdatedBy. </summary>
		DmfUpdatedBy,
		///<summary>DmfUpdatedOn. </summary>
		DmfUpdatedOn,
		///<summary>DmlActionedByUser. </summary>
		DmlActionedByUser,
		///<summary>DmlCreatedBy. </summary>
		DmlCreatedBy,
		///<summary>DmlCreatedOn. </summary>
		DmlCreatedOn,
		///<summary>DmlId. </summary>
		DmlId,
		///<summary>DmlUpdatedOnUtc. </summary>
		DmlUpdatedOnUtc,
		///<summary>DmlVesselName. </summary>
		DmlVesselName,
		///<summary>DmlViewdate. </summary>
		DmlViewdate,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManDetail'.</summary>
	public enum DocManDetailFieldIndex
	{
		///<summary>DmAccessibleToAllOfficeUsers. </summary>
		DmAccessibleToAllOfficeUsers,
		///<summary>DmApplicableForAllVessels. </summary>
		DmApplicableForAllVessels,
		///<summary>DmCreatedBy. </summary>
		DmCreatedBy,
		///<summary>DmCreatedOn. </summary>
		DmCreatedOn,
		///<summary>DmFoldername. </summary>
		DmFoldername,
		///<summary>DmId. </summary>
		DmId,
		///<summary>DmIdReference. </summary>
		DmIdReference,
		///<summary>DmInheritParentSettings. </summary>
		DmInheritParentSettings,
		///<summary>DmInheritParentVesselMapping. </summary>
		DmInheritParentVesselMapping,
		///<summary>DmIsApplicableForAllRoles. </summary>
		DmIsApplicableForAllRoles,
		///<summary>DmIsAutoDownload. </summary>
		DmIsAutoDownload,
		///<summary>DmIsAutoSubscribed. </summary>
		DmIsAutoSubscribed,
		///<summary>DmIsControlledFolder. </summary>
		DmIsControlledFolder,
		///<summary>DmIsdeleted. </summary>
		DmIsdeleted,
		///<summary>DmIsVesselSensitive. </summary>
		DmIsVesselSensitive,
		///<summary>DmLabelTypeId. </summary>
		DmLabelTypeId,
		///<summary>DmParentid. </summary>
		DmParentid,
		///<summary>DmSequenceNo. </summary>
		DmSequenceNo,
		///<summary>DmSiteid. </summary>
		DmSiteid,
		///<summary>DmUpdatedBy. </summary>
		DmUpdatedBy,
		///<summary>DmUpdatedOn. </summary>
		DmUpdatedOn,
		///<summary>DmUpdatedOnUtc. </summary>
		DmUpdatedOnUtc,
		///<summary>IsOfficeOnly. </summary>
		IsOfficeOnly,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdIndicationType. </summary>
		VlkIdIndicationType,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManDetailsSubscriptionLog'.</summary>
	public enum DocManDetailsSubscriptionLogFieldIndex
	{
		///<summary>DmId. </summary>
		DmId,
		///<summary>DmsCreatedBy. </summary>
		DmsCreatedBy,
		///<summary>DmsCreatedOn. </summary>
		DmsCreatedOn,
		///<summary>DmsId. </summary>
		DmsId,
		///<summary>DmsIsdeleted. </summary>
		DmsIsdeleted,
		///<summary>DmsSubscribedate. </summary>
		DmsSubscribedate,
		///<summary>DmsUpdatedBy. </summary>
		DmsUpdatedBy,
		///<summary>DmsUpdatedOn. </summary>
		DmsUpdatedOn,
		///<summary>DmsUpdatedOnUtc. </summary>
		DmsUpdatedOnUtc,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManSubscriptionTreeNode'.</summary>
	public enum DocManSubscriptionTreeNodeFieldIndex
	{
		///<summary>DclCategory. </summary>
		DclCategory,
		///<summary>DmId. </summary>
		DmId,
		///<summary>DstCategoryId. </summary>
		DstCategoryId,
		///<summary>DstCreatedBy. </summary>
		DstCreatedBy,
		///<summary>DstCreatedOn. </summary>
		DstCreatedOn,
		///<summary>DstId. </summary>
		DstId,
		///<summary>DstIsDeleted. </summary>
		DstIsDeleted,
		///<summary>DstUpdatedBy. </summary>
		DstUpdatedBy,
		///<summary>DstUpdatedOn. </summary>
		DstUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManSubscriptionVessel'.</summary>
	public enum DocManSubscriptionVesselFieldIndex
	{
		///<summary>DmId. </summary>
		DmId,
		///<summary>DsvCreatedBy. </summary>
		DsvCreatedBy,
		///<summary>DsvCreatedOn. </summary>
		DsvCreatedOn,
		///<summary>DsvId. </summary>
		DsvId,
		///<summary>DsvIsDeleted. </summary>
		DsvIsDeleted,
		///<summary>DsvUpdatedBy. </summary>
		DsvUpdatedBy,
		///<summary>DsvUpdatedOn. </summary>
		DsvUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocManVesselWhitelist'.</summary>
	public enum DocManVesselWhitelistFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VwlDailyDownloadLimit. </summary>
		VwlDailyDownloadLimit,
		///<summary>VwlId. </summary>
		VwlId,
		///<summary>VwlIsManageFolder. </summary>
		VwlIsManageFolder,
		///<summary>VwlUpdatedBy. </summary>
		VwlUpdatedBy,
		///<summary>VwlUpdatedOn. </summary>
		VwlUpdatedOn,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DocumentCategoryConfiguration'.</summary>
	public enum DocumentCategoryConfigurationFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>CtcAdditionalFolder. </summary>
		CtcAdditionalFolder,
		///<summary>CtcEndDate. </summary>
		CtcEndDate,
		///<summary>CtcId. </summary>
		CtcId,
		///<summary>CtcImplementation. </summary>
		CtcImplementation,
		///<summary>CtcImplementationDownload. </summary>
		CtcImplementationDownload,
		///<summary>CtcImplementationUpload. </summary>
		CtcImplementationUpload,
		///<summary>CtcStartDate. </summary>
		CtcStartDate,
		///<summary>CtcThumbImplementationDownload. </summary>
		CtcThumbImplementationDownload,
		///<summary>CtcThumbImplementationUpload. </summary>
		CtcThumbImplementationUpload,
		///<summary>EtxId. </summary>
		EtxId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DownloadHdmComponentDefectTypeListProjection'.</summary>
	public enum DownloadHdmComponentDefectTypeListProjectionFieldIndex
	{
		///<summary>HctId. </summary>
		HctId,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>DefectTypeId. </summary>
		DefectTypeId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DraftBudgetToFinanceResult'.</summary>
	public enum DraftBudgetToFinanceResultFieldIndex
	{
		///<summary>Counter. </summary>
		Counter,
		///<summary>BudId. </summary>
		BudId,
		///<summary>BghId. </summary>
		BghId,
		///<summary>BtyId. </summary>
		BtyId,
		///<summary>BudgetFromDate. </summary>
		BudgetFromDate,
		///<summary>BudgetToDate. </summary>
		BudgetToDate,
		///<summary>IsBudgetPeriodProvided. </summary>
		IsBudgetPeriodProvided,
		///<summary>RecordsCnt. </summary>
		RecordsCnt,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DrillAndCampaignVesselListProjection'.</summary>
	public enum DrillAndCampaignVesselListProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>Imonumber. </summary>
		Imonumber,
		///<summary>VtyId. </summary>
		VtyId,
		///<summary>VtyDescription. </summary>
		VtyDescription,
		///<summary>VesGenTypeId. </summary>
		VesGenTypeId,
		///<summary>VesGeTypeDescription. </summary>
		VesGeTypeDescription,
		///<summary>VesFlag. </summary>
		VesFlag,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>Country. </summary>
		Country,
		///<summary>VesselBuildDate. </summary>
		VesselBuildDate,
		///<summary>VesselGroupId. </summary>
		VesselGroupId,
		///<summary>VesselGroup. </summary>
		VesselGroup,
		///<summary>DimensionId. </summary>
		DimensionId,
		///<summary>Dimension. </summary>
		Dimension,
		///<summary>OfficeId. </summary>
		OfficeId,
		///<summary>OfficeName. </summary>
		OfficeName,
		///<summary>FleetId. </summary>
		FleetId,
		///<summary>FleetName. </summary>
		FleetName,
		///<summary>ClientId. </summary>
		ClientId,
		///<summary>ClientName. </summary>
		ClientName,
		///<summary>ClientFleetId. </summary>
		ClientFleetId,
		///<summary>ClientFleetName. </summary>
		ClientFleetName,
		///<summary>IsSelected. </summary>
		IsSelected,
		///<summary>InManagement. </summary>
		InManagement,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DrillAndCampaignVesselTrackerProjection'.</summary>
	public enum DrillAndCampaignVesselTrackerProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>Vdcid. </summary>
		Vdcid,
		///<summary>Vdhid. </summary>
		Vdhid,
		///<summary>LastDoneDate. </summary>
		LastDoneDate,
		///<summary>NextDueDate. </summary>
		NextDueDate,
		///<summary>CrewAttendees. </summary>
		CrewAttendees,
		///<summary>CrewNonAttendees. </summary>
		CrewNonAttendees,
		///<summary>CrewOtherAttendees. </summary>
		CrewOtherAttendees,
		///<summary>TechnicalOfficeName. </summary>
		TechnicalOfficeName,
		///<summary>TechnicalFleetName. </summary>
		TechnicalFleetName,
		///<summary>VesselDacstatusId. </summary>
		VesselDacstatusId,
		///<summary>VesselDacstatus. </summary>
		VesselDacstatus,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DrillCampaignMaintainerVesselDetailProjection'.</summary>
	public enum DrillCampaignMaintainerVesselDetailProjectionFieldIndex
	{
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>ImoNumber. </summary>
		ImoNumber,
		///<summary>BuiltDate. </summary>
		BuiltDate,
		///<summary>Size. </summary>
		Size,
		///<summary>VesselType. </summary>
		VesselType,
		///<summary>OfficeName. </summary>
		OfficeName,
		///<summary>ClientName. </summary>
		ClientName,
		///<summary>GroupName. </summary>
		GroupName,
		///<summary>Flag. </summary>
		Flag,
		///<summary>OnboardCount. </summary>
		OnboardCount,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DrydockAttributeLookup'.</summary>
	public enum DrydockAttributeLookupFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VdaCreatedBy. </summary>
		VdaCreatedBy,
		///<summary>VdaCreatedOn. </summary>
		VdaCreatedOn,
		///<summary>VdaDeleted. </summary>
		VdaDeleted,
		///<summary>VdaDescription. </summary>
		VdaDescription,
		///<summary>VdaId. </summary>
		VdaId,
		///<summary>VdaLookupCode. </summary>
		VdaLookupCode,
		///<summary>VdaName. </summary>
		VdaName,
		///<summary>VdaShortCode. </summary>
		VdaShortCode,
		///<summary>VdaSortOrder. </summary>
		VdaSortOrder,
		///<summary>VdaUpdatedBy. </summary>
		VdaUpdatedBy,
		///<summary>VdaUpdatedOn. </summary>
		VdaUpdatedOn,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};

	/// <summary>Field Index enum for the 'DrydockOverviewSearchProjection'.</summary>
	public enum DrydockOverviewSearchProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>CountryId. </summary>
		CountryId,
		///<summary>CountryName. </summary>
		CountryName,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>DrydockId. </summary>
		DrydockId,
		///<summary>YardId. </summary>
		YardId,
		///<summary>Yard. </summary>
		Yard,
		///<summary>FromDate. </summary>
		FromDate,
		///<summary>ToDate. </summary>
		ToDate,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>ExpectedDeliveries. </summary>
		ExpectedDeliveries,
		///<summary>NoOfWorkOrders. </summary>
		NoOfWorkOrders,
		///<summary>NoOfDefects. </summary>
		NoOfDefects,
		///<summary>TechnicalOfficeName. </summary>
		TechnicalOfficeName,
		///<summary>TechnicalFleetName. </summary>
		TechnicalFleetName,
		///<summary>DeadWeight. </summary>
		DeadWeight,
		///<summary>Size. </summary>
		Size,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>AmountOfFields. Hidden</summary>
		AmountOfFields
	};
}
