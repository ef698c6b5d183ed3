namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the CompServStaging entity.</summary>
	public enum CompServStagingFieldIndex
	{
		///<summary>AddedBy. </summary>
		AddedBy,
		///<summary>AddedOn. </summary>
		AddedOn,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmtId. </summary>
		CmtId,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CssId. </summary>
		CssId,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ServiceActivated. </summary>
		ServiceActivated,
		///<summary>ServiceActivationDate. </summary>
		ServiceActivationDate,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>Status. </summary>
		Status,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VcId. </summary>
		VcId,
		///<summary>VrId. </summary>
		VrId,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyAttributeMapping entity.</summary>
	public enum CompanyAttributeMappingFieldIndex
	{
		///<summary>CamCreatedBy. </summary>
		CamCreatedBy,
		///<summary>CamCreatedOn. </summary>
		CamCreatedOn,
		///<summary>CamId. </summary>
		CamId,
		///<summary>CamIsDeleted. </summary>
		CamIsDeleted,
		///<summary>CamBelvitoMerchantId. </summary>
		CamBelvitoMerchantId,
		///<summary>CamUpdatedBy. </summary>
		CamUpdatedBy,
		///<summary>CamUpdatedOn. </summary>
		CamUpdatedOn,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyBankAuditLog entity.</summary>
	public enum CompanyBankAuditLogFieldIndex
	{
		///<summary>CbaEventDesc. </summary>
		CbaEventDesc,
		///<summary>CbaId. </summary>
		CbaId,
		///<summary>CbaUpdatedBy. </summary>
		CbaUpdatedBy,
		///<summary>CbaUpdatedOn. </summary>
		CbaUpdatedOn,
		///<summary>CbaUpdatedUtc. </summary>
		CbaUpdatedUtc,
		///<summary>CbeId. </summary>
		CbeId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyBankEventType entity.</summary>
	public enum CompanyBankEventTypeFieldIndex
	{
		///<summary>CbeId. </summary>
		CbeId,
		///<summary>CbeName. </summary>
		CbeName,
		///<summary>CbeUpdatedBy. </summary>
		CbeUpdatedBy,
		///<summary>CbeUpdatedOn. </summary>
		CbeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyBank entity.</summary>
	public enum CompanyBankFieldIndex
	{
		///<summary>BadId. </summary>
		BadId,
		///<summary>CmbChildBankCmbId. </summary>
		CmbChildBankCmbId,
		///<summary>CmbCompType. </summary>
		CmbCompType,
		///<summary>CmbDefaultBank. </summary>
		CmbDefaultBank,
		///<summary>CmbDeleted. </summary>
		CmbDeleted,
		///<summary>CmbId. </summary>
		CmbId,
		///<summary>CmbUpdatedBy. </summary>
		CmbUpdatedBy,
		///<summary>CmbUpdatedOn. </summary>
		CmbUpdatedOn,
		///<summary>CmbValidateStatus. </summary>
		CmbValidateStatus,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmpLocCode. </summary>
		CmpLocCode,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyCertificate entity.</summary>
	public enum CompanyCertificateFieldIndex
	{
		///<summary>CceCreatedBy. </summary>
		CceCreatedBy,
		///<summary>CceCreatedOn. </summary>
		CceCreatedOn,
		///<summary>CceDescription. </summary>
		CceDescription,
		///<summary>CceExpiryDate. </summary>
		CceExpiryDate,
		///<summary>CceId. </summary>
		CceId,
		///<summary>CceIsDeleted. </summary>
		CceIsDeleted,
		///<summary>CceUpdatedBy. </summary>
		CceUpdatedBy,
		///<summary>CceUpdatedOn. </summary>
		CceUpdatedOn,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>DctId. </summary>
		DctId,
		///<summary>EttId. </summary>
		EttId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyContact entity.</summary>
	public enum CompanyContactFieldIndex
	{
		///<summary>CcoAccContact. </summary>
		CcoAccContact,
		///<summary>CcoDeleted. </summary>
		CcoDeleted,
		///<summary>CcoEmail1. </summary>
		CcoEmail1,
		///<summary>CcoEmergencyContact. </summary>
		CcoEmergencyContact,
		///<summary>CcoExt1. </summary>
		CcoExt1,
		///<summary>CcoFaxNo1. </summary>
		CcoFaxNo1,
		///<summary>CcoForename. </summary>
		CcoForename,
		///<summary>CcoHomeNo1. </summary>
		CcoHomeNo1,
		///<summary>CcoId. </summary>
		CcoId,
		///<summary>CcoJobTitle. </summary>
		CcoJobTitle,
		///<summary>CcoMainContact. </summary>
		CcoMainContact,
		///<summary>CcoMobile1. </summary>
		CcoMobile1,
		///<summary>CcoNotes. </summary>
		CcoNotes,
		///<summary>CcoSkype1. </summary>
		CcoSkype1,
		///<summary>CcoSurname. </summary>
		CcoSurname,
		///<summary>CcoTelexNo1. </summary>
		CcoTelexNo1,
		///<summary>CcoUpdatedBy. </summary>
		CcoUpdatedBy,
		///<summary>CcoUpdatedOn. </summary>
		CcoUpdatedOn,
		///<summary>CctId. </summary>
		CctId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>ExtraDetails. </summary>
		ExtraDetails,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyExtraInfo entity.</summary>
	public enum CompanyExtraInfoFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmpLogoForMobile. </summary>
		CmpLogoForMobile,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Company entity.</summary>
	public enum CompanyFieldIndex
	{
		///<summary>CmpAddr. </summary>
		CmpAddr,
		///<summary>CmpAlternateCode. </summary>
		CmpAlternateCode,
		///<summary>CmpAuxcode. </summary>
		CmpAuxcode,
		///<summary>CmpAuxiliaryCode. </summary>
		CmpAuxiliaryCode,
		///<summary>CmpB2Baccess. </summary>
		CmpB2Baccess,
		///<summary>CmpB2Bcatering. </summary>
		CmpB2Bcatering,
		///<summary>CmpB2Bfreight. </summary>
		CmpB2Bfreight,
		///<summary>CmpB2Binvoice. </summary>
		CmpB2Binvoice,
		///<summary>CmpB2Bquotes. </summary>
		CmpB2Bquotes,
		///<summary>CmpBlocked. </summary>
		CmpBlocked,
		///<summary>CmpCorrespondenceEmail. </summary>
		CmpCorrespondenceEmail,
		///<summary>CmpCoyId. </summary>
		CmpCoyId,
		///<summary>CmpCurrent. </summary>
		CmpCurrent,
		///<summary>CmpDateActive. </summary>
		CmpDateActive,
		///<summary>CmpDateExpiry. </summary>
		CmpDateExpiry,
		///<summary>CmpDeleted. </summary>
		CmpDeleted,
		///<summary>CmpEcommerceId. </summary>
		CmpEcommerceId,
		///<summary>CmpEmail. </summary>
		CmpEmail,
		///<summary>CmpFacebookId. </summary>
		CmpFacebookId,
		///<summary>CmpFax. </summary>
		CmpFax,
		///<summary>CmpHeadOffice. </summary>
		CmpHeadOffice,
		///<summary>CmpHoldingAccId. </summary>
		CmpHoldingAccId,
		///<summary>CmpHoldingCoy. </summary>
		CmpHoldingCoy,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmpImonumber. </summary>
		CmpImonumber,
		///<summary>CmpInvoiceNo. </summary>
		CmpInvoiceNo,
		///<summary>CmpInvTravelType. </summary>
		CmpInvTravelType,
		///<summary>CmpIso9000. </summary>
		CmpIso9000,
		///<summary>CmpIsRoundOff. </summary>
		CmpIsRoundOff,
		///<summary>CmpLegalEntity. </summary>
		CmpLegalEntity,
		///<summary>CmpLocaloffice. </summary>
		CmpLocaloffice,
		///<summary>CmpLocCode. </summary>
		CmpLocCode,
		///<summary>CmpLogo. </summary>
		CmpLogo,
		///<summary>CmpLogoName. </summary>
		CmpLogoName,
		///<summary>CmpBelvito. </summary>
		CmpBelvito,
		///<summary>CmpBelvitoTier. </summary>
		CmpBelvitoTier,
		///<summary>CmpMgmtType. </summary>
		CmpMgmtType,
		///<summary>CmpMobile. </summary>
		CmpMobile,
		///<summary>CmpName. </summary>
		CmpName,
		///<summary>CmpNote. </summary>
		CmpNote,
		///<summary>CmpOcrDetails. </summary>
		CmpOcrDetails,
		///<summary>CmpParentId. </summary>
		CmpParentId,
		///<summary>CmpPostCode. </summary>
		CmpPostCode,
		///<summary>CmpPreferredCom. </summary>
		CmpPreferredCom,
		///<summary>CmpRatingId. </summary>
		CmpRatingId,
		///<summary>CmpReason. </summary>
		CmpReason,
		///<summary>CmpRegno. </summary>
		CmpRegno,
		///<summary>CmpRfqreference. </summary>
		CmpRfqreference,
		///<summary>CmpService. </summary>
		CmpService,
		///<summary>CmpShortname. </summary>
		CmpShortname,
		///<summary>CmpSkypeId. </summary>
		CmpSkypeId,
		///<summary>CmpState. </summary>
		CmpState,
		///<summary>CmpSupportInformation. </summary>
		CmpSupportInformation,
		///<summary>CmpSuptype. </summary>
		CmpSuptype,
		///<summary>CmpTaxnumber. </summary>
		CmpTaxnumber,
		///<summary>CmpTaxRegistered. </summary>
		CmpTaxRegistered,
		///<summary>CmpTelephone. </summary>
		CmpTelephone,
		///<summary>CmpTelex. </summary>
		CmpTelex,
		///<summary>CmpTitle. </summary>
		CmpTitle,
		///<summary>CmpTown. </summary>
		CmpTown,
		///<summary>CmpUpdatedBy. </summary>
		CmpUpdatedBy,
		///<summary>CmpUpdatedOn. </summary>
		CmpUpdatedOn,
		///<summary>CmpVesselCostCentre. </summary>
		CmpVesselCostCentre,
		///<summary>CmpWww. </summary>
		CmpWww,
		///<summary>CntId. </summary>
		CntId,
		///<summary>DefaultHfmc1. </summary>
		DefaultHfmc1,
		///<summary>DefaultHfmc3. </summary>
		DefaultHfmc3,
		///<summary>DocumentDetails. </summary>
		DocumentDetails,
		///<summary>ExtraDetails. </summary>
		ExtraDetails,
		///<summary>FinancialDetails. </summary>
		FinancialDetails,
		///<summary>GroupCompanyDetails. </summary>
		GroupCompanyDetails,
		///<summary>IsOneTimeSupplier. </summary>
		IsOneTimeSupplier,
		///<summary>NonMarine. </summary>
		NonMarine,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VcId. </summary>
		VcId,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyLogo entity.</summary>
	public enum CompanyLogoFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Logo. </summary>
		Logo,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyMasterSearchProjection entity.</summary>
	public enum CompanyMasterSearchProjectionFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmpName. </summary>
		CmpName,
		///<summary>VettingStatusShortCode. </summary>
		VettingStatusShortCode,
		///<summary>VettingStatus. </summary>
		VettingStatus,
		///<summary>VettingStatusColor. </summary>
		VettingStatusColor,
		///<summary>VettingRequestDate. </summary>
		VettingRequestDate,
		///<summary>VettingRequestBy. </summary>
		VettingRequestBy,
		///<summary>VettingRequestType. </summary>
		VettingRequestType,
		///<summary>VettingRequestCanClosRemarks. </summary>
		VettingRequestCanClosRemarks,
		///<summary>VettingRequestServices. </summary>
		VettingRequestServices,
		///<summary>CmpAddress. </summary>
		CmpAddress,
		///<summary>Town. </summary>
		Town,
		///<summary>Country. </summary>
		Country,
		///<summary>CmpTypeAssignedNames. </summary>
		CmpTypeAssignedNames,
		///<summary>CmpTypeAssignedIds. </summary>
		CmpTypeAssignedIds,
		///<summary>Email. </summary>
		Email,
		///<summary>Telephone. </summary>
		Telephone,
		///<summary>TotalRecord. </summary>
		TotalRecord,
		///<summary>AlternateCode. </summary>
		AlternateCode,
		///<summary>AuxilaryCode. </summary>
		AuxilaryCode,
		///<summary>Ports. </summary>
		Ports,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyPayment entity.</summary>
	public enum CompanyPaymentFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CopCreditDays. </summary>
		CopCreditDays,
		///<summary>CopCreditLimit. </summary>
		CopCreditLimit,
		///<summary>CopExpectedMonthlyBilling. </summary>
		CopExpectedMonthlyBilling,
		///<summary>CopId. </summary>
		CopId,
		///<summary>CopIsOnHold. </summary>
		CopIsOnHold,
		///<summary>CopLocCode. </summary>
		CopLocCode,
		///<summary>CopPayAddress. </summary>
		CopPayAddress,
		///<summary>CopPayCntId. </summary>
		CopPayCntId,
		///<summary>CopPayEmail. </summary>
		CopPayEmail,
		///<summary>CopPayFax. </summary>
		CopPayFax,
		///<summary>CopPaymentDays. </summary>
		CopPaymentDays,
		///<summary>CopPayName. </summary>
		CopPayName,
		///<summary>CopPayPostCode. </summary>
		CopPayPostCode,
		///<summary>CopPayTown. </summary>
		CopPayTown,
		///<summary>CopPreferredComm. </summary>
		CopPreferredComm,
		///<summary>CopProjectValue. </summary>
		CopProjectValue,
		///<summary>CopSalesInvoiceEmail. </summary>
		CopSalesInvoiceEmail,
		///<summary>CopStartDate. </summary>
		CopStartDate,
		///<summary>CopState. </summary>
		CopState,
		///<summary>CopUpdatedBy. </summary>
		CopUpdatedBy,
		///<summary>CopUpdatedOn. </summary>
		CopUpdatedOn,
		///<summary>CopYearsInBusiness. </summary>
		CopYearsInBusiness,
		///<summary>PatIdHoldReason. </summary>
		PatIdHoldReason,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SupplierInvoicingMethodId. </summary>
		SupplierInvoicingMethodId,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyPort entity.</summary>
	public enum CompanyPortFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CpoDeleted. </summary>
		CpoDeleted,
		///<summary>CpoId. </summary>
		CpoId,
		///<summary>CpoUpdatedBy. </summary>
		CpoUpdatedBy,
		///<summary>CpoUpdatedOn. </summary>
		CpoUpdatedOn,
		///<summary>PrtId. </summary>
		PrtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyRejectionReason entity.</summary>
	public enum CompanyRejectionReasonFieldIndex
	{
		///<summary>ReasonDesc. </summary>
		ReasonDesc,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SNo. </summary>
		SNo,
		///<summary>Type. </summary>
		Type,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyRelation entity.</summary>
	public enum CompanyRelationFieldIndex
	{
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>CmpChild. </summary>
		CmpChild,
		///<summary>CmpParent. </summary>
		CmpParent,
		///<summary>FromDate. </summary>
		FromDate,
		///<summary>RelId. </summary>
		RelId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RtyId. </summary>
		RtyId,
		///<summary>ToDate. </summary>
		ToDate,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyVettingDetail entity.</summary>
	public enum CompanyVettingDetailFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CvdId. </summary>
		CvdId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VettingStatus. </summary>
		VettingStatus,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CompanyVettingTitleAuditLog entity.</summary>
	public enum CompanyVettingTitleAuditLogFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CvtId. </summary>
		CvtId,
		///<summary>Description. </summary>
		Description,
		///<summary>EventType. </summary>
		EventType,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TalId. </summary>
		TalId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UpdatedOnUtc. </summary>
		UpdatedOnUtc,
		///<summary>VrId. </summary>
		VrId,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ComponentSearhProjection entity.</summary>
	public enum ComponentSearhProjectionFieldIndex
	{
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentType. </summary>
		ComponentType,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>Designer. </summary>
		Designer,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>RunningHourCounter. </summary>
		RunningHourCounter,
		///<summary>RevolutionCounter. </summary>
		RevolutionCounter,
		///<summary>EventCounter. </summary>
		EventCounter,
		///<summary>AlternativePartNumber. </summary>
		AlternativePartNumber,
		///<summary>AlternateName. </summary>
		AlternateName,
		///<summary>ComponentCode. </summary>
		ComponentCode,
		///<summary>ComponentSequence. </summary>
		ComponentSequence,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>WarrantyDate. </summary>
		WarrantyDate,
		///<summary>MakerId. </summary>
		MakerId,
		///<summary>MlaIdConditionSource. </summary>
		MlaIdConditionSource,
		///<summary>ConditionSourceId. </summary>
		ConditionSourceId,
		///<summary>PwcId. </summary>
		PwcId,
		///<summary>ConditionName. </summary>
		ConditionName,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ComponentWorkOrdersProjection entity.</summary>
	public enum ComponentWorkOrdersProjectionFieldIndex
	{
		///<summary>WorkOrderId. </summary>
		WorkOrderId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PtrParentId. </summary>
		PtrParentId,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>JobId. </summary>
		JobId,
		///<summary>JobName. </summary>
		JobName,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>WorkOrderStatusId. </summary>
		WorkOrderStatusId,
		///<summary>WostatusDescription. </summary>
		WostatusDescription,
		///<summary>JobTypeId. </summary>
		JobTypeId,
		///<summary>JobTypeShortCode. </summary>
		JobTypeShortCode,
		///<summary>JobTypeDescription. </summary>
		JobTypeDescription,
		///<summary>IsJobCritical. </summary>
		IsJobCritical,
		///<summary>ResponsibleRankId. </summary>
		ResponsibleRankId,
		///<summary>ResponsibleRankShortCode. </summary>
		ResponsibleRankShortCode,
		///<summary>ResponsibleRankDescription. </summary>
		ResponsibleRankDescription,
		///<summary>FrequencyTypeId. </summary>
		FrequencyTypeId,
		///<summary>FrequencyFromRangeValue. </summary>
		FrequencyFromRangeValue,
		///<summary>Frequency. </summary>
		Frequency,
		///<summary>FrequencyType. </summary>
		FrequencyType,
		///<summary>FrequencyTypeShortCode. </summary>
		FrequencyTypeShortCode,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>FromRangeDueDate. </summary>
		FromRangeDueDate,
		///<summary>ToRangeDueDate. </summary>
		ToRangeDueDate,
		///<summary>RescheduledDate. </summary>
		RescheduledDate,
		///<summary>LastCompletedDate. </summary>
		LastCompletedDate,
		///<summary>WocompleteDate. </summary>
		WocompleteDate,
		///<summary>JobIntervalTypeId. </summary>
		JobIntervalTypeId,
		///<summary>LeftHours. </summary>
		LeftHours,
		///<summary>IsComponentCritical. </summary>
		IsComponentCritical,
		///<summary>RescheduleCount. </summary>
		RescheduleCount,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>WorkOrderIndicationId. </summary>
		WorkOrderIndicationId,
		///<summary>JsaRequired. </summary>
		JsaRequired,
		///<summary>JsaPermitRequired. </summary>
		JsaPermitRequired,
		///<summary>MappedJsaId. </summary>
		MappedJsaId,
		///<summary>RescheduleType. </summary>
		RescheduleType,
		///<summary>RescheduleStatus. </summary>
		RescheduleStatus,
		///<summary>PorId. </summary>
		PorId,
		///<summary>RescheduleRequestNumber. </summary>
		RescheduleRequestNumber,
		///<summary>RescheduleRequestSortIndex. </summary>
		RescheduleRequestSortIndex,
		///<summary>RequestNumber. </summary>
		RequestNumber,
		///<summary>Cmttask. </summary>
		Cmttask,
		///<summary>HasAllocatedSpares. </summary>
		HasAllocatedSpares,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ComponentsForInspectionSectionProjection entity.</summary>
	public enum ComponentsForInspectionSectionProjectionFieldIndex
	{
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentType. </summary>
		ComponentType,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>Designer. </summary>
		Designer,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>AlternativePartNumber. </summary>
		AlternativePartNumber,
		///<summary>AlternateName. </summary>
		AlternateName,
		///<summary>ComponentCode. </summary>
		ComponentCode,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Compserv entity.</summary>
	public enum CompservFieldIndex
	{
		///<summary>AddedBy. </summary>
		AddedBy,
		///<summary>AddedOn. </summary>
		AddedOn,
		///<summary>CloseCancelBy. </summary>
		CloseCancelBy,
		///<summary>CloseCancelOn. </summary>
		CloseCancelOn,
		///<summary>CloseCancelReason. </summary>
		CloseCancelReason,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmsBlocked. </summary>
		CmsBlocked,
		///<summary>CmsDeleted. </summary>
		CmsDeleted,
		///<summary>CmsId. </summary>
		CmsId,
		///<summary>CmsUpdatedBy. </summary>
		CmsUpdatedBy,
		///<summary>CmsUpdatedOn. </summary>
		CmsUpdatedOn,
		///<summary>CmtId. </summary>
		CmtId,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>Status. </summary>
		Status,
		///<summary>VcId. </summary>
		VcId,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Comptype entity.</summary>
	public enum ComptypeFieldIndex
	{
		///<summary>CmtDeleted. </summary>
		CmtDeleted,
		///<summary>CmtDesc. </summary>
		CmtDesc,
		///<summary>CmtId. </summary>
		CmtId,
		///<summary>CmtIsRestricted. </summary>
		CmtIsRestricted,
		///<summary>CmtShowInVix. </summary>
		CmtShowInVix,
		///<summary>CmtUpdatedBy. </summary>
		CmtUpdatedBy,
		///<summary>CmtUpdatedOn. </summary>
		CmtUpdatedOn,
		///<summary>IsCustomer. </summary>
		IsCustomer,
		///<summary>IsVettingRequired. </summary>
		IsVettingRequired,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ConsumablesForOrderProjection entity.</summary>
	public enum ConsumablesForOrderProjectionFieldIndex
	{
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PtrName. </summary>
		PtrName,
		///<summary>PvcName. </summary>
		PvcName,
		///<summary>VivId. </summary>
		VivId,
		///<summary>VivName. </summary>
		VivName,
		///<summary>VivMakersRef. </summary>
		VivMakersRef,
		///<summary>VivDrawingPos. </summary>
		VivDrawingPos,
		///<summary>VivPlateSheetNumber. </summary>
		VivPlateSheetNumber,
		///<summary>MunId. </summary>
		MunId,
		///<summary>VivCritical. </summary>
		VivCritical,
		///<summary>VivRob. </summary>
		VivRob,
		///<summary>VivMaxStock. </summary>
		VivMaxStock,
		///<summary>VivMaxReorderLevel. </summary>
		VivMaxReorderLevel,
		///<summary>PilEstPrice. </summary>
		PilEstPrice,
		///<summary>PendingOrders. </summary>
		PendingOrders,
		///<summary>LastPurchaseCost. </summary>
		LastPurchaseCost,
		///<summary>ModelName. </summary>
		ModelName,
		///<summary>VivDangerousGoods. </summary>
		VivDangerousGoods,
		///<summary>DglDescription. </summary>
		DglDescription,
		///<summary>CatalogueItemId. </summary>
		CatalogueItemId,
		///<summary>CatalogueId. </summary>
		CatalogueId,
		///<summary>CatalogueName. </summary>
		CatalogueName,
		///<summary>BaseSupplierUnitCost. </summary>
		BaseSupplierUnitCost,
		///<summary>Suppliers. </summary>
		Suppliers,
		///<summary>BelvitoCategoryId. </summary>
		BelvitoCategoryId,
		///<summary>VlkIdCatalogSource. </summary>
		VlkIdCatalogSource,
		///<summary>CatalogItemSourceId. </summary>
		CatalogItemSourceId,
		///<summary>ExtraStock. </summary>
		ExtraStock,
		///<summary>NewQty. </summary>
		NewQty,
		///<summary>ReconditionedQty. </summary>
		ReconditionedQty,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>PartHasImage. </summary>
		PartHasImage,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ConsumptionRateGraphDataProjection entity.</summary>
	public enum ConsumptionRateGraphDataProjectionFieldIndex
	{
		///<summary>Year. </summary>
		Year,
		///<summary>UsedQuantity. </summary>
		UsedQuantity,
		///<summary>ReceivedQuantity. </summary>
		ReceivedQuantity,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ContractPayscaleItemsProjection entity.</summary>
	public enum ContractPayscaleItemsProjectionFieldIndex
	{
		///<summary>PswId. </summary>
		PswId,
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
		///<summary>PsnCalculatedPayment. </summary>
		PsnCalculatedPayment,
		///<summary>PsnFormulae. </summary>
		PsnFormulae,
		///<summary>PsnPayattribute. </summary>
		PsnPayattribute,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ContractSupplier entity.</summary>
	public enum ContractSupplierFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CsId. </summary>
		CsId,
		///<summary>CstId. </summary>
		CstId,
		///<summary>CsUpdatedby. </summary>
		CsUpdatedby,
		///<summary>CsUpdatedon. </summary>
		CsUpdatedon,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ContractSupplierType entity.</summary>
	public enum ContractSupplierTypeFieldIndex
	{
		///<summary>CstAbbr. </summary>
		CstAbbr,
		///<summary>CstArea. </summary>
		CstArea,
		///<summary>CstContractSupplierType. </summary>
		CstContractSupplierType,
		///<summary>CstDeleted. </summary>
		CstDeleted,
		///<summary>CstId. </summary>
		CstId,
		///<summary>CstShowOrder. </summary>
		CstShowOrder,
		///<summary>CstUpdatedBy. </summary>
		CstUpdatedBy,
		///<summary>CstUpdatedOn. </summary>
		CstUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ControlRolePermission entity.</summary>
	public enum ControlRolePermissionFieldIndex
	{
		///<summary>ControlId. </summary>
		ControlId,
		///<summary>ControlIdentifier. </summary>
		ControlIdentifier,
		///<summary>ControlRoleId. </summary>
		ControlRoleId,
		///<summary>ControlRolePermissionsIdentifier. </summary>
		ControlRolePermissionsIdentifier,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>HasPermission. </summary>
		HasPermission,
		///<summary>RoleId. </summary>
		RoleId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ControllerAuditLog entity.</summary>
	public enum ControllerAuditLogFieldIndex
	{
		///<summary>CaEventDesc. </summary>
		CaEventDesc,
		///<summary>CaId. </summary>
		CaId,
		///<summary>CaUpdatedBy. </summary>
		CaUpdatedBy,
		///<summary>CaUpdatedOn. </summary>
		CaUpdatedOn,
		///<summary>CaUpdatedUtc. </summary>
		CaUpdatedUtc,
		///<summary>CeId. </summary>
		CeId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the ControllerEventType entity.</summary>
	public enum ControllerEventTypeFieldIndex
	{
		///<summary>CeId. </summary>
		CeId,
		///<summary>CeName. </summary>
		CeName,
		///<summary>CeUpdatedBy. </summary>
		CeUpdatedBy,
		///<summary>CeUpdatedOn. </summary>
		CeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CopyBudgetFromActualProjection entity.</summary>
	public enum CopyBudgetFromActualProjectionFieldIndex
	{
		///<summary>CtdId. </summary>
		CtdId,
		///<summary>CostSplitUpId. </summary>
		CostSplitUpId,
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>Description. </summary>
		Description,
		///<summary>OperationalCost. </summary>
		OperationalCost,
		///<summary>Year. </summary>
		Year,
		///<summary>YearId. </summary>
		YearId,
		///<summary>Cost. </summary>
		Cost,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>Posting. </summary>
		Posting,
		///<summary>Level. </summary>
		Level,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>IsSplitUp. </summary>
		IsSplitUp,
		///<summary>IsPosting. </summary>
		IsPosting,
		///<summary>CtdSeq. </summary>
		CtdSeq,
		///<summary>CtsSequenceNo. </summary>
		CtsSequenceNo,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CopyTechnicalDetailsByBudgetIdResult entity.</summary>
	public enum CopyTechnicalDetailsByBudgetIdResultFieldIndex
	{
		///<summary>Result. </summary>
		Result,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Counter entity.</summary>
	public enum CounterFieldIndex
	{
		///<summary>CtrCount. </summary>
		CtrCount,
		///<summary>CtrFiller. </summary>
		CtrFiller,
		///<summary>CtrTable. </summary>
		CtrTable,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CountryCoastlineCoordinate entity.</summary>
	public enum CountryCoastlineCoordinateFieldIndex
	{
		///<summary>CccAngle. </summary>
		CccAngle,
		///<summary>CccCity. </summary>
		CccCity,
		///<summary>CccCreatedBy. </summary>
		CccCreatedBy,
		///<summary>CccCreatedOn. </summary>
		CccCreatedOn,
		///<summary>CccDistance. </summary>
		CccDistance,
		///<summary>CccFeatureCla. </summary>
		CccFeatureCla,
		///<summary>CccId. </summary>
		CccId,
		///<summary>CccLatitude. </summary>
		CccLatitude,
		///<summary>CccLongitude. </summary>
		CccLongitude,
		///<summary>CccMinimumZoom. </summary>
		CccMinimumZoom,
		///<summary>CccScaleRank. </summary>
		CccScaleRank,
		///<summary>CccState. </summary>
		CccState,
		///<summary>CccUpdatedBy. </summary>
		CccUpdatedBy,
		///<summary>CccUpdatedOn. </summary>
		CccUpdatedOn,
		///<summary>CccVertexIndex. </summary>
		CccVertexIndex,
		///<summary>CccVertexPart. </summary>
		CccVertexPart,
		///<summary>CccVertexPartIndex. </summary>
		CccVertexPartIndex,
		///<summary>CntId. </summary>
		CntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Country entity.</summary>
	public enum CountryFieldIndex
	{
		///<summary>CntActive. </summary>
		CntActive,
		///<summary>CntContinent. </summary>
		CntContinent,
		///<summary>CntDesc. </summary>
		CntDesc,
		///<summary>CntEumember. </summary>
		CntEumember,
		///<summary>CntFaxPrefix. </summary>
		CntFaxPrefix,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CntIsAlertAdded. </summary>
		CntIsAlertAdded,
		///<summary>CntIsoa2. </summary>
		CntIsoa2,
		///<summary>CntIsoa3. </summary>
		CntIsoa3,
		///<summary>CntIsonum3. </summary>
		CntIsonum3,
		///<summary>CntLocalPrefix. </summary>
		CntLocalPrefix,
		///<summary>CntNatDesc. </summary>
		CntNatDesc,
		///<summary>CntNearestcmo. </summary>
		CntNearestcmo,
		///<summary>CntOwningCountry. </summary>
		CntOwningCountry,
		///<summary>CntPschighRisk. </summary>
		CntPschighRisk,
		///<summary>CntRequiresflagcertification. </summary>
		CntRequiresflagcertification,
		///<summary>CntTelexCom. </summary>
		CntTelexCom,
		///<summary>CntTelexPrefix. </summary>
		CntTelexPrefix,
		///<summary>CntTelexStd. </summary>
		CntTelexStd,
		///<summary>CntUpdatedBy. </summary>
		CntUpdatedBy,
		///<summary>CntUpdatedOn. </summary>
		CntUpdatedOn,
		///<summary>CntWorldRegion. </summary>
		CntWorldRegion,
		///<summary>CwgId. </summary>
		CwgId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VatText. </summary>
		VatText,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CountrySubDivisionISOCode entity.</summary>
	public enum CountrySubDivisionISOCodeFieldIndex
	{
		///<summary>CntId. </summary>
		CntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SdcActive. </summary>
		SdcActive,
		///<summary>SdcCode. </summary>
		SdcCode,
		///<summary>SdcCreatedBy. </summary>
		SdcCreatedBy,
		///<summary>SdcCreatedOn. </summary>
		SdcCreatedOn,
		///<summary>SdcId. </summary>
		SdcId,
		///<summary>SdcRegionName. </summary>
		SdcRegionName,
		///<summary>SdcUpdatedBy. </summary>
		SdcUpdatedBy,
		///<summary>SdcUpdatedOn. </summary>
		SdcUpdatedOn,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAbbyyProcessed entity.</summary>
	public enum CrewAbbyyProcessedFieldIndex
	{
		///<summary>CapApprovedby. </summary>
		CapApprovedby,
		///<summary>CapCancelled. </summary>
		CapCancelled,
		///<summary>CapComments. </summary>
		CapComments,
		///<summary>CapCompareResult. </summary>
		CapCompareResult,
		///<summary>CapCountry. </summary>
		CapCountry,
		///<summary>CapCreatedBy. </summary>
		CapCreatedBy,
		///<summary>CapCreatedOn. </summary>
		CapCreatedOn,
		///<summary>CapDoctype. </summary>
		CapDoctype,
		///<summary>CapExpiry. </summary>
		CapExpiry,
		///<summary>CapGrade. </summary>
		CapGrade,
		///<summary>CapId. </summary>
		CapId,
		///<summary>CapIssued. </summary>
		CapIssued,
		///<summary>CapNumber. </summary>
		CapNumber,
		///<summary>CapPlace. </summary>
		CapPlace,
		///<summary>CapScore. </summary>
		CapScore,
		///<summary>CapSubdoctype. </summary>
		CapSubdoctype,
		///<summary>CapUpdatedBy. </summary>
		CapUpdatedBy,
		///<summary>CapUpdatedOn. </summary>
		CapUpdatedOn,
		///<summary>CarId. </summary>
		CarId,
		///<summary>CppId. </summary>
		CppId,
		///<summary>CrdId. </summary>
		CrdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAbbyyResult entity.</summary>
	public enum CrewAbbyyResultFieldIndex
	{
		///<summary>CarCancelled. </summary>
		CarCancelled,
		///<summary>CarComments. </summary>
		CarComments,
		///<summary>CarCreatedBy. </summary>
		CarCreatedBy,
		///<summary>CarCreatedOn. </summary>
		CarCreatedOn,
		///<summary>CarDocdata. </summary>
		CarDocdata,
		///<summary>CarErrmsg. </summary>
		CarErrmsg,
		///<summary>CarId. </summary>
		CarId,
		///<summary>CarStatus. </summary>
		CarStatus,
		///<summary>CarUpdatedBy. </summary>
		CarUpdatedBy,
		///<summary>CarUpdatedOn. </summary>
		CarUpdatedOn,
		///<summary>CasId. </summary>
		CasId,
		///<summary>CrdId. </summary>
		CrdId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>DocId. </summary>
		DocId,
		///<summary>DspId. </summary>
		DspId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAbbyySent entity.</summary>
	public enum CrewAbbyySentFieldIndex
	{
		///<summary>CasBatchId. </summary>
		CasBatchId,
		///<summary>CasCancelled. </summary>
		CasCancelled,
		///<summary>CasCreatedBy. </summary>
		CasCreatedBy,
		///<summary>CasCreatedOn. </summary>
		CasCreatedOn,
		///<summary>CasId. </summary>
		CasId,
		///<summary>CasUpdatedBy. </summary>
		CasUpdatedBy,
		///<summary>CasUpdatedOn. </summary>
		CasUpdatedOn,
		///<summary>CpsId. </summary>
		CpsId,
		///<summary>CrdId. </summary>
		CrdId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>DocId. </summary>
		DocId,
		///<summary>DspFilename. </summary>
		DspFilename,
		///<summary>DspId. </summary>
		DspId,
		///<summary>DspScanSitId. </summary>
		DspScanSitId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAddress entity.</summary>
	public enum CrewAddressFieldIndex
	{
		///<summary>AddId. </summary>
		AddId,
		///<summary>CadActive. </summary>
		CadActive,
		///<summary>CadCancelled. </summary>
		CadCancelled,
		///<summary>CadCreatedBy. </summary>
		CadCreatedBy,
		///<summary>CadCreatedOn. </summary>
		CadCreatedOn,
		///<summary>CadDateEffective. </summary>
		CadDateEffective,
		///<summary>CadDateExpired. </summary>
		CadDateExpired,
		///<summary>CadId. </summary>
		CadId,
		///<summary>CadPrimaryAddress. </summary>
		CadPrimaryAddress,
		///<summary>CadSupersededBy. </summary>
		CadSupersededBy,
		///<summary>CadUpdatedBy. </summary>
		CadUpdatedBy,
		///<summary>CadUpdatedOn. </summary>
		CadUpdatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>LanId. </summary>
		LanId,
		///<summary>MatId. </summary>
		MatId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAgentDetail entity.</summary>
	public enum CrewAgentDetailFieldIndex
	{
		///<summary>AgdCancelled. </summary>
		AgdCancelled,
		///<summary>AgdCreatedBy. </summary>
		AgdCreatedBy,
		///<summary>AgdCreatedOn. </summary>
		AgdCreatedOn,
		///<summary>AgdId. </summary>
		AgdId,
		///<summary>AgdUpdatedBy. </summary>
		AgdUpdatedBy,
		///<summary>AgdUpdatedOn. </summary>
		AgdUpdatedOn,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>EmergencyContact. </summary>
		EmergencyContact,
		///<summary>EmergencyPerson. </summary>
		EmergencyPerson,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAllotment2 entity.</summary>
	public enum CrewAllotment2FieldIndex
	{
		///<summary>AliId. </summary>
		AliId,
		///<summary>BnkId. </summary>
		BnkId,
		///<summary>CalAccountCurrency. </summary>
		CalAccountCurrency,
		///<summary>CalAccountNo. </summary>
		CalAccountNo,
		///<summary>CalActive. </summary>
		CalActive,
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
		///<summary>CalAmountApprovedBy. </summary>
		CalAmountApprovedBy,
		///<summary>CalAmountApprovedOn. </summary>
		CalAmountApprovedOn,
		///<summary>CalAmountLocal. </summary>
		CalAmountLocal,
		///<summary>CalApprovedBy. </summary>
		CalApprovedBy,
		///<summary>CalApprovedOn. </summary>
		CalApprovedOn,
		///<summary>CalAvailableForAllotment. </summary>
		CalAvailableForAllotment,
		///<summary>CalBankBranch. </summary>
		CalBankBranch,
		///<summary>CalBankCodeType1. </summary>
		CalBankCodeType1,
		///<summary>CalBankCodeType2. </summary>
		CalBankCodeType2,
		///<summary>CalBankName. </summary>
		CalBankName,
		///<summary>CalBankPostCode. </summary>
		CalBankPostCode,
		///<summary>CalBankSortCode. </summary>
		CalBankSortCode,
		///<summary>CalBankTown. </summary>
		CalBankTown,
		///<summary>CalCancelled. </summary>
		CalCancelled,
		///<summary>CalCorrespondentInstructions. </summary>
		CalCorrespondentInstructions,
		///<summary>CalCurrency. </summary>
		CalCurrency,
		///<summary>CalDescription. </summary>
		CalDescription,
		///<summary>CalExchangerate. </summary>
		CalExchangerate,
		///<summary>CalExpense. </summary>
		CalExpense,
		///<summary>CalForwardInstructions. </summary>
		CalForwardInstructions,
		///<summary>CalIbancode. </summary>
		CalIbancode,
		///<summary>CalId. </summary>
		CalId,
		///<summary>CalIsLocal. </summary>
		CalIsLocal,
		///<summary>CalIsLocked. </summary>
		CalIsLocked,
		///<summary>CalMaster. </summary>
		CalMaster,
		///<summary>CalNotes. </summary>
		CalNotes,
		///<summary>CalPrioity. </summary>
		CalPrioity,
		///<summary>CalRejectionReason. </summary>
		CalRejectionReason,
		///<summary>CalSalaryAcc. </summary>
		CalSalaryAcc,
		///<summary>CalSingle. </summary>
		CalSingle,
		///<summary>CalState. </summary>
		CalState,
		///<summary>CalStatus. </summary>
		CalStatus,
		///<summary>CalStatusChangedBy. </summary>
		CalStatusChangedBy,
		///<summary>CalStatusChangedOn. </summary>
		CalStatusChangedOn,
		///<summary>CalSwiftCode. </summary>
		CalSwiftCode,
		///<summary>CalUpdatedBy. </summary>
		CalUpdatedBy,
		///<summary>CalUpdatedOn. </summary>
		CalUpdatedOn,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CrhId. </summary>
		CrhId,
		///<summary>CrwAccountType. </summary>
		CrwAccountType,
		///<summary>CrwBeneficiary. </summary>
		CrwBeneficiary,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwNokCrwId. </summary>
		CrwNokCrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAllotmentDetailsByIdProjection entity.</summary>
	public enum CrewAllotmentDetailsByIdProjectionFieldIndex
	{
		///<summary>AllotmentId. </summary>
		AllotmentId,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>Nokid. </summary>
		Nokid,
		///<summary>AccountNo. </summary>
		AccountNo,
		///<summary>Description. </summary>
		Description,
		///<summary>AlloteeName. </summary>
		AlloteeName,
		///<summary>BankId. </summary>
		BankId,
		///<summary>BankName. </summary>
		BankName,
		///<summary>BankIbancode. </summary>
		BankIbancode,
		///<summary>BankSortCode. </summary>
		BankSortCode,
		///<summary>BankBranch. </summary>
		BankBranch,
		///<summary>BankAddress. </summary>
		BankAddress,
		///<summary>BankTown. </summary>
		BankTown,
		///<summary>BankPostalCode. </summary>
		BankPostalCode,
		///<summary>CorrespondentInstructions. </summary>
		CorrespondentInstructions,
		///<summary>ForwardInstructions. </summary>
		ForwardInstructions,
		///<summary>IsFixedAllotment. </summary>
		IsFixedAllotment,
		///<summary>DeductionPriority. </summary>
		DeductionPriority,
		///<summary>Amount. </summary>
		Amount,
		///<summary>CurrencyCode. </summary>
		CurrencyCode,
		///<summary>IsSalaryAccount. </summary>
		IsSalaryAccount,
		///<summary>CountryId. </summary>
		CountryId,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>AccountCurrency. </summary>
		AccountCurrency,
		///<summary>BankCodeType1. </summary>
		BankCodeType1,
		///<summary>BankCodeType2. </summary>
		BankCodeType2,
		///<summary>IsExpenseAccount. </summary>
		IsExpenseAccount,
		///<summary>AmountApprovedBy. </summary>
		AmountApprovedBy,
		///<summary>AmountApprovedByName. </summary>
		AmountApprovedByName,
		///<summary>AmountApprovedOn. </summary>
		AmountApprovedOn,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAllotment entity.</summary>
	public enum CrewAllotmentFieldIndex
	{
		///<summary>AliId. </summary>
		AliId,
		///<summary>BnkId. </summary>
		BnkId,
		///<summary>CalAccountNo. </summary>
		CalAccountNo,
		///<summary>CalActive. </summary>
		CalActive,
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
		///<summary>CalAvailableForAllotment. </summary>
		CalAvailableForAllotment,
		///<summary>CalBankBranch. </summary>
		CalBankBranch,
		///<summary>CalBankName. </summary>
		CalBankName,
		///<summary>CalBankPostCode. </summary>
		CalBankPostCode,
		///<summary>CalBankSortCode. </summary>
		CalBankSortCode,
		///<summary>CalBankTown. </summary>
		CalBankTown,
		///<summary>CalCancelled. </summary>
		CalCancelled,
		///<summary>CalCorrespondentInstructions. </summary>
		CalCorrespondentInstructions,
		///<summary>CalCurrency. </summary>
		CalCurrency,
		///<summary>CalDescription. </summary>
		CalDescription,
		///<summary>CalForwardInstructions. </summary>
		CalForwardInstructions,
		///<summary>CalIbancode. </summary>
		CalIbancode,
		///<summary>CalId. </summary>
		CalId,
		///<summary>CalMaster. </summary>
		CalMaster,
		///<summary>CalNotes. </summary>
		CalNotes,
		///<summary>CalPrioity. </summary>
		CalPrioity,
		///<summary>CalSalaryAcc. </summary>
		CalSalaryAcc,
		///<summary>CalSingle. </summary>
		CalSingle,
		///<summary>CalState. </summary>
		CalState,
		///<summary>CalUpdatedBy. </summary>
		CalUpdatedBy,
		///<summary>CalUpdatedOn. </summary>
		CalUpdatedOn,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CrhId. </summary>
		CrhId,
		///<summary>CrwAccountType. </summary>
		CrwAccountType,
		///<summary>Crwallotments2CalId. </summary>
		Crwallotments2CalId,
		///<summary>CrwBeneficiary. </summary>
		CrwBeneficiary,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwNokCrwId. </summary>
		CrwNokCrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAllotmentStatus entity.</summary>
	public enum CrewAllotmentStatusFieldIndex
	{
		///<summary>PlsDesc. </summary>
		PlsDesc,
		///<summary>PlsId. </summary>
		PlsId,
		///<summary>PlsSeq. </summary>
		PlsSeq,
		///<summary>PlsUpdatedBy. </summary>
		PlsUpdatedBy,
		///<summary>PlsUpdatedOn. </summary>
		PlsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAllotmentsBank entity.</summary>
	public enum CrewAllotmentsBankFieldIndex
	{
		///<summary>AliId. </summary>
		AliId,
		///<summary>BnkCancelled. </summary>
		BnkCancelled,
		///<summary>BnkCardFiller. </summary>
		BnkCardFiller,
		///<summary>BnkCardImageUrl. </summary>
		BnkCardImageUrl,
		///<summary>BnkCreatedBy. </summary>
		BnkCreatedBy,
		///<summary>BnkCreatedOn. </summary>
		BnkCreatedOn,
		///<summary>BnkId. </summary>
		BnkId,
		///<summary>BnkIsCardProvider. </summary>
		BnkIsCardProvider,
		///<summary>BnkName. </summary>
		BnkName,
		///<summary>BnkProviderDetails. </summary>
		BnkProviderDetails,
		///<summary>CntId. </summary>
		CntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAllowanceDetailsProjection entity.</summary>
	public enum CrewAllowanceDetailsProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		///<summary>ServiceId. </summary>
		ServiceId,
		///<summary>StsId. </summary>
		StsId,
		///<summary>ServiceStartDate. </summary>
		ServiceStartDate,
		///<summary>ServiceEndDate. </summary>
		ServiceEndDate,
		///<summary>AllowanceStatusId. </summary>
		AllowanceStatusId,
		///<summary>AllowanceStatus. </summary>
		AllowanceStatus,
		///<summary>AllowanceStatuShortCode. </summary>
		AllowanceStatuShortCode,
		///<summary>AllowanceDays. </summary>
		AllowanceDays,
		///<summary>PayScaleId. </summary>
		PayScaleId,
		///<summary>PayScaleName. </summary>
		PayScaleName,
		///<summary>AllowanceValue. </summary>
		AllowanceValue,
		///<summary>AllowanceTotalValue. </summary>
		AllowanceTotalValue,
		///<summary>IsAllowPartDays. </summary>
		IsAllowPartDays,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAppraisalAttributeLookup entity.</summary>
	public enum CrewAppraisalAttributeLookupFieldIndex
	{
		///<summary>AalCompletedInOffice. </summary>
		AalCompletedInOffice,
		///<summary>AalCompletedOnVessel. </summary>
		AalCompletedOnVessel,
		///<summary>AalCreatedBy. </summary>
		AalCreatedBy,
		///<summary>AalCreatedOn. </summary>
		AalCreatedOn,
		///<summary>AalDescription. </summary>
		AalDescription,
		///<summary>AalId. </summary>
		AalId,
		///<summary>AalIsDeleted. </summary>
		AalIsDeleted,
		///<summary>AalIsForOfficePurpose. </summary>
		AalIsForOfficePurpose,
		///<summary>AalLookupCode. </summary>
		AalLookupCode,
		///<summary>AalName. </summary>
		AalName,
		///<summary>AalShortCode. </summary>
		AalShortCode,
		///<summary>AalSortOrder. </summary>
		AalSortOrder,
		///<summary>AalUpdatedBy. </summary>
		AalUpdatedBy,
		///<summary>AalUpdatedOn. </summary>
		AalUpdatedOn,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAppraisalComment entity.</summary>
	public enum CrewAppraisalCommentFieldIndex
	{
		///<summary>AalIdCategory. </summary>
		AalIdCategory,
		///<summary>AalIdCommentType. </summary>
		AalIdCommentType,
		///<summary>AalIdFilledBy. </summary>
		AalIdFilledBy,
		///<summary>ActCreatedBy. </summary>
		ActCreatedBy,
		///<summary>ActCreatedOn. </summary>
		ActCreatedOn,
		///<summary>ActDescription. </summary>
		ActDescription,
		///<summary>ActId. </summary>
		ActId,
		///<summary>ActIsDeleted. </summary>
		ActIsDeleted,
		///<summary>ActIsMandatory. </summary>
		ActIsMandatory,
		///<summary>ActName. </summary>
		ActName,
		///<summary>ActUpdatedBy. </summary>
		ActUpdatedBy,
		///<summary>ActUpdatedOn. </summary>
		ActUpdatedOn,
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAppraisal entity.</summary>
	public enum CrewAppraisalFieldIndex
	{
		///<summary>ApmId. </summary>
		ApmId,
		///<summary>AppCancelled. </summary>
		AppCancelled,
		///<summary>AppCmInits. </summary>
		AppCmInits,
		///<summary>AppCmNotified. </summary>
		AppCmNotified,
		///<summary>AppCmRecieptDate. </summary>
		AppCmRecieptDate,
		///<summary>AppCmUsrId. </summary>
		AppCmUsrId,
		///<summary>AppCreatedBy. </summary>
		AppCreatedBy,
		///<summary>AppCreatedOn. </summary>
		AppCreatedOn,
		///<summary>AppDateSigned. </summary>
		AppDateSigned,
		///<summary>AppDiscussed. </summary>
		AppDiscussed,
		///<summary>AppDocument. </summary>
		AppDocument,
		///<summary>AppEndPrtId. </summary>
		AppEndPrtId,
		///<summary>AppId. </summary>
		AppId,
		///<summary>AppLocked. </summary>
		AppLocked,
		///<summary>AppLockedDate. </summary>
		AppLockedDate,
		///<summary>AppMasterComments. </summary>
		AppMasterComments,
		///<summary>AppMasterCrwId. </summary>
		AppMasterCrwId,
		///<summary>AppMasterName. </summary>
		AppMasterName,
		///<summary>AppMsoUsrId. </summary>
		AppMsoUsrId,
		///<summary>AppOfficerComments. </summary>
		AppOfficerComments,
		///<summary>AppOfficerCrwId. </summary>
		AppOfficerCrwId,
		///<summary>AppOfficerName. </summary>
		AppOfficerName,
		///<summary>AppPromoteCondit. </summary>
		AppPromoteCondit,
		///<summary>AppReemploy. </summary>
		AppReemploy,
		///<summary>AppReportDate. </summary>
		AppReportDate,
		///<summary>AppReportFrom. </summary>
		AppReportFrom,
		///<summary>AppReportTo. </summary>
		AppReportTo,
		///<summary>AppReviewerComment. </summary>
		AppReviewerComment,
		///<summary>AppStartPrtId. </summary>
		AppStartPrtId,
		///<summary>AppSuperComments. </summary>
		AppSuperComments,
		///<summary>AppSuperComments2. </summary>
		AppSuperComments2,
		///<summary>AppSuperCrwFname. </summary>
		AppSuperCrwFname,
		///<summary>AppSuperCrwId. </summary>
		AppSuperCrwId,
		///<summary>AppSuperCrwLname. </summary>
		AppSuperCrwLname,
		///<summary>AppSuperCrwName. </summary>
		AppSuperCrwName,
		///<summary>AppTdaComments. </summary>
		AppTdaComments,
		///<summary>AppTdaDate. </summary>
		AppTdaDate,
		///<summary>AppTrainComments. </summary>
		AppTrainComments,
		///<summary>AppTraining. </summary>
		AppTraining,
		///<summary>AppType. </summary>
		AppType,
		///<summary>AppUpdatedBy. </summary>
		AppUpdatedBy,
		///<summary>AppUpdatedOn. </summary>
		AppUpdatedOn,
		///<summary>AprId. </summary>
		AprId,
		///<summary>AtpId. </summary>
		AtpId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAppraisalFormMaintainer entity.</summary>
	public enum CrewAppraisalFormMaintainerFieldIndex
	{
		///<summary>AalIdStatus. </summary>
		AalIdStatus,
		///<summary>AfmCreatedBy. </summary>
		AfmCreatedBy,
		///<summary>AfmCreatedOn. </summary>
		AfmCreatedOn,
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>AfmIsActive. </summary>
		AfmIsActive,
		///<summary>AfmIsDefault. </summary>
		AfmIsDefault,
		///<summary>AfmIsDeleted. </summary>
		AfmIsDeleted,
		///<summary>AfmName. </summary>
		AfmName,
		///<summary>AfmQuestionDesc. </summary>
		AfmQuestionDesc,
		///<summary>AfmQuestionTitle. </summary>
		AfmQuestionTitle,
		///<summary>AfmSubmittedBy. </summary>
		AfmSubmittedBy,
		///<summary>AfmSubmittedOn. </summary>
		AfmSubmittedOn,
		///<summary>AfmUpdatedBy. </summary>
		AfmUpdatedBy,
		///<summary>AfmUpdatedOn. </summary>
		AfmUpdatedOn,
		///<summary>AfmVersionNumber. </summary>
		AfmVersionNumber,
		///<summary>AfmVmsurlLink. </summary>
		AfmVmsurlLink,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CrewAppraisalFormMappedClient entity.</summary>
	public enum CrewAppraisalFormMappedClientFieldIndex
	{
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>CfcCreatedBy. </summary>
		CfcCreatedBy,
		///<summary>CfcCreatedOn. </summary>
		CfcCreatedOn,
		///<summary>CfcDeleted. </summary>
		CfcDeleted,
		///<summary>CfcId. </summary>
		CfcId,
		///<summary>CfcUpdatedBy. </summary>
		CfcUpdatedBy,
		///<summary>CfcUpdatedOn. </summary>
		CfcUpdatedOn,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>A proxy value to indicate the amount of fields in this enum.</summary>
		AmountOfFields
	}
}
