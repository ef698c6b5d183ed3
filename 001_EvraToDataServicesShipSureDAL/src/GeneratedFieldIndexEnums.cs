// Generated from the entity, field and relation classes of this DAL.
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsCrewAllotmentEntity.</summary>
	public enum ApsCrewAllotmentFieldIndex
	{
		///<summary>AarIdRecoupCrewAr. </summary>
		AarIdRecoupCrewAr,
		///<summary>AbfIdBankFile. </summary>
		AbfIdBankFile,
		///<summary>AbtId. </summary>
		AbtId,
		///<summary>AcaAddLine1. </summary>
		AcaAddLine1,
		///<summary>AcaAddLine2. </summary>
		AcaAddLine2,
		///<summary>AcaAddLine3. </summary>
		AcaAddLine3,
		///<summary>AcaAddLine4. </summary>
		AcaAddLine4,
		///<summary>AcaAllotmentAmountInBenCur. </summary>
		AcaAllotmentAmountInBenCur,
		///<summary>AcaAllotmentAmountInWageCur. </summary>
		AcaAllotmentAmountInWageCur,
		///<summary>AcaAllotmentDeductionPriority. </summary>
		AcaAllotmentDeductionPriority,
		///<summary>AcaBankFeeRefund. </summary>
		AcaBankFeeRefund,
		///<summary>AcaBankPostCode. </summary>
		AcaBankPostCode,
		///<summary>AcaBankTown. </summary>
		AcaBankTown,
		///<summary>AcaBankTxReference. </summary>
		AcaBankTxReference,
		///<summary>AcaBasicWage. </summary>
		AcaBasicWage,
		///<summary>AcaBeneficiaryAccountNo. </summary>
		AcaBeneficiaryAccountNo,
		///<summary>AcaBeneficiaryBank. </summary>
		AcaBeneficiaryBank,
		///<summary>AcaBeneficiaryBranch. </summary>
		AcaBeneficiaryBranch,
		///<summary>AcaBeneficiaryFirstAndMiddleNames. </summary>
		AcaBeneficiaryFirstAndMiddleNames,
		///<summary>AcaBeneficiaryLastnameAndExt. </summary>
		AcaBeneficiaryLastnameAndExt,
		///<summary>AcaBeneficiaryName. </summary>
		AcaBeneficiaryName,
		///<summary>AcaCancelled. </summary>
		AcaCancelled,
		///<summary>AcaContractEndDate. </summary>
		AcaContractEndDate,
		///<summary>AcaContractStartDate. </summary>
		AcaContractStartDate,
		///<summary>AcaCreatedBy. </summary>
		AcaCreatedBy,
		///<summary>AcaCreatedOn. </summary>
		AcaCreatedOn,
		///<summary>AcaCrewDob. </summary>
		AcaCrewDob,
		///<summary>AcaCrewFirstName. </summary>
		AcaCrewFirstName,
		///<summary>AcaCrewHdmfNo. </summary>
		AcaCrewHdmfNo,
		///<summary>AcaCrewLastName. </summary>
		AcaCrewLastName,
		///<summary>AcaCrewMcrNo. </summary>
		AcaCrewMcrNo,
		///<summary>AcaCrewMiddleName. </summary>
		AcaCrewMiddleName,
		///<summary>AcaCrewSex. </summary>
		AcaCrewSex,
		///<summary>AcaCrewSsNo. </summary>
		AcaCrewSsNo,
		///<summary>AcaCrewTinNo. </summary>
		AcaCrewTinNo,
		///<summary>AcaForcedRegulatoryCrewConts. </summary>
		AcaForcedRegulatoryCrewConts,
		///<summary>AcaId. </summary>
		AcaId,
		///<summary>AcaNettAllotmentAmountInBenCur. </summary>
		AcaNettAllotmentAmountInBenCur,
		///<summary>AcaPayslipFilePath. </summary>
		AcaPayslipFilePath,
		///<summary>AcaPayslipGeneratedTimestamp. </summary>
		AcaPayslipGeneratedTimestamp,
		///<summary>AcaPensioner. </summary>
		AcaPensioner,
		///<summary>AcaState. </summary>
		AcaState,
		///<summary>AcaTotalAdjustmentsInBenCur. </summary>
		AcaTotalAdjustmentsInBenCur,
		///<summary>AcaTotalCrewContributionsInBenCur. </summary>
		AcaTotalCrewContributionsInBenCur,
		///<summary>AcaTransferredToCrwDocScanned. </summary>
		AcaTransferredToCrwDocScanned,
		///<summary>AcaTravelToManilaDays. </summary>
		AcaTravelToManilaDays,
		///<summary>AcaTravelToVesselDays. </summary>
		AcaTravelToVesselDays,
		///<summary>AcaUpdatedBy. </summary>
		AcaUpdatedBy,
		///<summary>AcaUpdatedOn. </summary>
		AcaUpdatedOn,
		///<summary>AfvIdFundRequestVessel. </summary>
		AfvIdFundRequestVessel,
		///<summary>AliIdAllotmentStatus. </summary>
		AliIdAllotmentStatus,
		///<summary>AliIdAllotmentType. </summary>
		AliIdAllotmentType,
		///<summary>AliIdBeneficiaryBank. </summary>
		AliIdBeneficiaryBank,
		///<summary>AliIdCrewPeriod. </summary>
		AliIdCrewPeriod,
		///<summary>AliIdReviewStatus. </summary>
		AliIdReviewStatus,
		///<summary>AliIdUploadedToCloud. </summary>
		AliIdUploadedToCloud,
		///<summary>AvpIdVesselPeriod. </summary>
		AvpIdVesselPeriod,
		///<summary>CalBankSortCode. </summary>
		CalBankSortCode,
		///<summary>CalIbancode. </summary>
		CalIbancode,
		///<summary>CalIdBeneficiary. </summary>
		CalIdBeneficiary,
		///<summary>CcaIdRankCategory. </summary>
		CcaIdRankCategory,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CurIdBankFeeRefund. </summary>
		CurIdBankFeeRefund,
		///<summary>CurIdBeneficiary. </summary>
		CurIdBeneficiary,
		///<summary>CurIdWage. </summary>
		CurIdWage,
		///<summary>NatIdNationality. </summary>
		NatIdNationality,
		///<summary>RnkIdRankPosition. </summary>
		RnkIdRankPosition,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsCrewArEntity.</summary>
	public enum ApsCrewArFieldIndex
	{
		///<summary>AarAmountOutstandingInInputCur. </summary>
		AarAmountOutstandingInInputCur,
		///<summary>AarAmountOutstandingInWageCur. </summary>
		AarAmountOutstandingInWageCur,
		///<summary>AarAmountProcessedInInputCur. </summary>
		AarAmountProcessedInInputCur,
		///<summary>AarAmountProcessedInWageCur. </summary>
		AarAmountProcessedInWageCur,
		///<summary>AarArAmountInWageCur. </summary>
		AarArAmountInWageCur,
		///<summary>AarArDate. </summary>
		AarArDate,
		///<summary>AarCancelled. </summary>
		AarCancelled,
		///<summary>AarComment. </summary>
		AarComment,
		///<summary>AarCorpXrateWageCurToInputCur. </summary>
		AarCorpXrateWageCurToInputCur,
		///<summary>AarDateProcessed. </summary>
		AarDateProcessed,
		///<summary>AarDateRecorded. </summary>
		AarDateRecorded,
		///<summary>AarId. </summary>
		AarId,
		///<summary>AarInputAmountInInputCur. </summary>
		AarInputAmountInInputCur,
		///<summary>AarRemark. </summary>
		AarRemark,
		///<summary>AarUpdatedBy. </summary>
		AarUpdatedBy,
		///<summary>AarUpdatedOn. </summary>
		AarUpdatedOn,
		///<summary>AfcIdApsCrewingOffice. </summary>
		AfcIdApsCrewingOffice,
		///<summary>AliIdArOriginator. </summary>
		AliIdArOriginator,
		///<summary>AliIdArReason. </summary>
		AliIdArReason,
		///<summary>AliIdArStatus. </summary>
		AliIdArStatus,
		///<summary>AliIdArType. </summary>
		AliIdArType,
		///<summary>AocIdOfficeAccount. </summary>
		AocIdOfficeAccount,
		///<summary>AvdIdVesData. </summary>
		AvdIdVesData,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CurIdInput. </summary>
		CurIdInput,
		///<summary>CurIdWage. </summary>
		CurIdWage,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsCrewArMappedAllotmentEntity.</summary>
	public enum ApsCrewArMappedAllotmentFieldIndex
	{
		///<summary>AarIdCrewAr. </summary>
		AarIdCrewAr,
		///<summary>AcaIdCrewAllotment. </summary>
		AcaIdCrewAllotment,
		///<summary>AliIdMappedAllotmentStatus. </summary>
		AliIdMappedAllotmentStatus,
		///<summary>ArmCancelled. </summary>
		ArmCancelled,
		///<summary>ArmCreatedBy. </summary>
		ArmCreatedBy,
		///<summary>ArmCreatedOn. </summary>
		ArmCreatedOn,
		///<summary>ArmDeductionPriority. </summary>
		ArmDeductionPriority,
		///<summary>ArmId. </summary>
		ArmId,
		///<summary>ArmUpdatedBy. </summary>
		ArmUpdatedBy,
		///<summary>ArmUpdatedOn. </summary>
		ArmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsCrewingOfficeAccountEntity.</summary>
	public enum ApsCrewingOfficeAccountFieldIndex
	{
		///<summary>AfcIdCrewingOffice. </summary>
		AfcIdCrewingOffice,
		///<summary>AliIdApsMasterCurrency. </summary>
		AliIdApsMasterCurrency,
		///<summary>AliIdExportFileFormat. </summary>
		AliIdExportFileFormat,
		///<summary>AocAccountName. </summary>
		AocAccountName,
		///<summary>AocAccountNumber. </summary>
		AocAccountNumber,
		///<summary>AocActive. </summary>
		AocActive,
		///<summary>AocAddress. </summary>
		AocAddress,
		///<summary>AocBeneficiary. </summary>
		AocBeneficiary,
		///<summary>AocBranchName. </summary>
		AocBranchName,
		///<summary>AocChequeCount. </summary>
		AocChequeCount,
		///<summary>AocIban. </summary>
		AocIban,
		///<summary>AocId. </summary>
		AocId,
		///<summary>AocPostCode. </summary>
		AocPostCode,
		///<summary>AocSortCode. </summary>
		AocSortCode,
		///<summary>AocState. </summary>
		AocState,
		///<summary>AocSwiftCode. </summary>
		AocSwiftCode,
		///<summary>AocTown. </summary>
		AocTown,
		///<summary>AocType. </summary>
		AocType,
		///<summary>AocUpdatedBy. </summary>
		AocUpdatedBy,
		///<summary>AocUpdatedOn. </summary>
		AocUpdatedOn,
		///<summary>CntId. </summary>
		CntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsCrewingOfficeEntity.</summary>
	public enum ApsCrewingOfficeFieldIndex
	{
		///<summary>AfcActive. </summary>
		AfcActive,
		///<summary>AfcCancelled. </summary>
		AfcCancelled,
		///<summary>AfcCompanyAddress. </summary>
		AfcCompanyAddress,
		///<summary>AfcCreatedBy. </summary>
		AfcCreatedBy,
		///<summary>AfcCreatedOn. </summary>
		AfcCreatedOn,
		///<summary>AfcCrewingOfficeFullName. </summary>
		AfcCrewingOfficeFullName,
		///<summary>AfcCrewingOfficeName. </summary>
		AfcCrewingOfficeName,
		///<summary>AfcEmailAddress. </summary>
		AfcEmailAddress,
		///<summary>AfcHdmfPagiBigNo. </summary>
		AfcHdmfPagiBigNo,
		///<summary>AfcId. </summary>
		AfcId,
		///<summary>AfcMcrPhilHealthNo. </summary>
		AfcMcrPhilHealthNo,
		///<summary>AfcOfficeCity. </summary>
		AfcOfficeCity,
		///<summary>AfcOfficeCountry. </summary>
		AfcOfficeCountry,
		///<summary>AfcOfficeStateProvince. </summary>
		AfcOfficeStateProvince,
		///<summary>AfcPayrollInChargeName. </summary>
		AfcPayrollInChargeName,
		///<summary>AfcPostalCode. </summary>
		AfcPostalCode,
		///<summary>AfcSsSocialSecurityNo. </summary>
		AfcSsSocialSecurityNo,
		///<summary>AfcTelephoneNo. </summary>
		AfcTelephoneNo,
		///<summary>AfcTinTaxIdNo. </summary>
		AfcTinTaxIdNo,
		///<summary>AfcUpdatedBy. </summary>
		AfcUpdatedBy,
		///<summary>AfcUpdatedOn. </summary>
		AfcUpdatedOn,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsEmailTemplateEntity.</summary>
	public enum ApsEmailTemplateFieldIndex
	{
		///<summary>AemActive. </summary>
		AemActive,
		///<summary>AemBody. </summary>
		AemBody,
		///<summary>AemId. </summary>
		AemId,
		///<summary>AemSubject. </summary>
		AemSubject,
		///<summary>AemUpdatedBy. </summary>
		AemUpdatedBy,
		///<summary>AemUpdatedOn. </summary>
		AemUpdatedOn,
		///<summary>AliIdEmailTemplate. </summary>
		AliIdEmailTemplate,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsExportFileMappingAuditEntity.</summary>
	public enum ApsExportFileMappingAuditFieldIndex
	{
		///<summary>AbtIdExportFileTemplate. </summary>
		AbtIdExportFileTemplate,
		///<summary>AfmCancelled. </summary>
		AfmCancelled,
		///<summary>AfmDefaultValue. </summary>
		AfmDefaultValue,
		///<summary>AfmDescriptionOfLogic. </summary>
		AfmDescriptionOfLogic,
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>AfmLookupOutputColumnName. </summary>
		AfmLookupOutputColumnName,
		///<summary>AfmMaxLength. </summary>
		AfmMaxLength,
		///<summary>AfmOutputColumnName. </summary>
		AfmOutputColumnName,
		///<summary>AfmOutputFieldNo. </summary>
		AfmOutputFieldNo,
		///<summary>AfmProcessOrder. </summary>
		AfmProcessOrder,
		///<summary>AfmRecordType. </summary>
		AfmRecordType,
		///<summary>AfmRequired. </summary>
		AfmRequired,
		///<summary>AfmUpdatedBy. </summary>
		AfmUpdatedBy,
		///<summary>AfmUpdatedOn. </summary>
		AfmUpdatedOn,
		///<summary>AliIdExportDataColumn. </summary>
		AliIdExportDataColumn,
		///<summary>AliIdFileColumnDataType. </summary>
		AliIdFileColumnDataType,
		///<summary>AliIdFileColumnFormatType. </summary>
		AliIdFileColumnFormatType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdateType. </summary>
		UpdateType,
		///<summary>UpdateUtcdate. </summary>
		UpdateUtcdate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsExportFileMappingEntity.</summary>
	public enum ApsExportFileMappingFieldIndex
	{
		///<summary>AbtIdExportFileTemplate. </summary>
		AbtIdExportFileTemplate,
		///<summary>AfmCancelled. </summary>
		AfmCancelled,
		///<summary>AfmDefaultValue. </summary>
		AfmDefaultValue,
		///<summary>AfmDescriptionOfLogic. </summary>
		AfmDescriptionOfLogic,
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>AfmLookupOutputColumnName. </summary>
		AfmLookupOutputColumnName,
		///<summary>AfmMaxLength. </summary>
		AfmMaxLength,
		///<summary>AfmOutputColumnName. </summary>
		AfmOutputColumnName,
		///<summary>AfmOutputFieldNo. </summary>
		AfmOutputFieldNo,
		///<summary>AfmProcessOrder. </summary>
		AfmProcessOrder,
		///<summary>AfmRecordType. </summary>
		AfmRecordType,
		///<summary>AfmRequired. </summary>
		AfmRequired,
		///<summary>AfmUpdatedBy. </summary>
		AfmUpdatedBy,
		///<summary>AfmUpdatedOn. </summary>
		AfmUpdatedOn,
		///<summary>AliIdExportDataColumn. </summary>
		AliIdExportDataColumn,
		///<summary>AliIdFileColumnDataType. </summary>
		AliIdFileColumnDataType,
		///<summary>AliIdFileColumnFormatType. </summary>
		AliIdFileColumnFormatType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsExportFileTemplateEntity.</summary>
	public enum ApsExportFileTemplateFieldIndex
	{
		///<summary>AbtActive. </summary>
		AbtActive,
		///<summary>AbtBankSwiftCode. </summary>
		AbtBankSwiftCode,
		///<summary>AbtBracingCharacter. </summary>
		AbtBracingCharacter,
		///<summary>AbtCancelled. </summary>
		AbtCancelled,
		///<summary>AbtDescription. </summary>
		AbtDescription,
		///<summary>AbtFileNameDescription. </summary>
		AbtFileNameDescription,
		///<summary>AbtFileNameExtCode. </summary>
		AbtFileNameExtCode,
		///<summary>AbtFileNamePrefixCode. </summary>
		AbtFileNamePrefixCode,
		///<summary>AbtId. </summary>
		AbtId,
		///<summary>AbtIsApstemplate. </summary>
		AbtIsApstemplate,
		///<summary>AbtSplitOnDeductionPriority. </summary>
		AbtSplitOnDeductionPriority,
		///<summary>AbtUpdatedBy. </summary>
		AbtUpdatedBy,
		///<summary>AbtUpdatedOn. </summary>
		AbtUpdatedOn,
		///<summary>AliIdBatchNumberFormat. </summary>
		AliIdBatchNumberFormat,
		///<summary>AliIdDateFormat. </summary>
		AliIdDateFormat,
		///<summary>AliIdExportFileDestination. </summary>
		AliIdExportFileDestination,
		///<summary>AliIdFileType. </summary>
		AliIdFileType,
		///<summary>EndPointSiteSettingKeyId. </summary>
		EndPointSiteSettingKeyId,
		///<summary>PdtId. </summary>
		PdtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsFailedBankTxEntity.</summary>
	public enum ApsFailedBankTxFieldIndex
	{
		///<summary>AadIdAdjustment. </summary>
		AadIdAdjustment,
		///<summary>AbfIdBankFile. </summary>
		AbfIdBankFile,
		///<summary>AcaIdCrewAllotment. </summary>
		AcaIdCrewAllotment,
		///<summary>AftAccountName. </summary>
		AftAccountName,
		///<summary>AftAccountNo. </summary>
		AftAccountNo,
		///<summary>AftBank. </summary>
		AftBank,
		///<summary>AftBranch. </summary>
		AftBranch,
		///<summary>AftCancelled. </summary>
		AftCancelled,
		///<summary>AftCreatedBy. </summary>
		AftCreatedBy,
		///<summary>AftCreatedOn. </summary>
		AftCreatedOn,
		///<summary>AftCurIdBeneficiary. </summary>
		AftCurIdBeneficiary,
		///<summary>AftId. </summary>
		AftId,
		///<summary>AftReason. </summary>
		AftReason,
		///<summary>AftUpdatedBy. </summary>
		AftUpdatedBy,
		///<summary>AftUpdatedOn. </summary>
		AftUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsFundRequestEntity.</summary>
	public enum ApsFundRequestFieldIndex
	{
		///<summary>AfcIdApsCrewingOffice. </summary>
		AfcIdApsCrewingOffice,
		///<summary>AfoIdFundingOffice. </summary>
		AfoIdFundingOffice,
		///<summary>AfrAllotmentMonth. </summary>
		AfrAllotmentMonth,
		///<summary>AfrCancelled. </summary>
		AfrCancelled,
		///<summary>AfrCreatedBy. </summary>
		AfrCreatedBy,
		///<summary>AfrCreatedOn. </summary>
		AfrCreatedOn,
		///<summary>AfrFundRequestReference. </summary>
		AfrFundRequestReference,
		///<summary>AfrId. </summary>
		AfrId,
		///<summary>AfrUpdatedBy. </summary>
		AfrUpdatedBy,
		///<summary>AfrUpdatedOn. </summary>
		AfrUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsFundRequestVesselCurrXrateEntity.</summary>
	public enum ApsFundRequestVesselCurrXrateFieldIndex
	{
		///<summary>AfvIdFundRequestVessel. </summary>
		AfvIdFundRequestVessel,
		///<summary>AvxCreatedBy. </summary>
		AvxCreatedBy,
		///<summary>AvxCreatedOn. </summary>
		AvxCreatedOn,
		///<summary>AvxId. </summary>
		AvxId,
		///<summary>AvxIsDeleted. </summary>
		AvxIsDeleted,
		///<summary>AvxUpdatedBy. </summary>
		AvxUpdatedBy,
		///<summary>AvxUpdatedOn. </summary>
		AvxUpdatedOn,
		///<summary>ExchangeRate. </summary>
		ExchangeRate,
		///<summary>FromCurId. </summary>
		FromCurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ToCurId. </summary>
		ToCurId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsFundRequestVesselEntity.</summary>
	public enum ApsFundRequestVesselFieldIndex
	{
		///<summary>AfrId. </summary>
		AfrId,
		///<summary>AfvCancelled. </summary>
		AfvCancelled,
		///<summary>AfvCreatedBy. </summary>
		AfvCreatedBy,
		///<summary>AfvCreatedOn. </summary>
		AfvCreatedOn,
		///<summary>AfvFundsRequestEmailRequired. </summary>
		AfvFundsRequestEmailRequired,
		///<summary>AfvId. </summary>
		AfvId,
		///<summary>AfvUpdatedBy. </summary>
		AfvUpdatedBy,
		///<summary>AfvUpdatedOn. </summary>
		AfvUpdatedOn,
		///<summary>AliIdFundRequestStatus. </summary>
		AliIdFundRequestStatus,
		///<summary>AvpId. </summary>
		AvpId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsFundingOfficeEntity.</summary>
	public enum ApsFundingOfficeFieldIndex
	{
		///<summary>AfoActive. </summary>
		AfoActive,
		///<summary>AfoCancelled. </summary>
		AfoCancelled,
		///<summary>AfoFundingOfficeName. </summary>
		AfoFundingOfficeName,
		///<summary>AfoFundRequestEmailAddress. </summary>
		AfoFundRequestEmailAddress,
		///<summary>AfoId. </summary>
		AfoId,
		///<summary>AfoUpdatedBy. </summary>
		AfoUpdatedBy,
		///<summary>AfoUpdatedOn. </summary>
		AfoUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsListEntity.</summary>
	public enum ApsListFieldIndex
	{
		///<summary>AliIdListType. </summary>
		AliIdListType,
		///<summary>AlsActive. </summary>
		AlsActive,
		///<summary>AlsCancelled. </summary>
		AlsCancelled,
		///<summary>AlsCreatedBy. </summary>
		AlsCreatedBy,
		///<summary>AlsCreatedOn. </summary>
		AlsCreatedOn,
		///<summary>AlsId. </summary>
		AlsId,
		///<summary>AlsListName. </summary>
		AlsListName,
		///<summary>AlsNote. </summary>
		AlsNote,
		///<summary>AlsUpdatedBy. </summary>
		AlsUpdatedBy,
		///<summary>AlsUpdatedOn. </summary>
		AlsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsListItemEntity.</summary>
	public enum ApsListItemFieldIndex
	{
		///<summary>AliActive. </summary>
		AliActive,
		///<summary>AliCancelled. </summary>
		AliCancelled,
		///<summary>AliCreatedBy. </summary>
		AliCreatedBy,
		///<summary>AliCreatedOn. </summary>
		AliCreatedOn,
		///<summary>AliId. </summary>
		AliId,
		///<summary>AliItemCode. </summary>
		AliItemCode,
		///<summary>AliItemName. </summary>
		AliItemName,
		///<summary>AliItemValue. </summary>
		AliItemValue,
		///<summary>AliNote. </summary>
		AliNote,
		///<summary>AliPriority. </summary>
		AliPriority,
		///<summary>AliUpdatedBy. </summary>
		AliUpdatedBy,
		///<summary>AliUpdatedOn. </summary>
		AliUpdatedOn,
		///<summary>AlsIdListName. </summary>
		AlsIdListName,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsMatchedBanksForBankFileEntity.</summary>
	public enum ApsMatchedBanksForBankFileFieldIndex
	{
		///<summary>AbtId. </summary>
		AbtId,
		///<summary>AliIdApsBank. </summary>
		AliIdApsBank,
		///<summary>AmbActive. </summary>
		AmbActive,
		///<summary>AmbCancelled. </summary>
		AmbCancelled,
		///<summary>AmbId. </summary>
		AmbId,
		///<summary>AmbUpdatedBy. </summary>
		AmbUpdatedBy,
		///<summary>AmbUpdatedOn. </summary>
		AmbUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsPayslipActivityLogEntity.</summary>
	public enum ApsPayslipActivityLogFieldIndex
	{
		///<summary>AcaIdAllotment. </summary>
		AcaIdAllotment,
		///<summary>AliIdPayslipActivity. </summary>
		AliIdPayslipActivity,
		///<summary>AliIdPayslipActivityStatus. </summary>
		AliIdPayslipActivityStatus,
		///<summary>ApbIdBatch. </summary>
		ApbIdBatch,
		///<summary>ApgCreatedBy. </summary>
		ApgCreatedBy,
		///<summary>ApgCreatedOn. </summary>
		ApgCreatedOn,
		///<summary>ApgEmailId. </summary>
		ApgEmailId,
		///<summary>ApgErrorReason. </summary>
		ApgErrorReason,
		///<summary>ApgId. </summary>
		ApgId,
		///<summary>ApgUpdatedBy. </summary>
		ApgUpdatedBy,
		///<summary>ApgUpdatedOn. </summary>
		ApgUpdatedOn,
		///<summary>AvpIdVesselPeriod. </summary>
		AvpIdVesselPeriod,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsPayslipBatchEntity.</summary>
	public enum ApsPayslipBatchFieldIndex
	{
		///<summary>AliIdBatchStatus. </summary>
		AliIdBatchStatus,
		///<summary>ApbAllotmentMonth. </summary>
		ApbAllotmentMonth,
		///<summary>ApbCreatedOn. </summary>
		ApbCreatedOn,
		///<summary>ApbId. </summary>
		ApbId,
		///<summary>ApbPayslipFolderPath. </summary>
		ApbPayslipFolderPath,
		///<summary>ApbUpdatedBy. </summary>
		ApbUpdatedBy,
		///<summary>ApbUpdatedOn. </summary>
		ApbUpdatedOn,
		///<summary>ApbUploadToCloud. </summary>
		ApbUploadToCloud,
		///<summary>AsiIdSiteSetting. </summary>
		AsiIdSiteSetting,
		///<summary>AvgId. </summary>
		AvgId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsRankLookupEntity.</summary>
	public enum ApsRankLookupFieldIndex
	{
		///<summary>AliIdApsContributionCategory. </summary>
		AliIdApsContributionCategory,
		///<summary>AliIdApsContributionGroup. </summary>
		AliIdApsContributionGroup,
		///<summary>RnkIdRank. </summary>
		RnkIdRank,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsReportAttributeEntity.</summary>
	public enum ApsReportAttributeFieldIndex
	{
		///<summary>AliIdReportAttribute. </summary>
		AliIdReportAttribute,
		///<summary>AraActive. </summary>
		AraActive,
		///<summary>AraCancelled. </summary>
		AraCancelled,
		///<summary>AraCreatedBy. </summary>
		AraCreatedBy,
		///<summary>AraCreatedOn. </summary>
		AraCreatedOn,
		///<summary>AraId. </summary>
		AraId,
		///<summary>AraUpdatedBy. </summary>
		AraUpdatedBy,
		///<summary>AraUpdatedOn. </summary>
		AraUpdatedOn,
		///<summary>ArpIdReport. </summary>
		ArpIdReport,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsReportDataSourceEntity.</summary>
	public enum ApsReportDataSourceFieldIndex
	{
		///<summary>AliIdReportDataSource. </summary>
		AliIdReportDataSource,
		///<summary>AliIdReportDataSourceType. </summary>
		AliIdReportDataSourceType,
		///<summary>ArdActive. </summary>
		ArdActive,
		///<summary>ArdCancelled. </summary>
		ArdCancelled,
		///<summary>ArdCreatedBy. </summary>
		ArdCreatedBy,
		///<summary>ArdCreatedOn. </summary>
		ArdCreatedOn,
		///<summary>ArdId. </summary>
		ArdId,
		///<summary>ArdUpdatedBy. </summary>
		ArdUpdatedBy,
		///<summary>ArdUpdatedOn. </summary>
		ArdUpdatedOn,
		///<summary>ArpIdReport. </summary>
		ArpIdReport,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsReportEntity.</summary>
	public enum ApsReportFieldIndex
	{
		///<summary>ArpActive. </summary>
		ArpActive,
		///<summary>ArpCancelled. </summary>
		ArpCancelled,
		///<summary>ArpCreatedBy. </summary>
		ArpCreatedBy,
		///<summary>ArpCreatedOn. </summary>
		ArpCreatedOn,
		///<summary>ArpId. </summary>
		ArpId,
		///<summary>ArpReportName. </summary>
		ArpReportName,
		///<summary>ArpTemplateFileName. </summary>
		ArpTemplateFileName,
		///<summary>ArpUpdatedBy. </summary>
		ArpUpdatedBy,
		///<summary>ArpUpdatedOn. </summary>
		ArpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsSiteSettingEntity.</summary>
	public enum ApsSiteSettingFieldIndex
	{
		///<summary>AsiActive. </summary>
		AsiActive,
		///<summary>AsiId. </summary>
		AsiId,
		///<summary>AsiName. </summary>
		AsiName,
		///<summary>AsiSiteSettings. </summary>
		AsiSiteSettings,
		///<summary>AsiUpdatedBy. </summary>
		AsiUpdatedBy,
		///<summary>AsiUpdatedOn. </summary>
		AsiUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsSiteSettingsAuditEntity.</summary>
	public enum ApsSiteSettingsAuditFieldIndex
	{
		///<summary>AsiActive. </summary>
		AsiActive,
		///<summary>AsiId. </summary>
		AsiId,
		///<summary>AsiName. </summary>
		AsiName,
		///<summary>AsiSiteSettings. </summary>
		AsiSiteSettings,
		///<summary>AsiUpdatedBy. </summary>
		AsiUpdatedBy,
		///<summary>AsiUpdatedOn. </summary>
		AsiUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdateType. </summary>
		UpdateType,
		///<summary>UpdateUtcdate. </summary>
		UpdateUtcdate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsTaskMessageEntity.</summary>
	public enum ApsTaskMessageFieldIndex
	{
		///<summary>AtmExceptionDetail. </summary>
		AtmExceptionDetail,
		///<summary>AtmId. </summary>
		AtmId,
		///<summary>AtmMessageContent. </summary>
		AtmMessageContent,
		///<summary>AtmMessageDate. </summary>
		AtmMessageDate,
		///<summary>AtmSuccess. </summary>
		AtmSuccess,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UserId. </summary>
		UserId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsUserActionEntity.</summary>
	public enum ApsUserActionFieldIndex
	{
		///<summary>AliIdUserAction. </summary>
		AliIdUserAction,
		///<summary>AuaAdditionalInfo1. </summary>
		AuaAdditionalInfo1,
		///<summary>AuaAdditionalInfo2. </summary>
		AuaAdditionalInfo2,
		///<summary>AuaAdditionalInfo3. </summary>
		AuaAdditionalInfo3,
		///<summary>AuaAllotmentMonth. </summary>
		AuaAllotmentMonth,
		///<summary>AuaId. </summary>
		AuaId,
		///<summary>AuaIdAdditionalData. </summary>
		AuaIdAdditionalData,
		///<summary>AuaIpAddress. </summary>
		AuaIpAddress,
		///<summary>AuaPcName. </summary>
		AuaPcName,
		///<summary>AuaRecordId. </summary>
		AuaRecordId,
		///<summary>AuaUpdatedBy. </summary>
		AuaUpdatedBy,
		///<summary>AuaUpdatedOnUtc. </summary>
		AuaUpdatedOnUtc,
		///<summary>AusId. </summary>
		AusId,
		///<summary>AvdId. </summary>
		AvdId,
		///<summary>AvpId. </summary>
		AvpId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsUserAuditEntity.</summary>
	public enum ApsUserAuditFieldIndex
	{
		///<summary>AsiIdSiteSetting. </summary>
		AsiIdSiteSetting,
		///<summary>AusActiveApsUser. </summary>
		AusActiveApsUser,
		///<summary>AusCancelled. </summary>
		AusCancelled,
		///<summary>AusCreatedBy. </summary>
		AusCreatedBy,
		///<summary>AusCreatedOn. </summary>
		AusCreatedOn,
		///<summary>AusId. </summary>
		AusId,
		///<summary>AusTransactionCode. </summary>
		AusTransactionCode,
		///<summary>AusUpdatedBy. </summary>
		AusUpdatedBy,
		///<summary>AusUpdatedOn. </summary>
		AusUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdateType. </summary>
		UpdateType,
		///<summary>UpdateUtcdate. </summary>
		UpdateUtcdate,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsUserEntity.</summary>
	public enum ApsUserFieldIndex
	{
		///<summary>AsiIdSiteSetting. </summary>
		AsiIdSiteSetting,
		///<summary>AusActiveApsUser. </summary>
		AusActiveApsUser,
		///<summary>AusCancelled. </summary>
		AusCancelled,
		///<summary>AusCreatedBy. </summary>
		AusCreatedBy,
		///<summary>AusCreatedOn. </summary>
		AusCreatedOn,
		///<summary>AusId. </summary>
		AusId,
		///<summary>AusTransactionCode. </summary>
		AusTransactionCode,
		///<summary>AusUpdatedBy. </summary>
		AusUpdatedBy,
		///<summary>AusUpdatedOn. </summary>
		AusUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsUserVesselGroupEntity.</summary>
	public enum ApsUserVesselGroupFieldIndex
	{
		///<summary>AugActive. </summary>
		AugActive,
		///<summary>AugCancelled. </summary>
		AugCancelled,
		///<summary>AugCreatedBy. </summary>
		AugCreatedBy,
		///<summary>AugCreatedOn. </summary>
		AugCreatedOn,
		///<summary>AugDefaultVesselGroup. </summary>
		AugDefaultVesselGroup,
		///<summary>AugId. </summary>
		AugId,
		///<summary>AugUpdatedBy. </summary>
		AugUpdatedBy,
		///<summary>AugUpdatedOn. </summary>
		AugUpdatedOn,
		///<summary>AusId. </summary>
		AusId,
		///<summary>AvgId. </summary>
		AvgId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsVesselBankFileEntity.</summary>
	public enum ApsVesselBankFileFieldIndex
	{
		///<summary>AbtId. </summary>
		AbtId,
		///<summary>AvdId. </summary>
		AvdId,
		///<summary>AvfActive. </summary>
		AvfActive,
		///<summary>AvfDefaultFile. </summary>
		AvfDefaultFile,
		///<summary>AvfId. </summary>
		AvfId,
		///<summary>AvfUpdatedBy. </summary>
		AvfUpdatedBy,
		///<summary>AvfUpdatedOn. </summary>
		AvfUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsVesselContributionSetEntity.</summary>
	public enum ApsVesselContributionSetFieldIndex
	{
		///<summary>AcsId. </summary>
		AcsId,
		///<summary>AvdId. </summary>
		AvdId,
		///<summary>AvsActive. </summary>
		AvsActive,
		///<summary>AvsCancelled. </summary>
		AvsCancelled,
		///<summary>AvsId. </summary>
		AvsId,
		///<summary>AvsUpdatedBy. </summary>
		AvsUpdatedBy,
		///<summary>AvsUpdatedOn. </summary>
		AvsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsVesselDataAuditEntity.</summary>
	public enum ApsVesselDataAuditFieldIndex
	{
		///<summary>AfoIdFundingOffice. </summary>
		AfoIdFundingOffice,
		///<summary>AvdActive. </summary>
		AvdActive,
		///<summary>AvdCancelled. </summary>
		AvdCancelled,
		///<summary>AvdCreatedBy. </summary>
		AvdCreatedBy,
		///<summary>AvdCreatedOn. </summary>
		AvdCreatedOn,
		///<summary>AvdCrewDeptEmail. </summary>
		AvdCrewDeptEmail,
		///<summary>AvdDayOfMonthToEmailAllotmentList. </summary>
		AvdDayOfMonthToEmailAllotmentList,
		///<summary>AvdDestinationEmailForAllotmentList. </summary>
		AvdDestinationEmailForAllotmentList,
		///<summary>AvdEmailForPayslip. </summary>
		AvdEmailForPayslip,
		///<summary>AvdFundsRequestEmailRequired. </summary>
		AvdFundsRequestEmailRequired,
		///<summary>AvdId. </summary>
		AvdId,
		///<summary>AvdRefundBankFee. </summary>
		AvdRefundBankFee,
		///<summary>AvdUpdatedBy. </summary>
		AvdUpdatedBy,
		///<summary>AvdUpdatedOn. </summary>
		AvdUpdatedOn,
		///<summary>AvdVesselImo. </summary>
		AvdVesselImo,
		///<summary>AvgIdVesselGroup. </summary>
		AvgIdVesselGroup,
		///<summary>CurIdWageCurrency. </summary>
		CurIdWageCurrency,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdateType. </summary>
		UpdateType,
		///<summary>UpdateUtcdate. </summary>
		UpdateUtcdate,
		///<summary>VesIdVessel. </summary>
		VesIdVessel,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsVesselDataEntity.</summary>
	public enum ApsVesselDataFieldIndex
	{
		///<summary>AfoIdFundingOffice. </summary>
		AfoIdFundingOffice,
		///<summary>AvdActive. </summary>
		AvdActive,
		///<summary>AvdCancelled. </summary>
		AvdCancelled,
		///<summary>AvdCreatedBy. </summary>
		AvdCreatedBy,
		///<summary>AvdCreatedOn. </summary>
		AvdCreatedOn,
		///<summary>AvdCrewDeptEmail. </summary>
		AvdCrewDeptEmail,
		///<summary>AvdDayOfMonthToEmailAllotmentList. </summary>
		AvdDayOfMonthToEmailAllotmentList,
		///<summary>AvdDestinationEmailForAllotmentList. </summary>
		AvdDestinationEmailForAllotmentList,
		///<summary>AvdEmailForPayslip. </summary>
		AvdEmailForPayslip,
		///<summary>AvdFundsRequestEmailRequired. </summary>
		AvdFundsRequestEmailRequired,
		///<summary>AvdId. </summary>
		AvdId,
		///<summary>AvdRefundBankFee. </summary>
		AvdRefundBankFee,
		///<summary>AvdRegisterWithPayroll. </summary>
		AvdRegisterWithPayroll,
		///<summary>AvdUpdatedBy. </summary>
		AvdUpdatedBy,
		///<summary>AvdUpdatedOn. </summary>
		AvdUpdatedOn,
		///<summary>AvdVesselImo. </summary>
		AvdVesselImo,
		///<summary>AvgIdVesselGroup. </summary>
		AvgIdVesselGroup,
		///<summary>CurIdWageCurrency. </summary>
		CurIdWageCurrency,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesIdVessel. </summary>
		VesIdVessel,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsVesselGroupEntity.</summary>
	public enum ApsVesselGroupFieldIndex
	{
		///<summary>AfcIdApsCrewingOffice. </summary>
		AfcIdApsCrewingOffice,
		///<summary>AvgActive. </summary>
		AvgActive,
		///<summary>AvgCancelled. </summary>
		AvgCancelled,
		///<summary>AvgCreatedBy. </summary>
		AvgCreatedBy,
		///<summary>AvgCreatedOn. </summary>
		AvgCreatedOn,
		///<summary>AvgDescription. </summary>
		AvgDescription,
		///<summary>AvgEmailList. </summary>
		AvgEmailList,
		///<summary>AvgId. </summary>
		AvgId,
		///<summary>AvgPayrollInChargeName. </summary>
		AvgPayrollInChargeName,
		///<summary>AvgShortCode. </summary>
		AvgShortCode,
		///<summary>AvgUpdatedBy. </summary>
		AvgUpdatedBy,
		///<summary>AvgUpdatedOn. </summary>
		AvgUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ApsVesselPeriodEntity.</summary>
	public enum ApsVesselPeriodFieldIndex
	{
		///<summary>AliIdVesselStatus. </summary>
		AliIdVesselStatus,
		///<summary>AvdId. </summary>
		AvdId,
		///<summary>AvpAllotmentListSentOn. </summary>
		AvpAllotmentListSentOn,
		///<summary>AvpAllotmentMonth. </summary>
		AvpAllotmentMonth,
		///<summary>AvpCancelled. </summary>
		AvpCancelled,
		///<summary>AvpCreatedBy. </summary>
		AvpCreatedBy,
		///<summary>AvpCreatedOn. </summary>
		AvpCreatedOn,
		///<summary>AvpDateStatusUpdated. </summary>
		AvpDateStatusUpdated,
		///<summary>AvpId. </summary>
		AvpId,
		///<summary>AvpReviewStatusString. </summary>
		AvpReviewStatusString,
		///<summary>AvpUpdatedBy. </summary>
		AvpUpdatedBy,
		///<summary>AvpUpdatedOn. </summary>
		AvpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AttributeDefinitionEntity.</summary>
	public enum AttributeDefinitionFieldIndex
	{
		///<summary>AttributeDesc. </summary>
		AttributeDesc,
		///<summary>AttributeName. </summary>
		AttributeName,
		///<summary>BitValue. </summary>
		BitValue,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TableName. </summary>
		TableName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AuditDrillCampaignEventTypeEntity.</summary>
	public enum AuditDrillCampaignEventTypeFieldIndex
	{
		///<summary>DetId. </summary>
		DetId,
		///<summary>DetName. </summary>
		DetName,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VclCreatedBy. </summary>
		VclCreatedBy,
		///<summary>VclCreatedOn. </summary>
		VclCreatedOn,
		///<summary>VclUpdatedBy. </summary>
		VclUpdatedBy,
		///<summary>VclUpdatedOn. </summary>
		VclUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AuditDrillCampaignLogEntity.</summary>
	public enum AuditDrillCampaignLogFieldIndex
	{
		///<summary>DcaDescription. </summary>
		DcaDescription,
		///<summary>DcaId. </summary>
		DcaId,
		///<summary>DcaNewValue. </summary>
		DcaNewValue,
		///<summary>DcaOldValue. </summary>
		DcaOldValue,
		///<summary>DcdId. </summary>
		DcdId,
		///<summary>DetId. </summary>
		DetId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VclCreatedBy. </summary>
		VclCreatedBy,
		///<summary>VclCreatedOn. </summary>
		VclCreatedOn,
		///<summary>VclUpdatedBy. </summary>
		VclUpdatedBy,
		///<summary>VclUpdatedOn. </summary>
		VclUpdatedOn,
		///<summary>VclUpdatedOnUtc. </summary>
		VclUpdatedOnUtc,
		///<summary>VdcId. </summary>
		VdcId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AuditEventEntity.</summary>
	public enum AuditEventFieldIndex
	{
		///<summary>AeDescription. </summary>
		AeDescription,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AuditLogEntity.</summary>
	public enum AuditLogFieldIndex
	{
		///<summary>AuditLogId. </summary>
		AuditLogId,
		///<summary>EventDate. </summary>
		EventDate,
		///<summary>EventType. </summary>
		EventType,
		///<summary>JsonObject. </summary>
		JsonObject,
		///<summary>SourceSystem. </summary>
		SourceSystem,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AuditsystemEntity.</summary>
	public enum AuditsystemFieldIndex
	{
		///<summary>AsName. </summary>
		AsName,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AutoLogAis123Entity.</summary>
	public enum AutoLogAis123FieldIndex
	{
		///<summary>AisCourseOverGround. </summary>
		AisCourseOverGround,
		///<summary>AisCreatedBy. </summary>
		AisCreatedBy,
		///<summary>AisCreatedOn. </summary>
		AisCreatedOn,
		///<summary>AisId. </summary>
		AisId,
		///<summary>AisLatitude. </summary>
		AisLatitude,
		///<summary>AisLongitude. </summary>
		AisLongitude,
		///<summary>AisManeuverIndicator. </summary>
		AisManeuverIndicator,
		///<summary>AisMessageType. </summary>
		AisMessageType,
		///<summary>AisMmsi. </summary>
		AisMmsi,
		///<summary>AisNavigationalStatus. </summary>
		AisNavigationalStatus,
		///<summary>AisPositionAccuracy. </summary>
		AisPositionAccuracy,
		///<summary>AisRaimflag. </summary>
		AisRaimflag,
		///<summary>AisRateOfTurn. </summary>
		AisRateOfTurn,
		///<summary>AisReceivedDateTime. </summary>
		AisReceivedDateTime,
		///<summary>AisRepeatIndicator. </summary>
		AisRepeatIndicator,
		///<summary>AisSlotTimeout. </summary>
		AisSlotTimeout,
		///<summary>AisSpare. </summary>
		AisSpare,
		///<summary>AisSpeedOverGround. </summary>
		AisSpeedOverGround,
		///<summary>AisSubmessage. </summary>
		AisSubmessage,
		///<summary>AisSyncState. </summary>
		AisSyncState,
		///<summary>AisTrueHeading. </summary>
		AisTrueHeading,
		///<summary>AisUpdatedBy. </summary>
		AisUpdatedBy,
		///<summary>AisUpdatedOn. </summary>
		AisUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view AutoLogInemoextremeEntity.</summary>
	public enum AutoLogInemoextremeFieldIndex
	{
		///<summary>AieCreatedBy. </summary>
		AieCreatedBy,
		///<summary>AieCreatedOn. </summary>
		AieCreatedOn,
		///<summary>AieExtremeCategory. </summary>
		AieExtremeCategory,
		///<summary>AieExtremeType. </summary>
		AieExtremeType,
		///<summary>AieId. </summary>
		AieId,
		///<summary>AieMmsi. </summary>
		AieMmsi,
		///<summary>AiePitch. </summary>
		AiePitch,
		///<summary>AieReceivedDateTime. </summary>
		AieReceivedDateTime,
		///<summary>AieRoll. </summary>
		AieRoll,
		///<summary>AieUpdatedBy. </summary>
		AieUpdatedBy,
		///<summary>AieUpdatedOn. </summary>
		AieUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BSPPaymentImportEntity.</summary>
	public enum BSPPaymentImportFieldIndex
	{
		///<summary>BspAmount. </summary>
		BspAmount,
		///<summary>BspRef. </summary>
		BspRef,
		///<summary>BspSessionId. </summary>
		BspSessionId,
		///<summary>BspUpdatedBy. </summary>
		BspUpdatedBy,
		///<summary>BspUpdatedOn. </summary>
		BspUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BankDetailEntity.</summary>
	public enum BankDetailFieldIndex
	{
		///<summary>BadAccountNo. </summary>
		BadAccountNo,
		///<summary>BadAddress. </summary>
		BadAddress,
		///<summary>BadBeneficiary. </summary>
		BadBeneficiary,
		///<summary>BadChequeCount. </summary>
		BadChequeCount,
		///<summary>BadDesc. </summary>
		BadDesc,
		///<summary>BadIban. </summary>
		BadIban,
		///<summary>BadId. </summary>
		BadId,
		///<summary>BadIfsc. </summary>
		BadIfsc,
		///<summary>BadName. </summary>
		BadName,
		///<summary>BadNote. </summary>
		BadNote,
		///<summary>BadPostCode. </summary>
		BadPostCode,
		///<summary>BadSortCode. </summary>
		BadSortCode,
		///<summary>BadState. </summary>
		BadState,
		///<summary>BadSwiftCode. </summary>
		BadSwiftCode,
		///<summary>BadTown. </summary>
		BadTown,
		///<summary>BadType. </summary>
		BadType,
		///<summary>BadUpdatedBy. </summary>
		BadUpdatedBy,
		///<summary>BadUpdatedOn. </summary>
		BadUpdatedOn,
		///<summary>BranchCode. </summary>
		BranchCode,
		///<summary>ClientAccId. </summary>
		ClientAccId,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>IbanrequestHistoryId. </summary>
		IbanrequestHistoryId,
		///<summary>IbanvalidationStatusId. </summary>
		IbanvalidationStatusId,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BankPaymentSerialNumberEntity.</summary>
	public enum BankPaymentSerialNumberFieldIndex
	{
		///<summary>AbgId. </summary>
		AbgId,
		///<summary>BpsDate. </summary>
		BpsDate,
		///<summary>BpsId. </summary>
		BpsId,
		///<summary>BpsPaymentFileNumber. </summary>
		BpsPaymentFileNumber,
		///<summary>BpsUpdatedBy. </summary>
		BpsUpdatedBy,
		///<summary>BpsUpdatedOn. </summary>
		BpsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BankPaymentTypeEntity.</summary>
	public enum BankPaymentTypeFieldIndex
	{
		///<summary>BadId. </summary>
		BadId,
		///<summary>BptId. </summary>
		BptId,
		///<summary>BptUpdatedBy. </summary>
		BptUpdatedBy,
		///<summary>BptUpdatedOn. </summary>
		BptUpdatedOn,
		///<summary>IptId. </summary>
		IptId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BankSettlementEntity.</summary>
	public enum BankSettlementFieldIndex
	{
		///<summary>SetAmount. </summary>
		SetAmount,
		///<summary>SetBankAccount. </summary>
		SetBankAccount,
		///<summary>SetCharges. </summary>
		SetCharges,
		///<summary>SetDatePost. </summary>
		SetDatePost,
		///<summary>SetDateValue. </summary>
		SetDateValue,
		///<summary>SetGeneratedBy. </summary>
		SetGeneratedBy,
		///<summary>SetGeneratedOn. </summary>
		SetGeneratedOn,
		///<summary>SetMatched. </summary>
		SetMatched,
		///<summary>SetRef. </summary>
		SetRef,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BireportConfigurationEntity.</summary>
	public enum BireportConfigurationFieldIndex
	{
		///<summary>BrcCategory. </summary>
		BrcCategory,
		///<summary>BrcCreatedBy. </summary>
		BrcCreatedBy,
		///<summary>BrcCreatedOn. </summary>
		BrcCreatedOn,
		///<summary>BrcDashboardId. </summary>
		BrcDashboardId,
		///<summary>BrcId. </summary>
		BrcId,
		///<summary>BrcIsDeleted. </summary>
		BrcIsDeleted,
		///<summary>BrcIsPowerBiReport. </summary>
		BrcIsPowerBiReport,
		///<summary>BrcOrdering. </summary>
		BrcOrdering,
		///<summary>BrcParamName1. </summary>
		BrcParamName1,
		///<summary>BrcParamName2. </summary>
		BrcParamName2,
		///<summary>BrcParamName3. </summary>
		BrcParamName3,
		///<summary>BrcParamName4. </summary>
		BrcParamName4,
		///<summary>BrcReportId. </summary>
		BrcReportId,
		///<summary>BrcReportTitle. </summary>
		BrcReportTitle,
		///<summary>BrcTemplate. </summary>
		BrcTemplate,
		///<summary>BrcUpdatedBy. </summary>
		BrcUpdatedBy,
		///<summary>BrcUpdatedOn. </summary>
		BrcUpdatedOn,
		///<summary>BrcUrl. </summary>
		BrcUrl,
		///<summary>BrcWorkspaceId. </summary>
		BrcWorkspaceId,
		///<summary>ControlId. </summary>
		ControlId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BookmarkLookupEntity.</summary>
	public enum BookmarkLookupFieldIndex
	{
		///<summary>BklDeleted. </summary>
		BklDeleted,
		///<summary>BklDocumentUrl. </summary>
		BklDocumentUrl,
		///<summary>BklId. </summary>
		BklId,
		///<summary>BklNumber. </summary>
		BklNumber,
		///<summary>BklTitle. </summary>
		BklTitle,
		///<summary>BklType. </summary>
		BklType,
		///<summary>BklUpdatedBy. </summary>
		BklUpdatedBy,
		///<summary>BklUpdatedOn. </summary>
		BklUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BudVesselAgeFilterEntity.</summary>
	public enum BudVesselAgeFilterFieldIndex
	{
		///<summary>BvaCreatedBy. </summary>
		BvaCreatedBy,
		///<summary>BvaCreatedOn. </summary>
		BvaCreatedOn,
		///<summary>BvaId. </summary>
		BvaId,
		///<summary>BvaMaxAge. </summary>
		BvaMaxAge,
		///<summary>BvaMinAge. </summary>
		BvaMinAge,
		///<summary>BvaUpdatedBy. </summary>
		BvaUpdatedBy,
		///<summary>BvaUpdatedOn. </summary>
		BvaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BudgetAuditLogEventTypeEntity.</summary>
	public enum BudgetAuditLogEventTypeFieldIndex
	{
		///<summary>BaeCreatedBy. </summary>
		BaeCreatedBy,
		///<summary>BaeCreatedOn. </summary>
		BaeCreatedOn,
		///<summary>BaeId. </summary>
		BaeId,
		///<summary>BaeName. </summary>
		BaeName,
		///<summary>BaeUpdatedBy. </summary>
		BaeUpdatedBy,
		///<summary>BaeUpdatedOn. </summary>
		BaeUpdatedOn,
		///<summary>BamId. </summary>
		BamId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BudgetAuditLogEntity.</summary>
	public enum BudgetAuditLogFieldIndex
	{
		///<summary>BaeId. </summary>
		BaeId,
		///<summary>BbaAction. </summary>
		BbaAction,
		///<summary>BbaCreatedBy. </summary>
		BbaCreatedBy,
		///<summary>BbaCreatedOn. </summary>
		BbaCreatedOn,
		///<summary>BbaDescription. </summary>
		BbaDescription,
		///<summary>BbaId. </summary>
		BbaId,
		///<summary>BbaIdentifier. </summary>
		BbaIdentifier,
		///<summary>BbaLocalDateTime. </summary>
		BbaLocalDateTime,
		///<summary>BbaUpdatedBy. </summary>
		BbaUpdatedBy,
		///<summary>BbaUpdatedOn. </summary>
		BbaUpdatedOn,
		///<summary>BbaUtcdateTime. </summary>
		BbaUtcdateTime,
		///<summary>BidId. </summary>
		BidId,
		///<summary>BudId. </summary>
		BudId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BudgetAuditLogModuleEntity.</summary>
	public enum BudgetAuditLogModuleFieldIndex
	{
		///<summary>BamCreatedBy. </summary>
		BamCreatedBy,
		///<summary>BamCreatedOn. </summary>
		BamCreatedOn,
		///<summary>BamDescription. </summary>
		BamDescription,
		///<summary>BamId. </summary>
		BamId,
		///<summary>BamUpdatedBy. </summary>
		BamUpdatedBy,
		///<summary>BamUpdatedOn. </summary>
		BamUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BudgetBackgroundSchedulerEntity.</summary>
	public enum BudgetBackgroundSchedulerFieldIndex
	{
		///<summary>BscCreatedBy. </summary>
		BscCreatedBy,
		///<summary>BscCreatedOn. </summary>
		BscCreatedOn,
		///<summary>BscDuration. </summary>
		BscDuration,
		///<summary>BscExecutionStatus. </summary>
		BscExecutionStatus,
		///<summary>BscId. </summary>
		BscId,
		///<summary>BscIsActive. </summary>
		BscIsActive,
		///<summary>BscLastExecution. </summary>
		BscLastExecution,
		///<summary>BscScheduleName. </summary>
		BscScheduleName,
		///<summary>BscUpdatedBy. </summary>
		BscUpdatedBy,
		///<summary>BscUpdatedOn. </summary>
		BscUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view BudgetBackgroundSchedulersLogEntity.</summary>
	public enum BudgetBackgroundSchedulersLogFieldIndex
	{
		///<summary>BscId. </summary>
		BscId,
		///<summary>BslCreatedBy. </summary>
		BslCreatedBy,
		///<summary>BslCreatedOn. </summary>
		BslCreatedOn,
		///<summary>BslId. </summary>
		BslId,
		///<summary>BslIsManual. </summary>
		BslIsManual,
		///<summary>BslLastExecutionTime. </summary>
		BslLastExecutionTime,
		///<summary>BslStatus. </summary>
		BslStatus,
		///<summary>BslUpdatedBy. </summary>
		BslUpdatedBy,
		///<summary>BslUpdatedOn. </summary>
		BslUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalItemDetailEntity.</summary>
	public enum CrewAppraisalItemDetailFieldIndex
	{
		///<summary>AidCreatedBy. </summary>
		AidCreatedBy,
		///<summary>AidCreatedOn. </summary>
		AidCreatedOn,
		///<summary>AidId. </summary>
		AidId,
		///<summary>AidIsDeleted. </summary>
		AidIsDeleted,
		///<summary>AidIsTrainingRequired. </summary>
		AidIsTrainingRequired,
		///<summary>AidScaleDescription. </summary>
		AidScaleDescription,
		///<summary>AidUpdatedBy. </summary>
		AidUpdatedBy,
		///<summary>AidUpdatedOn. </summary>
		AidUpdatedOn,
		///<summary>AihId. </summary>
		AihId,
		///<summary>AslId. </summary>
		AslId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalItemHeaderEntity.</summary>
	public enum CrewAppraisalItemHeaderFieldIndex
	{
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>AfmIsQuestion. </summary>
		AfmIsQuestion,
		///<summary>AihCreatedBy. </summary>
		AihCreatedBy,
		///<summary>AihCreatedOn. </summary>
		AihCreatedOn,
		///<summary>AihDescription. </summary>
		AihDescription,
		///<summary>AihId. </summary>
		AihId,
		///<summary>AihIdParent. </summary>
		AihIdParent,
		///<summary>AihIsDeleted. </summary>
		AihIsDeleted,
		///<summary>AihIsForAllRank. </summary>
		AihIsForAllRank,
		///<summary>AihKnowledgeDesc. </summary>
		AihKnowledgeDesc,
		///<summary>AihSequenceNumber. </summary>
		AihSequenceNumber,
		///<summary>AihSkillDesc. </summary>
		AihSkillDesc,
		///<summary>AihSortOrder. </summary>
		AihSortOrder,
		///<summary>AihTitle. </summary>
		AihTitle,
		///<summary>AihUpdatedBy. </summary>
		AihUpdatedBy,
		///<summary>AihUpdatedOn. </summary>
		AihUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalItemRankEntity.</summary>
	public enum CrewAppraisalItemRankFieldIndex
	{
		///<summary>AihId. </summary>
		AihId,
		///<summary>AirCreatedBy. </summary>
		AirCreatedBy,
		///<summary>AirCreatedOn. </summary>
		AirCreatedOn,
		///<summary>AirId. </summary>
		AirId,
		///<summary>AirIsDeleted. </summary>
		AirIsDeleted,
		///<summary>AirUpdatedBy. </summary>
		AirUpdatedBy,
		///<summary>AirUpdatedOn. </summary>
		AirUpdatedOn,
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalPromoteEntity.</summary>
	public enum CrewAppraisalPromoteFieldIndex
	{
		///<summary>ApmDesc. </summary>
		ApmDesc,
		///<summary>ApmId. </summary>
		ApmId,
		///<summary>ApmShortCode. </summary>
		ApmShortCode,
		///<summary>ApmUpdatedBy. </summary>
		ApmUpdatedBy,
		///<summary>ApmUpdatedOn. </summary>
		ApmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalQuestionAnswerDetailEntity.</summary>
	public enum CrewAppraisalQuestionAnswerDetailFieldIndex
	{
		///<summary>AalIdAnswerType. </summary>
		AalIdAnswerType,
		///<summary>AqlId. </summary>
		AqlId,
		///<summary>QadBoleanAnswer. </summary>
		QadBoleanAnswer,
		///<summary>QadComment. </summary>
		QadComment,
		///<summary>QadCreatedBy. </summary>
		QadCreatedBy,
		///<summary>QadCreatedOn. </summary>
		QadCreatedOn,
		///<summary>QadDateAnswer. </summary>
		QadDateAnswer,
		///<summary>QadDescription. </summary>
		QadDescription,
		///<summary>QadId. </summary>
		QadId,
		///<summary>QadIsAllowMultiple. </summary>
		QadIsAllowMultiple,
		///<summary>QadIsCommentRequired. </summary>
		QadIsCommentRequired,
		///<summary>QadIsDeleted. </summary>
		QadIsDeleted,
		///<summary>QadIsRequired. </summary>
		QadIsRequired,
		///<summary>QadNumericAnswer. </summary>
		QadNumericAnswer,
		///<summary>QadQuestionReferenceNumber. </summary>
		QadQuestionReferenceNumber,
		///<summary>QadSequence. </summary>
		QadSequence,
		///<summary>QadSourceId. </summary>
		QadSourceId,
		///<summary>QadTextAnswer. </summary>
		QadTextAnswer,
		///<summary>QadTitle. </summary>
		QadTitle,
		///<summary>QadUpdatedBy. </summary>
		QadUpdatedBy,
		///<summary>QadUpdatedOn. </summary>
		QadUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdSource. </summary>
		VlkIdSource,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalQuestionAnswerListEntity.</summary>
	public enum CrewAppraisalQuestionAnswerListFieldIndex
	{
		///<summary>AqaCreatedBy. </summary>
		AqaCreatedBy,
		///<summary>AqaCreatedOn. </summary>
		AqaCreatedOn,
		///<summary>AqaId. </summary>
		AqaId,
		///<summary>AqaIsDeleted. </summary>
		AqaIsDeleted,
		///<summary>AqaSelectedAnswer. </summary>
		AqaSelectedAnswer,
		///<summary>AqaUpdatedBy. </summary>
		AqaUpdatedBy,
		///<summary>AqaUpdatedOn. </summary>
		AqaUpdatedOn,
		///<summary>QadId. </summary>
		QadId,
		///<summary>QalId. </summary>
		QalId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalQuestionAnswerListLibraryEntity.</summary>
	public enum CrewAppraisalQuestionAnswerListLibraryFieldIndex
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
		///<summary>QalIsActive. </summary>
		QalIsActive,
		///<summary>QalIsMultipleSelection. </summary>
		QalIsMultipleSelection,
		///<summary>QalName. </summary>
		QalName,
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
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalQuestionEntity.</summary>
	public enum CrewAppraisalQuestionFieldIndex
	{
		///<summary>ApqActive. </summary>
		ApqActive,
		///<summary>ApqDesc. </summary>
		ApqDesc,
		///<summary>ApqId. </summary>
		ApqId,
		///<summary>ApqShortDesc. </summary>
		ApqShortDesc,
		///<summary>ApqUpdatedBy. </summary>
		ApqUpdatedBy,
		///<summary>ApqUpdatedOn. </summary>
		ApqUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalQuestionMappingEntity.</summary>
	public enum CrewAppraisalQuestionMappingFieldIndex
	{
		///<summary>AalIdAnswerType. </summary>
		AalIdAnswerType,
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>AqlId. </summary>
		AqlId,
		///<summary>AqmCreatedBy. </summary>
		AqmCreatedBy,
		///<summary>AqmCreatedOn. </summary>
		AqmCreatedOn,
		///<summary>AqmDescription. </summary>
		AqmDescription,
		///<summary>AqmId. </summary>
		AqmId,
		///<summary>AqmIsCommentRequired. </summary>
		AqmIsCommentRequired,
		///<summary>AqmIsDeleted. </summary>
		AqmIsDeleted,
		///<summary>AqmIsRequired. </summary>
		AqmIsRequired,
		///<summary>AqmSequence. </summary>
		AqmSequence,
		///<summary>AqmUpdatedBy. </summary>
		AqmUpdatedBy,
		///<summary>AqmUpdatedOn. </summary>
		AqmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalQuestionnaireLibraryEntity.</summary>
	public enum CrewAppraisalQuestionnaireLibraryFieldIndex
	{
		///<summary>AalIdType. </summary>
		AalIdType,
		///<summary>AqlCreatedBy. </summary>
		AqlCreatedBy,
		///<summary>AqlCreatedOn. </summary>
		AqlCreatedOn,
		///<summary>AqlDeleted. </summary>
		AqlDeleted,
		///<summary>AqlDescription. </summary>
		AqlDescription,
		///<summary>AqlId. </summary>
		AqlId,
		///<summary>AqlReferenceNo. </summary>
		AqlReferenceNo,
		///<summary>AqlTitle. </summary>
		AqlTitle,
		///<summary>AqlUpdatedBy. </summary>
		AqlUpdatedBy,
		///<summary>AqlUpdatedOn. </summary>
		AqlUpdatedOn,
		///<summary>QalId. </summary>
		QalId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalReasonEntity.</summary>
	public enum CrewAppraisalReasonFieldIndex
	{
		///<summary>AprDesc. </summary>
		AprDesc,
		///<summary>AprId. </summary>
		AprId,
		///<summary>AprSeq. </summary>
		AprSeq,
		///<summary>AprShortCode. </summary>
		AprShortCode,
		///<summary>AprUpdatedBy. </summary>
		AprUpdatedBy,
		///<summary>AprUpdatedOn. </summary>
		AprUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalResultEntity.</summary>
	public enum CrewAppraisalResultFieldIndex
	{
		///<summary>AppId. </summary>
		AppId,
		///<summary>ApqId. </summary>
		ApqId,
		///<summary>ArsCancelled. </summary>
		ArsCancelled,
		///<summary>ArsComments. </summary>
		ArsComments,
		///<summary>ArsId. </summary>
		ArsId,
		///<summary>ArsTraining. </summary>
		ArsTraining,
		///<summary>ArsUpdatedBy. </summary>
		ArsUpdatedBy,
		///<summary>ArsUpdatedOn. </summary>
		ArsUpdatedOn,
		///<summary>AtpId. </summary>
		AtpId,
		///<summary>CarId. </summary>
		CarId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalScaleEntity.</summary>
	public enum CrewAppraisalScaleFieldIndex
	{
		///<summary>AfmId. </summary>
		AfmId,
		///<summary>AslColor. </summary>
		AslColor,
		///<summary>AslCreatedBy. </summary>
		AslCreatedBy,
		///<summary>AslCreatedOn. </summary>
		AslCreatedOn,
		///<summary>AslDescription. </summary>
		AslDescription,
		///<summary>AslId. </summary>
		AslId,
		///<summary>AslIsDeleted. </summary>
		AslIsDeleted,
		///<summary>AslIsMandatory. </summary>
		AslIsMandatory,
		///<summary>AslSequenceNumber. </summary>
		AslSequenceNumber,
		///<summary>AslShortCode. </summary>
		AslShortCode,
		///<summary>AslUpdatedBy. </summary>
		AslUpdatedBy,
		///<summary>AslUpdatedOn. </summary>
		AslUpdatedOn,
		///<summary>AslValue. </summary>
		AslValue,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalTemplateEntity.</summary>
	public enum CrewAppraisalTemplateFieldIndex
	{
		///<summary>AtpActive. </summary>
		AtpActive,
		///<summary>AtpDesc. </summary>
		AtpDesc,
		///<summary>AtpId. </summary>
		AtpId,
		///<summary>AtpUpdatedBy. </summary>
		AtpUpdatedBy,
		///<summary>AtpUpdatedOn. </summary>
		AtpUpdatedOn,
		///<summary>AtyId. </summary>
		AtyId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAppraisalTypeEntity.</summary>
	public enum CrewAppraisalTypeFieldIndex
	{
		///<summary>AtyDesc. </summary>
		AtyDesc,
		///<summary>AtyId. </summary>
		AtyId,
		///<summary>AtyUpdatedBy. </summary>
		AtyUpdatedBy,
		///<summary>AtyUpdatedOn. </summary>
		AtyUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewApprovalMemoEntity.</summary>
	public enum CrewApprovalMemoFieldIndex
	{
		///<summary>AmeCancelled. </summary>
		AmeCancelled,
		///<summary>AmeCreatedBy. </summary>
		AmeCreatedBy,
		///<summary>AmeCreatedOn. </summary>
		AmeCreatedOn,
		///<summary>AmeId. </summary>
		AmeId,
		///<summary>AmeNotes. </summary>
		AmeNotes,
		///<summary>AmeUpdatedBy. </summary>
		AmeUpdatedBy,
		///<summary>AmeUpdatedOn. </summary>
		AmeUpdatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CsaId. </summary>
		CsaId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewArchiveDocumentEntity.</summary>
	public enum CrewArchiveDocumentFieldIndex
	{
		///<summary>CadId. </summary>
		CadId,
		///<summary>CdaId. </summary>
		CdaId,
		///<summary>CrdApprovedBy. </summary>
		CrdApprovedBy,
		///<summary>CrdArchivedBy. </summary>
		CrdArchivedBy,
		///<summary>CrdArchivedOn. </summary>
		CrdArchivedOn,
		///<summary>CrdCancelled. </summary>
		CrdCancelled,
		///<summary>CrdCanUnarchieve. </summary>
		CrdCanUnarchieve,
		///<summary>CrdComments. </summary>
		CrdComments,
		///<summary>CrdCountry. </summary>
		CrdCountry,
		///<summary>CrdCraStatus. </summary>
		CrdCraStatus,
		///<summary>CrdExpiry. </summary>
		CrdExpiry,
		///<summary>CrdId. </summary>
		CrdId,
		///<summary>CrdIdCra. </summary>
		CrdIdCra,
		///<summary>CrdIsPrimaryDocument. </summary>
		CrdIsPrimaryDocument,
		///<summary>CrdIssued. </summary>
		CrdIssued,
		///<summary>CrdNumber. </summary>
		CrdNumber,
		///<summary>CrdPlace. </summary>
		CrdPlace,
		///<summary>CrdRevalid. </summary>
		CrdRevalid,
		///<summary>CrdReviewedBy. </summary>
		CrdReviewedBy,
		///<summary>CrdReviewedOn. </summary>
		CrdReviewedOn,
		///<summary>CrdStatus. </summary>
		CrdStatus,
		///<summary>CrdSupersededBy. </summary>
		CrdSupersededBy,
		///<summary>CrdUpdatedBy. </summary>
		CrdUpdatedBy,
		///<summary>CrdUpdatedOn. </summary>
		CrdUpdatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>DocId. </summary>
		DocId,
		///<summary>DstId. </summary>
		DstId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAssignmentEntity.</summary>
	public enum CrewAssignmentFieldIndex
	{
		///<summary>CraAppCleared. </summary>
		CraAppCleared,
		///<summary>CraAssignedCrewId. </summary>
		CraAssignedCrewId,
		///<summary>CraCheckCertificate. </summary>
		CraCheckCertificate,
		///<summary>CraConDays. </summary>
		CraConDays,
		///<summary>CraCoordOffice. </summary>
		CraCoordOffice,
		///<summary>CraId. </summary>
		CraId,
		///<summary>CraUpdatedBy. </summary>
		CraUpdatedBy,
		///<summary>CraUpdatedOn. </summary>
		CraUpdatedOn,
		///<summary>CraUtcupdatedOn. </summary>
		CraUtcupdatedOn,
		///<summary>CsaId. </summary>
		CsaId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SvlId. </summary>
		SvlId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAssignmentNotificationEntity.</summary>
	public enum CrewAssignmentNotificationFieldIndex
	{
		///<summary>AsnAdditionalInfo. </summary>
		AsnAdditionalInfo,
		///<summary>AsnAssignmentDetail. </summary>
		AsnAssignmentDetail,
		///<summary>AsnExpiryDate. </summary>
		AsnExpiryDate,
		///<summary>AsnResponseUpdateBy. </summary>
		AsnResponseUpdateBy,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>Id. </summary>
		Id,
		///<summary>Note. </summary>
		Note,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RejectReasonId. </summary>
		RejectReasonId,
		///<summary>ResponseDateUtc. </summary>
		ResponseDateUtc,
		///<summary>ResponseStatus. </summary>
		ResponseStatus,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SignOffDate. </summary>
		SignOffDate,
		///<summary>SignOnDate. </summary>
		SignOnDate,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VesselId. </summary>
		VesselId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAssignmentNotificationRejectReasonEntity.</summary>
	public enum CrewAssignmentNotificationRejectReasonFieldIndex
	{
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>Id. </summary>
		Id,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>Name. </summary>
		Name,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAssignmentStatusEntity.</summary>
	public enum CrewAssignmentStatusFieldIndex
	{
		///<summary>CsaDescription. </summary>
		CsaDescription,
		///<summary>CsaId. </summary>
		CsaId,
		///<summary>CsaReplicateAdditionalInfoToVessel. </summary>
		CsaReplicateAdditionalInfoToVessel,
		///<summary>CsaReplicateUserIdToVessel. </summary>
		CsaReplicateUserIdToVessel,
		///<summary>CsaUpdatedBy. </summary>
		CsaUpdatedBy,
		///<summary>CsaUpdatedOn. </summary>
		CsaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAttachmentSubTypeEntity.</summary>
	public enum CrewAttachmentSubTypeFieldIndex
	{
		///<summary>AtsCreatedBy. </summary>
		AtsCreatedBy,
		///<summary>AtsCreatedOn. </summary>
		AtsCreatedOn,
		///<summary>AtsDesc. </summary>
		AtsDesc,
		///<summary>AtsId. </summary>
		AtsId,
		///<summary>AtsUpdatedBy. </summary>
		AtsUpdatedBy,
		///<summary>AtsUpdatedOn. </summary>
		AtsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAttributeEntity.</summary>
	public enum CrewAttributeFieldIndex
	{
		///<summary>AtgId. </summary>
		AtgId,
		///<summary>AttActive. </summary>
		AttActive,
		///<summary>AttCreatedBy. </summary>
		AttCreatedBy,
		///<summary>AttCreatedOn. </summary>
		AttCreatedOn,
		///<summary>AttDataType. </summary>
		AttDataType,
		///<summary>AttDefaultValue. </summary>
		AttDefaultValue,
		///<summary>AttDesc. </summary>
		AttDesc,
		///<summary>AttId. </summary>
		AttId,
		///<summary>AttInputFieldSize. </summary>
		AttInputFieldSize,
		///<summary>AttInputMask. </summary>
		AttInputMask,
		///<summary>AttMultiple. </summary>
		AttMultiple,
		///<summary>AttNullable. </summary>
		AttNullable,
		///<summary>AttShowOnContract. </summary>
		AttShowOnContract,
		///<summary>AttUpdatedBy. </summary>
		AttUpdatedBy,
		///<summary>AttUpdatedOn. </summary>
		AttUpdatedOn,
		///<summary>AttValidationRule. </summary>
		AttValidationRule,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAttributeLookupValueEntity.</summary>
	public enum CrewAttributeLookupValueFieldIndex
	{
		///<summary>AtlCancelled. </summary>
		AtlCancelled,
		///<summary>AtlCreatedBy. </summary>
		AtlCreatedBy,
		///<summary>AtlCreatedOn. </summary>
		AtlCreatedOn,
		///<summary>AtlId. </summary>
		AtlId,
		///<summary>AtlLookupValue. </summary>
		AtlLookupValue,
		///<summary>AtlUpdatedBy. </summary>
		AtlUpdatedBy,
		///<summary>AtlUpdatedOn. </summary>
		AtlUpdatedOn,
		///<summary>AttId. </summary>
		AttId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAttributeTypeEntity.</summary>
	public enum CrewAttributeTypeFieldIndex
	{
		///<summary>AtgActive. </summary>
		AtgActive,
		///<summary>AtgCancelled. </summary>
		AtgCancelled,
		///<summary>AtgCreatedBy. </summary>
		AtgCreatedBy,
		///<summary>AtgCreatedOn. </summary>
		AtgCreatedOn,
		///<summary>AtgDesc. </summary>
		AtgDesc,
		///<summary>AtgId. </summary>
		AtgId,
		///<summary>AtgIsForOptimiser. </summary>
		AtgIsForOptimiser,
		///<summary>AtgUpdatedBy. </summary>
		AtgUpdatedBy,
		///<summary>AtgUpdatedOn. </summary>
		AtgUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAttributeValueEntity.</summary>
	public enum CrewAttributeValueFieldIndex
	{
		///<summary>AtbCancelled. </summary>
		AtbCancelled,
		///<summary>AtbCreatedBy. </summary>
		AtbCreatedBy,
		///<summary>AtbCreatedOn. </summary>
		AtbCreatedOn,
		///<summary>AtbId. </summary>
		AtbId,
		///<summary>AtbUpdatedBy. </summary>
		AtbUpdatedBy,
		///<summary>AtbUpdatedOn. </summary>
		AtbUpdatedOn,
		///<summary>AtbValue. </summary>
		AtbValue,
		///<summary>AtbValueBoolean. </summary>
		AtbValueBoolean,
		///<summary>AtbValueDate. </summary>
		AtbValueDate,
		///<summary>AtbValueNumeric. </summary>
		AtbValueNumeric,
		///<summary>AttId. </summary>
		AttId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAuditLogEventEntity.</summary>
	public enum CrewAuditLogEventFieldIndex
	{
		///<summary>CleCreatedBy. </summary>
		CleCreatedBy,
		///<summary>CleCreatedOn. </summary>
		CleCreatedOn,
		///<summary>CleDescription. </summary>
		CleDescription,
		///<summary>CleId. </summary>
		CleId,
		///<summary>CleTableName. </summary>
		CleTableName,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAvailabilityNotificationEntity.</summary>
	public enum CrewAvailabilityNotificationFieldIndex
	{
		///<summary>CanIsEstimated. </summary>
		CanIsEstimated,
		///<summary>ContractLength. </summary>
		ContractLength,
		///<summary>ContractUnitType. </summary>
		ContractUnitType,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>FromDate. </summary>
		FromDate,
		///<summary>Id. </summary>
		Id,
		///<summary>IsAvailable. </summary>
		IsAvailable,
		///<summary>LastUpdatedDateUtc. </summary>
		LastUpdatedDateUtc,
		///<summary>PreferredOnBoardDate. </summary>
		PreferredOnBoardDate,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewAvailabilityNotificationHistoryEntity.</summary>
	public enum CrewAvailabilityNotificationHistoryFieldIndex
	{
		///<summary>CahIsEstimated. </summary>
		CahIsEstimated,
		///<summary>ContractLength. </summary>
		ContractLength,
		///<summary>ContractUnitType. </summary>
		ContractUnitType,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>FromDate. </summary>
		FromDate,
		///<summary>HistoryCreatedBy. </summary>
		HistoryCreatedBy,
		///<summary>HistoryCreatedOn. </summary>
		HistoryCreatedOn,
		///<summary>HistoryId. </summary>
		HistoryId,
		///<summary>Id. </summary>
		Id,
		///<summary>IsAvailable. </summary>
		IsAvailable,
		///<summary>LastUpdatedDateUtc. </summary>
		LastUpdatedDateUtc,
		///<summary>PreferredOnBoardDate. </summary>
		PreferredOnBoardDate,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewBankValidationEntity.</summary>
	public enum CrewBankValidationFieldIndex
	{
		///<summary>CbvActive. </summary>
		CbvActive,
		///<summary>CbvBankCodeType. </summary>
		CbvBankCodeType,
		///<summary>CbvCreatedBy. </summary>
		CbvCreatedBy,
		///<summary>CbvCreatedOn. </summary>
		CbvCreatedOn,
		///<summary>CbvId. </summary>
		CbvId,
		///<summary>CbvRegex. </summary>
		CbvRegex,
		///<summary>CbvSkipRegexValidation. </summary>
		CbvSkipRegexValidation,
		///<summary>CbvSqlRegex. </summary>
		CbvSqlRegex,
		///<summary>CbvWarningMessage. </summary>
		CbvWarningMessage,
		///<summary>CntId. </summary>
		CntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewBoilerSuitEntity.</summary>
	public enum CrewBoilerSuitFieldIndex
	{
		///<summary>Description. </summary>
		Description,
		///<summary>Id. </summary>
		Id,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Sequence. </summary>
		Sequence,
		///<summary>ShortCode. </summary>
		ShortCode,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCLVesCrewListAttributeEntity.</summary>
	public enum CrewCLVesCrewListAttributeFieldIndex
	{
		///<summary>AttId. </summary>
		AttId,
		///<summary>CbaCancelled. </summary>
		CbaCancelled,
		///<summary>CbaCreatedBy. </summary>
		CbaCreatedBy,
		///<summary>CbaCreatedOn. </summary>
		CbaCreatedOn,
		///<summary>CbaId. </summary>
		CbaId,
		///<summary>CbaUpdatedBy. </summary>
		CbaUpdatedBy,
		///<summary>CbaUpdatedOn. </summary>
		CbaUpdatedOn,
		///<summary>CbaValue. </summary>
		CbaValue,
		///<summary>CbaValueBoolean. </summary>
		CbaValueBoolean,
		///<summary>CbaValueDate. </summary>
		CbaValueDate,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SvlId. </summary>
		SvlId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCentralisedRequestEntity.</summary>
	public enum CrewCentralisedRequestFieldIndex
	{
		///<summary>CplId. </summary>
		CplId,
		///<summary>CrqAssignedToUsrId. </summary>
		CrqAssignedToUsrId,
		///<summary>CrqCancelled. </summary>
		CrqCancelled,
		///<summary>CrqCreatedBy. </summary>
		CrqCreatedBy,
		///<summary>CrqCreatedOn. </summary>
		CrqCreatedOn,
		///<summary>CrqDeliveryDate. </summary>
		CrqDeliveryDate,
		///<summary>CrqDueDate. </summary>
		CrqDueDate,
		///<summary>CrqId. </summary>
		CrqId,
		///<summary>CrqIsUrgent. </summary>
		CrqIsUrgent,
		///<summary>CrqRequestedBy. </summary>
		CrqRequestedBy,
		///<summary>CrqRequestedOn. </summary>
		CrqRequestedOn,
		///<summary>CrqStatusId. </summary>
		CrqStatusId,
		///<summary>CrqTypeId. </summary>
		CrqTypeId,
		///<summary>CrqUpdatedBy. </summary>
		CrqUpdatedBy,
		///<summary>CrqUpdatedOn. </summary>
		CrqUpdatedOn,
		///<summary>CrqUrgentReason. </summary>
		CrqUrgentReason,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>DocId. </summary>
		DocId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RqrId. </summary>
		RqrId,
		///<summary>SetId. </summary>
		SetId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCentralisedRequestMemoEntity.</summary>
	public enum CrewCentralisedRequestMemoFieldIndex
	{
		///<summary>CrqId. </summary>
		CrqId,
		///<summary>MemCancelled. </summary>
		MemCancelled,
		///<summary>MemCreatedBy. </summary>
		MemCreatedBy,
		///<summary>MemCreatedOn. </summary>
		MemCreatedOn,
		///<summary>MemId. </summary>
		MemId,
		///<summary>MemNotes. </summary>
		MemNotes,
		///<summary>MemUpdatedBy. </summary>
		MemUpdatedBy,
		///<summary>MemUpdatedOn. </summary>
		MemUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCentralisedRequestPoolTypeMapEntity.</summary>
	public enum CrewCentralisedRequestPoolTypeMapFieldIndex
	{
		///<summary>CplId. </summary>
		CplId,
		///<summary>CptCancelled. </summary>
		CptCancelled,
		///<summary>CptCreatedBy. </summary>
		CptCreatedBy,
		///<summary>CptCreatedOn. </summary>
		CptCreatedOn,
		///<summary>CptId. </summary>
		CptId,
		///<summary>CptType. </summary>
		CptType,
		///<summary>CptUpdatedBy. </summary>
		CptUpdatedBy,
		///<summary>CptUpdatedOn. </summary>
		CptUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCentralisedRequestRequirementEntity.</summary>
	public enum CrewCentralisedRequestRequirementFieldIndex
	{
		///<summary>DocId. </summary>
		DocId,
		///<summary>DueDays. </summary>
		DueDays,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RqrActive. </summary>
		RqrActive,
		///<summary>RqrCreatedBy. </summary>
		RqrCreatedBy,
		///<summary>RqrCreatedOn. </summary>
		RqrCreatedOn,
		///<summary>RqrDesc. </summary>
		RqrDesc,
		///<summary>RqrId. </summary>
		RqrId,
		///<summary>RqrType. </summary>
		RqrType,
		///<summary>RqrUpdatedBy. </summary>
		RqrUpdatedBy,
		///<summary>RqrUpdatedOn. </summary>
		RqrUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCentralisedRequestsProjectionTypedView.</summary>
	public enum CrewCentralisedRequestsProjectionFieldIndex
	{
		///<summary>AssignedToUsrName. </summary>
		AssignedToUsrName,
		///<summary>AttachmentCount. </summary>
		AttachmentCount,
		///<summary>ChecklistStatusColorCode. </summary>
		ChecklistStatusColorCode,
		///<summary>ChecklistStatusDesc. </summary>
		ChecklistStatusDesc,
		///<summary>ChecklistStatusShortCode. </summary>
		ChecklistStatusShortCode,
		///<summary>CrqId. </summary>
		CrqId,
		///<summary>CrqTypeDesc. </summary>
		CrqTypeDesc,
		///<summary>CrqUrgentReasonDesc. </summary>
		CrqUrgentReasonDesc,
		///<summary>CrqUrgentReasonId. </summary>
		CrqUrgentReasonId,
		///<summary>CrwFirstName. </summary>
		CrwFirstName,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwLastName. </summary>
		CrwLastName,
		///<summary>CrwPcn. </summary>
		CrwPcn,
		///<summary>DeliveryDate. </summary>
		DeliveryDate,
		///<summary>DocumentName. </summary>
		DocumentName,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>ElapsedDays. </summary>
		ElapsedDays,
		///<summary>IsCrewLock. </summary>
		IsCrewLock,
		///<summary>IsCrqUrgent. </summary>
		IsCrqUrgent,
		///<summary>LastMemoDesc. </summary>
		LastMemoDesc,
		///<summary>LineupName. </summary>
		LineupName,
		///<summary>MemoCount. </summary>
		MemoCount,
		///<summary>QueueName. </summary>
		QueueName,
		///<summary>RemainingDays. </summary>
		RemainingDays,
		///<summary>RequestedByUsrName. </summary>
		RequestedByUsrName,
		///<summary>RequestedOn. </summary>
		RequestedOn,
		///<summary>RqrDesc. </summary>
		RqrDesc,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SignedOff. </summary>
		SignedOff,
		///<summary>SignedOn. </summary>
		SignedOn,
		///<summary>StatusColorCode. </summary>
		StatusColorCode,
		///<summary>StatusDesc. </summary>
		StatusDesc,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>UpdatedByName. </summary>
		UpdatedByName,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VesselFlag. </summary>
		VesselFlag,
		///<summary>VesselFlagDesc. </summary>
		VesselFlagDesc,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewClientUserMapEntity.</summary>
	public enum CrewClientUserMapFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CumCancelled. </summary>
		CumCancelled,
		///<summary>CumId. </summary>
		CumId,
		///<summary>CumUpdatedBy. </summary>
		CumUpdatedBy,
		///<summary>CumUpdatedOn. </summary>
		CumUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCombinedExperienceRankMapEntity.</summary>
	public enum CrewCombinedExperienceRankMapFieldIndex
	{
		///<summary>ErmCancelled. </summary>
		ErmCancelled,
		///<summary>ErmCreatedBy. </summary>
		ErmCreatedBy,
		///<summary>ErmCreatedOn. </summary>
		ErmCreatedOn,
		///<summary>ErmId. </summary>
		ErmId,
		///<summary>ErmUpdatedBy. </summary>
		ErmUpdatedBy,
		///<summary>ErmUpdatedOn. </summary>
		ErmUpdatedOn,
		///<summary>RcxId. </summary>
		RcxId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCommunicationTypeEntity.</summary>
	public enum CrewCommunicationTypeFieldIndex
	{
		///<summary>CctCancelled. </summary>
		CctCancelled,
		///<summary>CctDescription. </summary>
		CctDescription,
		///<summary>CctId. </summary>
		CctId,
		///<summary>CctUpdatedBy. </summary>
		CctUpdatedBy,
		///<summary>CctUpdatedOn. </summary>
		CctUpdatedOn,
		///<summary>CctUseCountryCode. </summary>
		CctUseCountryCode,
		///<summary>CctUsePrimary. </summary>
		CctUsePrimary,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCompatibilityEntity.</summary>
	public enum CrewCompatibilityFieldIndex
	{
		///<summary>CinCancelled. </summary>
		CinCancelled,
		///<summary>CinCreatedBy. </summary>
		CinCreatedBy,
		///<summary>CinCreatedOn. </summary>
		CinCreatedOn,
		///<summary>CinFkmatchedId. </summary>
		CinFkmatchedId,
		///<summary>CinId. </summary>
		CinId,
		///<summary>CinNotes. </summary>
		CinNotes,
		///<summary>CinUpdatedBy. </summary>
		CinUpdatedBy,
		///<summary>CinUpdatedOn. </summary>
		CinUpdatedOn,
		///<summary>CitId. </summary>
		CitId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>OrbId. </summary>
		OrbId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewComplementForNewBudgetOptionProjectionTypedView.</summary>
	public enum CrewComplementForNewBudgetOptionProjectionFieldIndex
	{
		///<summary>ActContractLength. </summary>
		ActContractLength,
		///<summary>CcaIsOfficer. </summary>
		CcaIsOfficer,
		///<summary>CcaSequenceNumber. </summary>
		CcaSequenceNumber,
		///<summary>CodId. </summary>
		CodId,
		///<summary>MonthlySalaryUsd. </summary>
		MonthlySalaryUsd,
		///<summary>NatDescription. </summary>
		NatDescription,
		///<summary>NatId. </summary>
		NatId,
		///<summary>PsyId. </summary>
		PsyId,
		///<summary>PsyYear. </summary>
		PsyYear,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkSequenceNumber. </summary>
		RnkSequenceNumber,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContactActionEntity.</summary>
	public enum CrewContactActionFieldIndex
	{
		///<summary>CccCreatedBy. </summary>
		CccCreatedBy,
		///<summary>CccCreatedOn. </summary>
		CccCreatedOn,
		///<summary>CccId. </summary>
		CccId,
		///<summary>CrcId. </summary>
		CrcId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContactDetailEntity.</summary>
	public enum CrewContactDetailFieldIndex
	{
		///<summary>CcnActive. </summary>
		CcnActive,
		///<summary>CcnCreatedBy. </summary>
		CcnCreatedBy,
		///<summary>CcnCreatedOn. </summary>
		CcnCreatedOn,
		///<summary>CcnId. </summary>
		CcnId,
		///<summary>CcnLastValidatedBy. </summary>
		CcnLastValidatedBy,
		///<summary>CcnLastValidatedOn. </summary>
		CcnLastValidatedOn,
		///<summary>CcnNote. </summary>
		CcnNote,
		///<summary>CcnPrimary. </summary>
		CcnPrimary,
		///<summary>CcnUpdatedBy. </summary>
		CcnUpdatedBy,
		///<summary>CcnUpdatedOn. </summary>
		CcnUpdatedOn,
		///<summary>CcnValue. </summary>
		CcnValue,
		///<summary>CctId. </summary>
		CctId,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>NokId. </summary>
		NokId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContactHistoryEntity.</summary>
	public enum CrewContactHistoryFieldIndex
	{
		///<summary>AplId. </summary>
		AplId,
		///<summary>CcmId. </summary>
		CcmId,
		///<summary>CcrId. </summary>
		CcrId,
		///<summary>CctId. </summary>
		CctId,
		///<summary>CrcAvailabledate. </summary>
		CrcAvailabledate,
		///<summary>CrcAvailEndDate. </summary>
		CrcAvailEndDate,
		///<summary>CrcCancelled. </summary>
		CrcCancelled,
		///<summary>CrcDate. </summary>
		CrcDate,
		///<summary>CrcDocChecked. </summary>
		CrcDocChecked,
		///<summary>CrcId. </summary>
		CrcId,
		///<summary>CrcIsAltMobileNumber. </summary>
		CrcIsAltMobileNumber,
		///<summary>CrcIsUnicode. </summary>
		CrcIsUnicode,
		///<summary>CrcOfficeInitiated. </summary>
		CrcOfficeInitiated,
		///<summary>CrcRemarks. </summary>
		CrcRemarks,
		///<summary>CrcSitIdVisited. </summary>
		CrcSitIdVisited,
		///<summary>CrcSmsmessage. </summary>
		CrcSmsmessage,
		///<summary>CrcSmsmobileNumber. </summary>
		CrcSmsmobileNumber,
		///<summary>CrcSmsresponseNumber. </summary>
		CrcSmsresponseNumber,
		///<summary>CrcSmssentDateTime. </summary>
		CrcSmssentDateTime,
		///<summary>CrcSmssentStatus. </summary>
		CrcSmssentStatus,
		///<summary>CrcType. </summary>
		CrcType,
		///<summary>CrcUpdatedBy. </summary>
		CrcUpdatedBy,
		///<summary>CrcUpdatedOn. </summary>
		CrcUpdatedOn,
		///<summary>CruId. </summary>
		CruId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TskId. </summary>
		TskId,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContactReasonEntity.</summary>
	public enum CrewContactReasonFieldIndex
	{
		///<summary>CcrAvailableDate. </summary>
		CcrAvailableDate,
		///<summary>CcrDescription. </summary>
		CcrDescription,
		///<summary>CcrDisplayInContact. </summary>
		CcrDisplayInContact,
		///<summary>CcrId. </summary>
		CcrId,
		///<summary>CcrScheduled. </summary>
		CcrScheduled,
		///<summary>CcrShortCode. </summary>
		CcrShortCode,
		///<summary>CcrUpdatedBy. </summary>
		CcrUpdatedBy,
		///<summary>CcrUpdatedOn. </summary>
		CcrUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContactTypeEntity.</summary>
	public enum CrewContactTypeFieldIndex
	{
		///<summary>CccCreatedBy. </summary>
		CccCreatedBy,
		///<summary>CccCreatedOn. </summary>
		CccCreatedOn,
		///<summary>CccDescription. </summary>
		CccDescription,
		///<summary>CccId. </summary>
		CccId,
		///<summary>CccSeafarerAction. </summary>
		CccSeafarerAction,
		///<summary>CccShortCode. </summary>
		CccShortCode,
		///<summary>CccUpdatedBy. </summary>
		CccUpdatedBy,
		///<summary>CccUpdatedOn. </summary>
		CccUpdatedOn,
		///<summary>CccUserAction. </summary>
		CccUserAction,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContactsScheduledEntity.</summary>
	public enum CrewContactsScheduledFieldIndex
	{
		///<summary>AplId. </summary>
		AplId,
		///<summary>ApplicationId. </summary>
		ApplicationId,
		///<summary>CckAssignedUsrId. </summary>
		CckAssignedUsrId,
		///<summary>CckCancelled. </summary>
		CckCancelled,
		///<summary>CckDate. </summary>
		CckDate,
		///<summary>CckId. </summary>
		CckId,
		///<summary>CckNotes. </summary>
		CckNotes,
		///<summary>CckUpdatedBy. </summary>
		CckUpdatedBy,
		///<summary>CckUpdatedOn. </summary>
		CckUpdatedOn,
		///<summary>CckUserRequested. </summary>
		CckUserRequested,
		///<summary>CcrId. </summary>
		CcrId,
		///<summary>CctId. </summary>
		CctId,
		///<summary>CmoId. </summary>
		CmoId,
		///<summary>CrcId. </summary>
		CrcId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractDetailEntity.</summary>
	public enum CrewContractDetailFieldIndex
	{
		///<summary>CcdAccumulatedBalance. </summary>
		CcdAccumulatedBalance,
		///<summary>CcdActive. </summary>
		CcdActive,
		///<summary>CcdAgent. </summary>
		CcdAgent,
		///<summary>CcdBasicPay. </summary>
		CcdBasicPay,
		///<summary>CcdCancelled. </summary>
		CcdCancelled,
		///<summary>CcdClientCmpId. </summary>
		CcdClientCmpId,
		///<summary>CcdConfirmedOn. </summary>
		CcdConfirmedOn,
		///<summary>CcdContractLength. </summary>
		CcdContractLength,
		///<summary>CcdContractLengthUnit. </summary>
		CcdContractLengthUnit,
		///<summary>CcdContractVariationDuration. </summary>
		CcdContractVariationDuration,
		///<summary>CcdContractVariationDurationUnits. </summary>
		CcdContractVariationDurationUnits,
		///<summary>CcdCreatedBy. </summary>
		CcdCreatedBy,
		///<summary>CcdCreatedOn. </summary>
		CcdCreatedOn,
		///<summary>CcdDuration. </summary>
		CcdDuration,
		///<summary>CcdDurationUnits. </summary>
		CcdDurationUnits,
		///<summary>CcdEmployerCmpId. </summary>
		CcdEmployerCmpId,
		///<summary>CcdEndDate. </summary>
		CcdEndDate,
		///<summary>CcdEngagementPlace. </summary>
		CcdEngagementPlace,
		///<summary>CcdExcludeSignOnOffDays. </summary>
		CcdExcludeSignOnOffDays,
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>CcdIsConfirmedBySeafarer. </summary>
		CcdIsConfirmedBySeafarer,
		///<summary>CcdIsLeaver. </summary>
		CcdIsLeaver,
		///<summary>CcdIsNextSeniorityChecked. </summary>
		CcdIsNextSeniorityChecked,
		///<summary>CcdJoiningDate. </summary>
		CcdJoiningDate,
		///<summary>CcdLastSeniority. </summary>
		CcdLastSeniority,
		///<summary>CcdLeavePeriod. </summary>
		CcdLeavePeriod,
		///<summary>CcdLeavePeriodUnit. </summary>
		CcdLeavePeriodUnit,
		///<summary>CcdMlccmpId. </summary>
		CcdMlccmpId,
		///<summary>CcdNextSeniorityAllowance. </summary>
		CcdNextSeniorityAllowance,
		///<summary>CcdNextSeniorityDate. </summary>
		CcdNextSeniorityDate,
		///<summary>CcdNextSeniorityYear. </summary>
		CcdNextSeniorityYear,
		///<summary>CcdNotes. </summary>
		CcdNotes,
		///<summary>CcdPrincipalCmpId. </summary>
		CcdPrincipalCmpId,
		///<summary>CcdRegCmpId. </summary>
		CcdRegCmpId,
		///<summary>CcdRevisedContract. </summary>
		CcdRevisedContract,
		///<summary>CcdRollOverBalance. </summary>
		CcdRollOverBalance,
		///<summary>CcdRollOverBalanceDate. </summary>
		CcdRollOverBalanceDate,
		///<summary>CcdSeniorityPayType. </summary>
		CcdSeniorityPayType,
		///<summary>CcdSeniorityYear. </summary>
		CcdSeniorityYear,
		///<summary>CcdSignCmpId. </summary>
		CcdSignCmpId,
		///<summary>CcdSigningManager. </summary>
		CcdSigningManager,
		///<summary>CcdSigningUrl. </summary>
		CcdSigningUrl,
		///<summary>CcdStartDate. </summary>
		CcdStartDate,
		///<summary>CcdTotaContractedlPay. </summary>
		CcdTotaContractedlPay,
		///<summary>CcdUpdatedBy. </summary>
		CcdUpdatedBy,
		///<summary>CcdUpdatedOn. </summary>
		CcdUpdatedOn,
		///<summary>CcdVersion. </summary>
		CcdVersion,
		///<summary>CcdWageStart. </summary>
		CcdWageStart,
		///<summary>CcnId. </summary>
		CcnId,
		///<summary>CenId. </summary>
		CenId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CtsId. </summary>
		CtsId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>LnpId. </summary>
		LnpId,
		///<summary>PbsId. </summary>
		PbsId,
		///<summary>PcmId. </summary>
		PcmId,
		///<summary>PrtId. </summary>
		PrtId,
		///<summary>PswId. </summary>
		PswId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>TmpId. </summary>
		TmpId,
		///<summary>TppIdTravelPay. </summary>
		TppIdTravelPay,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractDetailsProjectionTypedView.</summary>
	public enum CrewContractDetailsProjectionFieldIndex
	{
		///<summary>FfmContractFieldName. </summary>
		FfmContractFieldName,
		///<summary>FfmDbfieldName. </summary>
		FfmDbfieldName,
		///<summary>FfmDisplayName. </summary>
		FfmDisplayName,
		///<summary>FfmFormFieldName. </summary>
		FfmFormFieldName,
		///<summary>FfmId. </summary>
		FfmId,
		///<summary>Value. </summary>
		Value,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractFormFieldEntity.</summary>
	public enum CrewContractFormFieldFieldIndex
	{
		///<summary>CffCancelled. </summary>
		CffCancelled,
		///<summary>CffContractFieldName. </summary>
		CffContractFieldName,
		///<summary>CffCreatedBy. </summary>
		CffCreatedBy,
		///<summary>CffCreatedOn. </summary>
		CffCreatedOn,
		///<summary>CffDbfieldName. </summary>
		CffDbfieldName,
		///<summary>CffDisplayName. </summary>
		CffDisplayName,
		///<summary>CffFormFieldName. </summary>
		CffFormFieldName,
		///<summary>CffId. </summary>
		CffId,
		///<summary>CffUpdatedBy. </summary>
		CffUpdatedBy,
		///<summary>CffUpdatedOn. </summary>
		CffUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractFormFieldMappingEntity.</summary>
	public enum CrewContractFormFieldMappingFieldIndex
	{
		///<summary>FfmContractFieldName. </summary>
		FfmContractFieldName,
		///<summary>FfmCreatedBy. </summary>
		FfmCreatedBy,
		///<summary>FfmCreatedOn. </summary>
		FfmCreatedOn,
		///<summary>FfmDbfieldName. </summary>
		FfmDbfieldName,
		///<summary>FfmDisplayName. </summary>
		FfmDisplayName,
		///<summary>FfmFormFieldName. </summary>
		FfmFormFieldName,
		///<summary>FfmId. </summary>
		FfmId,
		///<summary>FfmUpdatedBy. </summary>
		FfmUpdatedBy,
		///<summary>FfmUpdatedOn. </summary>
		FfmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractLogEntity.</summary>
	public enum CrewContractLogFieldIndex
	{
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>CclCancelled. </summary>
		CclCancelled,
		///<summary>CclId. </summary>
		CclId,
		///<summary>CclNewValue. </summary>
		CclNewValue,
		///<summary>CclOldValue. </summary>
		CclOldValue,
		///<summary>CclRemarks. </summary>
		CclRemarks,
		///<summary>CclUpdatedBy. </summary>
		CclUpdatedBy,
		///<summary>CclUpdatedOn. </summary>
		CclUpdatedOn,
		///<summary>CleId. </summary>
		CleId,
		///<summary>CtsId. </summary>
		CtsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractServiceMapEntity.</summary>
	public enum CrewContractServiceMapFieldIndex
	{
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>CsmCancelled. </summary>
		CsmCancelled,
		///<summary>CsmCreatedBy. </summary>
		CsmCreatedBy,
		///<summary>CsmCreatedOn. </summary>
		CsmCreatedOn,
		///<summary>CsmId. </summary>
		CsmId,
		///<summary>CsmNotes. </summary>
		CsmNotes,
		///<summary>CsmPayableByClient. </summary>
		CsmPayableByClient,
		///<summary>CsmUpdatedBy. </summary>
		CsmUpdatedBy,
		///<summary>CsmUpdatedOn. </summary>
		CsmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractSignatureStatusEntity.</summary>
	public enum CrewContractSignatureStatusFieldIndex
	{
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>CcsDocumentRequestId. </summary>
		CcsDocumentRequestId,
		///<summary>CcsId. </summary>
		CcsId,
		///<summary>CcsSignatureRequestId. </summary>
		CcsSignatureRequestId,
		///<summary>CssCreatedBy. </summary>
		CssCreatedBy,
		///<summary>CssCreatedOn. </summary>
		CssCreatedOn,
		///<summary>CssSigned. </summary>
		CssSigned,
		///<summary>CssSignerType. </summary>
		CssSignerType,
		///<summary>CssUpdatedBy. </summary>
		CssUpdatedBy,
		///<summary>CssUpdatedOn. </summary>
		CssUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractSigningManagerEntity.</summary>
	public enum CrewContractSigningManagerFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScmActive. </summary>
		ScmActive,
		///<summary>ScmId. </summary>
		ScmId,
		///<summary>ScmTitle. </summary>
		ScmTitle,
		///<summary>ScmUpdatedBy. </summary>
		ScmUpdatedBy,
		///<summary>ScmUpdatedOn. </summary>
		ScmUpdatedOn,
		///<summary>UsrId. </summary>
		UsrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractStatusEntity.</summary>
	public enum CrewContractStatusFieldIndex
	{
		///<summary>CtsActive. </summary>
		CtsActive,
		///<summary>CtsDescription. </summary>
		CtsDescription,
		///<summary>CtsId. </summary>
		CtsId,
		///<summary>CtsUpdatedBy. </summary>
		CtsUpdatedBy,
		///<summary>CtsUpdatedOn. </summary>
		CtsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractTemplateEntity.</summary>
	public enum CrewContractTemplateFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmpCancelled. </summary>
		TmpCancelled,
		///<summary>TmpCreatedBy. </summary>
		TmpCreatedBy,
		///<summary>TmpCreatedOn. </summary>
		TmpCreatedOn,
		///<summary>TmpDesc. </summary>
		TmpDesc,
		///<summary>TmpFilename. </summary>
		TmpFilename,
		///<summary>TmpId. </summary>
		TmpId,
		///<summary>TmpSequence. </summary>
		TmpSequence,
		///<summary>TmpType. </summary>
		TmpType,
		///<summary>TmpUpdatedBy. </summary>
		TmpUpdatedBy,
		///<summary>TmpUpdatedOn. </summary>
		TmpUpdatedOn,
		///<summary>TmpUsesDynamicSignaturePosition. </summary>
		TmpUsesDynamicSignaturePosition,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractTemplateSignatureMapEntity.</summary>
	public enum CrewContractTemplateSignatureMapFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmpId. </summary>
		TmpId,
		///<summary>TsmCancelled. </summary>
		TsmCancelled,
		///<summary>TsmCreatedBy. </summary>
		TsmCreatedBy,
		///<summary>TsmCreatedOn. </summary>
		TsmCreatedOn,
		///<summary>TsmHeight. </summary>
		TsmHeight,
		///<summary>TsmId. </summary>
		TsmId,
		///<summary>TsmPage. </summary>
		TsmPage,
		///<summary>TsmSignerType. </summary>
		TsmSignerType,
		///<summary>TsmUpdatedBy. </summary>
		TsmUpdatedBy,
		///<summary>TsmUpdatedOn. </summary>
		TsmUpdatedOn,
		///<summary>TsmWidth. </summary>
		TsmWidth,
		///<summary>TsmX. </summary>
		TsmX,
		///<summary>TsmY. </summary>
		TsmY,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewContractingCompanyEntity.</summary>
	public enum CrewContractingCompanyFieldIndex
	{
		///<summary>CccConCmpCmpId. </summary>
		CccConCmpCmpId,
		///<summary>CccId. </summary>
		CccId,
		///<summary>CccOwnerCmpId. </summary>
		CccOwnerCmpId,
		///<summary>CccUpdatedBy. </summary>
		CccUpdatedBy,
		///<summary>CccUpdatedOn. </summary>
		CccUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCostCentreEntity.</summary>
	public enum CrewCostCentreFieldIndex
	{
		///<summary>CenActive. </summary>
		CenActive,
		///<summary>CenComments. </summary>
		CenComments,
		///<summary>CenDescription. </summary>
		CenDescription,
		///<summary>CenId. </summary>
		CenId,
		///<summary>CenInHouse. </summary>
		CenInHouse,
		///<summary>CenSeq. </summary>
		CenSeq,
		///<summary>CenUpdatedBy. </summary>
		CenUpdatedBy,
		///<summary>CenUpdatedOn. </summary>
		CenUpdatedOn,
		///<summary>DepId. </summary>
		DepId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCostCentreVesselMappingEntity.</summary>
	public enum CrewCostCentreVesselMappingFieldIndex
	{
		///<summary>CcvCancelled. </summary>
		CcvCancelled,
		///<summary>CcvCreatedBy. </summary>
		CcvCreatedBy,
		///<summary>CcvCreatedOn. </summary>
		CcvCreatedOn,
		///<summary>CcvId. </summary>
		CcvId,
		///<summary>CcvUpdatedBy. </summary>
		CcvUpdatedBy,
		///<summary>CcvUpdatedOn. </summary>
		CcvUpdatedOn,
		///<summary>CenId. </summary>
		CenId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCourseCertificateEntity.</summary>
	public enum CrewCourseCertificateFieldIndex
	{
		///<summary>CerCancelled. </summary>
		CerCancelled,
		///<summary>CerCreatedBy. </summary>
		CerCreatedBy,
		///<summary>CerCreatedOn. </summary>
		CerCreatedOn,
		///<summary>CerId. </summary>
		CerId,
		///<summary>CerRemarks. </summary>
		CerRemarks,
		///<summary>CerUpdatedBy. </summary>
		CerUpdatedBy,
		///<summary>CerUpdatedOn. </summary>
		CerUpdatedOn,
		///<summary>CouId. </summary>
		CouId,
		///<summary>DocId. </summary>
		DocId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewCourseEntity.</summary>
	public enum CrewCourseFieldIndex
	{
		///<summary>CdnId. </summary>
		CdnId,
		///<summary>CouCancelled. </summary>
		CouCancelled,
		///<summary>CouCreatedBy. </summary>
		CouCreatedBy,
		///<summary>CouCreatedOn. </summary>
		CouCreatedOn,
		///<summary>CouDefaultDeliveryMode. </summary>
		CouDefaultDeliveryMode,
		///<summary>CouDesc. </summary>
		CouDesc,
		///<summary>CouDuration. </summary>
		CouDuration,
		///<summary>CouId. </summary>
		CouId,
		///<summary>CouRemarks. </summary>
		CouRemarks,
		///<summary>CouTeachingHours. </summary>
		CouTeachingHours,
		///<summary>CouUpdatedBy. </summary>
		CouUpdatedBy,
		///<summary>CouUpdatedOn. </summary>
		CouUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewDebriefingActionEntity.</summary>
	public enum CrewDebriefingActionFieldIndex
	{
		///<summary>CccId. </summary>
		CccId,
		///<summary>CdaCancelled. </summary>
		CdaCancelled,
		///<summary>CdaCreatedBy. </summary>
		CdaCreatedBy,
		///<summary>CdaCreatedOn. </summary>
		CdaCreatedOn,
		///<summary>CdaId. </summary>
		CdaId,
		///<summary>CdaUpdatedBy. </summary>
		CdaUpdatedBy,
		///<summary>CdaUpdatedOn. </summary>
		CdaUpdatedOn,
		///<summary>CdbId. </summary>
		CdbId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPlanningPoolVesselRuleTemplateEntity.</summary>
	public enum CrewPlanningPoolVesselRuleTemplateFieldIndex
	{
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>PopId. </summary>
		PopId,
		///<summary>PvtApprovalType. </summary>
		PvtApprovalType,
		///<summary>PvtApprovedBy. </summary>
		PvtApprovedBy,
		///<summary>PvtCoverageType. </summary>
		PvtCoverageType,
		///<summary>PvtCreatedBy. </summary>
		PvtCreatedBy,
		///<summary>PvtCreatedOn. </summary>
		PvtCreatedOn,
		///<summary>PvtId. </summary>
		PvtId,
		///<summary>PvtIsCancelled. </summary>
		PvtIsCancelled,
		///<summary>PvtUpdatedBy. </summary>
		PvtUpdatedBy,
		///<summary>PvtUpdatedOn. </summary>
		PvtUpdatedOn,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RuleType. </summary>
		RuleType,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyAccessKeyEntity.</summary>
	public enum CrewPolicyAccessKeyFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfkAccessKey. </summary>
		SfkAccessKey,
		///<summary>SfkId. </summary>
		SfkId,
		///<summary>SfkUpdatedBy. </summary>
		SfkUpdatedBy,
		///<summary>SfkUpdatedOn. </summary>
		SfkUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyAssignmentEntity.</summary>
	public enum CrewPolicyAssignmentFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SfaAssignmentCompletedFromIp. </summary>
		SfaAssignmentCompletedFromIp,
		///<summary>SfaAssignmentCompletedOn. </summary>
		SfaAssignmentCompletedOn,
		///<summary>SfaCreatedBy. </summary>
		SfaCreatedBy,
		///<summary>SfaCreatedOn. </summary>
		SfaCreatedOn,
		///<summary>SfaDueDate. </summary>
		SfaDueDate,
		///<summary>SfaId. </summary>
		SfaId,
		///<summary>SfaIsActive. </summary>
		SfaIsActive,
		///<summary>SfaIsCancelled. </summary>
		SfaIsCancelled,
		///<summary>SfaIsEmailSent. </summary>
		SfaIsEmailSent,
		///<summary>SfaRemark. </summary>
		SfaRemark,
		///<summary>SfaUpdatedBy. </summary>
		SfaUpdatedBy,
		///<summary>SfaUpdatedOn. </summary>
		SfaUpdatedOn,
		///<summary>SfsId. </summary>
		SfsId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyCategoryEntity.</summary>
	public enum CrewPolicyCategoryFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfcCreatedBy. </summary>
		SfcCreatedBy,
		///<summary>SfcCreatedOn. </summary>
		SfcCreatedOn,
		///<summary>SfcDeleted. </summary>
		SfcDeleted,
		///<summary>SfcId. </summary>
		SfcId,
		///<summary>SfcIsActive. </summary>
		SfcIsActive,
		///<summary>SfcName. </summary>
		SfcName,
		///<summary>SfcUpdatedBy. </summary>
		SfcUpdatedBy,
		///<summary>SfcUpdatedOn. </summary>
		SfcUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyCategoryTypeMappingEntity.</summary>
	public enum CrewPolicyCategoryTypeMappingFieldIndex
	{
		///<summary>CtmCreatedBy. </summary>
		CtmCreatedBy,
		///<summary>CtmCreatedOn. </summary>
		CtmCreatedOn,
		///<summary>CtmId. </summary>
		CtmId,
		///<summary>CtmIsCancelled. </summary>
		CtmIsCancelled,
		///<summary>CtmUpdatedBy. </summary>
		CtmUpdatedBy,
		///<summary>CtmUpdatedOn. </summary>
		CtmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfcId. </summary>
		SfcId,
		///<summary>SfcType. </summary>
		SfcType,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyDetailEntity.</summary>
	public enum CrewPolicyDetailFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfaId. </summary>
		SfaId,
		///<summary>SfiId. </summary>
		SfiId,
		///<summary>SfiIsPolicyAgreed. </summary>
		SfiIsPolicyAgreed,
		///<summary>SfiPolicyAgreedFromIp. </summary>
		SfiPolicyAgreedFromIp,
		///<summary>SfiPolicyAgreedOn. </summary>
		SfiPolicyAgreedOn,
		///<summary>SfiPolicyAssignedOn. </summary>
		SfiPolicyAssignedOn,
		///<summary>SfpId. </summary>
		SfpId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyDocumentEntity.</summary>
	public enum CrewPolicyDocumentFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SffAutoVersionNumber. </summary>
		SffAutoVersionNumber,
		///<summary>SffCreatedBy. </summary>
		SffCreatedBy,
		///<summary>SffCreatedOn. </summary>
		SffCreatedOn,
		///<summary>SffDeleted. </summary>
		SffDeleted,
		///<summary>SffId. </summary>
		SffId,
		///<summary>SffIsActive. </summary>
		SffIsActive,
		///<summary>SffName. </summary>
		SffName,
		///<summary>SffParentId. </summary>
		SffParentId,
		///<summary>SffUpdatedBy. </summary>
		SffUpdatedBy,
		///<summary>SffUpdatedOn. </summary>
		SffUpdatedOn,
		///<summary>SffUploadPath. </summary>
		SffUploadPath,
		///<summary>SffVersionNumber. </summary>
		SffVersionNumber,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyHeaderEntity.</summary>
	public enum CrewPolicyHeaderFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfcId. </summary>
		SfcId,
		///<summary>SffId. </summary>
		SffId,
		///<summary>SfgId. </summary>
		SfgId,
		///<summary>SfpAutoVersionNumber. </summary>
		SfpAutoVersionNumber,
		///<summary>SfpCreatedBy. </summary>
		SfpCreatedBy,
		///<summary>SfpCreatedOn. </summary>
		SfpCreatedOn,
		///<summary>SfpDeleted. </summary>
		SfpDeleted,
		///<summary>SfpDescription. </summary>
		SfpDescription,
		///<summary>SfpId. </summary>
		SfpId,
		///<summary>SfpIsActive. </summary>
		SfpIsActive,
		///<summary>SfpName. </summary>
		SfpName,
		///<summary>SfpParentId. </summary>
		SfpParentId,
		///<summary>SfpUpdatedBy. </summary>
		SfpUpdatedBy,
		///<summary>SfpUpdatedOn. </summary>
		SfpUpdatedOn,
		///<summary>SfpVersionNumber. </summary>
		SfpVersionNumber,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyMgmtTypeMappingEntity.</summary>
	public enum CrewPolicyMgmtTypeMappingFieldIndex
	{
		///<summary>CtmCreatedBy. </summary>
		CtmCreatedBy,
		///<summary>CtmCreatedOn. </summary>
		CtmCreatedOn,
		///<summary>CtmId. </summary>
		CtmId,
		///<summary>CtmIsCancelled. </summary>
		CtmIsCancelled,
		///<summary>CtmUpdatedBy. </summary>
		CtmUpdatedBy,
		///<summary>CtmUpdatedOn. </summary>
		CtmUpdatedOn,
		///<summary>PmgmtType. </summary>
		PmgmtType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfpId. </summary>
		SfpId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyStatuEntity.</summary>
	public enum CrewPolicyStatuFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfsId. </summary>
		SfsId,
		///<summary>SfsIsActive. </summary>
		SfsIsActive,
		///<summary>SfsName. </summary>
		SfsName,
		///<summary>SfsOrder. </summary>
		SfsOrder,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyTemplateEntity.</summary>
	public enum CrewPolicyTemplateFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SftCreatedBy. </summary>
		SftCreatedBy,
		///<summary>SftCreatedOn. </summary>
		SftCreatedOn,
		///<summary>SftDeleted. </summary>
		SftDeleted,
		///<summary>SftId. </summary>
		SftId,
		///<summary>SftIsActive. </summary>
		SftIsActive,
		///<summary>SftName. </summary>
		SftName,
		///<summary>SftUpdatedBy. </summary>
		SftUpdatedBy,
		///<summary>SftUpdatedOn. </summary>
		SftUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPolicyTypeEntity.</summary>
	public enum CrewPolicyTypeFieldIndex
	{
		///<summary>SfgId. </summary>
		SfgId,
		///<summary>SfgIsActive. </summary>
		SfgIsActive,
		///<summary>SfgName. </summary>
		SfgName,
		///<summary>SfgOrder. </summary>
		SfgOrder,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPoolEntity.</summary>
	public enum CrewPoolFieldIndex
	{
		///<summary>CplActive. </summary>
		CplActive,
		///<summary>CplCancelled. </summary>
		CplCancelled,
		///<summary>CplDescription. </summary>
		CplDescription,
		///<summary>CplEmailAddress. </summary>
		CplEmailAddress,
		///<summary>CplId. </summary>
		CplId,
		///<summary>CplTeamsAddress. </summary>
		CplTeamsAddress,
		///<summary>CplTeamType. </summary>
		CplTeamType,
		///<summary>CplType. </summary>
		CplType,
		///<summary>CplUpdatedBy. </summary>
		CplUpdatedBy,
		///<summary>CplUpdateOn. </summary>
		CplUpdateOn,
		///<summary>CplVesAllocRestricted. </summary>
		CplVesAllocRestricted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPoolNatMapEntity.</summary>
	public enum CrewPoolNatMapFieldIndex
	{
		///<summary>CplId. </summary>
		CplId,
		///<summary>CpnCancelled. </summary>
		CpnCancelled,
		///<summary>CpnCreatedBy. </summary>
		CpnCreatedBy,
		///<summary>CpnCreatedOn. </summary>
		CpnCreatedOn,
		///<summary>CpnDefault. </summary>
		CpnDefault,
		///<summary>CpnId. </summary>
		CpnId,
		///<summary>CpnUpdatedBy. </summary>
		CpnUpdatedBy,
		///<summary>CpnUpdatedOn. </summary>
		CpnUpdatedOn,
		///<summary>NatId. </summary>
		NatId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPoolTeamEntity.</summary>
	public enum CrewPoolTeamFieldIndex
	{
		///<summary>Cancelled. </summary>
		Cancelled,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CrewPoolId. </summary>
		CrewPoolId,
		///<summary>Default. </summary>
		Default,
		///<summary>Id. </summary>
		Id,
		///<summary>Manager. </summary>
		Manager,
		///<summary>MemberRole. </summary>
		MemberRole,
		///<summary>PotDisplayAsContact. </summary>
		PotDisplayAsContact,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UserId. </summary>
		UserId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPoolTypeEntity.</summary>
	public enum CrewPoolTypeFieldIndex
	{
		///<summary>CptActive. </summary>
		CptActive,
		///<summary>CptCreatedBy. </summary>
		CptCreatedBy,
		///<summary>CptCreatedOn. </summary>
		CptCreatedOn,
		///<summary>CptDescription. </summary>
		CptDescription,
		///<summary>CptId. </summary>
		CptId,
		///<summary>CptUpdatedBy. </summary>
		CptUpdatedBy,
		///<summary>CptUpdatedOn. </summary>
		CptUpdatedOn,
		///<summary>CptVesAllocRestricted. </summary>
		CptVesAllocRestricted,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPoolVesBerthUserAssignmentEntity.</summary>
	public enum CrewPoolVesBerthUserAssignmentFieldIndex
	{
		///<summary>CplId. </summary>
		CplId,
		///<summary>CpvCancelled. </summary>
		CpvCancelled,
		///<summary>CpvCellDefault. </summary>
		CpvCellDefault,
		///<summary>CpvCreatedBy. </summary>
		CpvCreatedBy,
		///<summary>CpvCreatedOn. </summary>
		CpvCreatedOn,
		///<summary>CpvCrewCoordinatorPotId. </summary>
		CpvCrewCoordinatorPotId,
		///<summary>CpvEndDate. </summary>
		CpvEndDate,
		///<summary>CpvId. </summary>
		CpvId,
		///<summary>CpvStartDate. </summary>
		CpvStartDate,
		///<summary>CpvUpdatedBy. </summary>
		CpvUpdatedBy,
		///<summary>CpvUpdatedOn. </summary>
		CpvUpdatedOn,
		///<summary>PotId. </summary>
		PotId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SvlId. </summary>
		SvlId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPreviousExperienceEntity.</summary>
	public enum CrewPreviousExperienceFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>PreCancelled. </summary>
		PreCancelled,
		///<summary>PreComments. </summary>
		PreComments,
		///<summary>PreCompany. </summary>
		PreCompany,
		///<summary>PreDwt. </summary>
		PreDwt,
		///<summary>PreEndDate. </summary>
		PreEndDate,
		///<summary>PreEnginePower. </summary>
		PreEnginePower,
		///<summary>PreFlag. </summary>
		PreFlag,
		///<summary>PreGt. </summary>
		PreGt,
		///<summary>PreId. </summary>
		PreId,
		///<summary>PreImonumber. </summary>
		PreImonumber,
		///<summary>PreStartDate. </summary>
		PreStartDate,
		///<summary>PreUpdatedBy. </summary>
		PreUpdatedBy,
		///<summary>PreUpdatedOn. </summary>
		PreUpdatedOn,
		///<summary>PreVesselEngine. </summary>
		PreVesselEngine,
		///<summary>PreVesselName. </summary>
		PreVesselName,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StsId. </summary>
		StsId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewProcessedExperienceEntity.</summary>
	public enum CrewProcessedExperienceFieldIndex
	{
		///<summary>CpxDate. </summary>
		CpxDate,
		///<summary>CpxExperienceMonths. </summary>
		CpxExperienceMonths,
		///<summary>CpxFkMatchedId. </summary>
		CpxFkMatchedId,
		///<summary>CpxId. </summary>
		CpxId,
		///<summary>CpxLastXmonthsExperience. </summary>
		CpxLastXmonthsExperience,
		///<summary>CpxOverallExperienceMonths. </summary>
		CpxOverallExperienceMonths,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CxtId. </summary>
		CxtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewProcessedEntity.</summary>
	public enum CrewProcessedFieldIndex
	{
		///<summary>CpdAvailableFromCalculated. </summary>
		CpdAvailableFromCalculated,
		///<summary>CpdCurrentStatus. </summary>
		CpdCurrentStatus,
		///<summary>CpdDate. </summary>
		CpdDate,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesIdCurrent. </summary>
		VesIdCurrent,
		///<summary>VesIdLast. </summary>
		VesIdLast,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewPromotionStatusEntity.</summary>
	public enum CrewPromotionStatusFieldIndex
	{
		///<summary>CpsActive. </summary>
		CpsActive,
		///<summary>CpsCancelled. </summary>
		CpsCancelled,
		///<summary>CpsCreatedBy. </summary>
		CpsCreatedBy,
		///<summary>CpsCreatedOn. </summary>
		CpsCreatedOn,
		///<summary>CpsDefaultSearch. </summary>
		CpsDefaultSearch,
		///<summary>CpsDesc. </summary>
		CpsDesc,
		///<summary>CpsExcluded. </summary>
		CpsExcluded,
		///<summary>CpsId. </summary>
		CpsId,
		///<summary>CpsUpdatedBy. </summary>
		CpsUpdatedBy,
		///<summary>CpsUpdatedOn. </summary>
		CpsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRankCategoryEntity.</summary>
	public enum CrewRankCategoryFieldIndex
	{
		///<summary>AliId. </summary>
		AliId,
		///<summary>CcaDescription. </summary>
		CcaDescription,
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>CcaIsOfficer. </summary>
		CcaIsOfficer,
		///<summary>CcaIsSenOfficer. </summary>
		CcaIsSenOfficer,
		///<summary>CcaPcngroup. </summary>
		CcaPcngroup,
		///<summary>CcaSequenceNumber. </summary>
		CcaSequenceNumber,
		///<summary>CcaShortName. </summary>
		CcaShortName,
		///<summary>CcaUpdatedBy. </summary>
		CcaUpdatedBy,
		///<summary>CcaUpdatedOn. </summary>
		CcaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRankEntity.</summary>
	public enum CrewRankFieldIndex
	{
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>CrsId. </summary>
		CrsId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>RnkActive. </summary>
		RnkActive,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkEquivalentRank. </summary>
		RnkEquivalentRank,
		///<summary>RnkFamily. </summary>
		RnkFamily,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkIdOneDown. </summary>
		RnkIdOneDown,
		///<summary>RnkIdOneUp. </summary>
		RnkIdOneUp,
		///<summary>RnkIsHod. </summary>
		RnkIsHod,
		///<summary>RnkNid. </summary>
		RnkNid,
		///<summary>RnkPromoteToRange. </summary>
		RnkPromoteToRange,
		///<summary>RnkRecruitmentId. </summary>
		RnkRecruitmentId,
		///<summary>RnkSequenceNumber. </summary>
		RnkSequenceNumber,
		///<summary>RnkShortCode. </summary>
		RnkShortCode,
		///<summary>RnkShortName. </summary>
		RnkShortName,
		///<summary>RnkTrainee. </summary>
		RnkTrainee,
		///<summary>RnkUpdatedBy. </summary>
		RnkUpdatedBy,
		///<summary>RnkUpdatedOn. </summary>
		RnkUpdatedOn,
		///<summary>RnkValidApplicant. </summary>
		RnkValidApplicant,
		///<summary>RnkValidAppraiser. </summary>
		RnkValidAppraiser,
		///<summary>RnkValidSupn. </summary>
		RnkValidSupn,
		///<summary>RnkWatchKeeping. </summary>
		RnkWatchKeeping,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VggId. </summary>
		VggId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRankGroupEntity.</summary>
	public enum CrewRankGroupFieldIndex
	{
		///<summary>RgsActive. </summary>
		RgsActive,
		///<summary>RgsId. </summary>
		RgsId,
		///<summary>RgsName. </summary>
		RgsName,
		///<summary>RgsSystemGroup. </summary>
		RgsSystemGroup,
		///<summary>RgsUpdatedBy. </summary>
		RgsUpdatedBy,
		///<summary>RgsUpdatedOn. </summary>
		RgsUpdatedOn,
		///<summary>RgsUsrId. </summary>
		RgsUsrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRankGroupRankEntity.</summary>
	public enum CrewRankGroupRankFieldIndex
	{
		///<summary>RgrId. </summary>
		RgrId,
		///<summary>RgrUpdatedBy. </summary>
		RgrUpdatedBy,
		///<summary>RgrUpdatedOn. </summary>
		RgrUpdatedOn,
		///<summary>RgsId. </summary>
		RgsId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRanksSeagullEntity.</summary>
	public enum CrewRanksSeagullFieldIndex
	{
		///<summary>CrsActive. </summary>
		CrsActive,
		///<summary>CrsCreatedBy. </summary>
		CrsCreatedBy,
		///<summary>CrsCreatedOn. </summary>
		CrsCreatedOn,
		///<summary>CrsId. </summary>
		CrsId,
		///<summary>CrsUpdatedBy. </summary>
		CrsUpdatedBy,
		///<summary>CrsUpdatedOn. </summary>
		CrsUpdatedOn,
		///<summary>CrsURankId. </summary>
		CrsURankId,
		///<summary>CrsVRankName. </summary>
		CrsVRankName,
		///<summary>CrsVRankShort. </summary>
		CrsVRankShort,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRecruitmentTrackingStatusEntity.</summary>
	public enum CrewRecruitmentTrackingStatusFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RtsActive. </summary>
		RtsActive,
		///<summary>RtsCancelled. </summary>
		RtsCancelled,
		///<summary>RtsCreatedBy. </summary>
		RtsCreatedBy,
		///<summary>RtsCreatedOn. </summary>
		RtsCreatedOn,
		///<summary>RtsDesc. </summary>
		RtsDesc,
		///<summary>RtsExcluded. </summary>
		RtsExcluded,
		///<summary>RtsId. </summary>
		RtsId,
		///<summary>RtsUpdatedBy. </summary>
		RtsUpdatedBy,
		///<summary>RtsUpdatedOn. </summary>
		RtsUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRelationshipTypeEntity.</summary>
	public enum CrewRelationshipTypeFieldIndex
	{
		///<summary>RelDesc. </summary>
		RelDesc,
		///<summary>RelFamily. </summary>
		RelFamily,
		///<summary>RelId. </summary>
		RelId,
		///<summary>RelShortCode. </summary>
		RelShortCode,
		///<summary>RelUpdatedBy. </summary>
		RelUpdatedBy,
		///<summary>RelUpdatedOn. </summary>
		RelUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewReliefRuleEntity.</summary>
	public enum CrewReliefRuleFieldIndex
	{
		///<summary>RnkIdOne. </summary>
		RnkIdOne,
		///<summary>RnkIdTwo. </summary>
		RnkIdTwo,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RrcCancelled. </summary>
		RrcCancelled,
		///<summary>RrcCreatedBy. </summary>
		RrcCreatedBy,
		///<summary>RrcCreatedOn. </summary>
		RrcCreatedOn,
		///<summary>RrcDaysDifference. </summary>
		RrcDaysDifference,
		///<summary>RrcId. </summary>
		RrcId,
		///<summary>RrcUpdatedBy. </summary>
		RrcUpdatedBy,
		///<summary>RrcUpdatedOn. </summary>
		RrcUpdatedOn,
		///<summary>RrtId. </summary>
		RrtId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRequiredCombinedExperienceEntity.</summary>
	public enum CrewRequiredCombinedExperienceFieldIndex
	{
		///<summary>CetId. </summary>
		CetId,
		///<summary>CxtId. </summary>
		CxtId,
		///<summary>MteId. </summary>
		MteId,
		///<summary>RcxCancelled. </summary>
		RcxCancelled,
		///<summary>RcxCreatedBy. </summary>
		RcxCreatedBy,
		///<summary>RcxCreatedOn. </summary>
		RcxCreatedOn,
		///<summary>RcxExpRequired. </summary>
		RcxExpRequired,
		///<summary>RcxId. </summary>
		RcxId,
		///<summary>RcxUpdatedBy. </summary>
		RcxUpdatedBy,
		///<summary>RcxUpdatedOn. </summary>
		RcxUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRequirementEntity.</summary>
	public enum CrewRequirementFieldIndex
	{
		///<summary>CcnId. </summary>
		CcnId,
		///<summary>ContractTypeId. </summary>
		ContractTypeId,
		///<summary>CplId. </summary>
		CplId,
		///<summary>JoiningDate. </summary>
		JoiningDate,
		///<summary>NatId. </summary>
		NatId,
		///<summary>ReqAdditionalBenefits. </summary>
		ReqAdditionalBenefits,
		///<summary>ReqAdditionalLanguageReqs. </summary>
		ReqAdditionalLanguageReqs,
		///<summary>ReqAssignedRecruiter. </summary>
		ReqAssignedRecruiter,
		///<summary>ReqCampaignTags. </summary>
		ReqCampaignTags,
		///<summary>ReqCancelNotes. </summary>
		ReqCancelNotes,
		///<summary>ReqCharter. </summary>
		ReqCharter,
		///<summary>ReqClientName. </summary>
		ReqClientName,
		///<summary>ReqContractLengthUnit. </summary>
		ReqContractLengthUnit,
		///<summary>ReqContractLengthValue. </summary>
		ReqContractLengthValue,
		///<summary>ReqCplIdRecruitment. </summary>
		ReqCplIdRecruitment,
		///<summary>ReqCreatedBy. </summary>
		ReqCreatedBy,
		///<summary>ReqCreatedOn. </summary>
		ReqCreatedOn,
		///<summary>ReqCriticalRequirement. </summary>
		ReqCriticalRequirement,
		///<summary>ReqDateReceived. </summary>
		ReqDateReceived,
		///<summary>ReqEngineMaker. </summary>
		ReqEngineMaker,
		///<summary>ReqExactDateNeeded. </summary>
		ReqExactDateNeeded,
		///<summary>ReqId. </summary>
		ReqId,
		///<summary>ReqNotes. </summary>
		ReqNotes,
		///<summary>ReqNumberOfBerths. </summary>
		ReqNumberOfBerths,
		///<summary>ReqOperationArea. </summary>
		ReqOperationArea,
		///<summary>ReqPfComments. </summary>
		ReqPfComments,
		///<summary>ReqRaisedByUserId. </summary>
		ReqRaisedByUserId,
		///<summary>ReqReasonId. </summary>
		ReqReasonId,
		///<summary>ReqSalary. </summary>
		ReqSalary,
		///<summary>ReqSrmUserId. </summary>
		ReqSrmUserId,
		///<summary>ReqStatus. </summary>
		ReqStatus,
		///<summary>ReqSubStatus. </summary>
		ReqSubStatus,
		///<summary>ReqUpdatedBy. </summary>
		ReqUpdatedBy,
		///<summary>ReqUpdatedOn. </summary>
		ReqUpdatedOn,
		///<summary>ReqUsvisaRequired. </summary>
		ReqUsvisaRequired,
		///<summary>ReqVesselBuiltYear. </summary>
		ReqVesselBuiltYear,
		///<summary>ReqVesselName. </summary>
		ReqVesselName,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SitId. </summary>
		SitId,
		///<summary>SvlId. </summary>
		SvlId,
		///<summary>VesDwt. </summary>
		VesDwt,
		///<summary>VesFlag. </summary>
		VesFlag,
		///<summary>VesGt. </summary>
		VesGt,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRestrictedFleetMappingEntity.</summary>
	public enum CrewRestrictedFleetMappingFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>FltId. </summary>
		FltId,
		///<summary>RfmCancelled. </summary>
		RfmCancelled,
		///<summary>RfmCreatedBy. </summary>
		RfmCreatedBy,
		///<summary>RfmCreatedOn. </summary>
		RfmCreatedOn,
		///<summary>RfmId. </summary>
		RfmId,
		///<summary>RfmIsLastRestriction. </summary>
		RfmIsLastRestriction,
		///<summary>RfmUpdatedBy. </summary>
		RfmUpdatedBy,
		///<summary>RfmUpdatedOn. </summary>
		RfmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewRunwayTemplateVesselMappingEntity.</summary>
	public enum CrewRunwayTemplateVesselMappingFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RvtCancelled. </summary>
		RvtCancelled,
		///<summary>RvtCreatedBy. </summary>
		RvtCreatedBy,
		///<summary>RvtCreatedOn. </summary>
		RvtCreatedOn,
		///<summary>RvtDefault. </summary>
		RvtDefault,
		///<summary>RvtId. </summary>
		RvtId,
		///<summary>RvtUpdatedBy. </summary>
		RvtUpdatedBy,
		///<summary>RvtUpdatedOn. </summary>
		RvtUpdatedOn,
		///<summary>TemplateId. </summary>
		TemplateId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewSafetyMomentEntity.</summary>
	public enum CrewSafetyMomentFieldIndex
	{
		///<summary>ActionDescription. </summary>
		ActionDescription,
		///<summary>CmsIsAnonymousSubmission. </summary>
		CmsIsAnonymousSubmission,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Date. </summary>
		Date,
		///<summary>Id. </summary>
		Id,
		///<summary>IsCancelled. </summary>
		IsCancelled,
		///<summary>Observation. </summary>
		Observation,
		///<summary>Place. </summary>
		Place,
		///<summary>ReportTypeId. </summary>
		ReportTypeId,
		///<summary>ReviewedBy. </summary>
		ReviewedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Status. </summary>
		Status,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VesselId. </summary>
		VesselId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewSeafarerNotificationTemplateEntity.</summary>
	public enum CrewSeafarerNotificationTemplateFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SntActive. </summary>
		SntActive,
		///<summary>SntBody. </summary>
		SntBody,
		///<summary>SntCreatedBy. </summary>
		SntCreatedBy,
		///<summary>SntCreatedOn. </summary>
		SntCreatedOn,
		///<summary>SntId. </summary>
		SntId,
		///<summary>SntTitle. </summary>
		SntTitle,
		///<summary>SntType. </summary>
		SntType,
		///<summary>SntUpdatedBy. </summary>
		SntUpdatedBy,
		///<summary>SntUpdatedOn. </summary>
		SntUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewSearchPagedResultTypedView.</summary>
	public enum CrewSearchPagedResultFieldIndex
	{
		///<summary>ChemicalExperience. </summary>
		ChemicalExperience,
		///<summary>ClientName. </summary>
		ClientName,
		///<summary>CmpcellDesc. </summary>
		CmpcellDesc,
		///<summary>CompanyName. </summary>
		CompanyName,
		///<summary>CovidVaccineDate. </summary>
		CovidVaccineDate,
		///<summary>CovidVaccineDocCount. </summary>
		CovidVaccineDocCount,
		///<summary>CpdPlanRestrictType. </summary>
		CpdPlanRestrictType,
		///<summary>CrewAvlFrom. </summary>
		CrewAvlFrom,
		///<summary>CrewAvlId. </summary>
		CrewAvlId,
		///<summary>CrewRecruiter. </summary>
		CrewRecruiter,
		///<summary>CrewSupplyOfficeDescription. </summary>
		CrewSupplyOfficeDescription,
		///<summary>CrsId. </summary>
		CrsId,
		///<summary>Crw3rdPartyAgent. </summary>
		Crw3rdPartyAgent,
		///<summary>CrwCplId. </summary>
		CrwCplId,
		///<summary>CrwCplIdPlan. </summary>
		CrwCplIdPlan,
		///<summary>CrwDob. </summary>
		CrwDob,
		///<summary>CrwEmploymentEntity. </summary>
		CrwEmploymentEntity,
		///<summary>CrwEmploymentType. </summary>
		CrwEmploymentType,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIsEstimated. </summary>
		CrwIsEstimated,
		///<summary>CrwMedHistory. </summary>
		CrwMedHistory,
		///<summary>CrwOwnerSeafarer. </summary>
		CrwOwnerSeafarer,
		///<summary>CrwPayThroughSystem. </summary>
		CrwPayThroughSystem,
		///<summary>CrwPid. </summary>
		CrwPid,
		///<summary>CrwPreferredOnBoardDate. </summary>
		CrwPreferredOnBoardDate,
		///<summary>CrwReadyForPromotion. </summary>
		CrwReadyForPromotion,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>CurrentVesselDwt. </summary>
		CurrentVesselDwt,
		///<summary>CurrentVesselName. </summary>
		CurrentVesselName,
		///<summary>DryCargoExperience. </summary>
		DryCargoExperience,
		///<summary>EmployeeId. </summary>
		EmployeeId,
		///<summary>EvratoExperience. </summary>
		EvratoExperience,
		///<summary>FleetDescription. </summary>
		FleetDescription,
		///<summary>GasExperience. </summary>
		GasExperience,
		///<summary>LastContactedDate. </summary>
		LastContactedDate,
		///<summary>LastVesselDwt. </summary>
		LastVesselDwt,
		///<summary>LastVesselName. </summary>
		LastVesselName,
		///<summary>MarineOperationsCrewingOfficeLocationCode. </summary>
		MarineOperationsCrewingOfficeLocationCode,
		///<summary>MarineOperationsTechnicalOfficeLocationCode. </summary>
		MarineOperationsTechnicalOfficeLocationCode,
		///<summary>MobilisationCellDesc. </summary>
		MobilisationCellDesc,
		///<summary>NatId. </summary>
		NatId,
		///<summary>NtbrcolorCode. </summary>
		NtbrcolorCode,
		///<summary>NtbrsshortCode. </summary>
		NtbrsshortCode,
		///<summary>NtbrstatusDesc. </summary>
		NtbrstatusDesc,
		///<summary>NumberofPlannedRecords. </summary>
		NumberofPlannedRecords,
		///<summary>OffshoreExperience. </summary>
		OffshoreExperience,
		///<summary>OnBoardOrPlannedServiceId. </summary>
		OnBoardOrPlannedServiceId,
		///<summary>PassengerExperience. </summary>
		PassengerExperience,
		///<summary>PlannedStartDate. </summary>
		PlannedStartDate,
		///<summary>PlannedVesselName. </summary>
		PlannedVesselName,
		///<summary>PlanningCellDesc. </summary>
		PlanningCellDesc,
		///<summary>RankExperience. </summary>
		RankExperience,
		///<summary>RecruitmentCellDesc. </summary>
		RecruitmentCellDesc,
		///<summary>RecruitmentCellId. </summary>
		RecruitmentCellId,
		///<summary>RecruitmentTrackingStatusDescription. </summary>
		RecruitmentTrackingStatusDescription,
		///<summary>RecruitmentTrackingStatusId. </summary>
		RecruitmentTrackingStatusId,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkShortCode. </summary>
		RnkShortCode,
		///<summary>SetEndDate. </summary>
		SetEndDate,
		///<summary>SetStartDate. </summary>
		SetStartDate,
		///<summary>StsShortCode. </summary>
		StsShortCode,
		///<summary>TankerExperience. </summary>
		TankerExperience,
		///<summary>VesselManagementType. </summary>
		VesselManagementType,
		///<summary>VesselType. </summary>
		VesselType,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceContractTypeEntity.</summary>
	public enum CrewServiceContractTypeFieldIndex
	{
		///<summary>CcnDescription. </summary>
		CcnDescription,
		///<summary>CcnId. </summary>
		CcnId,
		///<summary>CnnContract. </summary>
		CnnContract,
		///<summary>CnnDirect. </summary>
		CnnDirect,
		///<summary>CnnOwner. </summary>
		CnnOwner,
		///<summary>CnnShortCode. </summary>
		CnnShortCode,
		///<summary>CnnUpdatedBy. </summary>
		CnnUpdatedBy,
		///<summary>CnnUpdatedOn. </summary>
		CnnUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceDetailExtensionEntity.</summary>
	public enum CrewServiceDetailExtensionFieldIndex
	{
		///<summary>CenId. </summary>
		CenId,
		///<summary>CplId. </summary>
		CplId,
		///<summary>ExtAgreedBySeafarer. </summary>
		ExtAgreedBySeafarer,
		///<summary>ExtCabinNo. </summary>
		ExtCabinNo,
		///<summary>ExtCancelled. </summary>
		ExtCancelled,
		///<summary>ExtCrewManagementOff. </summary>
		ExtCrewManagementOff,
		///<summary>ExtCrewReadyOn. </summary>
		ExtCrewReadyOn,
		///<summary>ExtExcludeFromPayroll. </summary>
		ExtExcludeFromPayroll,
		///<summary>ExtExtendedBy. </summary>
		ExtExtendedBy,
		///<summary>ExtExtendedOn. </summary>
		ExtExtendedOn,
		///<summary>ExtExtensionReason. </summary>
		ExtExtensionReason,
		///<summary>ExtId. </summary>
		ExtId,
		///<summary>ExtLogEttid. </summary>
		ExtLogEttid,
		///<summary>ExtLogtimestamp. </summary>
		ExtLogtimestamp,
		///<summary>ExtLoguserId. </summary>
		ExtLoguserId,
		///<summary>ExtMobilisationAcceptedBy. </summary>
		ExtMobilisationAcceptedBy,
		///<summary>ExtMobilisationAcceptedOn. </summary>
		ExtMobilisationAcceptedOn,
		///<summary>ExtMobilisedBy. </summary>
		ExtMobilisedBy,
		///<summary>ExtPayrollProcessedOn. </summary>
		ExtPayrollProcessedOn,
		///<summary>ExtQtdays. </summary>
		ExtQtdays,
		///<summary>ExtRankDuty. </summary>
		ExtRankDuty,
		///<summary>ExtSignOffTravelTargetCost. </summary>
		ExtSignOffTravelTargetCost,
		///<summary>ExtSignOnTravelTargetCost. </summary>
		ExtSignOnTravelTargetCost,
		///<summary>PayId. </summary>
		PayId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetCostCentre. </summary>
		SetCostCentre,
		///<summary>SetExtensionValidUntil. </summary>
		SetExtensionValidUntil,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SetIsExtensionApproved. </summary>
		SetIsExtensionApproved,
		///<summary>SetIsRankTemporary. </summary>
		SetIsRankTemporary,
		///<summary>SetJobCode. </summary>
		SetJobCode,
		///<summary>SetTorvalixMissingRemarkedBy. </summary>
		SetTorvalixMissingRemarkedBy,
		///<summary>SetTorvalixMissingRemarkedOn. </summary>
		SetTorvalixMissingRemarkedOn,
		///<summary>SetTorvalixMissingRemarks. </summary>
		SetTorvalixMissingRemarks,
		///<summary>SgtIdSignOn. </summary>
		SgtIdSignOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceDetailEntity.</summary>
	public enum CrewServiceDetailFieldIndex
	{
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>CchId. </summary>
		CchId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CsaId. </summary>
		CsaId,
		///<summary>CsyId. </summary>
		CsyId,
		///<summary>LnpIdJoiner. </summary>
		LnpIdJoiner,
		///<summary>LnpIdLeaver. </summary>
		LnpIdLeaver,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkIdBudgeted. </summary>
		RnkIdBudgeted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SasId. </summary>
		SasId,
		///<summary>Set3rdPartyAgent. </summary>
		Set3rdPartyAgent,
		///<summary>SetActiveStatus. </summary>
		SetActiveStatus,
		///<summary>SetCancelled. </summary>
		SetCancelled,
		///<summary>SetComment. </summary>
		SetComment,
		///<summary>SetContDays. </summary>
		SetContDays,
		///<summary>SetContractCompany. </summary>
		SetContractCompany,
		///<summary>SetContractLengthUnit. </summary>
		SetContractLengthUnit,
		///<summary>SetContractType. </summary>
		SetContractType,
		///<summary>SetCoordOffice. </summary>
		SetCoordOffice,
		///<summary>SetCrwCmpId. </summary>
		SetCrwCmpId,
		///<summary>SetDisportId. </summary>
		SetDisportId,
		///<summary>SetDpclass. </summary>
		SetDpclass,
		///<summary>SetDpdays. </summary>
		SetDpdays,
		///<summary>SetDplocation. </summary>
		SetDplocation,
		///<summary>SetDptype. </summary>
		SetDptype,
		///<summary>SetEndDate. </summary>
		SetEndDate,
		///<summary>SetExtension. </summary>
		SetExtension,
		///<summary>SetExtensionUnit. </summary>
		SetExtensionUnit,
		///<summary>SetExternalRecordId. </summary>
		SetExternalRecordId,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SetIdexternal. </summary>
		SetIdexternal,
		///<summary>SetIdRelieving. </summary>
		SetIdRelieving,
		///<summary>SetIdTransit. </summary>
		SetIdTransit,
		///<summary>SetInvoiceTo. </summary>
		SetInvoiceTo,
		///<summary>SetIsRankChangedOnBoard. </summary>
		SetIsRankChangedOnBoard,
		///<summary>SetLastvessel. </summary>
		SetLastvessel,
		///<summary>SetLeaveAccrued. </summary>
		SetLeaveAccrued,
		///<summary>SetLeaveAdjust. </summary>
		SetLeaveAdjust,
		///<summary>SetLeaveAdjustNote. </summary>
		SetLeaveAdjustNote,
		///<summary>SetLeaveCalc. </summary>
		SetLeaveCalc,
		///<summary>SetLeaveRatio. </summary>
		SetLeaveRatio,
		///<summary>SetLfpd. </summary>
		SetLfpd,
		///<summary>SetLoadPortId. </summary>
		SetLoadPortId,
		///<summary>SetLocation. </summary>
		SetLocation,
		///<summary>SetMonthsOnboard. </summary>
		SetMonthsOnboard,
		///<summary>SetNid. </summary>
		SetNid,
		///<summary>SetOfficeSignOffBy. </summary>
		SetOfficeSignOffBy,
		///<summary>SetOfficeSignOffDate. </summary>
		SetOfficeSignOffDate,
		///<summary>SetOverlapDays. </summary>
		SetOverlapDays,
		///<summary>SetOverlapId. </summary>
		SetOverlapId,
		///<summary>SetPaidUpFully. </summary>
		SetPaidUpFully,
		///<summary>SetPaidUpToDate. </summary>
		SetPaidUpToDate,
		///<summary>SetPayable. </summary>
		SetPayable,
		///<summary>SetPayRunTo. </summary>
		SetPayRunTo,
		///<summary>SetPlanningSearchType. </summary>
		SetPlanningSearchType,
		///<summary>SetPreviousExp. </summary>
		SetPreviousExp,
		///<summary>SetRelieverId. </summary>
		SetRelieverId,
		///<summary>SetRequestedEndDate. </summary>
		SetRequestedEndDate,
		///<summary>SetSeaDays. </summary>
		SetSeaDays,
		///<summary>SetSeconded. </summary>
		SetSeconded,
		///<summary>SetSignOnLoc. </summary>
		SetSignOnLoc,
		///<summary>SetSmo. </summary>
		SetSmo,
		///<summary>SetSrvCompanyName. </summary>
		SetSrvCompanyName,
		///<summary>SetStartDate. </summary>
		SetStartDate,
		///<summary>SetSupplierId. </summary>
		SetSupplierId,
		///<summary>SetTravelHome. </summary>
		SetTravelHome,
		///<summary>SetTravelOut. </summary>
		SetTravelOut,
		///<summary>SetUpdatedBy. </summary>
		SetUpdatedBy,
		///<summary>SetUpdatedOn. </summary>
		SetUpdatedOn,
		///<summary>SetUtcupdatedOn. </summary>
		SetUtcupdatedOn,
		///<summary>SetValidated. </summary>
		SetValidated,
		///<summary>SetVesClient. </summary>
		SetVesClient,
		///<summary>SetWagesEnd. </summary>
		SetWagesEnd,
		///<summary>SetWagesStart. </summary>
		SetWagesStart,
		///<summary>SetWageStartLook. </summary>
		SetWageStartLook,
		///<summary>SgtId. </summary>
		SgtId,
		///<summary>StsId. </summary>
		StsId,
		///<summary>StxId. </summary>
		StxId,
		///<summary>SvlId. </summary>
		SvlId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesIdInvoice. </summary>
		VesIdInvoice,
		///<summary>VmoId. </summary>
		VmoId,
		///<summary>VtyId. </summary>
		VtyId,
		///<summary>WelnerenId. </summary>
		WelnerenId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceEventEntity.</summary>
	public enum CrewServiceEventFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>EtyId. </summary>
		EtyId,
		///<summary>EvtCancelled. </summary>
		EvtCancelled,
		///<summary>EvtCreatedBy. </summary>
		EvtCreatedBy,
		///<summary>EvtCreatedOn. </summary>
		EvtCreatedOn,
		///<summary>EvtDate. </summary>
		EvtDate,
		///<summary>EvtId. </summary>
		EvtId,
		///<summary>EvtNotes. </summary>
		EvtNotes,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>StsId. </summary>
		StsId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceNoteEntity.</summary>
	public enum CrewServiceNoteFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SntCancelled. </summary>
		SntCancelled,
		///<summary>SntId. </summary>
		SntId,
		///<summary>SntText. </summary>
		SntText,
		///<summary>SntType. </summary>
		SntType,
		///<summary>SntUpdatedBy. </summary>
		SntUpdatedBy,
		///<summary>SntUpdatedOn. </summary>
		SntUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceStatusEntity.</summary>
	public enum CrewServiceStatusFieldIndex
	{
		///<summary>CssAddNewBerth. </summary>
		CssAddNewBerth,
		///<summary>CssDescription. </summary>
		CssDescription,
		///<summary>CssId. </summary>
		CssId,
		///<summary>CssSeqNum. </summary>
		CssSeqNum,
		///<summary>CssShortDesc. </summary>
		CssShortDesc,
		///<summary>CssUpdatedBy. </summary>
		CssUpdatedBy,
		///<summary>CssUpdateOn. </summary>
		CssUpdateOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceTrackingEntity.</summary>
	public enum CrewServiceTrackingFieldIndex
	{
		///<summary>CplIdImpacted. </summary>
		CplIdImpacted,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CstCancelled. </summary>
		CstCancelled,
		///<summary>CstConfirmationExpired. </summary>
		CstConfirmationExpired,
		///<summary>CstConfirmedBy. </summary>
		CstConfirmedBy,
		///<summary>CstConfirmedOn. </summary>
		CstConfirmedOn,
		///<summary>CstCreatedBy. </summary>
		CstCreatedBy,
		///<summary>CstCreatedOn. </summary>
		CstCreatedOn,
		///<summary>CstDeltaEnd. </summary>
		CstDeltaEnd,
		///<summary>CstDeltaStart. </summary>
		CstDeltaStart,
		///<summary>CstFutureSetId. </summary>
		CstFutureSetId,
		///<summary>CstId. </summary>
		CstId,
		///<summary>CstNotes. </summary>
		CstNotes,
		///<summary>CstPreviousSetId. </summary>
		CstPreviousSetId,
		///<summary>CstSequence. </summary>
		CstSequence,
		///<summary>CstSetEnd. </summary>
		CstSetEnd,
		///<summary>CstSetStart. </summary>
		CstSetStart,
		///<summary>CstSource. </summary>
		CstSource,
		///<summary>CstUpdatedBy. </summary>
		CstUpdatedBy,
		///<summary>CstUpdatedOn. </summary>
		CstUpdatedOn,
		///<summary>CstUtcupdatedOn. </summary>
		CstUtcupdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewServiceTypeEntity.</summary>
	public enum CrewServiceTypeFieldIndex
	{
		///<summary>FcsActive. </summary>
		FcsActive,
		///<summary>FcsCreatedBy. </summary>
		FcsCreatedBy,
		///<summary>FcsCreatedOn. </summary>
		FcsCreatedOn,
		///<summary>FcsDescription. </summary>
		FcsDescription,
		///<summary>FcsId. </summary>
		FcsId,
		///<summary>FcsIsHob. </summary>
		FcsIsHob,
		///<summary>FcsUpdatedBy. </summary>
		FcsUpdatedBy,
		///<summary>FcsUpdatedOn. </summary>
		FcsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewSignOffTypeEntity.</summary>
	public enum CrewSignOffTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SgtDesc. </summary>
		SgtDesc,
		///<summary>SgtGroupSignoffType. </summary>
		SgtGroupSignoffType,
		///<summary>SgtId. </summary>
		SgtId,
		///<summary>SgtIsForSignOn. </summary>
		SgtIsForSignOn,
		///<summary>SgtIsValidForCrewChange. </summary>
		SgtIsValidForCrewChange,
		///<summary>SgtIsValidForDemotion. </summary>
		SgtIsValidForDemotion,
		///<summary>SgtIsValidForLeftManagement. </summary>
		SgtIsValidForLeftManagement,
		///<summary>SgtIsValidForPromotion. </summary>
		SgtIsValidForPromotion,
		///<summary>SgtIsValidForSuperN. </summary>
		SgtIsValidForSuperN,
		///<summary>SgtIsValidForTransfer. </summary>
		SgtIsValidForTransfer,
		///<summary>SgtIsValidForVesselCrewChange. </summary>
		SgtIsValidForVesselCrewChange,
		///<summary>SgtSeqNum. </summary>
		SgtSeqNum,
		///<summary>SgtShortCode. </summary>
		SgtShortCode,
		///<summary>SgtUpdatedBy. </summary>
		SgtUpdatedBy,
		///<summary>SgtUpdatedOn. </summary>
		SgtUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewStatusColorCodeEntity.</summary>
	public enum CrewStatusColorCodeFieldIndex
	{
		///<summary>CccBackgroundColor. </summary>
		CccBackgroundColor,
		///<summary>CccBorderColor. </summary>
		CccBorderColor,
		///<summary>CccCancelled. </summary>
		CccCancelled,
		///<summary>CccCategory. </summary>
		CccCategory,
		///<summary>CccCreatedBy. </summary>
		CccCreatedBy,
		///<summary>CccCreatedOn. </summary>
		CccCreatedOn,
		///<summary>CccDescription. </summary>
		CccDescription,
		///<summary>CccFkmatch. </summary>
		CccFkmatch,
		///<summary>CccForegroundColor. </summary>
		CccForegroundColor,
		///<summary>CccId. </summary>
		CccId,
		///<summary>CccType. </summary>
		CccType,
		///<summary>CccUpdatedBy. </summary>
		CccUpdatedBy,
		///<summary>CccUpdatedOn. </summary>
		CccUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTempDocEntity.</summary>
	public enum CrewTempDocFieldIndex
	{
		///<summary>CdtCreatedBy. </summary>
		CdtCreatedBy,
		///<summary>CdtCreatedOn. </summary>
		CdtCreatedOn,
		///<summary>CdtDeleted. </summary>
		CdtDeleted,
		///<summary>CdtDocNumber. </summary>
		CdtDocNumber,
		///<summary>CdtExpiryDate. </summary>
		CdtExpiryDate,
		///<summary>CdtId. </summary>
		CdtId,
		///<summary>CdtIsPrimaryDocument. </summary>
		CdtIsPrimaryDocument,
		///<summary>CdtIssuedDate. </summary>
		CdtIssuedDate,
		///<summary>CdtUpdatedBy. </summary>
		CdtUpdatedBy,
		///<summary>CdtUpdatedOn. </summary>
		CdtUpdatedOn,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>OblIdDocumentType. </summary>
		OblIdDocumentType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixComplianceDetailsChangeLogEntity.</summary>
	public enum CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex
	{
		///<summary>CdlCreatedBy. </summary>
		CdlCreatedBy,
		///<summary>CdlCreatedOn. </summary>
		CdlCreatedOn,
		///<summary>CdlDescription. </summary>
		CdlDescription,
		///<summary>CdlId. </summary>
		CdlId,
		///<summary>CdlNewValue. </summary>
		CdlNewValue,
		///<summary>CdlOldValue. </summary>
		CdlOldValue,
		///<summary>CdlUserRoleIdentifier. </summary>
		CdlUserRoleIdentifier,
		///<summary>CleId. </summary>
		CleId,
		///<summary>FkMatchId. </summary>
		FkMatchId,
		///<summary>FkMatchType. </summary>
		FkMatchType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixComplianceEntity.</summary>
	public enum CrewTrainingMatrixComplianceFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>CheckExpiry. </summary>
		CheckExpiry,
		///<summary>Colour. </summary>
		Colour,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>Description. </summary>
		Description,
		///<summary>GracePeriodWeeks. </summary>
		GracePeriodWeeks,
		///<summary>Id. </summary>
		Id,
		///<summary>Mandatory. </summary>
		Mandatory,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ShortCode. </summary>
		ShortCode,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedDate. </summary>
		UpdatedDate,
		///<summary>ValidityCheckOnIssue. </summary>
		ValidityCheckOnIssue,
		///<summary>ValidityPeriod. </summary>
		ValidityPeriod,
		///<summary>Value. </summary>
		Value,
		///<summary>Weighting. </summary>
		Weighting,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixDocumentEquivalentEntity.</summary>
	public enum CrewTrainingMatrixDocumentEquivalentFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>DocumentIdEquivalent1. </summary>
		DocumentIdEquivalent1,
		///<summary>DocumentIdEquivalent2. </summary>
		DocumentIdEquivalent2,
		///<summary>Id. </summary>
		Id,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedDate. </summary>
		UpdatedDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixDocumentNoteEntity.</summary>
	public enum CrewTrainingMatrixDocumentNoteFieldIndex
	{
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>DocumentId. </summary>
		DocumentId,
		///<summary>Id. </summary>
		Id,
		///<summary>Notes. </summary>
		Notes,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmhId. </summary>
		TmhId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedDate. </summary>
		UpdatedDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixExcludeRankMappingEntity.</summary>
	public enum CrewTrainingMatrixExcludeRankMappingFieldIndex
	{
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmeCancelled. </summary>
		TmeCancelled,
		///<summary>TmeCreatedBy. </summary>
		TmeCreatedBy,
		///<summary>TmeCreatedOn. </summary>
		TmeCreatedOn,
		///<summary>TmeId. </summary>
		TmeId,
		///<summary>TmeUpdatedBy. </summary>
		TmeUpdatedBy,
		///<summary>TmeUpdatedOn. </summary>
		TmeUpdatedOn,
		///<summary>TmhId. </summary>
		TmhId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixFlagDocumentChildEntity.</summary>
	public enum CrewTrainingMatrixFlagDocumentChildFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>DocumentId. </summary>
		DocumentId,
		///<summary>Id. </summary>
		Id,
		///<summary>PdfId. </summary>
		PdfId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedDate. </summary>
		UpdatedDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixFlagDocumentParentEntity.</summary>
	public enum CrewTrainingMatrixFlagDocumentParentFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>AllFlags. </summary>
		AllFlags,
		///<summary>CountryId. </summary>
		CountryId,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>DocumentId. </summary>
		DocumentId,
		///<summary>Id. </summary>
		Id,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedDate. </summary>
		UpdatedDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixHeaderEntity.</summary>
	public enum CrewTrainingMatrixHeaderFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>Description. </summary>
		Description,
		///<summary>Id. </summary>
		Id,
		///<summary>Name. </summary>
		Name,
		///<summary>Notes. </summary>
		Notes,
		///<summary>Over500Gt. </summary>
		Over500Gt,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmhLmsNotification1. </summary>
		TmhLmsNotification1,
		///<summary>TmhLmsNotification2. </summary>
		TmhLmsNotification2,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedDate. </summary>
		UpdatedDate,
		///<summary>VesselId. </summary>
		VesselId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixHeaderTemplateExclusionEntity.</summary>
	public enum CrewTrainingMatrixHeaderTemplateExclusionFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmtId. </summary>
		TmtId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VteActive. </summary>
		VteActive,
		///<summary>VteComments. </summary>
		VteComments,
		///<summary>VteCreatedBy. </summary>
		VteCreatedBy,
		///<summary>VteCreatedOn. </summary>
		VteCreatedOn,
		///<summary>VteId. </summary>
		VteId,
		///<summary>VteIsPermanentExclude. </summary>
		VteIsPermanentExclude,
		///<summary>VteToDate. </summary>
		VteToDate,
		///<summary>VteUpdatedBy. </summary>
		VteUpdatedBy,
		///<summary>VteUpdatedOn. </summary>
		VteUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view CrewTrainingMatrixHeaderTemplateEntity.</summary>
	public enum CrewTrainingMatrixHeaderTemplateFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>Id. </summary>
		Id,
		///<summary>MhtAutoAssign. </summary>
		MhtAutoAssign,
		///<summary>MhtFromDate. </summary>
		MhtFromDate,
		///<summary>MhtToDate. </summary>
		MhtToDate,
		///<summary>MhtUpdatedBy. </summary>
		MhtUpdatedBy,
		///<summary>MhtUpdatedOn. </summary>
		MhtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TrainingMatrixHeaderId. </summary>
		TrainingMatrixHeaderId,
		///<summary>TrainingMatrixTemplateId. </summary>
		TrainingMatrixTemplateId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EfmEformTemplateVesselEntity.</summary>
	public enum EfmEformTemplateVesselFieldIndex
	{
		///<summary>EtpId. </summary>
		EtpId,
		///<summary>EtvCreatedBy. </summary>
		EtvCreatedBy,
		///<summary>EtvCreatedOn. </summary>
		EtvCreatedOn,
		///<summary>EtvId. </summary>
		EtvId,
		///<summary>EtvUpdatedBy. </summary>
		EtvUpdatedBy,
		///<summary>EtvUpdatedOn. </summary>
		EtvUpdatedOn,
		///<summary>HasAccess. </summary>
		HasAccess,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EfmeformHistoryEntity.</summary>
	public enum EfmeformHistoryFieldIndex
	{
		///<summary>EfhDateCompleted. </summary>
		EfhDateCompleted,
		///<summary>EfhDateSent. </summary>
		EfhDateSent,
		///<summary>EfhDeleted. </summary>
		EfhDeleted,
		///<summary>EfhFormData. </summary>
		EfhFormData,
		///<summary>EfhId. </summary>
		EfhId,
		///<summary>EfhJsondata. </summary>
		EfhJsondata,
		///<summary>EfhKeyName. </summary>
		EfhKeyName,
		///<summary>EfhLocked. </summary>
		EfhLocked,
		///<summary>EfhUpdatedBy. </summary>
		EfhUpdatedBy,
		///<summary>EfhUpdatedOn. </summary>
		EfhUpdatedOn,
		///<summary>EtpId. </summary>
		EtpId,
		///<summary>IsLocked. </summary>
		IsLocked,
		///<summary>LockedBy. </summary>
		LockedBy,
		///<summary>LockedOn. </summary>
		LockedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UnlockedBy. </summary>
		UnlockedBy,
		///<summary>UnlockedOn. </summary>
		UnlockedOn,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EfmeformTemplateEntity.</summary>
	public enum EfmeformTemplateFieldIndex
	{
		///<summary>EftId. </summary>
		EftId,
		///<summary>EptFormType. </summary>
		EptFormType,
		///<summary>EptTemplateHtml. </summary>
		EptTemplateHtml,
		///<summary>EtpActive. </summary>
		EtpActive,
		///<summary>EtpCreatedBy. </summary>
		EtpCreatedBy,
		///<summary>EtpCreatedOn. </summary>
		EtpCreatedOn,
		///<summary>EtpDeprecated. </summary>
		EtpDeprecated,
		///<summary>EtpDescription. </summary>
		EtpDescription,
		///<summary>EtpFormName. </summary>
		EtpFormName,
		///<summary>EtpId. </summary>
		EtpId,
		///<summary>EtpInterval. </summary>
		EtpInterval,
		///<summary>EtpIsActiveSs2. </summary>
		EtpIsActiveSs2,
		///<summary>EtpIsMandatory. </summary>
		EtpIsMandatory,
		///<summary>EtpKeyField. </summary>
		EtpKeyField,
		///<summary>EtpTemplateByteStream. </summary>
		EtpTemplateByteStream,
		///<summary>EtpUpdatedBy. </summary>
		EtpUpdatedBy,
		///<summary>EtpUpdatedOn. </summary>
		EtpUpdatedOn,
		///<summary>EtpVersion. </summary>
		EtpVersion,
		///<summary>IsApplicableToAllVessel. </summary>
		IsApplicableToAllVessel,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VlkIdDataSource. </summary>
		VlkIdDataSource,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EfmeformTypeEntity.</summary>
	public enum EfmeformTypeFieldIndex
	{
		///<summary>EftDescription. </summary>
		EftDescription,
		///<summary>EftId. </summary>
		EftId,
		///<summary>EftUpdatedBy. </summary>
		EftUpdatedBy,
		///<summary>EftUpdatedOn. </summary>
		EftUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EformMaintainerVesselListProjectionTypedView.</summary>
	public enum EformMaintainerVesselListProjectionFieldIndex
	{
		///<summary>ClientFleetId. </summary>
		ClientFleetId,
		///<summary>ClientFleetName. </summary>
		ClientFleetName,
		///<summary>ClientId. </summary>
		ClientId,
		///<summary>ClientName. </summary>
		ClientName,
		///<summary>Country. </summary>
		Country,
		///<summary>Dimension. </summary>
		Dimension,
		///<summary>DimensionId. </summary>
		DimensionId,
		///<summary>FleetId. </summary>
		FleetId,
		///<summary>FleetName. </summary>
		FleetName,
		///<summary>Imonumber. </summary>
		Imonumber,
		///<summary>IsSelected. </summary>
		IsSelected,
		///<summary>OfficeId. </summary>
		OfficeId,
		///<summary>OfficeName. </summary>
		OfficeName,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>VesFlag. </summary>
		VesFlag,
		///<summary>VesGenTypeId. </summary>
		VesGenTypeId,
		///<summary>VesGeTypeDescription. </summary>
		VesGeTypeDescription,
		///<summary>VesselBuildDate. </summary>
		VesselBuildDate,
		///<summary>VesselGroup. </summary>
		VesselGroup,
		///<summary>VesselGroupId. </summary>
		VesselGroupId,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>VtyDescription. </summary>
		VtyDescription,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbComponentTestDetailEntity.</summary>
	public enum ElbComponentTestDetailFieldIndex
	{
		///<summary>EctConductedOn. </summary>
		EctConductedOn,
		///<summary>EctCreatedBy. </summary>
		EctCreatedBy,
		///<summary>EctCreatedOn. </summary>
		EctCreatedOn,
		///<summary>EctDeleted. </summary>
		EctDeleted,
		///<summary>EctId. </summary>
		EctId,
		///<summary>EctRemark. </summary>
		EctRemark,
		///<summary>EctTitle. </summary>
		EctTitle,
		///<summary>EctUpdatedBy. </summary>
		EctUpdatedBy,
		///<summary>EctUpdatedOn. </summary>
		EctUpdatedOn,
		///<summary>ElbId. </summary>
		ElbId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>RnkIdResponsibility. </summary>
		RnkIdResponsibility,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdResult. </summary>
		VlkIdResult,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbDefaultRemarkEntity.</summary>
	public enum ElbDefaultRemarkFieldIndex
	{
		///<summary>EdrId. </summary>
		EdrId,
		///<summary>RemarksShortCode. </summary>
		RemarksShortCode,
		///<summary>RemarksText. </summary>
		RemarksText,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbLogBookDetailEntity.</summary>
	public enum ElbLogBookDetailFieldIndex
	{
		///<summary>EdrId. </summary>
		EdrId,
		///<summary>ElbId. </summary>
		ElbId,
		///<summary>EldCreatedBy. </summary>
		EldCreatedBy,
		///<summary>EldCreatedOn. </summary>
		EldCreatedOn,
		///<summary>EldId. </summary>
		EldId,
		///<summary>EldUpdatedBy. </summary>
		EldUpdatedBy,
		///<summary>EldUpdatedOn. </summary>
		EldUpdatedOn,
		///<summary>EvpId. </summary>
		EvpId,
		///<summary>ParameterValue. </summary>
		ParameterValue,
		///<summary>PlkId. </summary>
		PlkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbLogBookEntity.</summary>
	public enum ElbLogBookFieldIndex
	{
		///<summary>ElbCompletedBy. </summary>
		ElbCompletedBy,
		///<summary>ElbCompletedOn. </summary>
		ElbCompletedOn,
		///<summary>ElbCreatedBy. </summary>
		ElbCreatedBy,
		///<summary>ElbCreatedOn. </summary>
		ElbCreatedOn,
		///<summary>ElbId. </summary>
		ElbId,
		///<summary>ElbIsCompleted. </summary>
		ElbIsCompleted,
		///<summary>ElbIsSubmitted. </summary>
		ElbIsSubmitted,
		///<summary>ElbSubmittedBy. </summary>
		ElbSubmittedBy,
		///<summary>ElbSubmittedOn. </summary>
		ElbSubmittedOn,
		///<summary>ElbUpdatedBy. </summary>
		ElbUpdatedBy,
		///<summary>ElbUpdatedOn. </summary>
		ElbUpdatedOn,
		///<summary>LogDate. </summary>
		LogDate,
		///<summary>MlaIdErcondition. </summary>
		MlaIdErcondition,
		///<summary>MlaIdVesselCondition. </summary>
		MlaIdVesselCondition,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TstId. </summary>
		TstId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbLogBookRemarkEntity.</summary>
	public enum ElbLogBookRemarkFieldIndex
	{
		///<summary>ChiefEngRemarks. </summary>
		ChiefEngRemarks,
		///<summary>ElbId. </summary>
		ElbId,
		///<summary>ElrCreatedBy. </summary>
		ElrCreatedBy,
		///<summary>ElrCreatedOn. </summary>
		ElrCreatedOn,
		///<summary>ElrId. </summary>
		ElrId,
		///<summary>ElrUpdatedBy. </summary>
		ElrUpdatedBy,
		///<summary>ElrUpdatedOn. </summary>
		ElrUpdatedOn,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TestingRemarks. </summary>
		TestingRemarks,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbLogBookSetupEntity.</summary>
	public enum ElbLogBookSetupFieldIndex
	{
		///<summary>ElgId. </summary>
		ElgId,
		///<summary>ElsId. </summary>
		ElsId,
		///<summary>EtsId. </summary>
		EtsId,
		///<summary>HasMultiple. </summary>
		HasMultiple,
		///<summary>PelsId. </summary>
		PelsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetupQuestion. </summary>
		SetupQuestion,
		///<summary>VtgId. </summary>
		VtgId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbMeasurementUnitEntity.</summary>
	public enum ElbMeasurementUnitFieldIndex
	{
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>MeasurementUnitDisplayText. </summary>
		MeasurementUnitDisplayText,
		///<summary>MutId. </summary>
		MutId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbParameterEntity.</summary>
	public enum ElbParameterFieldIndex
	{
		///<summary>ColumnSortOrder. </summary>
		ColumnSortOrder,
		///<summary>ElgId. </summary>
		ElgId,
		///<summary>ElpId. </summary>
		ElpId,
		///<summary>ElpIsDeleted. </summary>
		ElpIsDeleted,
		///<summary>HasGearBox. </summary>
		HasGearBox,
		///<summary>HasMultipleColumn. </summary>
		HasMultipleColumn,
		///<summary>IsAutoCalculated. </summary>
		IsAutoCalculated,
		///<summary>IsCamshaft. </summary>
		IsCamshaft,
		///<summary>IsCrankPinBearingMonitorPresent. </summary>
		IsCrankPinBearingMonitorPresent,
		///<summary>IsMainBearingMonitorPresent. </summary>
		IsMainBearingMonitorPresent,
		///<summary>MutId. </summary>
		MutId,
		///<summary>ParCode. </summary>
		ParCode,
		///<summary>ParName. </summary>
		ParName,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesPitch. </summary>
		VesPitch,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbParameterGroupEntity.</summary>
	public enum ElbParameterGroupFieldIndex
	{
		///<summary>ElgId. </summary>
		ElgId,
		///<summary>ElgIsDeleted. </summary>
		ElgIsDeleted,
		///<summary>EtsId. </summary>
		EtsId,
		///<summary>GrpName. </summary>
		GrpName,
		///<summary>HasParameter. </summary>
		HasParameter,
		///<summary>PelgId. </summary>
		PelgId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbParameterParticularTypeEntity.</summary>
	public enum ElbParameterParticularTypeFieldIndex
	{
		///<summary>ElpId. </summary>
		ElpId,
		///<summary>EptId. </summary>
		EptId,
		///<summary>MaxValue. </summary>
		MaxValue,
		///<summary>MinValue. </summary>
		MinValue,
		///<summary>ParticularTypeCode. </summary>
		ParticularTypeCode,
		///<summary>PptId. </summary>
		PptId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbQuestionParameterMappingEntity.</summary>
	public enum ElbQuestionParameterMappingFieldIndex
	{
		///<summary>ElpId. </summary>
		ElpId,
		///<summary>ElqUpdatedBy. </summary>
		ElqUpdatedBy,
		///<summary>ElqUpdatedOn. </summary>
		ElqUpdatedOn,
		///<summary>ElsId. </summary>
		ElsId,
		///<summary>EqmId. </summary>
		EqmId,
		///<summary>IsRepeated. </summary>
		IsRepeated,
		///<summary>RelsId. </summary>
		RelsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetupAnswer. </summary>
		SetupAnswer,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbTabMetypeMapingEntity.</summary>
	public enum ElbTabMetypeMapingFieldIndex
	{
		///<summary>EtmId. </summary>
		EtmId,
		///<summary>EtsId. </summary>
		EtsId,
		///<summary>MetId. </summary>
		MetId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbTabStructureEntity.</summary>
	public enum ElbTabStructureFieldIndex
	{
		///<summary>EtsId. </summary>
		EtsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TabName. </summary>
		TabName,
		///<summary>TabOrder. </summary>
		TabOrder,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbTimeSlotEntity.</summary>
	public enum ElbTimeSlotFieldIndex
	{
		///<summary>EndTime. </summary>
		EndTime,
		///<summary>IsNoon. </summary>
		IsNoon,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StartTime. </summary>
		StartTime,
		///<summary>TimeSlotDisplayText. </summary>
		TimeSlotDisplayText,
		///<summary>TstId. </summary>
		TstId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbTimeSlotTypeEntity.</summary>
	public enum ElbTimeSlotTypeFieldIndex
	{
		///<summary>EndTime. </summary>
		EndTime,
		///<summary>IsEndNextDay. </summary>
		IsEndNextDay,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StartTime. </summary>
		StartTime,
		///<summary>TimeSlotTypeText. </summary>
		TimeSlotTypeText,
		///<summary>TspId. </summary>
		TspId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbTimeSlotTypeMappingEntity.</summary>
	public enum ElbTimeSlotTypeMappingFieldIndex
	{
		///<summary>EtiId. </summary>
		EtiId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SequenceNo. </summary>
		SequenceNo,
		///<summary>TspId. </summary>
		TspId,
		///<summary>TstId. </summary>
		TstId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbTypeOfOilEntity.</summary>
	public enum ElbTypeOfOilFieldIndex
	{
		///<summary>EtoId. </summary>
		EtoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TypeofOil. </summary>
		TypeofOil,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbVesselLogBookSetupEntity.</summary>
	public enum ElbVesselLogBookSetupFieldIndex
	{
		///<summary>CylinderCounter. </summary>
		CylinderCounter,
		///<summary>ElsId. </summary>
		ElsId,
		///<summary>EvsCreatedBy. </summary>
		EvsCreatedBy,
		///<summary>EvsCreatedOn. </summary>
		EvsCreatedOn,
		///<summary>EvsId. </summary>
		EvsId,
		///<summary>EvsUpdatedBy. </summary>
		EvsUpdatedBy,
		///<summary>EvsUpdatedOn. </summary>
		EvsUpdatedOn,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SeqNumber. </summary>
		SeqNumber,
		///<summary>SetupAnswer. </summary>
		SetupAnswer,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbVesselParameterEntity.</summary>
	public enum ElbVesselParameterFieldIndex
	{
		///<summary>AdditionalParameterName. </summary>
		AdditionalParameterName,
		///<summary>ElpId. </summary>
		ElpId,
		///<summary>EtoId. </summary>
		EtoId,
		///<summary>EvpCreatedBy. </summary>
		EvpCreatedBy,
		///<summary>EvpCreatedOn. </summary>
		EvpCreatedOn,
		///<summary>EvpId. </summary>
		EvpId,
		///<summary>EvpUpdatedBy. </summary>
		EvpUpdatedBy,
		///<summary>EvpUpdatedOn. </summary>
		EvpUpdatedOn,
		///<summary>EvtId. </summary>
		EvtId,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>MaxValue. </summary>
		MaxValue,
		///<summary>MinValue. </summary>
		MinValue,
		///<summary>MutId. </summary>
		MutId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesParCode. </summary>
		VesParCode,
		///<summary>VesParticularTypeCode. </summary>
		VesParticularTypeCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElbVesselTabEntity.</summary>
	public enum ElbVesselTabFieldIndex
	{
		///<summary>ElgId. </summary>
		ElgId,
		///<summary>EtsId. </summary>
		EtsId,
		///<summary>EvtCreatedBy. </summary>
		EvtCreatedBy,
		///<summary>EvtCreatedOn. </summary>
		EvtCreatedOn,
		///<summary>EvtId. </summary>
		EvtId,
		///<summary>EvtUpdatedBy. </summary>
		EvtUpdatedBy,
		///<summary>EvtUpdatedOn. </summary>
		EvtUpdatedOn,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>PevtId. </summary>
		PevtId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>TabName. </summary>
		TabName,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ElectronicPaymentXmlEntity.</summary>
	public enum ElectronicPaymentXmlFieldIndex
	{
		///<summary>BptId. </summary>
		BptId,
		///<summary>EbsId. </summary>
		EbsId,
		///<summary>EpxCoyId. </summary>
		EpxCoyId,
		///<summary>EpxCreatedBy. </summary>
		EpxCreatedBy,
		///<summary>EpxCreatedOn. </summary>
		EpxCreatedOn,
		///<summary>EpxId. </summary>
		EpxId,
		///<summary>EpxIsFileDownloaded. </summary>
		EpxIsFileDownloaded,
		///<summary>EpxPayRunNo. </summary>
		EpxPayRunNo,
		///<summary>EpxServerName. </summary>
		EpxServerName,
		///<summary>EpxUpdatedBy. </summary>
		EpxUpdatedBy,
		///<summary>EpxUpdatedOn. </summary>
		EpxUpdatedOn,
		///<summary>EpxXml. </summary>
		EpxXml,
		///<summary>EpxXmlerror. </summary>
		EpxXmlerror,
		///<summary>FileValidationMessage. </summary>
		FileValidationMessage,
		///<summary>NonXmlpaymentFileContent. </summary>
		NonXmlpaymentFileContent,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EmailTemplateEntity.</summary>
	public enum EmailTemplateFieldIndex
	{
		///<summary>EmtActive. </summary>
		EmtActive,
		///<summary>EmtBody. </summary>
		EmtBody,
		///<summary>EmtCreatedBy. </summary>
		EmtCreatedBy,
		///<summary>EmtCreatedOn. </summary>
		EmtCreatedOn,
		///<summary>EmtDesc. </summary>
		EmtDesc,
		///<summary>EmtId. </summary>
		EmtId,
		///<summary>EmtSendGridTemplateId. </summary>
		EmtSendGridTemplateId,
		///<summary>EmtSendUsingSendGrid. </summary>
		EmtSendUsingSendGrid,
		///<summary>EmtSubject. </summary>
		EmtSubject,
		///<summary>EmtUpdatedBy. </summary>
		EmtUpdatedBy,
		///<summary>EmtUpdatedOn. </summary>
		EmtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EmissionReportXmlProjectionTypedView.</summary>
	public enum EmissionReportXmlProjectionFieldIndex
	{
		///<summary>EmissionReportXml. </summary>
		EmissionReportXml,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EngineLogBookDetailsProjectionTypedView.</summary>
	public enum EngineLogBookDetailsProjectionFieldIndex
	{
		///<summary>ColumnSortOrder. </summary>
		ColumnSortOrder,
		///<summary>Component. </summary>
		Component,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ElpId. </summary>
		ElpId,
		///<summary>EvpId. </summary>
		EvpId,
		///<summary>EvtId. </summary>
		EvtId,
		///<summary>MeasurementUnitDisplayText. </summary>
		MeasurementUnitDisplayText,
		///<summary>ParameterName. </summary>
		ParameterName,
		///<summary>ParameterValue. </summary>
		ParameterValue,
		///<summary>ParentGroup. </summary>
		ParentGroup,
		///<summary>ParentGroupid. </summary>
		ParentGroupid,
		///<summary>RemarksShortCode. </summary>
		RemarksShortCode,
		///<summary>SequenceNo. </summary>
		SequenceNo,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>SortOrder1. </summary>
		SortOrder1,
		///<summary>TabName. </summary>
		TabName,
		///<summary>TimeSlotDisplayText. </summary>
		TimeSlotDisplayText,
		///<summary>TstId. </summary>
		TstId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogAuditLogEventTypeEntity.</summary>
	public enum EntCatalogAuditLogEventTypeFieldIndex
	{
		///<summary>RenteviaCreatedBy. </summary>
		RenteviaCreatedBy,
		///<summary>RenteviaCreatedOn. </summary>
		RenteviaCreatedOn,
		///<summary>RenteviaId. </summary>
		RenteviaId,
		///<summary>RenteviaName. </summary>
		RenteviaName,
		///<summary>RenteviaUpdatedBy. </summary>
		RenteviaUpdatedBy,
		///<summary>RenteviaUpdatedOn. </summary>
		RenteviaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogAuditLogEntity.</summary>
	public enum EntCatalogAuditLogFieldIndex
	{
		///<summary>EchId. </summary>
		EchId,
		///<summary>EclCreatedBy. </summary>
		EclCreatedBy,
		///<summary>EclCreatedOn. </summary>
		EclCreatedOn,
		///<summary>EclDescription. </summary>
		EclDescription,
		///<summary>EclId. </summary>
		EclId,
		///<summary>EclRoleIdentifier. </summary>
		EclRoleIdentifier,
		///<summary>EclUpdatedBy. </summary>
		EclUpdatedBy,
		///<summary>EclUpdatedOn. </summary>
		EclUpdatedOn,
		///<summary>EclUpdatedUtc. </summary>
		EclUpdatedUtc,
		///<summary>RenteviaId. </summary>
		RenteviaId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogCategoryEntity.</summary>
	public enum EntCatalogCategoryFieldIndex
	{
		///<summary>EccCreatedBy. </summary>
		EccCreatedBy,
		///<summary>EccCreatedOn. </summary>
		EccCreatedOn,
		///<summary>EccDeleted. </summary>
		EccDeleted,
		///<summary>EccId. </summary>
		EccId,
		///<summary>EccUpdatedBy. </summary>
		EccUpdatedBy,
		///<summary>EccUpdatedOn. </summary>
		EccUpdatedOn,
		///<summary>EchId. </summary>
		EchId,
		///<summary>EppId. </summary>
		EppId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogHeaderEntity.</summary>
	public enum EntCatalogHeaderFieldIndex
	{
		///<summary>EchCatalogueUrl. </summary>
		EchCatalogueUrl,
		///<summary>EchCreatedBy. </summary>
		EchCreatedBy,
		///<summary>EchCreatedOn. </summary>
		EchCreatedOn,
		///<summary>EchEquipmentName. </summary>
		EchEquipmentName,
		///<summary>EchFromDate. </summary>
		EchFromDate,
		///<summary>EchId. </summary>
		EchId,
		///<summary>EchIsActive. </summary>
		EchIsActive,
		///<summary>EchMaker. </summary>
		EchMaker,
		///<summary>EchModel. </summary>
		EchModel,
		///<summary>EchName. </summary>
		EchName,
		///<summary>EchRepToAllCoy. </summary>
		EchRepToAllCoy,
		///<summary>EchSerial. </summary>
		EchSerial,
		///<summary>EchToDate. </summary>
		EchToDate,
		///<summary>EchType. </summary>
		EchType,
		///<summary>EchUpdatedBy. </summary>
		EchUpdatedBy,
		///<summary>EchUpdatedOn. </summary>
		EchUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogItemEntity.</summary>
	public enum EntCatalogItemFieldIndex
	{
		///<summary>CertificateName. </summary>
		CertificateName,
		///<summary>CertificateRequired. </summary>
		CertificateRequired,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>Description. </summary>
		Description,
		///<summary>DglId. </summary>
		DglId,
		///<summary>DrawingPos. </summary>
		DrawingPos,
		///<summary>EchId. </summary>
		EchId,
		///<summary>EciCreatedBy. </summary>
		EciCreatedBy,
		///<summary>EciCreatedOn. </summary>
		EciCreatedOn,
		///<summary>EciDiscontinued. </summary>
		EciDiscontinued,
		///<summary>EciEanNo. </summary>
		EciEanNo,
		///<summary>EciEquipmentPartDescription. </summary>
		EciEquipmentPartDescription,
		///<summary>EciHeight. </summary>
		EciHeight,
		///<summary>EciId. </summary>
		EciId,
		///<summary>EciLebgth. </summary>
		EciLebgth,
		///<summary>EciPackSize. </summary>
		EciPackSize,
		///<summary>EciShelfLifeDuration. </summary>
		EciShelfLifeDuration,
		///<summary>EciUpdatedBy. </summary>
		EciUpdatedBy,
		///<summary>EciUpdatedOn. </summary>
		EciUpdatedOn,
		///<summary>EciVolume. </summary>
		EciVolume,
		///<summary>EciWeight. </summary>
		EciWeight,
		///<summary>EciWidth. </summary>
		EciWidth,
		///<summary>EcsId. </summary>
		EcsId,
		///<summary>HarmonizedNumber. </summary>
		HarmonizedNumber,
		///<summary>HarmonizedWeight. </summary>
		HarmonizedWeight,
		///<summary>IsDangerousGoods. </summary>
		IsDangerousGoods,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>MakersRef. </summary>
		MakersRef,
		///<summary>MlaIdShelfLifeDuration. </summary>
		MlaIdShelfLifeDuration,
		///<summary>MunId. </summary>
		MunId,
		///<summary>MunIdLengthWidthHeight. </summary>
		MunIdLengthWidthHeight,
		///<summary>MunIdPackSize. </summary>
		MunIdPackSize,
		///<summary>MunIdVolume. </summary>
		MunIdVolume,
		///<summary>MunIdWeight. </summary>
		MunIdWeight,
		///<summary>PartName. </summary>
		PartName,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogSectionEntity.</summary>
	public enum EntCatalogSectionFieldIndex
	{
		///<summary>EchId. </summary>
		EchId,
		///<summary>EcsCreatedBy. </summary>
		EcsCreatedBy,
		///<summary>EcsCreatedOn. </summary>
		EcsCreatedOn,
		///<summary>EcsDeleted. </summary>
		EcsDeleted,
		///<summary>EcsDescription. </summary>
		EcsDescription,
		///<summary>EcsId. </summary>
		EcsId,
		///<summary>EcsParentId. </summary>
		EcsParentId,
		///<summary>EcsUpdatedBy. </summary>
		EcsUpdatedBy,
		///<summary>EcsUpdatedOn. </summary>
		EcsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogSupItemEntity.</summary>
	public enum EntCatalogSupItemFieldIndex
	{
		///<summary>CntIdOrigin. </summary>
		CntIdOrigin,
		///<summary>EciId. </summary>
		EciId,
		///<summary>EcsId. </summary>
		EcsId,
		///<summary>EsiAvailability. </summary>
		EsiAvailability,
		///<summary>EsiBrand. </summary>
		EsiBrand,
		///<summary>EsiCreatedBy. </summary>
		EsiCreatedBy,
		///<summary>EsiCreatedOn. </summary>
		EsiCreatedOn,
		///<summary>EsiId. </summary>
		EsiId,
		///<summary>EsiSupplierRemarks. </summary>
		EsiSupplierRemarks,
		///<summary>EsiUpdatedBy. </summary>
		EsiUpdatedBy,
		///<summary>EsiUpdatedOn. </summary>
		EsiUpdatedOn,
		///<summary>ExWorks. </summary>
		ExWorks,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>MinOrderQty. </summary>
		MinOrderQty,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UnitCost. </summary>
		UnitCost,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogSupplierEntity.</summary>
	public enum EntCatalogSupplierFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>EchId. </summary>
		EchId,
		///<summary>EcsCreatedBy. </summary>
		EcsCreatedBy,
		///<summary>EcsCreatedOn. </summary>
		EcsCreatedOn,
		///<summary>EcsId. </summary>
		EcsId,
		///<summary>EcsUpdatedBy. </summary>
		EcsUpdatedBy,
		///<summary>EcsUpdatedOn. </summary>
		EcsUpdatedOn,
		///<summary>ExpiryDate. </summary>
		ExpiryDate,
		///<summary>ExWorksCntId. </summary>
		ExWorksCntId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>PatIdQuality. </summary>
		PatIdQuality,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SptId. </summary>
		SptId,
		///<summary>StartDate. </summary>
		StartDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogueAccCompanyEntity.</summary>
	public enum EntCatalogueAccCompanyFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EchId. </summary>
		EchId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>RenteviaCreatedBy. </summary>
		RenteviaCreatedBy,
		///<summary>RenteviaCreatedOn. </summary>
		RenteviaCreatedOn,
		///<summary>RenteviaId. </summary>
		RenteviaId,
		///<summary>RenteviaUpdatedBy. </summary>
		RenteviaUpdatedBy,
		///<summary>RenteviaUpdatedOn. </summary>
		RenteviaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntCatalogueDetailsPagedProjectionTypedView.</summary>
	public enum EntCatalogueDetailsPagedProjectionFieldIndex
	{
		///<summary>CatlogueName. </summary>
		CatlogueName,
		///<summary>CloudDocumentStatus. </summary>
		CloudDocumentStatus,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>EanNo. </summary>
		EanNo,
		///<summary>EchId. </summary>
		EchId,
		///<summary>EciId. </summary>
		EciId,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>EppRob. </summary>
		EppRob,
		///<summary>EttId. </summary>
		EttId,
		///<summary>IsDiscontinued. </summary>
		IsDiscontinued,
		///<summary>MakerReferenceNumber. </summary>
		MakerReferenceNumber,
		///<summary>PackSize. </summary>
		PackSize,
		///<summary>PackSizeUnit. </summary>
		PackSizeUnit,
		///<summary>ParentSectionId. </summary>
		ParentSectionId,
		///<summary>ParentSectionName. </summary>
		ParentSectionName,
		///<summary>PartName. </summary>
		PartName,
		///<summary>SectionId. </summary>
		SectionId,
		///<summary>SectionName. </summary>
		SectionName,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>UnitCost. </summary>
		UnitCost,
		///<summary>UnitOfMeasurement. </summary>
		UnitOfMeasurement,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntInvCompRecoveryDetailEntity.</summary>
	public enum EntInvCompRecoveryDetailFieldIndex
	{
		///<summary>ErdAccId. </summary>
		ErdAccId,
		///<summary>ErdAmountBase. </summary>
		ErdAmountBase,
		///<summary>ErdAmountCurr. </summary>
		ErdAmountCurr,
		///<summary>ErdAuoShortCode. </summary>
		ErdAuoShortCode,
		///<summary>ErdAuxGen1. </summary>
		ErdAuxGen1,
		///<summary>ErdAuxgen2. </summary>
		ErdAuxgen2,
		///<summary>ErdAuxgen3. </summary>
		ErdAuxgen3,
		///<summary>ErdAuxVessel. </summary>
		ErdAuxVessel,
		///<summary>ErdCreatedBy. </summary>
		ErdCreatedBy,
		///<summary>ErdCreatedOn. </summary>
		ErdCreatedOn,
		///<summary>ErdCurId. </summary>
		ErdCurId,
		///<summary>ErdHfmc1. </summary>
		ErdHfmc1,
		///<summary>ErdHfmc3. </summary>
		ErdHfmc3,
		///<summary>ErdId. </summary>
		ErdId,
		///<summary>ErdNationality. </summary>
		ErdNationality,
		///<summary>ErdPoaccType. </summary>
		ErdPoaccType,
		///<summary>ErdRank. </summary>
		ErdRank,
		///<summary>ErdRechargeCode. </summary>
		ErdRechargeCode,
		///<summary>ErdRechargeType. </summary>
		ErdRechargeType,
		///<summary>ErdSeasonal. </summary>
		ErdSeasonal,
		///<summary>ErdText. </summary>
		ErdText,
		///<summary>ErdUpdatedBy. </summary>
		ErdUpdatedBy,
		///<summary>ErdUpdatedOn. </summary>
		ErdUpdatedOn,
		///<summary>ErdVatable. </summary>
		ErdVatable,
		///<summary>ErdVessel. </summary>
		ErdVessel,
		///<summary>IedId. </summary>
		IedId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntInvComparatorDetailEntity.</summary>
	public enum EntInvComparatorDetailFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>EicId. </summary>
		EicId,
		///<summary>EolId. </summary>
		EolId,
		///<summary>IedAouShortCode. </summary>
		IedAouShortCode,
		///<summary>IedAuxGen1. </summary>
		IedAuxGen1,
		///<summary>IedAuxGen2. </summary>
		IedAuxGen2,
		///<summary>IedAuxGen3. </summary>
		IedAuxGen3,
		///<summary>IedAuxVessel. </summary>
		IedAuxVessel,
		///<summary>IedCreatedBy. </summary>
		IedCreatedBy,
		///<summary>IedCreatedOn. </summary>
		IedCreatedOn,
		///<summary>IedHasRecoveryLines. </summary>
		IedHasRecoveryLines,
		///<summary>IedHfmc1. </summary>
		IedHfmc1,
		///<summary>IedHfmc3. </summary>
		IedHfmc3,
		///<summary>IedId. </summary>
		IedId,
		///<summary>IedInvoicedAmount. </summary>
		IedInvoicedAmount,
		///<summary>IedInvoicedQty. </summary>
		IedInvoicedQty,
		///<summary>IedInvoiceText. </summary>
		IedInvoiceText,
		///<summary>IedIsMatched. </summary>
		IedIsMatched,
		///<summary>IedNationality. </summary>
		IedNationality,
		///<summary>IedPoaccType. </summary>
		IedPoaccType,
		///<summary>IedRank. </summary>
		IedRank,
		///<summary>IedRechargeCode. </summary>
		IedRechargeCode,
		///<summary>IedRechargeType. </summary>
		IedRechargeType,
		///<summary>IedSeasonal. </summary>
		IedSeasonal,
		///<summary>IedUpdatedBy. </summary>
		IedUpdatedBy,
		///<summary>IedUpdatedOn. </summary>
		IedUpdatedOn,
		///<summary>IedVessel. </summary>
		IedVessel,
		///<summary>RovId. </summary>
		RovId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntInvoiceComparatorEntity.</summary>
	public enum EntInvoiceComparatorFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DirId. </summary>
		DirId,
		///<summary>EicAuthLevel. </summary>
		EicAuthLevel,
		///<summary>EicAuthRequired. </summary>
		EicAuthRequired,
		///<summary>EicAuthStatus. </summary>
		EicAuthStatus,
		///<summary>EicCreatedBy. </summary>
		EicCreatedBy,
		///<summary>EicCreatedOn. </summary>
		EicCreatedOn,
		///<summary>EicCurrency. </summary>
		EicCurrency,
		///<summary>EicFreight. </summary>
		EicFreight,
		///<summary>EicGoodsValue. </summary>
		EicGoodsValue,
		///<summary>EicId. </summary>
		EicId,
		///<summary>EicInvoiceDate. </summary>
		EicInvoiceDate,
		///<summary>EicInvoiceNumber. </summary>
		EicInvoiceNumber,
		///<summary>EicIsAuthMailSent. </summary>
		EicIsAuthMailSent,
		///<summary>EicIsFinalInvoice. </summary>
		EicIsFinalInvoice,
		///<summary>EicIsPartInvoice. </summary>
		EicIsPartInvoice,
		///<summary>EicIsProcessed. </summary>
		EicIsProcessed,
		///<summary>EicJournaltype. </summary>
		EicJournaltype,
		///<summary>EicSource. </summary>
		EicSource,
		///<summary>EicSupplierId. </summary>
		EicSupplierId,
		///<summary>EicSupplierName. </summary>
		EicSupplierName,
		///<summary>EicTax1. </summary>
		EicTax1,
		///<summary>EicTax2. </summary>
		EicTax2,
		///<summary>EicTax3. </summary>
		EicTax3,
		///<summary>EicTax4. </summary>
		EicTax4,
		///<summary>EicTotalAmount. </summary>
		EicTotalAmount,
		///<summary>EicUpdatedBy. </summary>
		EicUpdatedBy,
		///<summary>EicUpdatedOn. </summary>
		EicUpdatedOn,
		///<summary>EicVoucher. </summary>
		EicVoucher,
		///<summary>EonId. </summary>
		EonId,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntInvoiceOrderLineDetailEntity.</summary>
	public enum EntInvoiceOrderLineDetailFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EioCreatedBy. </summary>
		EioCreatedBy,
		///<summary>EioCreatedOn. </summary>
		EioCreatedOn,
		///<summary>EioId. </summary>
		EioId,
		///<summary>EioInvoicedQty. </summary>
		EioInvoicedQty,
		///<summary>EioUpdatedBy. </summary>
		EioUpdatedBy,
		///<summary>EioUpdatedOn. </summary>
		EioUpdatedOn,
		///<summary>EioVoucher. </summary>
		EioVoucher,
		///<summary>EolId. </summary>
		EolId,
		///<summary>IndId. </summary>
		IndId,
		///<summary>PatIdOrderType. </summary>
		PatIdOrderType,
		///<summary>RovId. </summary>
		RovId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntOrderDeliveryEntity.</summary>
	public enum EntOrderDeliveryFieldIndex
	{
		///<summary>CmtId. </summary>
		CmtId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DeaId. </summary>
		DeaId,
		///<summary>EodCreatedBy. </summary>
		EodCreatedBy,
		///<summary>EodCreatedOn. </summary>
		EodCreatedOn,
		///<summary>EodDateExpected. </summary>
		EodDateExpected,
		///<summary>EodDateReceived. </summary>
		EodDateReceived,
		///<summary>EodDeleted. </summary>
		EodDeleted,
		///<summary>EodId. </summary>
		EodId,
		///<summary>EodIsDeliveryFrom. </summary>
		EodIsDeliveryFrom,
		///<summary>EodUpdatedBy. </summary>
		EodUpdatedBy,
		///<summary>EodUpdatedOn. </summary>
		EodUpdatedOn,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmdId. </summary>
		TmdId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntOrderStageDocCategoryMappingEntity.</summary>
	public enum EntOrderStageDocCategoryMappingFieldIndex
	{
		///<summary>DctId. </summary>
		DctId,
		///<summary>EosId. </summary>
		EosId,
		///<summary>EsdCreatedBy. </summary>
		EsdCreatedBy,
		///<summary>EsdCreatedOn. </summary>
		EsdCreatedOn,
		///<summary>EsdDeleted. </summary>
		EsdDeleted,
		///<summary>EsdId. </summary>
		EsdId,
		///<summary>EsdSortOrder. </summary>
		EsdSortOrder,
		///<summary>EsdUpdatedBy. </summary>
		EsdUpdatedBy,
		///<summary>EsdUpdatedOn. </summary>
		EsdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntPurchInventoryLocationEntity.</summary>
	public enum EntPurchInventoryLocationFieldIndex
	{
		///<summary>EilCreatedBy. </summary>
		EilCreatedBy,
		///<summary>EilCreatedOn. </summary>
		EilCreatedOn,
		///<summary>EilDeleted. </summary>
		EilDeleted,
		///<summary>EilId. </summary>
		EilId,
		///<summary>EilLocationDescription. </summary>
		EilLocationDescription,
		///<summary>EilQuantity. </summary>
		EilQuantity,
		///<summary>EilUpdatedBy. </summary>
		EilUpdatedBy,
		///<summary>EilUpdatedOn. </summary>
		EilUpdatedOn,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntPurchInventoryPartsUsedEntity.</summary>
	public enum EntPurchInventoryPartsUsedFieldIndex
	{
		///<summary>EilId. </summary>
		EilId,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>IpuAdjustReason. </summary>
		IpuAdjustReason,
		///<summary>IpuCreatedBy. </summary>
		IpuCreatedBy,
		///<summary>IpuCreatedOn. </summary>
		IpuCreatedOn,
		///<summary>IpuId. </summary>
		IpuId,
		///<summary>IpuQuantityUsed. </summary>
		IpuQuantityUsed,
		///<summary>IpuRob. </summary>
		IpuRob,
		///<summary>IpuRobafter. </summary>
		IpuRobafter,
		///<summary>IpuUpdatedBy. </summary>
		IpuUpdatedBy,
		///<summary>IpuUpdatedOn. </summary>
		IpuUpdatedOn,
		///<summary>PatIdSource. </summary>
		PatIdSource,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntPurchInventoryValueEntity.</summary>
	public enum EntPurchInventoryValueFieldIndex
	{
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>CmpIdOffice. </summary>
		CmpIdOffice,
		///<summary>CmpIdWarehouse. </summary>
		CmpIdWarehouse,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CoyIdVes. </summary>
		CoyIdVes,
		///<summary>EinAuoShortCode. </summary>
		EinAuoShortCode,
		///<summary>EinAuxGen1. </summary>
		EinAuxGen1,
		///<summary>EinAuxGen2. </summary>
		EinAuxGen2,
		///<summary>EinAuxGen3. </summary>
		EinAuxGen3,
		///<summary>EinAuxVessel. </summary>
		EinAuxVessel,
		///<summary>EinCrAccId. </summary>
		EinCrAccId,
		///<summary>EinCreatedBy. </summary>
		EinCreatedBy,
		///<summary>EinCreatedOn. </summary>
		EinCreatedOn,
		///<summary>EinDeleted. </summary>
		EinDeleted,
		///<summary>EinDrAccId. </summary>
		EinDrAccId,
		///<summary>EinExpiryDate. </summary>
		EinExpiryDate,
		///<summary>EinGltVoucher. </summary>
		EinGltVoucher,
		///<summary>EinHfmc1. </summary>
		EinHfmc1,
		///<summary>EinHfmc3. </summary>
		EinHfmc3,
		///<summary>EinId. </summary>
		EinId,
		///<summary>EinNationality. </summary>
		EinNationality,
		///<summary>EinQuantityAdjusted. </summary>
		EinQuantityAdjusted,
		///<summary>EinRank. </summary>
		EinRank,
		///<summary>EinReason. </summary>
		EinReason,
		///<summary>EinReference. </summary>
		EinReference,
		///<summary>EinSeasonal. </summary>
		EinSeasonal,
		///<summary>EinSourceId. </summary>
		EinSourceId,
		///<summary>EinStock. </summary>
		EinStock,
		///<summary>EinUnitCost. </summary>
		EinUnitCost,
		///<summary>EinUnitCostUsd. </summary>
		EinUnitCostUsd,
		///<summary>EinUpdatedBy. </summary>
		EinUpdatedBy,
		///<summary>EinUpdatedOn. </summary>
		EinUpdatedOn,
		///<summary>EinVessel. </summary>
		EinVessel,
		///<summary>EpiId. </summary>
		EpiId,
		///<summary>IhrId. </summary>
		IhrId,
		///<summary>OrdOrderNo. </summary>
		OrdOrderNo,
		///<summary>PatIdReportType. </summary>
		PatIdReportType,
		///<summary>PatIdSource. </summary>
		PatIdSource,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntPurchManualDeliveryDetailEntity.</summary>
	public enum EntPurchManualDeliveryDetailFieldIndex
	{
		///<summary>CntId. </summary>
		CntId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>PmdAddress. </summary>
		PmdAddress,
		///<summary>PmdCreatedBy. </summary>
		PmdCreatedBy,
		///<summary>PmdCreatedOn. </summary>
		PmdCreatedOn,
		///<summary>PmdFao. </summary>
		PmdFao,
		///<summary>PmdId. </summary>
		PmdId,
		///<summary>PmdIsDeleted. </summary>
		PmdIsDeleted,
		///<summary>PmdPostCode. </summary>
		PmdPostCode,
		///<summary>PmdTown. </summary>
		PmdTown,
		///<summary>PmdUpdatedBy. </summary>
		PmdUpdatedBy,
		///<summary>PmdUpdatedOn. </summary>
		PmdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntPurchOrderReceiptFeedbackEntity.</summary>
	public enum EntPurchOrderReceiptFeedbackFieldIndex
	{
		///<summary>OrfAcceptUserInput. </summary>
		OrfAcceptUserInput,
		///<summary>OrfActive. </summary>
		OrfActive,
		///<summary>OrfCreatedBy. </summary>
		OrfCreatedBy,
		///<summary>OrfCreatedOn. </summary>
		OrfCreatedOn,
		///<summary>OrfFeedbackTypeDesc. </summary>
		OrfFeedbackTypeDesc,
		///<summary>OrfId. </summary>
		OrfId,
		///<summary>OrfIsRating. </summary>
		OrfIsRating,
		///<summary>OrfUpdatedBy. </summary>
		OrfUpdatedBy,
		///<summary>OrfUpdatedOn. </summary>
		OrfUpdatedOn,
		///<summary>PatIdOrderType. </summary>
		PatIdOrderType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntPurchOrderReceiptFeedbackRatingEntity.</summary>
	public enum EntPurchOrderReceiptFeedbackRatingFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>OfrComment. </summary>
		OfrComment,
		///<summary>OfrCreatedBy. </summary>
		OfrCreatedBy,
		///<summary>OfrCreatedOn. </summary>
		OfrCreatedOn,
		///<summary>OfrId. </summary>
		OfrId,
		///<summary>OfrRating. </summary>
		OfrRating,
		///<summary>OfrUpdatedBy. </summary>
		OfrUpdatedBy,
		///<summary>OfrUpdatedOn. </summary>
		OfrUpdatedOn,
		///<summary>OrfId. </summary>
		OrfId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntPurchUnmatchedInvoiceEntity.</summary>
	public enum EntPurchUnmatchedInvoiceFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>EpoOrderNo. </summary>
		EpoOrderNo,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UmiCreatedBy. </summary>
		UmiCreatedBy,
		///<summary>UmiCreatedOn. </summary>
		UmiCreatedOn,
		///<summary>UmiFreight. </summary>
		UmiFreight,
		///<summary>UmiGoodsValue. </summary>
		UmiGoodsValue,
		///<summary>UmiId. </summary>
		UmiId,
		///<summary>UmiInvoiceDate. </summary>
		UmiInvoiceDate,
		///<summary>UmiInvoiceNumber. </summary>
		UmiInvoiceNumber,
		///<summary>UmiIsDeleted. </summary>
		UmiIsDeleted,
		///<summary>UmiIsProcessed. </summary>
		UmiIsProcessed,
		///<summary>UmiJournaltype. </summary>
		UmiJournaltype,
		///<summary>UmiSource. </summary>
		UmiSource,
		///<summary>UmiSupplierId. </summary>
		UmiSupplierId,
		///<summary>UmiTax1. </summary>
		UmiTax1,
		///<summary>UmiTotalAmount. </summary>
		UmiTotalAmount,
		///<summary>UmiUpdatedBy. </summary>
		UmiUpdatedBy,
		///<summary>UmiUpdatedOn. </summary>
		UmiUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntityAuxiliaryTypeEntity.</summary>
	public enum EntityAuxiliaryTypeFieldIndex
	{
		///<summary>AutDesc. </summary>
		AutDesc,
		///<summary>AutUpdatedBy. </summary>
		AutUpdatedBy,
		///<summary>AutUpdatedOn. </summary>
		AutUpdatedOn,
		///<summary>AuxCodeType. </summary>
		AuxCodeType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntityGeneralAuxiliaryEntity.</summary>
	public enum EntityGeneralAuxiliaryFieldIndex
	{
		///<summary>AuxActive. </summary>
		AuxActive,
		///<summary>AuxBalanced. </summary>
		AuxBalanced,
		///<summary>AuxCharterer. </summary>
		AuxCharterer,
		///<summary>AuxCharterFrom. </summary>
		AuxCharterFrom,
		///<summary>AuxCharterOwner. </summary>
		AuxCharterOwner,
		///<summary>AuxCharterStatus. </summary>
		AuxCharterStatus,
		///<summary>AuxCharterTo. </summary>
		AuxCharterTo,
		///<summary>AuxCodeType. </summary>
		AuxCodeType,
		///<summary>AuxDesc. </summary>
		AuxDesc,
		///<summary>AuxDesc2. </summary>
		AuxDesc2,
		///<summary>AuxEntity. </summary>
		AuxEntity,
		///<summary>AuxId. </summary>
		AuxId,
		///<summary>AuxInOutStatus. </summary>
		AuxInOutStatus,
		///<summary>AuxLocation. </summary>
		AuxLocation,
		///<summary>AuxNotes. </summary>
		AuxNotes,
		///<summary>AuxPublic. </summary>
		AuxPublic,
		///<summary>AuxShortCode. </summary>
		AuxShortCode,
		///<summary>AuxUpdatedBy. </summary>
		AuxUpdatedBy,
		///<summary>AuxUpdatedOn. </summary>
		AuxUpdatedOn,
		///<summary>AuxVoyageNumber. </summary>
		AuxVoyageNumber,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntityInvoiceAccrualHistoryEntity.</summary>
	public enum EntityInvoiceAccrualHistoryFieldIndex
	{
		///<summary>EadAccrualDate. </summary>
		EadAccrualDate,
		///<summary>EadCoy. </summary>
		EadCoy,
		///<summary>EadCreatedBy. </summary>
		EadCreatedBy,
		///<summary>EadCreatedOn. </summary>
		EadCreatedOn,
		///<summary>EadId. </summary>
		EadId,
		///<summary>EadIsCommit. </summary>
		EadIsCommit,
		///<summary>EadUpdatedBy. </summary>
		EadUpdatedBy,
		///<summary>EadUpdatedOn. </summary>
		EadUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntityInvoiceDepreciationHistoryEntity.</summary>
	public enum EntityInvoiceDepreciationHistoryFieldIndex
	{
		///<summary>EidCoy. </summary>
		EidCoy,
		///<summary>EidCreatedBy. </summary>
		EidCreatedBy,
		///<summary>EidCreatedOn. </summary>
		EidCreatedOn,
		///<summary>EidDepreciationDate. </summary>
		EidDepreciationDate,
		///<summary>EidId. </summary>
		EidId,
		///<summary>EidIsCommit. </summary>
		EidIsCommit,
		///<summary>EidUpdatedBy. </summary>
		EidUpdatedBy,
		///<summary>EidUpdatedOn. </summary>
		EidUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view EntityLedgerTransactionListPagedProjectionTypedView.</summary>
	public enum EntityLedgerTransactionListPagedProjectionFieldIndex
	{
		///<summary>CurId. </summary>
		CurId,
		///<summary>DocumentCount. </summary>
		DocumentCount,
		///<summary>DocumentEttId. </summary>
		DocumentEttId,
		///<summary>DocumentId. </summary>
		DocumentId,
		///<summary>GltAmountBase. </summary>
		GltAmountBase,
		///<summary>GltAmountBaseUsd. </summary>
		GltAmountBaseUsd,
		///<summary>GltAmountLocal. </summary>
		GltAmountLocal,
		///<summary>GltAmountOrig. </summary>
		GltAmountOrig,
		///<summary>GltDateTran. </summary>
		GltDateTran,
		///<summary>GltId. </summary>
		GltId,
		///<summary>GltOpen. </summary>
		GltOpen,
		///<summary>GltOrder. </summary>
		GltOrder,
		///<summary>GltPayrunno. </summary>
		GltPayrunno,
		///<summary>GltRef. </summary>
		GltRef,
		///<summary>GltText. </summary>
		GltText,
		///<summary>GltVoucher. </summary>
		GltVoucher,
		///<summary>InhSupInv. </summary>
		InhSupInv,
		///<summary>JrnCategory. </summary>
		JrnCategory,
		///<summary>JrnDesc. </summary>
		JrnDesc,
		///<summary>JrnShortDesc. </summary>
		JrnShortDesc,
		///<summary>JrnType. </summary>
		JrnType,
		///<summary>TaxCode. </summary>
		TaxCode,
		///<summary>TotalCount. </summary>
		TotalCount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnDeferredIncGroupCoyMappingEntity.</summary>
	public enum FnDeferredIncGroupCoyMappingFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DgcCreatedBy. </summary>
		DgcCreatedBy,
		///<summary>DgcCreatedOn. </summary>
		DgcCreatedOn,
		///<summary>DgcId. </summary>
		DgcId,
		///<summary>DgcUpdatedBy. </summary>
		DgcUpdatedBy,
		///<summary>DgcUpdatedOn. </summary>
		DgcUpdatedOn,
		///<summary>DigId. </summary>
		DigId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnDeferredIncomeGroupEntity.</summary>
	public enum FnDeferredIncomeGroupFieldIndex
	{
		///<summary>DigCreatedBy. </summary>
		DigCreatedBy,
		///<summary>DigCreatedOn. </summary>
		DigCreatedOn,
		///<summary>DigDescription. </summary>
		DigDescription,
		///<summary>DigId. </summary>
		DigId,
		///<summary>DigUpdatedBy. </summary>
		DigUpdatedBy,
		///<summary>DigUpdatedOn. </summary>
		DigUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnGLPrepaymentMappingEntity.</summary>
	public enum FnGLPrepaymentMappingFieldIndex
	{
		///<summary>AstId. </summary>
		AstId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FgpCreatedBy. </summary>
		FgpCreatedBy,
		///<summary>FgpCreatedOn. </summary>
		FgpCreatedOn,
		///<summary>FgpId. </summary>
		FgpId,
		///<summary>FgpLineCoyId. </summary>
		FgpLineCoyId,
		///<summary>FgpUpdatedBy. </summary>
		FgpUpdatedBy,
		///<summary>FgpUpdatedOn. </summary>
		FgpUpdatedOn,
		///<summary>FgpVoucherChild. </summary>
		FgpVoucherChild,
		///<summary>FgpVoucherMaster. </summary>
		FgpVoucherMaster,
		///<summary>GltId. </summary>
		GltId,
		///<summary>IndId. </summary>
		IndId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnGeneralLedgerTranTempEntity.</summary>
	public enum FnGeneralLedgerTranTempFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>AuoShortCode. </summary>
		AuoShortCode,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>FahId. </summary>
		FahId,
		///<summary>FarId. </summary>
		FarId,
		///<summary>GltAltRate. </summary>
		GltAltRate,
		///<summary>GltAmountBase. </summary>
		GltAmountBase,
		///<summary>GltAmountBaseEuro. </summary>
		GltAmountBaseEuro,
		///<summary>GltAmountBaseUsd. </summary>
		GltAmountBaseUsd,
		///<summary>GltAmountLocal. </summary>
		GltAmountLocal,
		///<summary>GltAmountOrig. </summary>
		GltAmountOrig,
		///<summary>GltAmountorigcurr. </summary>
		GltAmountorigcurr,
		///<summary>GltAuxGen1. </summary>
		GltAuxGen1,
		///<summary>GltAuxgen2. </summary>
		GltAuxgen2,
		///<summary>GltAuxgen3. </summary>
		GltAuxgen3,
		///<summary>GltAuxVessel. </summary>
		GltAuxVessel,
		///<summary>GltClaims. </summary>
		GltClaims,
		///<summary>GltContra. </summary>
		GltContra,
		///<summary>GltCreatedBy. </summary>
		GltCreatedBy,
		///<summary>GltCreatedOn. </summary>
		GltCreatedOn,
		///<summary>GltCreatedOn_. </summary>
		GltCreatedOn_,
		///<summary>GltDateCleared. </summary>
		GltDateCleared,
		///<summary>GltDateEntered. </summary>
		GltDateEntered,
		///<summary>GltDateTran. </summary>
		GltDateTran,
		///<summary>GltDloyVoucher. </summary>
		GltDloyVoucher,
		///<summary>GltDocAttached. </summary>
		GltDocAttached,
		///<summary>GltEditable. </summary>
		GltEditable,
		///<summary>GltExcludeFromFixedasset. </summary>
		GltExcludeFromFixedasset,
		///<summary>GltExcptCost. </summary>
		GltExcptCost,
		///<summary>GltHasRecoveryLines. </summary>
		GltHasRecoveryLines,
		///<summary>GltHfmc1. </summary>
		GltHfmc1,
		///<summary>GltHfmc3. </summary>
		GltHfmc3,
		///<summary>GltId. </summary>
		GltId,
		///<summary>GltLinkedLine. </summary>
		GltLinkedLine,
		///<summary>GltLinkedLineType. </summary>
		GltLinkedLineType,
		///<summary>GltLinkVoucher. </summary>
		GltLinkVoucher,
		///<summary>GltMaintOpenItem. </summary>
		GltMaintOpenItem,
		///<summary>GltNationality. </summary>
		GltNationality,
		///<summary>GltOpen. </summary>
		GltOpen,
		///<summary>GltOrder. </summary>
		GltOrder,
		///<summary>GltOrigCurr. </summary>
		GltOrigCurr,
		///<summary>GltPaymethod. </summary>
		GltPaymethod,
		///<summary>GltPayNoteNum. </summary>
		GltPayNoteNum,
		///<summary>GltPayRun. </summary>
		GltPayRun,
		///<summary>GltPayrunno. </summary>
		GltPayrunno,
		///<summary>GltPayType. </summary>
		GltPayType,
		///<summary>GltRank. </summary>
		GltRank,
		///<summary>GltRechargeCode. </summary>
		GltRechargeCode,
		///<summary>GltRechargeToCmpId. </summary>
		GltRechargeToCmpId,
		///<summary>GltRechargeType. </summary>
		GltRechargeType,
		///<summary>GltRecNo. </summary>
		GltRecNo,
		///<summary>GltRef. </summary>
		GltRef,
		///<summary>GltSeasonal. </summary>
		GltSeasonal,
		///<summary>GltSortOrder. </summary>
		GltSortOrder,
		///<summary>GltStatus. </summary>
		GltStatus,
		///<summary>GltText. </summary>
		GltText,
		///<summary>GltUpdatedBy. </summary>
		GltUpdatedBy,
		///<summary>GltUpdatedOn. </summary>
		GltUpdatedOn,
		///<summary>GltVessel. </summary>
		GltVessel,
		///<summary>GltVoucher. </summary>
		GltVoucher,
		///<summary>GltVoyCode. </summary>
		GltVoyCode,
		///<summary>JrnType. </summary>
		JrnType,
		///<summary>Roleidentifier. </summary>
		Roleidentifier,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnGetEntitySalesInvoiceLinesPagedResultTypedView.</summary>
	public enum FnGetEntitySalesInvoiceLinesPagedResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>AuoShortCode. </summary>
		AuoShortCode,
		///<summary>ChartCurrencyId. </summary>
		ChartCurrencyId,
		///<summary>ChdDesc. </summary>
		ChdDesc,
		///<summary>CurId. </summary>
		CurId,
		///<summary>CurrType. </summary>
		CurrType,
		///<summary>DiscountAmount. </summary>
		DiscountAmount,
		///<summary>DiscountPercentage. </summary>
		DiscountPercentage,
		///<summary>GoodsOrServicesIndicator. </summary>
		GoodsOrServicesIndicator,
		///<summary>IndAuxGen1. </summary>
		IndAuxGen1,
		///<summary>IndAuxGen2. </summary>
		IndAuxGen2,
		///<summary>IndAuxGen3. </summary>
		IndAuxGen3,
		///<summary>IndAuxVessel. </summary>
		IndAuxVessel,
		///<summary>IndClaims. </summary>
		IndClaims,
		///<summary>IndHfmc1. </summary>
		IndHfmc1,
		///<summary>IndHfmc3. </summary>
		IndHfmc3,
		///<summary>IndNationality. </summary>
		IndNationality,
		///<summary>IndRank. </summary>
		IndRank,
		///<summary>IndSeasonal. </summary>
		IndSeasonal,
		///<summary>IndVatable. </summary>
		IndVatable,
		///<summary>IndVessel. </summary>
		IndVessel,
		///<summary>InvdetailRowguid. </summary>
		InvdetailRowguid,
		///<summary>InvId. </summary>
		InvId,
		///<summary>Invline. </summary>
		Invline,
		///<summary>IsAux7. </summary>
		IsAux7,
		///<summary>IsAux8. </summary>
		IsAux8,
		///<summary>IsAux9. </summary>
		IsAux9,
		///<summary>IsDepartment. </summary>
		IsDepartment,
		///<summary>IsEmployee. </summary>
		IsEmployee,
		///<summary>IsExpense. </summary>
		IsExpense,
		///<summary>IsGroup. </summary>
		IsGroup,
		///<summary>IsHfmc1. </summary>
		IsHfmc1,
		///<summary>IsHfmc3. </summary>
		IsHfmc3,
		///<summary>IsProject. </summary>
		IsProject,
		///<summary>IsVessel. </summary>
		IsVessel,
		///<summary>LineItemBase. </summary>
		LineItemBase,
		///<summary>LineItemDate. </summary>
		LineItemDate,
		///<summary>LineItemDesc. </summary>
		LineItemDesc,
		///<summary>LineItemEur. </summary>
		LineItemEur,
		///<summary>LineItemHcur. </summary>
		LineItemHcur,
		///<summary>LineItemQty. </summary>
		LineItemQty,
		///<summary>LineItemRate. </summary>
		LineItemRate,
		///<summary>LineItemRef. </summary>
		LineItemRef,
		///<summary>LineItemTotal. </summary>
		LineItemTotal,
		///<summary>LineItemUom. </summary>
		LineItemUom,
		///<summary>LineItemUsd. </summary>
		LineItemUsd,
		///<summary>MultipliedBy. </summary>
		MultipliedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TaxAmount. </summary>
		TaxAmount,
		///<summary>TaxCode. </summary>
		TaxCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnGetInvoicesByClaimCodeResultTypedView.</summary>
	public enum FnGetInvoicesByClaimCodeResultFieldIndex
	{
		///<summary>Acccodes. </summary>
		Acccodes,
		///<summary>Category. </summary>
		Category,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>InvoiceDate. </summary>
		InvoiceDate,
		///<summary>InvRefNo. </summary>
		InvRefNo,
		///<summary>InvStatus. </summary>
		InvStatus,
		///<summary>InvStatusDesc. </summary>
		InvStatusDesc,
		///<summary>JournalTypeDesc. </summary>
		JournalTypeDesc,
		///<summary>JournalTypeShortDesc. </summary>
		JournalTypeShortDesc,
		///<summary>JrnCategory. </summary>
		JrnCategory,
		///<summary>JrnType. </summary>
		JrnType,
		///<summary>TotalAmount. </summary>
		TotalAmount,
		///<summary>Voucherno. </summary>
		Voucherno,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnGlsplitDetailsTempEntity.</summary>
	public enum FnGlsplitDetailsTempFieldIndex
	{
		///<summary>GltId. </summary>
		GltId,
		///<summary>GsdCalcMethod. </summary>
		GsdCalcMethod,
		///<summary>GsdEndDate. </summary>
		GsdEndDate,
		///<summary>GsdId. </summary>
		GsdId,
		///<summary>GsdStartDate. </summary>
		GsdStartDate,
		///<summary>GsdType. </summary>
		GsdType,
		///<summary>GsdUpdatedBy. </summary>
		GsdUpdatedBy,
		///<summary>GsdUpdatedOn. </summary>
		GsdUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnGltransactionRecoveryTempEntity.</summary>
	public enum FnGltransactionRecoveryTempFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>AuoShortCode. </summary>
		AuoShortCode,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DateEntered. </summary>
		DateEntered,
		///<summary>GlrAmountBase. </summary>
		GlrAmountBase,
		///<summary>GlrAmountCurr. </summary>
		GlrAmountCurr,
		///<summary>GlrAuxGen1. </summary>
		GlrAuxGen1,
		///<summary>GlrAuxGen2. </summary>
		GlrAuxGen2,
		///<summary>GlrAuxGen3. </summary>
		GlrAuxGen3,
		///<summary>GlrAuxVessel. </summary>
		GlrAuxVessel,
		///<summary>GlrClaims. </summary>
		GlrClaims,
		///<summary>GlrCreatedBy. </summary>
		GlrCreatedBy,
		///<summary>GlrCreatedOn. </summary>
		GlrCreatedOn,
		///<summary>GlrId. </summary>
		GlrId,
		///<summary>GlrNationality. </summary>
		GlrNationality,
		///<summary>GlrPoaccType. </summary>
		GlrPoaccType,
		///<summary>GlrRank. </summary>
		GlrRank,
		///<summary>GlrRecoverFromCmpId. </summary>
		GlrRecoverFromCmpId,
		///<summary>GlrRecoveryType. </summary>
		GlrRecoveryType,
		///<summary>GlrSeasonal. </summary>
		GlrSeasonal,
		///<summary>GlrText. </summary>
		GlrText,
		///<summary>GlrUpdatedBy. </summary>
		GlrUpdatedBy,
		///<summary>GlrUpdatedOn. </summary>
		GlrUpdatedOn,
		///<summary>GlrVatable. </summary>
		GlrVatable,
		///<summary>GlrVessel. </summary>
		GlrVessel,
		///<summary>GltHfmc1. </summary>
		GltHfmc1,
		///<summary>GltHfmc3. </summary>
		GltHfmc3,
		///<summary>GltId. </summary>
		GltId,
		///<summary>InvdetailRowguid. </summary>
		InvdetailRowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnHfmAccountCodeEntity.</summary>
	public enum FnHfmAccountCodeFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>HacCreatedBy. </summary>
		HacCreatedBy,
		///<summary>HacCreatedOn. </summary>
		HacCreatedOn,
		///<summary>HacId. </summary>
		HacId,
		///<summary>HacUpdatedBy. </summary>
		HacUpdatedBy,
		///<summary>HacUpdatedOn. </summary>
		HacUpdatedOn,
		///<summary>RowguId. </summary>
		RowguId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnIncomeStatementReportAccountEntity.</summary>
	public enum FnIncomeStatementReportAccountFieldIndex
	{
		///<summary>IsaAccDescription. </summary>
		IsaAccDescription,
		///<summary>IsaAccId. </summary>
		IsaAccId,
		///<summary>IsaCreatedBy. </summary>
		IsaCreatedBy,
		///<summary>IsaCreatedOn. </summary>
		IsaCreatedOn,
		///<summary>IsaHasCellBorder. </summary>
		IsaHasCellBorder,
		///<summary>IsaId. </summary>
		IsaId,
		///<summary>IsaIsAccountCodeLine. </summary>
		IsaIsAccountCodeLine,
		///<summary>IsaIsaIdForFormula. </summary>
		IsaIsaIdForFormula,
		///<summary>IsaIsBold. </summary>
		IsaIsBold,
		///<summary>IsaIsDeleted. </summary>
		IsaIsDeleted,
		///<summary>IsaIsFormulaLine. </summary>
		IsaIsFormulaLine,
		///<summary>IsaIsPrecededByNewLine. </summary>
		IsaIsPrecededByNewLine,
		///<summary>IsaSequenceNumber. </summary>
		IsaSequenceNumber,
		///<summary>IsaUpdatedBy. </summary>
		IsaUpdatedBy,
		///<summary>IsaUpdatedOn. </summary>
		IsaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnInterVesselVoucherMappingEntity.</summary>
	public enum FnInterVesselVoucherMappingFieldIndex
	{
		///<summary>CoyIdDest. </summary>
		CoyIdDest,
		///<summary>CoyIdSrc. </summary>
		CoyIdSrc,
		///<summary>FvvCreatedBy. </summary>
		FvvCreatedBy,
		///<summary>FvvCreatedOn. </summary>
		FvvCreatedOn,
		///<summary>FvvId. </summary>
		FvvId,
		///<summary>FvvUpdatedBy. </summary>
		FvvUpdatedBy,
		///<summary>FvvUpdatedOn. </summary>
		FvvUpdatedOn,
		///<summary>FvvVoucherDest. </summary>
		FvvVoucherDest,
		///<summary>FvvVoucherSrc. </summary>
		FvvVoucherSrc,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnInvAccrualSpParamEntity.</summary>
	public enum FnInvAccrualSpParamFieldIndex
	{
		///<summary>IspId. </summary>
		IspId,
		///<summary>IspVoucher. </summary>
		IspVoucher,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnInvPrepaymentEntity.</summary>
	public enum FnInvPrepaymentFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>AstId. </summary>
		AstId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FipCreatedBy. </summary>
		FipCreatedBy,
		///<summary>FipCreatedOn. </summary>
		FipCreatedOn,
		///<summary>FipEndDate. </summary>
		FipEndDate,
		///<summary>FipId. </summary>
		FipId,
		///<summary>FipIsGenerated. </summary>
		FipIsGenerated,
		///<summary>FipLineCoyId. </summary>
		FipLineCoyId,
		///<summary>FipStartDate. </summary>
		FipStartDate,
		///<summary>FipUpdatedBy. </summary>
		FipUpdatedBy,
		///<summary>FipUpdatedOn. </summary>
		FipUpdatedOn,
		///<summary>FipVoucher. </summary>
		FipVoucher,
		///<summary>IndId. </summary>
		IndId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnOcrRecoveryAuditEventTypeEntity.</summary>
	public enum FnOcrRecoveryAuditEventTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SreId. </summary>
		SreId,
		///<summary>SreName. </summary>
		SreName,
		///<summary>SreUpdatedBy. </summary>
		SreUpdatedBy,
		///<summary>SreUpdatedOn. </summary>
		SreUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnOcrRecoveryAuditLogEntity.</summary>
	public enum FnOcrRecoveryAuditLogFieldIndex
	{
		///<summary>FcrId. </summary>
		FcrId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SreId. </summary>
		SreId,
		///<summary>SrlEvent. </summary>
		SrlEvent,
		///<summary>SrlId. </summary>
		SrlId,
		///<summary>SrlUpdatedBy. </summary>
		SrlUpdatedBy,
		///<summary>SrlUpdatedOn. </summary>
		SrlUpdatedOn,
		///<summary>SrlUpdatedUtc. </summary>
		SrlUpdatedUtc,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnOcrRecoveryEntity.</summary>
	public enum FnOcrRecoveryFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>AuoShortCode. </summary>
		AuoShortCode,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwPid. </summary>
		CrwPid,
		///<summary>CurId. </summary>
		CurId,
		///<summary>FcrAction. </summary>
		FcrAction,
		///<summary>FcrAuxGen1. </summary>
		FcrAuxGen1,
		///<summary>FcrAuxGen2. </summary>
		FcrAuxGen2,
		///<summary>FcrAuxGen3. </summary>
		FcrAuxGen3,
		///<summary>FcrCreatedBy. </summary>
		FcrCreatedBy,
		///<summary>FcrCreatedOn. </summary>
		FcrCreatedOn,
		///<summary>FcrDateEnteredRpa. </summary>
		FcrDateEnteredRpa,
		///<summary>FcrGroup. </summary>
		FcrGroup,
		///<summary>FcrHfmc1. </summary>
		FcrHfmc1,
		///<summary>FcrHfmc3. </summary>
		FcrHfmc3,
		///<summary>FcrId. </summary>
		FcrId,
		///<summary>FcrIsConsumed. </summary>
		FcrIsConsumed,
		///<summary>FcrIsDeleted. </summary>
		FcrIsDeleted,
		///<summary>FcrNationality. </summary>
		FcrNationality,
		///<summary>FcrObvalidated. </summary>
		FcrObvalidated,
		///<summary>FcrOriginalVesselData. </summary>
		FcrOriginalVesselData,
		///<summary>FcrProcessingOutcome. </summary>
		FcrProcessingOutcome,
		///<summary>FcrProcessingStatus. </summary>
		FcrProcessingStatus,
		///<summary>FcrProcessOneTime. </summary>
		FcrProcessOneTime,
		///<summary>FcrRank. </summary>
		FcrRank,
		///<summary>FcrRecoveryType. </summary>
		FcrRecoveryType,
		///<summary>FcrRecoveryValue. </summary>
		FcrRecoveryValue,
		///<summary>FcrSeasonal. </summary>
		FcrSeasonal,
		///<summary>FcrServiceDate. </summary>
		FcrServiceDate,
		///<summary>FcrUpdatedBy. </summary>
		FcrUpdatedBy,
		///<summary>FcrUpdatedOn. </summary>
		FcrUpdatedOn,
		///<summary>FcrVesselAux. </summary>
		FcrVesselAux,
		///<summary>GltId. </summary>
		GltId,
		///<summary>IdrId. </summary>
		IdrId,
		///<summary>IndId. </summary>
		IndId,
		///<summary>InhId. </summary>
		InhId,
		///<summary>InvId. </summary>
		InvId,
		///<summary>IsUsedInAutoConsume. </summary>
		IsUsedInAutoConsume,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>StsId. </summary>
		StsId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnReportDefMapEntity.</summary>
	public enum FnReportDefMapFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FltId. </summary>
		FltId,
		///<summary>RdhId. </summary>
		RdhId,
		///<summary>RdmCreatedBy. </summary>
		RdmCreatedBy,
		///<summary>RdmCreatedOn. </summary>
		RdmCreatedOn,
		///<summary>RdmId. </summary>
		RdmId,
		///<summary>RdmUpdatedBy. </summary>
		RdmUpdatedBy,
		///<summary>RdmUpdatedOn. </summary>
		RdmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnReportDefMapFleetEntity.</summary>
	public enum FnReportDefMapFleetFieldIndex
	{
		///<summary>FltId. </summary>
		FltId,
		///<summary>RdfCreatedBy. </summary>
		RdfCreatedBy,
		///<summary>RdfCreatedOn. </summary>
		RdfCreatedOn,
		///<summary>RdfId. </summary>
		RdfId,
		///<summary>RdfUpdatedBy. </summary>
		RdfUpdatedBy,
		///<summary>RdfUpdatedOn. </summary>
		RdfUpdatedOn,
		///<summary>RdhId. </summary>
		RdhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnSepaCountryEntity.</summary>
	public enum FnSepaCountryFieldIndex
	{
		///<summary>CntId. </summary>
		CntId,
		///<summary>CntIsoa2. </summary>
		CntIsoa2,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SpcCreatedBy. </summary>
		SpcCreatedBy,
		///<summary>SpcCreatedOn. </summary>
		SpcCreatedOn,
		///<summary>SpcId. </summary>
		SpcId,
		///<summary>SpcUpdatedBy. </summary>
		SpcUpdatedBy,
		///<summary>SpcUpdatedOn. </summary>
		SpcUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnVesInvtemplateLogoEntity.</summary>
	public enum FnVesInvtemplateLogoFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VtdId. </summary>
		VtdId,
		///<summary>VtlCreatedBy. </summary>
		VtlCreatedBy,
		///<summary>VtlCreatedOn. </summary>
		VtlCreatedOn,
		///<summary>VtlId. </summary>
		VtlId,
		///<summary>VtlLogo. </summary>
		VtlLogo,
		///<summary>VtlUpdatedBy. </summary>
		VtlUpdatedBy,
		///<summary>VtlUpdatedOn. </summary>
		VtlUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnWithholdingTaxCertDetEntity.</summary>
	public enum FnWithholdingTaxCertDetFieldIndex
	{
		///<summary>AtcId. </summary>
		AtcId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>WbrAtcode. </summary>
		WbrAtcode,
		///<summary>WtcAmount. </summary>
		WtcAmount,
		///<summary>WtcCreatedBy. </summary>
		WtcCreatedBy,
		///<summary>WtcCreatedOn. </summary>
		WtcCreatedOn,
		///<summary>WtcFirstMothAmt. </summary>
		WtcFirstMothAmt,
		///<summary>WtcFromDate. </summary>
		WtcFromDate,
		///<summary>WtcId. </summary>
		WtcId,
		///<summary>WtcIsCommit. </summary>
		WtcIsCommit,
		///<summary>WtcNetValue. </summary>
		WtcNetValue,
		///<summary>WtcSecondMothAmt. </summary>
		WtcSecondMothAmt,
		///<summary>WtcTaxWithheld. </summary>
		WtcTaxWithheld,
		///<summary>WtcThirdMothAmt. </summary>
		WtcThirdMothAmt,
		///<summary>WtcToDate. </summary>
		WtcToDate,
		///<summary>WtcUpdatedBy. </summary>
		WtcUpdatedBy,
		///<summary>WtcUpdatedOn. </summary>
		WtcUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnWtcVoucherMappingEntity.</summary>
	public enum FnWtcVoucherMappingFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>InhVoucher. </summary>
		InhVoucher,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>WtcId. </summary>
		WtcId,
		///<summary>WvmCreatedBy. </summary>
		WvmCreatedBy,
		///<summary>WvmCreatedOn. </summary>
		WvmCreatedOn,
		///<summary>WvmId. </summary>
		WvmId,
		///<summary>WvmUpdatedBy. </summary>
		WvmUpdatedBy,
		///<summary>WvmUpdatedOn. </summary>
		WvmUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnaccBankGroupEntity.</summary>
	public enum FnaccBankGroupFieldIndex
	{
		///<summary>AbgActive. </summary>
		AbgActive,
		///<summary>AbgApplicableFor. </summary>
		AbgApplicableFor,
		///<summary>AbgBankName. </summary>
		AbgBankName,
		///<summary>AbgBankSwiftCode. </summary>
		AbgBankSwiftCode,
		///<summary>AbgBankWebSite. </summary>
		AbgBankWebSite,
		///<summary>AbgCreatedBy. </summary>
		AbgCreatedBy,
		///<summary>AbgCreatedOn. </summary>
		AbgCreatedOn,
		///<summary>AbgId. </summary>
		AbgId,
		///<summary>AbgIsStatementUpload. </summary>
		AbgIsStatementUpload,
		///<summary>AbgPaymentDirectory. </summary>
		AbgPaymentDirectory,
		///<summary>AbgPaymentDirectoryEntity. </summary>
		AbgPaymentDirectoryEntity,
		///<summary>AbgPaymentMethod. </summary>
		AbgPaymentMethod,
		///<summary>AbgReceiptDirectory. </summary>
		AbgReceiptDirectory,
		///<summary>AbgReceiptDirectoryEntity. </summary>
		AbgReceiptDirectoryEntity,
		///<summary>AbgSwiftIdentifier5And6Char. </summary>
		AbgSwiftIdentifier5And6Char,
		///<summary>AbgSwiftIdentifierFirst4Char. </summary>
		AbgSwiftIdentifierFirst4Char,
		///<summary>AbgUpdatedBy. </summary>
		AbgUpdatedBy,
		///<summary>AbgUpdatedOn. </summary>
		AbgUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnbankChrgesPayableEntity.</summary>
	public enum FnbankChrgesPayableFieldIndex
	{
		///<summary>BcwActive. </summary>
		BcwActive,
		///<summary>BcwCreatedBy. </summary>
		BcwCreatedBy,
		///<summary>BcwCreatedOn. </summary>
		BcwCreatedOn,
		///<summary>BcwCreditorType. </summary>
		BcwCreditorType,
		///<summary>BcwDebtorType. </summary>
		BcwDebtorType,
		///<summary>BcwId. </summary>
		BcwId,
		///<summary>BcwUpdatedBy. </summary>
		BcwUpdatedBy,
		///<summary>BcwUpdatedOn. </summary>
		BcwUpdatedOn,
		///<summary>BcwValue. </summary>
		BcwValue,
		///<summary>BptId. </summary>
		BptId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnbankPaymentTypeEntity.</summary>
	public enum FnbankPaymentTypeFieldIndex
	{
		///<summary>AbgId. </summary>
		AbgId,
		///<summary>BptAcceptedCharacterSet. </summary>
		BptAcceptedCharacterSet,
		///<summary>BptActive. </summary>
		BptActive,
		///<summary>BptCreatedBy. </summary>
		BptCreatedBy,
		///<summary>BptCreatedOn. </summary>
		BptCreatedOn,
		///<summary>BptDescription. </summary>
		BptDescription,
		///<summary>BptFileFormat. </summary>
		BptFileFormat,
		///<summary>BptId. </summary>
		BptId,
		///<summary>BptIsBatchProcess. </summary>
		BptIsBatchProcess,
		///<summary>BptShortCode. </summary>
		BptShortCode,
		///<summary>BptUpdatedBy. </summary>
		BptUpdatedBy,
		///<summary>BptUpdatedOn. </summary>
		BptUpdatedOn,
		///<summary>BptXmlDocument. </summary>
		BptXmlDocument,
		///<summary>BptXmlType. </summary>
		BptXmlType,
		///<summary>BptXmlVersion. </summary>
		BptXmlVersion,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnbankSsmappingTempEntity.</summary>
	public enum FnbankSsmappingTempFieldIndex
	{
		///<summary>BsmId. </summary>
		BsmId,
		///<summary>BsmSsentityName. </summary>
		BsmSsentityName,
		///<summary>BsmSsentityValue. </summary>
		BsmSsentityValue,
		///<summary>BsmSsmapper. </summary>
		BsmSsmapper,
		///<summary>BtdId. </summary>
		BtdId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnbankTranDetailsTempEntity.</summary>
	public enum FnbankTranDetailsTempFieldIndex
	{
		///<summary>BtdBookDate. </summary>
		BtdBookDate,
		///<summary>BtdId. </summary>
		BtdId,
		///<summary>BtdTags. </summary>
		BtdTags,
		///<summary>BtdTagValueDesc. </summary>
		BtdTagValueDesc,
		///<summary>BtdTranAmount. </summary>
		BtdTranAmount,
		///<summary>BtdValueDate. </summary>
		BtdValueDate,
		///<summary>BthId. </summary>
		BthId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfixedAssetAuditLogEntity.</summary>
	public enum FnfixedAssetAuditLogFieldIndex
	{
		///<summary>FaaCreatedBy. </summary>
		FaaCreatedBy,
		///<summary>FaaCreatedOn. </summary>
		FaaCreatedOn,
		///<summary>FaaDesc. </summary>
		FaaDesc,
		///<summary>FaaId. </summary>
		FaaId,
		///<summary>FaaUpdatedBy. </summary>
		FaaUpdatedBy,
		///<summary>FaaUpdatedOn. </summary>
		FaaUpdatedOn,
		///<summary>FaaUpdatedUtc. </summary>
		FaaUpdatedUtc,
		///<summary>FadId. </summary>
		FadId,
		///<summary>FaeId. </summary>
		FaeId,
		///<summary>FahId. </summary>
		FahId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfrdetVesExtraordinaryItemEntity.</summary>
	public enum FnfrdetVesExtraordinaryItemFieldIndex
	{
		///<summary>FrmId. </summary>
		FrmId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VeiAmount. </summary>
		VeiAmount,
		///<summary>VeiCreatedBy. </summary>
		VeiCreatedBy,
		///<summary>VeiCreatedOn. </summary>
		VeiCreatedOn,
		///<summary>VeiDescription. </summary>
		VeiDescription,
		///<summary>VeiId. </summary>
		VeiId,
		///<summary>VeiReason. </summary>
		VeiReason,
		///<summary>VeiUpdatedBy. </summary>
		VeiUpdatedBy,
		///<summary>VeiUpdatedOn. </summary>
		VeiUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqBankMappingEntity.</summary>
	public enum FnfundReqBankMappingFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>FbmCreatedBy. </summary>
		FbmCreatedBy,
		///<summary>FbmCreatedOn. </summary>
		FbmCreatedOn,
		///<summary>FbmId. </summary>
		FbmId,
		///<summary>FbmIsDeleted. </summary>
		FbmIsDeleted,
		///<summary>FbmUpdatedBy. </summary>
		FbmUpdatedBy,
		///<summary>FbmUpdatedOn. </summary>
		FbmUpdatedOn,
		///<summary>FltId. </summary>
		FltId,
		///<summary>FrsId. </summary>
		FrsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqDetailAuditEventTypeEntity.</summary>
	public enum FnfundReqDetailAuditEventTypeFieldIndex
	{
		///<summary>FatCreatedBy. </summary>
		FatCreatedBy,
		///<summary>FatCreatedOn. </summary>
		FatCreatedOn,
		///<summary>FatId. </summary>
		FatId,
		///<summary>FatName. </summary>
		FatName,
		///<summary>FatUpdatedBy. </summary>
		FatUpdatedBy,
		///<summary>FatUpdatedOn. </summary>
		FatUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqDetailAuditLogEntity.</summary>
	public enum FnfundReqDetailAuditLogFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FatId. </summary>
		FatId,
		///<summary>FraCreatedBy. </summary>
		FraCreatedBy,
		///<summary>FraCreatedOn. </summary>
		FraCreatedOn,
		///<summary>FraId. </summary>
		FraId,
		///<summary>FraMessage. </summary>
		FraMessage,
		///<summary>FraUpdatedBy. </summary>
		FraUpdatedBy,
		///<summary>FraUpdatedOn. </summary>
		FraUpdatedOn,
		///<summary>FraUpdatedUtc. </summary>
		FraUpdatedUtc,
		///<summary>FrdId. </summary>
		FrdId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqExclBdgAccEntity.</summary>
	public enum FnfundReqExclBdgAccFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>FeaCreatedBy. </summary>
		FeaCreatedBy,
		///<summary>FeaCreatedOn. </summary>
		FeaCreatedOn,
		///<summary>FeaId. </summary>
		FeaId,
		///<summary>FeaIsDeleted. </summary>
		FeaIsDeleted,
		///<summary>FeaIsSplit. </summary>
		FeaIsSplit,
		///<summary>FeaUpdatedBy. </summary>
		FeaUpdatedBy,
		///<summary>FeaUpdatedOn. </summary>
		FeaUpdatedOn,
		///<summary>FltId. </summary>
		FltId,
		///<summary>FrsId. </summary>
		FrsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqExtraInfoEntity.</summary>
	public enum FnfundReqExtraInfoFieldIndex
	{
		///<summary>FltId. </summary>
		FltId,
		///<summary>FriCompStatus11. </summary>
		FriCompStatus11,
		///<summary>FriCompStatus12. </summary>
		FriCompStatus12,
		///<summary>FriCompStatus13. </summary>
		FriCompStatus13,
		///<summary>FriCreatedBy. </summary>
		FriCreatedBy,
		///<summary>FriCreatedOn. </summary>
		FriCreatedOn,
		///<summary>FriDesc. </summary>
		FriDesc,
		///<summary>FriId. </summary>
		FriId,
		///<summary>FriInterVessAsAtDate. </summary>
		FriInterVessAsAtDate,
		///<summary>FriIsAaseriesBal. </summary>
		FriIsAaseriesBal,
		///<summary>FriIsAccrualNonPoInv. </summary>
		FriIsAccrualNonPoInv,
		///<summary>FriIsAdvances. </summary>
		FriIsAdvances,
		///<summary>FriIsAdvancesStatus10. </summary>
		FriIsAdvancesStatus10,
		///<summary>FriIsAdvancesStatus20. </summary>
		FriIsAdvancesStatus20,
		///<summary>FriIsAdvancesStatus24. </summary>
		FriIsAdvancesStatus24,
		///<summary>FriIsAdvancesStatus5. </summary>
		FriIsAdvancesStatus5,
		///<summary>FriIsAdvancesStatus6. </summary>
		FriIsAdvancesStatus6,
		///<summary>FriIsAgentAccount. </summary>
		FriIsAgentAccount,
		///<summary>FriIsAgentInvStatus20. </summary>
		FriIsAgentInvStatus20,
		///<summary>FriIsAgentInvStatus24. </summary>
		FriIsAgentInvStatus24,
		///<summary>FriIsAgentStatus10. </summary>
		FriIsAgentStatus10,
		///<summary>FriIsAgentStatus5. </summary>
		FriIsAgentStatus5,
		///<summary>FriIsAgentStatus5And6. </summary>
		FriIsAgentStatus5And6,
		///<summary>FriIsAgentStatus6. </summary>
		FriIsAgentStatus6,
		///<summary>FriIsAgentSupLedger. </summary>
		FriIsAgentSupLedger,
		///<summary>FriIsComparator. </summary>
		FriIsComparator,
		///<summary>FriIsDeleted. </summary>
		FriIsDeleted,
		///<summary>FriIsDisputed. </summary>
		FriIsDisputed,
		///<summary>FriIsIncInsurance. </summary>
		FriIsIncInsurance,
		///<summary>FriIsInsurance. </summary>
		FriIsInsurance,
		///<summary>FriIsInvAvailForPost. </summary>
		FriIsInvAvailForPost,
		///<summary>FriIsNonPoInvStatus20. </summary>
		FriIsNonPoInvStatus20,
		///<summary>FriIsNonPoInvStatus24. </summary>
		FriIsNonPoInvStatus24,
		///<summary>FriIsPoAccrual. </summary>
		FriIsPoAccrual,
		///<summary>FriIsPrevMonActual. </summary>
		FriIsPrevMonActual,
		///<summary>FriOwnersAsAtDate. </summary>
		FriOwnersAsAtDate,
		///<summary>FriPoRecAccrual. </summary>
		FriPoRecAccrual,
		///<summary>FriUpdatedBy. </summary>
		FriUpdatedBy,
		///<summary>FriUpdatedOn. </summary>
		FriUpdatedOn,
		///<summary>FrsId. </summary>
		FrsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqExtraOrdItemEntity.</summary>
	public enum FnfundReqExtraOrdItemFieldIndex
	{
		///<summary>FeiCreatedBy. </summary>
		FeiCreatedBy,
		///<summary>FeiCreatedOn. </summary>
		FeiCreatedOn,
		///<summary>FeiDesc. </summary>
		FeiDesc,
		///<summary>FeiId. </summary>
		FeiId,
		///<summary>FeiIsDeleted. </summary>
		FeiIsDeleted,
		///<summary>FeiUpdatedBy. </summary>
		FeiUpdatedBy,
		///<summary>FeiUpdatedOn. </summary>
		FeiUpdatedOn,
		///<summary>FltId. </summary>
		FltId,
		///<summary>FrsId. </summary>
		FrsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqFltVesMappingEntity.</summary>
	public enum FnfundReqFltVesMappingFieldIndex
	{
		///<summary>BadId. </summary>
		BadId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FrdId. </summary>
		FrdId,
		///<summary>FrmBgdStatus. </summary>
		FrmBgdStatus,
		///<summary>FrmCreatedBy. </summary>
		FrmCreatedBy,
		///<summary>FrmCreatedOn. </summary>
		FrmCreatedOn,
		///<summary>FrmId. </summary>
		FrmId,
		///<summary>FrmIsExcludeVesselFromFundRequest. </summary>
		FrmIsExcludeVesselFromFundRequest,
		///<summary>FrmIsOverrideBudgetPeriod. </summary>
		FrmIsOverrideBudgetPeriod,
		///<summary>FrmOverrideBdgDays. </summary>
		FrmOverrideBdgDays,
		///<summary>FrmOverrideBudgetAmount. </summary>
		FrmOverrideBudgetAmount,
		///<summary>FrmUpdatedBy. </summary>
		FrmUpdatedBy,
		///<summary>FrmUpdatedOn. </summary>
		FrmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>WelnerenId. </summary>
		WelnerenId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqInvBalanceDetailEntity.</summary>
	public enum FnfundReqInvBalanceDetailFieldIndex
	{
		///<summary>FnlId. </summary>
		FnlId,
		///<summary>FrmId. </summary>
		FrmId,
		///<summary>IbdAmount. </summary>
		IbdAmount,
		///<summary>IbdCreatedBy. </summary>
		IbdCreatedBy,
		///<summary>IbdCreatedOn. </summary>
		IbdCreatedOn,
		///<summary>IbdId. </summary>
		IbdId,
		///<summary>IbdUpdatedBy. </summary>
		IbdUpdatedBy,
		///<summary>IbdUpdatedOn. </summary>
		IbdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqMemoEntity.</summary>
	public enum FnfundReqMemoFieldIndex
	{
		///<summary>FfmCreatedBy. </summary>
		FfmCreatedBy,
		///<summary>FfmCreatedOn. </summary>
		FfmCreatedOn,
		///<summary>FfmDate. </summary>
		FfmDate,
		///<summary>FfmFrom. </summary>
		FfmFrom,
		///<summary>FfmId. </summary>
		FfmId,
		///<summary>FfmMessage. </summary>
		FfmMessage,
		///<summary>FfmResolved. </summary>
		FfmResolved,
		///<summary>FfmTitle. </summary>
		FfmTitle,
		///<summary>FfmTo. </summary>
		FfmTo,
		///<summary>FfmToUserId. </summary>
		FfmToUserId,
		///<summary>FfmUpdatedBy. </summary>
		FfmUpdatedBy,
		///<summary>FfmUpdatedOn. </summary>
		FfmUpdatedOn,
		///<summary>FntId. </summary>
		FntId,
		///<summary>FrdId. </summary>
		FrdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqMemoNoteTypeEntity.</summary>
	public enum FnfundReqMemoNoteTypeFieldIndex
	{
		///<summary>FntCreatedBy. </summary>
		FntCreatedBy,
		///<summary>FntCreatedOn. </summary>
		FntCreatedOn,
		///<summary>FntId. </summary>
		FntId,
		///<summary>FntMessage. </summary>
		FntMessage,
		///<summary>FntName. </summary>
		FntName,
		///<summary>FntReplyRequested. </summary>
		FntReplyRequested,
		///<summary>FntUpdatedBy. </summary>
		FntUpdatedBy,
		///<summary>FntUpdatedOn. </summary>
		FntUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqSettingEntity.</summary>
	public enum FnfundReqSettingFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmpIdMgmtOff. </summary>
		CmpIdMgmtOff,
		///<summary>CurId. </summary>
		CurId,
		///<summary>FltId. </summary>
		FltId,
		///<summary>FnlIdBdgSplit. </summary>
		FnlIdBdgSplit,
		///<summary>FnlIdFrtype. </summary>
		FnlIdFrtype,
		///<summary>FrsAllowBudgetRounding. </summary>
		FrsAllowBudgetRounding,
		///<summary>FrsAutomationEnabled. </summary>
		FrsAutomationEnabled,
		///<summary>FrsCreatedBy. </summary>
		FrsCreatedBy,
		///<summary>FrsCreatedOn. </summary>
		FrsCreatedOn,
		///<summary>FrsDisableEscalation. </summary>
		FrsDisableEscalation,
		///<summary>FrsDueDate. </summary>
		FrsDueDate,
		///<summary>FrsEndPeriod. </summary>
		FrsEndPeriod,
		///<summary>FrsExcludeZeroBudgetItems. </summary>
		FrsExcludeZeroBudgetItems,
		///<summary>FrsFloatInc. </summary>
		FrsFloatInc,
		///<summary>FrsFreq. </summary>
		FrsFreq,
		///<summary>FrsId. </summary>
		FrsId,
		///<summary>FrsIntervesselAccId. </summary>
		FrsIntervesselAccId,
		///<summary>FrsIsShowVesselNameForSheet. </summary>
		FrsIsShowVesselNameForSheet,
		///<summary>FrsOwnersAccId. </summary>
		FrsOwnersAccId,
		///<summary>FrsPrepDay. </summary>
		FrsPrepDay,
		///<summary>FrsRecoverable. </summary>
		FrsRecoverable,
		///<summary>FrsStartPeriod. </summary>
		FrsStartPeriod,
		///<summary>FrsThrDays. </summary>
		FrsThrDays,
		///<summary>FrsUpdatedBy. </summary>
		FrsUpdatedBy,
		///<summary>FrsUpdatedOn. </summary>
		FrsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundReqVesBudgetDetailEntity.</summary>
	public enum FnfundReqVesBudgetDetailFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>FrmId. </summary>
		FrmId,
		///<summary>FvbAmount. </summary>
		FvbAmount,
		///<summary>FvbCreatedBy. </summary>
		FvbCreatedBy,
		///<summary>FvbCreatedOn. </summary>
		FvbCreatedOn,
		///<summary>FvbId. </summary>
		FvbId,
		///<summary>FvbUpdatedBy. </summary>
		FvbUpdatedBy,
		///<summary>FvbUpdatedOn. </summary>
		FvbUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnfundRequestDetailEntity.</summary>
	public enum FnfundRequestDetailFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>FleetId. </summary>
		FleetId,
		///<summary>FnlId. </summary>
		FnlId,
		///<summary>FnlIdBdgSplit. </summary>
		FnlIdBdgSplit,
		///<summary>FnlIdType. </summary>
		FnlIdType,
		///<summary>FrdCreatedBy. </summary>
		FrdCreatedBy,
		///<summary>FrdCreatedOn. </summary>
		FrdCreatedOn,
		///<summary>FrdEndDate. </summary>
		FrdEndDate,
		///<summary>FrdFrreference. </summary>
		FrdFrreference,
		///<summary>FrdId. </summary>
		FrdId,
		///<summary>FrdIntervesAccId. </summary>
		FrdIntervesAccId,
		///<summary>FrdIntervesAsAtDate. </summary>
		FrdIntervesAsAtDate,
		///<summary>FrdIsDeleted. </summary>
		FrdIsDeleted,
		///<summary>FrdIsNoi. </summary>
		FrdIsNoi,
		///<summary>FrdIssueDate. </summary>
		FrdIssueDate,
		///<summary>FrdOwnerAccId. </summary>
		FrdOwnerAccId,
		///<summary>FrdOwnerAsAtDate. </summary>
		FrdOwnerAsAtDate,
		///<summary>FrdRecoverable. </summary>
		FrdRecoverable,
		///<summary>FrdReferenceNumber. </summary>
		FrdReferenceNumber,
		///<summary>FrdRequestedOn. </summary>
		FrdRequestedOn,
		///<summary>FrdStartDate. </summary>
		FrdStartDate,
		///<summary>FrdUpdatedBy. </summary>
		FrdUpdatedBy,
		///<summary>FrdUpdatedOn. </summary>
		FrdUpdatedOn,
		///<summary>FrdYear. </summary>
		FrdYear,
		///<summary>FrSentFrom. </summary>
		FrSentFrom,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnglreportDefinitionAuditLogEntity.</summary>
	public enum FnglreportDefinitionAuditLogFieldIndex
	{
		///<summary>RdaChartId. </summary>
		RdaChartId,
		///<summary>RdaDesc. </summary>
		RdaDesc,
		///<summary>RdaId. </summary>
		RdaId,
		///<summary>RdaRepType. </summary>
		RdaRepType,
		///<summary>RdaUpdatedBy. </summary>
		RdaUpdatedBy,
		///<summary>RdaUpdatedOn. </summary>
		RdaUpdatedOn,
		///<summary>RdaUpdatedUtc. </summary>
		RdaUpdatedUtc,
		///<summary>RdeId. </summary>
		RdeId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnglreportDefinitionEventTypeEntity.</summary>
	public enum FnglreportDefinitionEventTypeFieldIndex
	{
		///<summary>RdeCreatedBy. </summary>
		RdeCreatedBy,
		///<summary>RdeCreatedOn. </summary>
		RdeCreatedOn,
		///<summary>RdeId. </summary>
		RdeId,
		///<summary>RdeName. </summary>
		RdeName,
		///<summary>RdeUpdatedBy. </summary>
		RdeUpdatedBy,
		///<summary>RdeUpdatedOn. </summary>
		RdeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnmappedPaymentTagEntity.</summary>
	public enum FnmappedPaymentTagFieldIndex
	{
		///<summary>BptId. </summary>
		BptId,
		///<summary>MptActive. </summary>
		MptActive,
		///<summary>MptComments. </summary>
		MptComments,
		///<summary>MptContainerType. </summary>
		MptContainerType,
		///<summary>MptCreatedBy. </summary>
		MptCreatedBy,
		///<summary>MptCreatedOn. </summary>
		MptCreatedOn,
		///<summary>MptFieldId. </summary>
		MptFieldId,
		///<summary>MptId. </summary>
		MptId,
		///<summary>MptIsoindexNo. </summary>
		MptIsoindexNo,
		///<summary>MptIsUserInput. </summary>
		MptIsUserInput,
		///<summary>MptLogType. </summary>
		MptLogType,
		///<summary>MptMandatoryValue. </summary>
		MptMandatoryValue,
		///<summary>MptMaxLength. </summary>
		MptMaxLength,
		///<summary>MptMessageItem. </summary>
		MptMessageItem,
		///<summary>MptMultiRelation. </summary>
		MptMultiRelation,
		///<summary>MptOr. </summary>
		MptOr,
		///<summary>MptParentId. </summary>
		MptParentId,
		///<summary>MptTagLevel. </summary>
		MptTagLevel,
		///<summary>MptTagName. </summary>
		MptTagName,
		///<summary>MptTechType. </summary>
		MptTechType,
		///<summary>MptUpdatedBy. </summary>
		MptUpdatedBy,
		///<summary>MptUpdatedOn. </summary>
		MptUpdatedOn,
		///<summary>MxlId. </summary>
		MxlId,
		///<summary>MxlValueFieldName. </summary>
		MxlValueFieldName,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnmasterXmlLibraryEntity.</summary>
	public enum FnmasterXmlLibraryFieldIndex
	{
		///<summary>MxlActive. </summary>
		MxlActive,
		///<summary>MxlComments. </summary>
		MxlComments,
		///<summary>MxlContainerType. </summary>
		MxlContainerType,
		///<summary>MxlCreatedBy. </summary>
		MxlCreatedBy,
		///<summary>MxlCreatedOn. </summary>
		MxlCreatedOn,
		///<summary>MxlFieldId. </summary>
		MxlFieldId,
		///<summary>MxlId. </summary>
		MxlId,
		///<summary>MxlIsoindexNo. </summary>
		MxlIsoindexNo,
		///<summary>MxlLogType. </summary>
		MxlLogType,
		///<summary>MxlMaxLength. </summary>
		MxlMaxLength,
		///<summary>MxlMessageItem. </summary>
		MxlMessageItem,
		///<summary>MxlMultiRelation. </summary>
		MxlMultiRelation,
		///<summary>MxlOr. </summary>
		MxlOr,
		///<summary>MxlShipSureParty. </summary>
		MxlShipSureParty,
		///<summary>MxlTagLevel. </summary>
		MxlTagLevel,
		///<summary>MxlTagName. </summary>
		MxlTagName,
		///<summary>MxlTechType. </summary>
		MxlTechType,
		///<summary>MxlUpdatedBy. </summary>
		MxlUpdatedBy,
		///<summary>MxlUpdatedOn. </summary>
		MxlUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnocrrecoveryJournalMappingEntity.</summary>
	public enum FnocrrecoveryJournalMappingFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FcrId. </summary>
		FcrId,
		///<summary>GltVoucher. </summary>
		GltVoucher,
		///<summary>OcrjournalAction. </summary>
		OcrjournalAction,
		///<summary>OrjCreatedBy. </summary>
		OrjCreatedBy,
		///<summary>OrjCreatedOn. </summary>
		OrjCreatedOn,
		///<summary>OrjId. </summary>
		OrjId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FnxmlTagAttributeEntity.</summary>
	public enum FnxmlTagAttributeFieldIndex
	{
		///<summary>MptId. </summary>
		MptId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>XtaActive. </summary>
		XtaActive,
		///<summary>XtaAttribute. </summary>
		XtaAttribute,
		///<summary>XtaAttributeDefaultValue. </summary>
		XtaAttributeDefaultValue,
		///<summary>XtaAttributeValueIdentifier. </summary>
		XtaAttributeValueIdentifier,
		///<summary>XtaCreatedBy. </summary>
		XtaCreatedBy,
		///<summary>XtaCreatedOn. </summary>
		XtaCreatedOn,
		///<summary>XtaId. </summary>
		XtaId,
		///<summary>XtaUpdatedBy. </summary>
		XtaUpdatedBy,
		///<summary>XtaUpdatedOn. </summary>
		XtaUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormAssignmentEntity.</summary>
	public enum FormAssignmentFieldIndex
	{
		///<summary>AssignmentDate. </summary>
		AssignmentDate,
		///<summary>FormAssignmentId. </summary>
		FormAssignmentId,
		///<summary>FormId. </summary>
		FormId,
		///<summary>Isdeleted. </summary>
		Isdeleted,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>ParentTableId. </summary>
		ParentTableId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormCategorisationEntity.</summary>
	public enum FormCategorisationFieldIndex
	{
		///<summary>FormCategorisationId. </summary>
		FormCategorisationId,
		///<summary>FormCategoryId. </summary>
		FormCategoryId,
		///<summary>FormId. </summary>
		FormId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormCategoryEntity.</summary>
	public enum FormCategoryFieldIndex
	{
		///<summary>CategoryName. </summary>
		CategoryName,
		///<summary>DisplayName. </summary>
		DisplayName,
		///<summary>FormCategoryId. </summary>
		FormCategoryId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormDataEntity.</summary>
	public enum FormDataFieldIndex
	{
		///<summary>AssignmentId. </summary>
		AssignmentId,
		///<summary>FieldName. </summary>
		FieldName,
		///<summary>FieldValue. </summary>
		FieldValue,
		///<summary>FormDataId. </summary>
		FormDataId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RowIndex. </summary>
		RowIndex,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormEntity.</summary>
	public enum FormFieldIndex
	{
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>FormId. </summary>
		FormId,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Name. </summary>
		Name,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormGridLayoutEntity.</summary>
	public enum FormGridLayoutFieldIndex
	{
		///<summary>AssignmentId. </summary>
		AssignmentId,
		///<summary>ColumnIndex. </summary>
		ColumnIndex,
		///<summary>ColumnName. </summary>
		ColumnName,
		///<summary>ColumnType. </summary>
		ColumnType,
		///<summary>FieldName. </summary>
		FieldName,
		///<summary>FormGridLayoutId. </summary>
		FormGridLayoutId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Width. </summary>
		Width,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormGroupEntity.</summary>
	public enum FormGroupFieldIndex
	{
		///<summary>FormGroupId. </summary>
		FormGroupId,
		///<summary>FormId. </summary>
		FormId,
		///<summary>GroupingId. </summary>
		GroupingId,
		///<summary>GroupTableId. </summary>
		GroupTableId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormGroupTableEntity.</summary>
	public enum FormGroupTableFieldIndex
	{
		///<summary>DescriptorColumnName. </summary>
		DescriptorColumnName,
		///<summary>DisplayName. </summary>
		DisplayName,
		///<summary>GroupTableId. </summary>
		GroupTableId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TableName. </summary>
		TableName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormParentTableEntity.</summary>
	public enum FormParentTableFieldIndex
	{
		///<summary>FormParentId. </summary>
		FormParentId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TableName. </summary>
		TableName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormTemplateArrangementEntity.</summary>
	public enum FormTemplateArrangementFieldIndex
	{
		///<summary>FormId. </summary>
		FormId,
		///<summary>FormTemplateArrangementId. </summary>
		FormTemplateArrangementId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TemplateId. </summary>
		TemplateId,
		///<summary>TemplateOrder. </summary>
		TemplateOrder,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormTemplateControlEntity.</summary>
	public enum FormTemplateControlFieldIndex
	{
		///<summary>ColumnIndex. </summary>
		ColumnIndex,
		///<summary>ColumnSpan. </summary>
		ColumnSpan,
		///<summary>FormTemplateControlId. </summary>
		FormTemplateControlId,
		///<summary>FormTemplateId. </summary>
		FormTemplateId,
		///<summary>Isdeleted. </summary>
		Isdeleted,
		///<summary>IsRequired. </summary>
		IsRequired,
		///<summary>Label. </summary>
		Label,
		///<summary>Name. </summary>
		Name,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RowIndex. </summary>
		RowIndex,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormTemplateControlsContentEntity.</summary>
	public enum FormTemplateControlsContentFieldIndex
	{
		///<summary>FormTemplateControlId. </summary>
		FormTemplateControlId,
		///<summary>FormTemplateControlsContentId. </summary>
		FormTemplateControlsContentId,
		///<summary>Isdeleted. </summary>
		Isdeleted,
		///<summary>IsReadOnly. </summary>
		IsReadOnly,
		///<summary>ItemIndex. </summary>
		ItemIndex,
		///<summary>Label. </summary>
		Label,
		///<summary>Name. </summary>
		Name,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RowIndex. </summary>
		RowIndex,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view FormTemplateEntity.</summary>
	public enum FormTemplateFieldIndex
	{
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>FormTemplateId. </summary>
		FormTemplateId,
		///<summary>Isdeleted. </summary>
		Isdeleted,
		///<summary>IsSplitVertically. </summary>
		IsSplitVertically,
		///<summary>IsTopLabel. </summary>
		IsTopLabel,
		///<summary>Name. </summary>
		Name,
		///<summary>NumberOfColumns. </summary>
		NumberOfColumns,
		///<summary>NumberOfRows. </summary>
		NumberOfRows,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TemplateXaml. </summary>
		TemplateXaml,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view HotelDefectWorkOrderEntity.</summary>
	public enum HotelDefectWorkOrderFieldIndex
	{
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>DepIdResponsibleDepartment. </summary>
		DepIdResponsibleDepartment,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>HdaIdAssignedToType. </summary>
		HdaIdAssignedToType,
		///<summary>HdaIdPlannedFor. </summary>
		HdaIdPlannedFor,
		///<summary>HdaIdPriorityType. </summary>
		HdaIdPriorityType,
		///<summary>HdaIdStatus. </summary>
		HdaIdStatus,
		///<summary>HdaIdType. </summary>
		HdaIdType,
		///<summary>HdwAssignedTo. </summary>
		HdwAssignedTo,
		///<summary>HdwCalendarBasedDueDate. </summary>
		HdwCalendarBasedDueDate,
		///<summary>HdwComment. </summary>
		HdwComment,
		///<summary>HdwCreatedBy. </summary>
		HdwCreatedBy,
		///<summary>HdwCreatedOn. </summary>
		HdwCreatedOn,
		///<summary>HdwDefectNumberSortIndex. </summary>
		HdwDefectNumberSortIndex,
		///<summary>HdwDeleted. </summary>
		HdwDeleted,
		///<summary>HdwDescription. </summary>
		HdwDescription,
		///<summary>HdwDnddescription. </summary>
		HdwDnddescription,
		///<summary>HdwDoNotDisturb. </summary>
		HdwDoNotDisturb,
		///<summary>HdwDueDate. </summary>
		HdwDueDate,
		///<summary>HdwEventsDueDate. </summary>
		HdwEventsDueDate,
		///<summary>HdwFixAfter. </summary>
		HdwFixAfter,
		///<summary>HdwHseassessment. </summary>
		HdwHseassessment,
		///<summary>HdwId. </summary>
		HdwId,
		///<summary>HdwIdReference. </summary>
		HdwIdReference,
		///<summary>HdwIsCritical. </summary>
		HdwIsCritical,
		///<summary>HdwIsSelfAssigned. </summary>
		HdwIsSelfAssigned,
		///<summary>HdwLastCompletedDate. </summary>
		HdwLastCompletedDate,
		///<summary>HdwLastEvents. </summary>
		HdwLastEvents,
		///<summary>HdwLastRevolutions. </summary>
		HdwLastRevolutions,
		///<summary>HdwLastRunningHours. </summary>
		HdwLastRunningHours,
		///<summary>HdwNo. </summary>
		HdwNo,
		///<summary>HdwNotes. </summary>
		HdwNotes,
		///<summary>HdwPassengerName. </summary>
		HdwPassengerName,
		///<summary>HdwReportedDate. </summary>
		HdwReportedDate,
		///<summary>HdwRequiredHodapproval. </summary>
		HdwRequiredHodapproval,
		///<summary>HdwRequiredOfficeApproval. </summary>
		HdwRequiredOfficeApproval,
		///<summary>HdwRescheduleCount. </summary>
		HdwRescheduleCount,
		///<summary>HdwRescheduledDate. </summary>
		HdwRescheduledDate,
		///<summary>HdwRevolutionDueDate. </summary>
		HdwRevolutionDueDate,
		///<summary>HdwRunningHoursDueDate. </summary>
		HdwRunningHoursDueDate,
		///<summary>HdwShipContact. </summary>
		HdwShipContact,
		///<summary>HdwTitle. </summary>
		HdwTitle,
		///<summary>HdwToRangeDueDate. </summary>
		HdwToRangeDueDate,
		///<summary>HdwUpdatedBy. </summary>
		HdwUpdatedBy,
		///<summary>HdwUpdatedOn. </summary>
		HdwUpdatedOn,
		///<summary>HjbId. </summary>
		HjbId,
		///<summary>HwdTechicalDefect. </summary>
		HwdTechicalDefect,
		///<summary>JalIdJobIntervalType. </summary>
		JalIdJobIntervalType,
		///<summary>JalIdScheduleBasedOn. </summary>
		JalIdScheduleBasedOn,
		///<summary>MlaIdIndicationType. </summary>
		MlaIdIndicationType,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PjcId. </summary>
		PjcId,
		///<summary>PjdId. </summary>
		PjdId,
		///<summary>PjiIdDueDateIntervalType. </summary>
		PjiIdDueDateIntervalType,
		///<summary>PjlId. </summary>
		PjlId,
		///<summary>PmsPtrId. </summary>
		PmsPtrId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PtrIdParent. </summary>
		PtrIdParent,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkIdApprover. </summary>
		RnkIdApprover,
		///<summary>RnkIdResponsibleRank. </summary>
		RnkIdResponsibleRank,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view HotelDefectWorkOrderRescheduledEntity.</summary>
	public enum HotelDefectWorkOrderRescheduledFieldIndex
	{
		///<summary>HdrActive. </summary>
		HdrActive,
		///<summary>HdrApprovedBy. </summary>
		HdrApprovedBy,
		///<summary>HdrApprovedByRoleIdentifier. </summary>
		HdrApprovedByRoleIdentifier,
		///<summary>HdrApprovedOn. </summary>
		HdrApprovedOn,
		///<summary>HdrApproverRemark. </summary>
		HdrApproverRemark,
		///<summary>HdrCreatedBy. </summary>
		HdrCreatedBy,
		///<summary>HdrCreatedOn. </summary>
		HdrCreatedOn,
		///<summary>HdrDueDate. </summary>
		HdrDueDate,
		///<summary>HdrId. </summary>
		HdrId,
		///<summary>HdrReason. </summary>
		HdrReason,
		///<summary>HdrRequestedBy. </summary>
		HdrRequestedBy,
		///<summary>HdrRequestedByRoleIdentifier. </summary>
		HdrRequestedByRoleIdentifier,
		///<summary>HdrRequestedDueDate. </summary>
		HdrRequestedDueDate,
		///<summary>HdrRequestedOn. </summary>
		HdrRequestedOn,
		///<summary>HdrRescheduledDate. </summary>
		HdrRescheduledDate,
		///<summary>HdrUpdatedBy. </summary>
		HdrUpdatedBy,
		///<summary>HdrUpdatedOn. </summary>
		HdrUpdatedOn,
		///<summary>HdwId. </summary>
		HdwId,
		///<summary>HrwId. </summary>
		HrwId,
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>PwrId. </summary>
		PwrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view HotelDefectWorkOrderSearchProjectionTypedView.</summary>
	public enum HotelDefectWorkOrderSearchProjectionFieldIndex
	{
		///<summary>CabinId. </summary>
		CabinId,
		///<summary>CabinName. </summary>
		CabinName,
		///<summary>CreatedById. </summary>
		CreatedById,
		///<summary>CreatedByName. </summary>
		CreatedByName,
		///<summary>CreatedByRoleId. </summary>
		CreatedByRoleId,
		///<summary>CreatedByRoleName. </summary>
		CreatedByRoleName,
		///<summary>CrewFirstName. </summary>
		CrewFirstName,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrewLastName. </summary>
		CrewLastName,
		///<summary>CrewMiddleName. </summary>
		CrewMiddleName,
		///<summary>DateRaised. </summary>
		DateRaised,
		///<summary>DefectDepartmentName. </summary>
		DefectDepartmentName,
		///<summary>DefectDepartmentShortCode. </summary>
		DefectDepartmentShortCode,
		///<summary>DefectDescription. </summary>
		DefectDescription,
		///<summary>DefectFixType. </summary>
		DefectFixType,
		///<summary>DefectFixTypeId. </summary>
		DefectFixTypeId,
		///<summary>DefectRemark. </summary>
		DefectRemark,
		///<summary>DemartmentName. </summary>
		DemartmentName,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>DepartmentShortCode. </summary>
		DepartmentShortCode,
		///<summary>DepId. </summary>
		DepId,
		///<summary>DndDescription. </summary>
		DndDescription,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>EquipmentName. </summary>
		EquipmentName,
		///<summary>FixAfter. </summary>
		FixAfter,
		///<summary>FrequencyDescription. </summary>
		FrequencyDescription,
		///<summary>FrequencyId. </summary>
		FrequencyId,
		///<summary>FrequencyShortCode. </summary>
		FrequencyShortCode,
		///<summary>FrequencyValue. </summary>
		FrequencyValue,
		///<summary>HdwId. </summary>
		HdwId,
		///<summary>HjbId. </summary>
		HjbId,
		///<summary>HotelDefectNumber. </summary>
		HotelDefectNumber,
		///<summary>HotelDefectNumberSortIndex. </summary>
		HotelDefectNumberSortIndex,
		///<summary>IndicationTypeId. </summary>
		IndicationTypeId,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>IsDoNotDisturb. </summary>
		IsDoNotDisturb,
		///<summary>LinkedOrdersCount. </summary>
		LinkedOrdersCount,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PmsequipmentName. </summary>
		PmsequipmentName,
		///<summary>PmsptrId. </summary>
		PmsptrId,
		///<summary>Position. </summary>
		Position,
		///<summary>Priority. </summary>
		Priority,
		///<summary>PriorityDescription. </summary>
		PriorityDescription,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>RaiseTechnicalDefect. </summary>
		RaiseTechnicalDefect,
		///<summary>ReferenceDefectId. </summary>
		ReferenceDefectId,
		///<summary>ReferenceDefectNumber. </summary>
		ReferenceDefectNumber,
		///<summary>RescheduledCount. </summary>
		RescheduledCount,
		///<summary>ResponsibleRankDescription. </summary>
		ResponsibleRankDescription,
		///<summary>ResponsibleRankShortCode. </summary>
		ResponsibleRankShortCode,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>ScheduledJobIntervalType. </summary>
		ScheduledJobIntervalType,
		///<summary>SiteTypeDescription. </summary>
		SiteTypeDescription,
		///<summary>SiteTypeId. </summary>
		SiteTypeId,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>TechnicalDefectDwoId. </summary>
		TechnicalDefectDwoId,
		///<summary>TechnicalDefectNumber. </summary>
		TechnicalDefectNumber,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>WorkDoneDate. </summary>
		WorkDoneDate,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view HotelDefectWorkorderCommentMappingEntity.</summary>
	public enum HotelDefectWorkorderCommentMappingFieldIndex
	{
		///<summary>HdwId. </summary>
		HdwId,
		///<summary>HwcComment. </summary>
		HwcComment,
		///<summary>HwcCreatedBy. </summary>
		HwcCreatedBy,
		///<summary>HwcCreatedOn. </summary>
		HwcCreatedOn,
		///<summary>HwcDeleted. </summary>
		HwcDeleted,
		///<summary>HwcId. </summary>
		HwcId,
		///<summary>HwcUpdatedBy. </summary>
		HwcUpdatedBy,
		///<summary>HwcUpdatedOn. </summary>
		HwcUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IBANRequestsHistoryEntity.</summary>
	public enum IBANRequestsHistoryFieldIndex
	{
		///<summary>IarId. </summary>
		IarId,
		///<summary>IbanvalidationStatusId. </summary>
		IbanvalidationStatusId,
		///<summary>IrhId. </summary>
		IrhId,
		///<summary>IrhRequestedById. </summary>
		IrhRequestedById,
		///<summary>IrhRequestedByName. </summary>
		IrhRequestedByName,
		///<summary>IrhRequestedOn. </summary>
		IrhRequestedOn,
		///<summary>IrhRequestSource. </summary>
		IrhRequestSource,
		///<summary>IrhRequestSourceMatchedId. </summary>
		IrhRequestSourceMatchedId,
		///<summary>IrhRequestSourceTable. </summary>
		IrhRequestSourceTable,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IHMVesselListingEntity.</summary>
	public enum IHMVesselListingFieldIndex
	{
		///<summary>Imo. </summary>
		Imo,
		///<summary>IvlCreatedBy. </summary>
		IvlCreatedBy,
		///<summary>IvlCreatedOn. </summary>
		IvlCreatedOn,
		///<summary>IvlId. </summary>
		IvlId,
		///<summary>IvlUpdatedBy. </summary>
		IvlUpdatedBy,
		///<summary>IvlUpdatedOn. </summary>
		IvlUpdatedOn,
		///<summary>LastExportDate. </summary>
		LastExportDate,
		///<summary>Office. </summary>
		Office,
		///<summary>Provider. </summary>
		Provider,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Vesselname. </summary>
		Vesselname,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view INVBatchSalesInvoiceIssueDetailsEntity.</summary>
	public enum INVBatchSalesInvoiceIssueDetailsFieldIndex
	{
		///<summary>BsiCreatedBy. </summary>
		BsiCreatedBy,
		///<summary>BsiCreatedOn. </summary>
		BsiCreatedOn,
		///<summary>BsiDescription. </summary>
		BsiDescription,
		///<summary>BsiErrorDescription. </summary>
		BsiErrorDescription,
		///<summary>BsiId. </summary>
		BsiId,
		///<summary>BsiStackTrace. </summary>
		BsiStackTrace,
		///<summary>BsiUpdatedBy. </summary>
		BsiUpdatedBy,
		///<summary>BsiUpdatedOn. </summary>
		BsiUpdatedOn,
		///<summary>BsmId. </summary>
		BsmId,
		///<summary>InvId. </summary>
		InvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TbrId. </summary>
		TbrId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view INVTaskBatchRequestEntity.</summary>
	public enum INVTaskBatchRequestFieldIndex
	{
		///<summary>BsmId. </summary>
		BsmId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TaskId. </summary>
		TaskId,
		///<summary>TbrCategory. </summary>
		TbrCategory,
		///<summary>TbrCreatedBy. </summary>
		TbrCreatedBy,
		///<summary>TbrCreatedOn. </summary>
		TbrCreatedOn,
		///<summary>TbrCreatedOnUtc. </summary>
		TbrCreatedOnUtc,
		///<summary>TbrDescription. </summary>
		TbrDescription,
		///<summary>TbrId. </summary>
		TbrId,
		///<summary>TbrUpdatedBy. </summary>
		TbrUpdatedBy,
		///<summary>TbrUpdatedOn. </summary>
		TbrUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManAcvEntity.</summary>
	public enum IncManAcvFieldIndex
	{
		///<summary>AcvCrew. </summary>
		AcvCrew,
		///<summary>AcvDeleted. </summary>
		AcvDeleted,
		///<summary>AcvFrom. </summary>
		AcvFrom,
		///<summary>AcvId. </summary>
		AcvId,
		///<summary>AcvMonth. </summary>
		AcvMonth,
		///<summary>AcvTo. </summary>
		AcvTo,
		///<summary>AcvUpdatedBy. </summary>
		AcvUpdatedBy,
		///<summary>AcvUpdatedOn. </summary>
		AcvUpdatedOn,
		///<summary>AcvVisitor. </summary>
		AcvVisitor,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManAuditLogEventTypeEntity.</summary>
	public enum IncManAuditLogEventTypeFieldIndex
	{
		///<summary>IetCreatedBy. </summary>
		IetCreatedBy,
		///<summary>IetCreatedOn. </summary>
		IetCreatedOn,
		///<summary>IetDeleted. </summary>
		IetDeleted,
		///<summary>IetId. </summary>
		IetId,
		///<summary>IetName. </summary>
		IetName,
		///<summary>IetUpdatedBy. </summary>
		IetUpdatedBy,
		///<summary>IetUpdatedOn. </summary>
		IetUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManAuditLogEntity.</summary>
	public enum IncManAuditLogFieldIndex
	{
		///<summary>IalEvent. </summary>
		IalEvent,
		///<summary>IalFieldName. </summary>
		IalFieldName,
		///<summary>IalId. </summary>
		IalId,
		///<summary>IalLog. </summary>
		IalLog,
		///<summary>IalNewValue. </summary>
		IalNewValue,
		///<summary>IalOldValue. </summary>
		IalOldValue,
		///<summary>IalUpdatedBy. </summary>
		IalUpdatedBy,
		///<summary>IalUpdatedOn. </summary>
		IalUpdatedOn,
		///<summary>IalUpdatedUtc. </summary>
		IalUpdatedUtc,
		///<summary>IetId. </summary>
		IetId,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManClassificationEntity.</summary>
	public enum IncManClassificationFieldIndex
	{
		///<summary>ImcAbbr. </summary>
		ImcAbbr,
		///<summary>ImcClass. </summary>
		ImcClass,
		///<summary>ImcDeleted. </summary>
		ImcDeleted,
		///<summary>ImcId. </summary>
		ImcId,
		///<summary>ImcReportTypeId. </summary>
		ImcReportTypeId,
		///<summary>ImcSeverity. </summary>
		ImcSeverity,
		///<summary>ImcText. </summary>
		ImcText,
		///<summary>ImcTextPax. </summary>
		ImcTextPax,
		///<summary>ImcUpdatedBy. </summary>
		ImcUpdatedBy,
		///<summary>ImcUpdatedOn. </summary>
		ImcUpdatedOn,
		///<summary>ImcVesType. </summary>
		ImcVesType,
		///<summary>ImvId. </summary>
		ImvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManDetAccReportEntity.</summary>
	public enum IncManDetAccReportFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>IdaAddress. </summary>
		IdaAddress,
		///<summary>IdaAttachments. </summary>
		IdaAttachments,
		///<summary>IdaBookNo. </summary>
		IdaBookNo,
		///<summary>IdaCompliant. </summary>
		IdaCompliant,
		///<summary>IdaCrewNotFound. </summary>
		IdaCrewNotFound,
		///<summary>IdaDate. </summary>
		IdaDate,
		///<summary>IdaDaysOff. </summary>
		IdaDaysOff,
		///<summary>IdaDob. </summary>
		IdaDob,
		///<summary>IdaDrugsAlcohol. </summary>
		IdaDrugsAlcohol,
		///<summary>IdaDrugsAlcoholRptAtt. </summary>
		IdaDrugsAlcoholRptAtt,
		///<summary>IdaEnvComments. </summary>
		IdaEnvComments,
		///<summary>IdaFirstAidDet. </summary>
		IdaFirstAidDet,
		///<summary>IdaFirstAidReq. </summary>
		IdaFirstAidReq,
		///<summary>IdaForename. </summary>
		IdaForename,
		///<summary>IdaGender. </summary>
		IdaGender,
		///<summary>IdaId. </summary>
		IdaId,
		///<summary>IdaInjuryDet. </summary>
		IdaInjuryDet,
		///<summary>IdaJobComments. </summary>
		IdaJobComments,
		///<summary>IdaJobFactors. </summary>
		IdaJobFactors,
		///<summary>IdaLightDutyDays. </summary>
		IdaLightDutyDays,
		///<summary>IdaMaritalStatus. </summary>
		IdaMaritalStatus,
		///<summary>IdaNationality. </summary>
		IdaNationality,
		///<summary>IdaNegInvolved. </summary>
		IdaNegInvolved,
		///<summary>IdaNegIvolvedDet. </summary>
		IdaNegIvolvedDet,
		///<summary>IdaOffSigned. </summary>
		IdaOffSigned,
		///<summary>IdaOffSignedDate. </summary>
		IdaOffSignedDate,
		///<summary>IdaOffSignedPort. </summary>
		IdaOffSignedPort,
		///<summary>IdaPassPortNo. </summary>
		IdaPassPortNo,
		///<summary>IdaPcn. </summary>
		IdaPcn,
		///<summary>IdaPlanninAuthbyUserId. </summary>
		IdaPlanninAuthbyUserId,
		///<summary>IdaPlanningAuthBy. </summary>
		IdaPlanningAuthBy,
		///<summary>IdaPlanningAuthByCrwIdTp. </summary>
		IdaPlanningAuthByCrwIdTp,
		///<summary>IdaPlanningAuthRank. </summary>
		IdaPlanningAuthRank,
		///<summary>IdaPlanningComments. </summary>
		IdaPlanningComments,
		///<summary>IdaPreventionComments. </summary>
		IdaPreventionComments,
		///<summary>IdaRank. </summary>
		IdaRank,
		///<summary>IdaRankName. </summary>
		IdaRankName,
		///<summary>IdaResumedWorkDate. </summary>
		IdaResumedWorkDate,
		///<summary>IdaResumedWorkImm. </summary>
		IdaResumedWorkImm,
		///<summary>IdaSupervisionLevel. </summary>
		IdaSupervisionLevel,
		///<summary>IdaSurname. </summary>
		IdaSurname,
		///<summary>IdaTrainingComments. </summary>
		IdaTrainingComments,
		///<summary>IdaTreated. </summary>
		IdaTreated,
		///<summary>IdaTreatedDate. </summary>
		IdaTreatedDate,
		///<summary>IdaTreatedPort. </summary>
		IdaTreatedPort,
		///<summary>IdaTreatmentDetails. </summary>
		IdaTreatmentDetails,
		///<summary>IdaUpdatedBy. </summary>
		IdaUpdatedBy,
		///<summary>IdaUpdatedOn. </summary>
		IdaUpdatedOn,
		///<summary>IdaUserId. </summary>
		IdaUserId,
		///<summary>IdaUserRoleId. </summary>
		IdaUserRoleId,
		///<summary>IdaVesEquipComments. </summary>
		IdaVesEquipComments,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManDetConditionEntity.</summary>
	public enum IncManDetConditionFieldIndex
	{
		///<summary>IadId. </summary>
		IadId,
		///<summary>IdcId. </summary>
		IdcId,
		///<summary>IdcValue. </summary>
		IdcValue,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManDetIncReportEntity.</summary>
	public enum IncManDetIncReportFieldIndex
	{
		///<summary>IdiDamageDesc. </summary>
		IdiDamageDesc,
		///<summary>IdiEnvironComments. </summary>
		IdiEnvironComments,
		///<summary>IdiId. </summary>
		IdiId,
		///<summary>IdiPlanningComments. </summary>
		IdiPlanningComments,
		///<summary>IdiProtestNote. </summary>
		IdiProtestNote,
		///<summary>IdiUpdatedBy. </summary>
		IdiUpdatedBy,
		///<summary>IdiUpdatedOn. </summary>
		IdiUpdatedOn,
		///<summary>IdiVesEquipComments. </summary>
		IdiVesEquipComments,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManDetIncReportInjuredPartyEntity.</summary>
	public enum IncManDetIncReportInjuredPartyFieldIndex
	{
		///<summary>IcwAccidentLocation. </summary>
		IcwAccidentLocation,
		///<summary>IcwAddress. </summary>
		IcwAddress,
		///<summary>IcwBookNo. </summary>
		IcwBookNo,
		///<summary>IcwCrewNo. </summary>
		IcwCrewNo,
		///<summary>IcwDate. </summary>
		IcwDate,
		///<summary>IcwDeleted. </summary>
		IcwDeleted,
		///<summary>IcwId. </summary>
		IcwId,
		///<summary>IcwName. </summary>
		IcwName,
		///<summary>IcwNationality. </summary>
		IcwNationality,
		///<summary>IcwOccupation. </summary>
		IcwOccupation,
		///<summary>IcwOccurrenceDetails. </summary>
		IcwOccurrenceDetails,
		///<summary>IcwPassportNo. </summary>
		IcwPassportNo,
		///<summary>IcwRank. </summary>
		IcwRank,
		///<summary>IcwStatement. </summary>
		IcwStatement,
		///<summary>IcwUpdatedBy. </summary>
		IcwUpdatedBy,
		///<summary>IcwUpdatedOn. </summary>
		IcwUpdatedOn,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManDetIncReportWitnessEntity.</summary>
	public enum IncManDetIncReportWitnessFieldIndex
	{
		///<summary>IcwAccidentLocation. </summary>
		IcwAccidentLocation,
		///<summary>IcwAddress. </summary>
		IcwAddress,
		///<summary>IcwBookNo. </summary>
		IcwBookNo,
		///<summary>IcwCrewNo. </summary>
		IcwCrewNo,
		///<summary>IcwCrwId. </summary>
		IcwCrwId,
		///<summary>IcwCrwIdTp. </summary>
		IcwCrwIdTp,
		///<summary>IcwDate. </summary>
		IcwDate,
		///<summary>IcwDeleted. </summary>
		IcwDeleted,
		///<summary>IcwForename. </summary>
		IcwForename,
		///<summary>IcwId. </summary>
		IcwId,
		///<summary>IcwInjPersonStatement. </summary>
		IcwInjPersonStatement,
		///<summary>IcwInvComments. </summary>
		IcwInvComments,
		///<summary>IcwInvUserRole. </summary>
		IcwInvUserRole,
		///<summary>IcwName. </summary>
		IcwName,
		///<summary>IcwNationality. </summary>
		IcwNationality,
		///<summary>IcwObsRaisedByUserId. </summary>
		IcwObsRaisedByUserId,
		///<summary>IcwOccupation. </summary>
		IcwOccupation,
		///<summary>IcwOccurrenceDetails. </summary>
		IcwOccurrenceDetails,
		///<summary>IcwPassportNo. </summary>
		IcwPassportNo,
		///<summary>IcwRank. </summary>
		IcwRank,
		///<summary>IcwRankName. </summary>
		IcwRankName,
		///<summary>IcwStatement. </summary>
		IcwStatement,
		///<summary>IcwSurname. </summary>
		IcwSurname,
		///<summary>IcwUpdatedBy. </summary>
		IcwUpdatedBy,
		///<summary>IcwUpdatedOn. </summary>
		IcwUpdatedOn,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManDetPassAccReportEntity.</summary>
	public enum IncManDetPassAccReportFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>IdpAccComments. </summary>
		IdpAccComments,
		///<summary>IdpAccidentCause. </summary>
		IdpAccidentCause,
		///<summary>IdpAccidentLoc. </summary>
		IdpAccidentLoc,
		///<summary>IdpAccLocation. </summary>
		IdpAccLocation,
		///<summary>IdpAccReport. </summary>
		IdpAccReport,
		///<summary>IdpAddress. </summary>
		IdpAddress,
		///<summary>IdpAlcoholConsumed. </summary>
		IdpAlcoholConsumed,
		///<summary>IdpBookingTicketNo. </summary>
		IdpBookingTicketNo,
		///<summary>IdpCabinNo. </summary>
		IdpCabinNo,
		///<summary>IdpCompanionAdd. </summary>
		IdpCompanionAdd,
		///<summary>IdpCompanionForename. </summary>
		IdpCompanionForename,
		///<summary>IdpCompanionNationality. </summary>
		IdpCompanionNationality,
		///<summary>IdpCompanionRelationShip. </summary>
		IdpCompanionRelationShip,
		///<summary>IdpCompanionSurname. </summary>
		IdpCompanionSurname,
		///<summary>IdpCompanionTeleNo. </summary>
		IdpCompanionTeleNo,
		///<summary>IdpCrewNotFound. </summary>
		IdpCrewNotFound,
		///<summary>IdpDate. </summary>
		IdpDate,
		///<summary>IdpDateofPhotos. </summary>
		IdpDateofPhotos,
		///<summary>IdpDaysOnboardShip. </summary>
		IdpDaysOnboardShip,
		///<summary>IdpDefectComments. </summary>
		IdpDefectComments,
		///<summary>IdpDir. </summary>
		IdpDir,
		///<summary>IdpDisembarkAt. </summary>
		IdpDisembarkAt,
		///<summary>IdpDisembarkDate. </summary>
		IdpDisembarkDate,
		///<summary>IdpDisembarkments. </summary>
		IdpDisembarkments,
		///<summary>IdpDisembarkPort. </summary>
		IdpDisembarkPort,
		///<summary>IdpDisembarkPortDate. </summary>
		IdpDisembarkPortDate,
		///<summary>IdpDob. </summary>
		IdpDob,
		///<summary>IdpDocRemarks. </summary>
		IdpDocRemarks,
		///<summary>IdpDoctorsDiagnosis. </summary>
		IdpDoctorsDiagnosis,
		///<summary>IdpDrugsAlcohol. </summary>
		IdpDrugsAlcohol,
		///<summary>IdpEmbarkDate. </summary>
		IdpEmbarkDate,
		///<summary>IdpEmbarkIn. </summary>
		IdpEmbarkIn,
		///<summary>IdpEquipLoc. </summary>
		IdpEquipLoc,
		///<summary>IdpFirstAidAdmin. </summary>
		IdpFirstAidAdmin,
		///<summary>IdpFirstAidPerson. </summary>
		IdpFirstAidPerson,
		///<summary>IdpForename. </summary>
		IdpForename,
		///<summary>IdpGender. </summary>
		IdpGender,
		///<summary>IdpHeight1. </summary>
		IdpHeight1,
		///<summary>IdpHeight2. </summary>
		IdpHeight2,
		///<summary>IdpHeight3. </summary>
		IdpHeight3,
		///<summary>IdpId. </summary>
		IdpId,
		///<summary>IdpIncapacityEnd. </summary>
		IdpIncapacityEnd,
		///<summary>IdpIncapacityStart. </summary>
		IdpIncapacityStart,
		///<summary>IdpInjPersonAuthPlace. </summary>
		IdpInjPersonAuthPlace,
		///<summary>IdpInjPersonCompanyTime. </summary>
		IdpInjPersonCompanyTime,
		///<summary>IdpInjPersonOnDuty. </summary>
		IdpInjPersonOnDuty,
		///<summary>IdpInjPersonPpe. </summary>
		IdpInjPersonPpe,
		///<summary>IdpInjPersonRestHours. </summary>
		IdpInjPersonRestHours,
		///<summary>IdpInjPersonSeamanNo. </summary>
		IdpInjPersonSeamanNo,
		///<summary>IdpInjPersonShipTime. </summary>
		IdpInjPersonShipTime,
		///<summary>IdpInjPersonSpecs. </summary>
		IdpInjPersonSpecs,
		///<summary>IdpInjPersonSpecsWorn. </summary>
		IdpInjPersonSpecsWorn,
		///<summary>IdpInjPersonTimeRank. </summary>
		IdpInjPersonTimeRank,
		///<summary>IdpInjPersonWorkHours. </summary>
		IdpInjPersonWorkHours,
		///<summary>IdpInjuryDet. </summary>
		IdpInjuryDet,
		///<summary>IdpInjuryDetails. </summary>
		IdpInjuryDetails,
		///<summary>IdpInjuryNature. </summary>
		IdpInjuryNature,
		///<summary>IdpInvestigationDate. </summary>
		IdpInvestigationDate,
		///<summary>IdpInvName. </summary>
		IdpInvName,
		///<summary>IdpInvRank. </summary>
		IdpInvRank,
		///<summary>IdpLogEntry. </summary>
		IdpLogEntry,
		///<summary>IdpMaritalStatus. </summary>
		IdpMaritalStatus,
		///<summary>IdpNationality. </summary>
		IdpNationality,
		///<summary>IdpNextDate. </summary>
		IdpNextDate,
		///<summary>IdpNextSeaPos. </summary>
		IdpNextSeaPos,
		///<summary>IdpNoPhotosTaken. </summary>
		IdpNoPhotosTaken,
		///<summary>IdpOccupation. </summary>
		IdpOccupation,
		///<summary>IdpPassportNo. </summary>
		IdpPassportNo,
		///<summary>IdpPcn. </summary>
		IdpPcn,
		///<summary>IdpPersonAccReported. </summary>
		IdpPersonAccReported,
		///<summary>IdpPhotosObtainedBy. </summary>
		IdpPhotosObtainedBy,
		///<summary>IdpPhotosTaken. </summary>
		IdpPhotosTaken,
		///<summary>IdpPort. </summary>
		IdpPort,
		///<summary>IdpPriorDate. </summary>
		IdpPriorDate,
		///<summary>IdpPriorSeaPos. </summary>
		IdpPriorSeaPos,
		///<summary>IdpPrognosis. </summary>
		IdpPrognosis,
		///<summary>IdpRank. </summary>
		IdpRank,
		///<summary>IdpResusEquip. </summary>
		IdpResusEquip,
		///<summary>IdpSeaPos. </summary>
		IdpSeaPos,
		///<summary>IdpShoesDesc. </summary>
		IdpShoesDesc,
		///<summary>IdpShoreDocAdd. </summary>
		IdpShoreDocAdd,
		///<summary>IdpShoreDoctor. </summary>
		IdpShoreDoctor,
		///<summary>IdpStabilisers. </summary>
		IdpStabilisers,
		///<summary>IdpState. </summary>
		IdpState,
		///<summary>IdpSupervisor. </summary>
		IdpSupervisor,
		///<summary>IdpSupervisorRank. </summary>
		IdpSupervisorRank,
		///<summary>IdpSurname. </summary>
		IdpSurname,
		///<summary>IdpTeleNo. </summary>
		IdpTeleNo,
		///<summary>IdpTestResults. </summary>
		IdpTestResults,
		///<summary>IdpTimeInRank. </summary>
		IdpTimeInRank,
		///<summary>IdpTimeWithCompany. </summary>
		IdpTimeWithCompany,
		///<summary>IdpTravelAgent. </summary>
		IdpTravelAgent,
		///<summary>IdpTreatmentDesc. </summary>
		IdpTreatmentDesc,
		///<summary>IdpUpdatedBy. </summary>
		IdpUpdatedBy,
		///<summary>IdpUpdatedOn. </summary>
		IdpUpdatedOn,
		///<summary>IdpVesselMovement. </summary>
		IdpVesselMovement,
		///<summary>IdpVisits. </summary>
		IdpVisits,
		///<summary>IdpWindDir. </summary>
		IdpWindDir,
		///<summary>IdpWindForce. </summary>
		IdpWindForce,
		///<summary>IdpXrays. </summary>
		IdpXrays,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManEvaluationEntity.</summary>
	public enum IncManEvaluationFieldIndex
	{
		///<summary>IadId. </summary>
		IadId,
		///<summary>IaeActionPerfBy. </summary>
		IaeActionPerfBy,
		///<summary>IaeActionPerfByName. </summary>
		IaeActionPerfByName,
		///<summary>IaeActionTaken. </summary>
		IaeActionTaken,
		///<summary>IaeActionTakenSpecify. </summary>
		IaeActionTakenSpecify,
		///<summary>IaeActionToBeTaken. </summary>
		IaeActionToBeTaken,
		///<summary>IaeAssignTo. </summary>
		IaeAssignTo,
		///<summary>IaeAssignToName. </summary>
		IaeAssignToName,
		///<summary>IaeClosedByCrewRankId. </summary>
		IaeClosedByCrewRankId,
		///<summary>IaeClosedByCrwIdTp. </summary>
		IaeClosedByCrwIdTp,
		///<summary>IaeClosedByFirstName. </summary>
		IaeClosedByFirstName,
		///<summary>IaeClosedByLastName. </summary>
		IaeClosedByLastName,
		///<summary>IaeClosedByRoleId. </summary>
		IaeClosedByRoleId,
		///<summary>IaeClosedByThirdPartyPosition. </summary>
		IaeClosedByThirdPartyPosition,
		///<summary>IaeClosedByUserId. </summary>
		IaeClosedByUserId,
		///<summary>IaeClosure. </summary>
		IaeClosure,
		///<summary>IaeClosureDate. </summary>
		IaeClosureDate,
		///<summary>IaeCorrActionDesc. </summary>
		IaeCorrActionDesc,
		///<summary>IaeCreatedDate. </summary>
		IaeCreatedDate,
		///<summary>IaeDate. </summary>
		IaeDate,
		///<summary>IaeDeleted. </summary>
		IaeDeleted,
		///<summary>IaeDueDate. </summary>
		IaeDueDate,
		///<summary>IaeId. </summary>
		IaeId,
		///<summary>IaePreventative. </summary>
		IaePreventative,
		///<summary>IaeRoleId. </summary>
		IaeRoleId,
		///<summary>IaeSpecify. </summary>
		IaeSpecify,
		///<summary>IaeSystem. </summary>
		IaeSystem,
		///<summary>IaeText. </summary>
		IaeText,
		///<summary>IaeThirdPartyPosition. </summary>
		IaeThirdPartyPosition,
		///<summary>IaeType. </summary>
		IaeType,
		///<summary>IaeUpdatedBy. </summary>
		IaeUpdatedBy,
		///<summary>IaeUpdatedOn. </summary>
		IaeUpdatedOn,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VlkIdClosedByResponsibility. </summary>
		VlkIdClosedByResponsibility,
		///<summary>VlkIdResponsibility. </summary>
		VlkIdResponsibility,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManHazoccAttributeDetailEntity.</summary>
	public enum IncManHazoccAttributeDetailFieldIndex
	{
		///<summary>IadId. </summary>
		IadId,
		///<summary>IhaAttributeValueBit. </summary>
		IhaAttributeValueBit,
		///<summary>IhaAttributeValueDateTime. </summary>
		IhaAttributeValueDateTime,
		///<summary>IhaAttributeValueNumeric. </summary>
		IhaAttributeValueNumeric,
		///<summary>IhaAttributeValueText. </summary>
		IhaAttributeValueText,
		///<summary>IhaCreatedBy. </summary>
		IhaCreatedBy,
		///<summary>IhaCreatedOn. </summary>
		IhaCreatedOn,
		///<summary>IhaId. </summary>
		IhaId,
		///<summary>IhaIsDeleted. </summary>
		IhaIsDeleted,
		///<summary>IhaRemarks. </summary>
		IhaRemarks,
		///<summary>IhaUpdatedBy. </summary>
		IhaUpdatedBy,
		///<summary>IhaUpdatedOn. </summary>
		IhaUpdatedOn,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManNotificationEntity.</summary>
	public enum IncManNotificationFieldIndex
	{
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>InnComments. </summary>
		InnComments,
		///<summary>InnCompany. </summary>
		InnCompany,
		///<summary>InnDateAdv. </summary>
		InnDateAdv,
		///<summary>InnDateClosed. </summary>
		InnDateClosed,
		///<summary>InnDeleted. </summary>
		InnDeleted,
		///<summary>InnId. </summary>
		InnId,
		///<summary>InnNotificationBy. </summary>
		InnNotificationBy,
		///<summary>InnUpdatedBy. </summary>
		InnUpdatedBy,
		///<summary>InnUpdatedOn. </summary>
		InnUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManReportEntity.</summary>
	public enum IncManReportFieldIndex
	{
		///<summary>AppId. </summary>
		AppId,
		///<summary>ChtId. </summary>
		ChtId,
		///<summary>Classification. </summary>
		Classification,
		///<summary>Damage. </summary>
		Damage,
		///<summary>EfhId. </summary>
		EfhId,
		///<summary>FleetManager. </summary>
		FleetManager,
		///<summary>ID. </summary>
		ID,
		///<summary>ImcId. </summary>
		ImcId,
		///<summary>ImdId. </summary>
		ImdId,
		///<summary>ImrAccComments. </summary>
		ImrAccComments,
		///<summary>ImrAccess. </summary>
		ImrAccess,
		///<summary>ImrActionTaken. </summary>
		ImrActionTaken,
		///<summary>ImrActivityPerformedId. </summary>
		ImrActivityPerformedId,
		///<summary>ImrAdditionalInfo. </summary>
		ImrAdditionalInfo,
		///<summary>ImrAreaSupervisor. </summary>
		ImrAreaSupervisor,
		///<summary>ImrAreaSupervisorCrwIdTp. </summary>
		ImrAreaSupervisorCrwIdTp,
		///<summary>ImrAreaSupervisorName. </summary>
		ImrAreaSupervisorName,
		///<summary>ImrAreaSupervisorRank. </summary>
		ImrAreaSupervisorRank,
		///<summary>ImrAreaSupervisorRankName. </summary>
		ImrAreaSupervisorRankName,
		///<summary>ImrAreaSupervisorRoleId. </summary>
		ImrAreaSupervisorRoleId,
		///<summary>ImrAreaSupervisorUserId. </summary>
		ImrAreaSupervisorUserId,
		///<summary>ImrAshore. </summary>
		ImrAshore,
		///<summary>ImrAtSea. </summary>
		ImrAtSea,
		///<summary>ImrBody. </summary>
		ImrBody,
		///<summary>ImrCauseAcc. </summary>
		ImrCauseAcc,
		///<summary>ImrCloseDate. </summary>
		ImrCloseDate,
		///<summary>ImrCollisionStationary. </summary>
		ImrCollisionStationary,
		///<summary>ImrCreatedBy. </summary>
		ImrCreatedBy,
		///<summary>ImrCreatedOn. </summary>
		ImrCreatedOn,
		///<summary>ImrCrewNo. </summary>
		ImrCrewNo,
		///<summary>ImrCrsId. </summary>
		ImrCrsId,
		///<summary>ImrCrwForename. </summary>
		ImrCrwForename,
		///<summary>ImrCrwId. </summary>
		ImrCrwId,
		///<summary>ImrCrwIdTp. </summary>
		ImrCrwIdTp,
		///<summary>ImrCrwSurname. </summary>
		ImrCrwSurname,
		///<summary>ImrDamage. </summary>
		ImrDamage,
		///<summary>ImrDamaged. </summary>
		ImrDamaged,
		///<summary>ImrDamagedThirdParty. </summary>
		ImrDamagedThirdParty,
		///<summary>ImrDamagedThirdPartyDesc. </summary>
		ImrDamagedThirdPartyDesc,
		///<summary>ImrDaylight. </summary>
		ImrDaylight,
		///<summary>ImrDeckOther. </summary>
		ImrDeckOther,
		///<summary>ImrDeckSurface. </summary>
		ImrDeckSurface,
		///<summary>ImrDeleted. </summary>
		ImrDeleted,
		///<summary>ImrDepart. </summary>
		ImrDepart,
		///<summary>ImrDetailedRpt. </summary>
		ImrDetailedRpt,
		///<summary>ImrDetailedRptId. </summary>
		ImrDetailedRptId,
		///<summary>ImrDirSubAct. </summary>
		ImrDirSubAct,
		///<summary>ImrDirSubCond. </summary>
		ImrDirSubCond,
		///<summary>ImrDockName. </summary>
		ImrDockName,
		///<summary>ImrDrugsFactor. </summary>
		ImrDrugsFactor,
		///<summary>ImrEquipment. </summary>
		ImrEquipment,
		///<summary>ImrEquipmentType. </summary>
		ImrEquipmentType,
		///<summary>ImrFacNo. </summary>
		ImrFacNo,
		///<summary>ImrFacYn. </summary>
		ImrFacYn,
		///<summary>ImrFatNo. </summary>
		ImrFatNo,
		///<summary>ImrFatYn. </summary>
		ImrFatYn,
		///<summary>ImrFleetManager. </summary>
		ImrFleetManager,
		///<summary>ImrFleetmanagerComments. </summary>
		ImrFleetmanagerComments,
		///<summary>ImrFleetManagerDate. </summary>
		ImrFleetManagerDate,
		///<summary>ImrHouseKeeping. </summary>
		ImrHouseKeeping,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>ImrIncAct. </summary>
		ImrIncAct,
		///<summary>ImrIncAnal. </summary>
		ImrIncAnal,
		///<summary>ImrIncDate. </summary>
		ImrIncDate,
		///<summary>ImrIncDesc. </summary>
		ImrIncDesc,
		///<summary>ImrIncEnv. </summary>
		ImrIncEnv,
		///<summary>ImrIncRisk. </summary>
		ImrIncRisk,
		///<summary>ImrIncSign. </summary>
		ImrIncSign,
		///<summary>ImrInjPerCompany. </summary>
		ImrInjPerCompany,
		///<summary>ImrInjPerOccupation. </summary>
		ImrInjPerOccupation,
		///<summary>ImrInvAnal. </summary>
		ImrInvAnal,
		///<summary>ImrInvDate. </summary>
		ImrInvDate,
		///<summary>ImrInvestigateRankName. </summary>
		ImrInvestigateRankName,
		///<summary>ImrInvName. </summary>
		ImrInvName,
		///<summary>ImrInvRank. </summary>
		ImrInvRank,
		///<summary>ImrInvRisk. </summary>
		ImrInvRisk,
		///<summary>ImrInvUserRoleId. </summary>
		ImrInvUserRoleId,
		///<summary>ImrIsAnonymousSubmission. </summary>
		ImrIsAnonymousSubmission,
		///<summary>ImrIsEquipFailure. </summary>
		ImrIsEquipFailure,
		///<summary>ImrLatitudeDegrees. </summary>
		ImrLatitudeDegrees,
		///<summary>ImrLatitudeInd. </summary>
		ImrLatitudeInd,
		///<summary>ImrLatitudeMin. </summary>
		ImrLatitudeMin,
		///<summary>ImrLighting. </summary>
		ImrLighting,
		///<summary>ImrLocationId. </summary>
		ImrLocationId,
		///<summary>ImrLocationName. </summary>
		ImrLocationName,
		///<summary>ImrLogBookDate. </summary>
		ImrLogBookDate,
		///<summary>ImrLongDegrees. </summary>
		ImrLongDegrees,
		///<summary>ImrLongInd. </summary>
		ImrLongInd,
		///<summary>ImrLongMin. </summary>
		ImrLongMin,
		///<summary>ImrLtiNo. </summary>
		ImrLtiNo,
		///<summary>ImrLtiYn. </summary>
		ImrLtiYn,
		///<summary>ImrMajInc. </summary>
		ImrMajInc,
		///<summary>ImrManeuver. </summary>
		ImrManeuver,
		///<summary>ImrMaster. </summary>
		ImrMaster,
		///<summary>ImrMinInc. </summary>
		ImrMinInc,
		///<summary>ImrMsq. </summary>
		ImrMsq,
		///<summary>ImrMsqComments. </summary>
		ImrMsqComments,
		///<summary>ImrMsqDate. </summary>
		ImrMsqDate,
		///<summary>ImrMtcNo. </summary>
		ImrMtcNo,
		///<summary>ImrMtcYn. </summary>
		ImrMtcYn,
		///<summary>ImrNatInj. </summary>
		ImrNatInj,
		///<summary>ImrNicNo. </summary>
		ImrNicNo,
		///<summary>ImrNicYn. </summary>
		ImrNicYn,
		///<summary>ImrNmoperation. </summary>
		ImrNmoperation,
		///<summary>ImrNotifClosedDate. </summary>
		ImrNotifClosedDate,
		///<summary>ImrObsRaisedBy. </summary>
		ImrObsRaisedBy,
		///<summary>ImrObsRaisedByCrwIdTp. </summary>
		ImrObsRaisedByCrwIdTp,
		///<summary>ImrObsRaisedByName. </summary>
		ImrObsRaisedByName,
		///<summary>ImrObsRaisedByRank. </summary>
		ImrObsRaisedByRank,
		///<summary>ImrObsRaisedByRankName. </summary>
		ImrObsRaisedByRankName,
		///<summary>ImrObsRaisedByUserId. </summary>
		ImrObsRaisedByUserId,
		///<summary>ImrOffRefNo. </summary>
		ImrOffRefNo,
		///<summary>ImrOilLtrsDeck. </summary>
		ImrOilLtrsDeck,
		///<summary>ImrOilLtrsSea. </summary>
		ImrOilLtrsSea,
		///<summary>ImrParent. </summary>
		ImrParent,
		///<summary>ImrPaxDuty. </summary>
		ImrPaxDuty,
		///<summary>ImrPitchRoll. </summary>
		ImrPitchRoll,
		///<summary>ImrPlaceAcc. </summary>
		ImrPlaceAcc,
		///<summary>ImrPolutionDeck. </summary>
		ImrPolutionDeck,
		///<summary>ImrPolutionSea. </summary>
		ImrPolutionSea,
		///<summary>ImrPort. </summary>
		ImrPort,
		///<summary>ImrPosConseq. </summary>
		ImrPosConseq,
		///<summary>ImrPosition. </summary>
		ImrPosition,
		///<summary>ImrPotentialSev. </summary>
		ImrPotentialSev,
		///<summary>ImrRaisedBy. </summary>
		ImrRaisedBy,
		///<summary>ImrRaisedByName. </summary>
		ImrRaisedByName,
		///<summary>ImrRank. </summary>
		ImrRank,
		///<summary>ImrRankName. </summary>
		ImrRankName,
		///<summary>ImrReoAuth. </summary>
		ImrReoAuth,
		///<summary>ImrReoComments. </summary>
		ImrReoComments,
		///<summary>ImrRepDate. </summary>
		ImrRepDate,
		///<summary>ImrReportedTo. </summary>
		ImrReportedTo,
		///<summary>ImrReportedToCrwIdTp. </summary>
		ImrReportedToCrwIdTp,
		///<summary>ImrReportedToName. </summary>
		ImrReportedToName,
		///<summary>ImrReportedToUserId. </summary>
		ImrReportedToUserId,
		///<summary>ImrReportTitle. </summary>
		ImrReportTitle,
		///<summary>ImrResponsibleRole. </summary>
		ImrResponsibleRole,
		///<summary>ImrRootConManFail. </summary>
		ImrRootConManFail,
		///<summary>ImrRootHumFact. </summary>
		ImrRootHumFact,
		///<summary>ImrRootJobFact. </summary>
		ImrRootJobFact,
		///<summary>ImrRwcNo. </summary>
		ImrRwcNo,
		///<summary>ImrRwcYn. </summary>
		ImrRwcYn,
		///<summary>ImrSafety. </summary>
		ImrSafety,
		///<summary>ImrSeaOther. </summary>
		ImrSeaOther,
		///<summary>ImrSecNo. </summary>
		ImrSecNo,
		///<summary>ImrSecYn. </summary>
		ImrSecYn,
		///<summary>ImrShipLocation. </summary>
		ImrShipLocation,
		///<summary>ImrShipLocationOther. </summary>
		ImrShipLocationOther,
		///<summary>ImrShipMotion. </summary>
		ImrShipMotion,
		///<summary>ImrShipOperation. </summary>
		ImrShipOperation,
		///<summary>ImrShipRefNo. </summary>
		ImrShipRefNo,
		///<summary>ImrSolmelixDate. </summary>
		ImrSolmelixDate,
		///<summary>ImrSubActsComment. </summary>
		ImrSubActsComment,
		///<summary>ImrSubCondsComment. </summary>
		ImrSubCondsComment,
		///<summary>ImrSwellDirection. </summary>
		ImrSwellDirection,
		///<summary>ImrSwellHeight. </summary>
		ImrSwellHeight,
		///<summary>ImrSwellLength. </summary>
		ImrSwellLength,
		///<summary>ImrText. </summary>
		ImrText,
		///<summary>ImrTypeAcc. </summary>
		ImrTypeAcc,
		///<summary>ImrTypeInj. </summary>
		ImrTypeInj,
		///<summary>ImrUpdatedBy. </summary>
		ImrUpdatedBy,
		///<summary>ImrUpdatedOn. </summary>
		ImrUpdatedOn,
		///<summary>ImrUserCompeted. </summary>
		ImrUserCompeted,
		///<summary>ImrVentilation. </summary>
		ImrVentilation,
		///<summary>ImrWaves. </summary>
		ImrWaves,
		///<summary>ImrWeather. </summary>
		ImrWeather,
		///<summary>ImrWindDirection. </summary>
		ImrWindDirection,
		///<summary>ImrWindForce. </summary>
		ImrWindForce,
		///<summary>ImrWorkRelated. </summary>
		ImrWorkRelated,
		///<summary>ImsId. </summary>
		ImsId,
		///<summary>ImvId. </summary>
		ImvId,
		///<summary>MasterSyncUserId. </summary>
		MasterSyncUserId,
		///<summary>ObservationRaisedBy. </summary>
		ObservationRaisedBy,
		///<summary>Port. </summary>
		Port,
		///<summary>ReportedTo. </summary>
		ReportedTo,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Type. </summary>
		Type,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManReportRuleEntity.</summary>
	public enum IncManReportRuleFieldIndex
	{
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SmvCreatedBy. </summary>
		SmvCreatedBy,
		///<summary>SmvCreatedOn. </summary>
		SmvCreatedOn,
		///<summary>SmvDeleted. </summary>
		SmvDeleted,
		///<summary>SmvId. </summary>
		SmvId,
		///<summary>SmvUpdatedBy. </summary>
		SmvUpdatedBy,
		///<summary>SmvUpdatedOn. </summary>
		SmvUpdatedOn,
		///<summary>VrzId. </summary>
		VrzId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManReportSummaryListTypedView.</summary>
	public enum IncManReportSummaryListFieldIndex
	{
		///<summary>ImcId. </summary>
		ImcId,
		///<summary>ImdId. </summary>
		ImdId,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>ImrIncDate. </summary>
		ImrIncDate,
		///<summary>ImrRepDate. </summary>
		ImrRepDate,
		///<summary>ImsId. </summary>
		ImsId,
		///<summary>ImvId. </summary>
		ImvId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesName. </summary>
		VesName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManReportTypeEntity.</summary>
	public enum IncManReportTypeFieldIndex
	{
		///<summary>ImdDeleted. </summary>
		ImdDeleted,
		///<summary>ImdEformId. </summary>
		ImdEformId,
		///<summary>ImdEnableLinkChildReport. </summary>
		ImdEnableLinkChildReport,
		///<summary>ImdEuipRequired. </summary>
		ImdEuipRequired,
		///<summary>ImdHelp. </summary>
		ImdHelp,
		///<summary>ImdId. </summary>
		ImdId,
		///<summary>ImdLongDesc. </summary>
		ImdLongDesc,
		///<summary>ImdOrder. </summary>
		ImdOrder,
		///<summary>ImdOther. </summary>
		ImdOther,
		///<summary>ImdParent. </summary>
		ImdParent,
		///<summary>ImdRepType. </summary>
		ImdRepType,
		///<summary>ImdUpdatedBy. </summary>
		ImdUpdatedBy,
		///<summary>ImdUpdatedOn. </summary>
		ImdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManReportTypeStatusExclusionEntity.</summary>
	public enum IncManReportTypeStatusExclusionFieldIndex
	{
		///<summary>ImdId. </summary>
		ImdId,
		///<summary>ImsId. </summary>
		ImsId,
		///<summary>ImyId. </summary>
		ImyId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManReportVisitEntity.</summary>
	public enum IncManReportVisitFieldIndex
	{
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>ImvDeleted. </summary>
		ImvDeleted,
		///<summary>ImvId. </summary>
		ImvId,
		///<summary>ImvUpdateBy. </summary>
		ImvUpdateBy,
		///<summary>ImvUpdatedOn. </summary>
		ImvUpdatedOn,
		///<summary>ImvVisitNo. </summary>
		ImvVisitNo,
		///<summary>ImvVisitOn. </summary>
		ImvVisitOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManReportsOtherEntity.</summary>
	public enum IncManReportsOtherFieldIndex
	{
		///<summary>EfhId. </summary>
		EfhId,
		///<summary>ImdId. </summary>
		ImdId,
		///<summary>ImrId. </summary>
		ImrId,
		///<summary>ImwDeleted. </summary>
		ImwDeleted,
		///<summary>ImwId. </summary>
		ImwId,
		///<summary>ImwNationality. </summary>
		ImwNationality,
		///<summary>ImwRank. </summary>
		ImwRank,
		///<summary>ImwRefNo. </summary>
		ImwRefNo,
		///<summary>ImwUpdatedBy. </summary>
		ImwUpdatedBy,
		///<summary>ImwUpdatedOn. </summary>
		ImwUpdatedOn,
		///<summary>ImwWitness. </summary>
		ImwWitness,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManSeverityDescriptionEntity.</summary>
	public enum IncManSeverityDescriptionFieldIndex
	{
		///<summary>ImcId. </summary>
		ImcId,
		///<summary>ImhDefault. </summary>
		ImhDefault,
		///<summary>ImhDeleted. </summary>
		ImhDeleted,
		///<summary>ImhDesc. </summary>
		ImhDesc,
		///<summary>ImhId. </summary>
		ImhId,
		///<summary>ImhUpdatedBy. </summary>
		ImhUpdatedBy,
		///<summary>ImhUpdatedOn. </summary>
		ImhUpdatedOn,
		///<summary>ImvId. </summary>
		ImvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManSeverityEntity.</summary>
	public enum IncManSeverityFieldIndex
	{
		///<summary>ImvDeleted. </summary>
		ImvDeleted,
		///<summary>ImvDescription. </summary>
		ImvDescription,
		///<summary>ImvId. </summary>
		ImvId,
		///<summary>ImvObservationSeverity. </summary>
		ImvObservationSeverity,
		///<summary>ImvOrder. </summary>
		ImvOrder,
		///<summary>ImvSeverity. </summary>
		ImvSeverity,
		///<summary>ImvUpdatedBy. </summary>
		ImvUpdatedBy,
		///<summary>ImvUpdatedOn. </summary>
		ImvUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManStatAnalEntity.</summary>
	public enum IncManStatAnalFieldIndex
	{
		///<summary>IadAbbr. </summary>
		IadAbbr,
		///<summary>IadAddit. </summary>
		IadAddit,
		///<summary>IadDeleted. </summary>
		IadDeleted,
		///<summary>IadDescr. </summary>
		IadDescr,
		///<summary>IadDevision. </summary>
		IadDevision,
		///<summary>IadId. </summary>
		IadId,
		///<summary>IadLngDescr. </summary>
		IadLngDescr,
		///<summary>IadOrder. </summary>
		IadOrder,
		///<summary>IadReportTypeId. </summary>
		IadReportTypeId,
		///<summary>IadUpdatedBy. </summary>
		IadUpdatedBy,
		///<summary>IadUpdatedOn. </summary>
		IadUpdatedOn,
		///<summary>IdaHint. </summary>
		IdaHint,
		///<summary>IdaParent. </summary>
		IdaParent,
		///<summary>ImdId. </summary>
		ImdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManStatusEntity.</summary>
	public enum IncManStatusFieldIndex
	{
		///<summary>ImsDeleted. </summary>
		ImsDeleted,
		///<summary>ImsId. </summary>
		ImsId,
		///<summary>ImsOrder. </summary>
		ImsOrder,
		///<summary>ImsRestricted. </summary>
		ImsRestricted,
		///<summary>ImsStatus. </summary>
		ImsStatus,
		///<summary>ImsStatusCode. </summary>
		ImsStatusCode,
		///<summary>ImsUpdatedBy. </summary>
		ImsUpdatedBy,
		///<summary>ImsUpdatedOn. </summary>
		ImsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncManVRuleEntity.</summary>
	public enum IncManVRuleFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VrzCreatedBy. </summary>
		VrzCreatedBy,
		///<summary>VrzCreatedOn. </summary>
		VrzCreatedOn,
		///<summary>VrzDesc. </summary>
		VrzDesc,
		///<summary>VrzIconUrl. </summary>
		VrzIconUrl,
		///<summary>VrzId. </summary>
		VrzId,
		///<summary>VrzIsCancelled. </summary>
		VrzIsCancelled,
		///<summary>VrzName. </summary>
		VrzName,
		///<summary>VrzUpdatedBy. </summary>
		VrzUpdatedBy,
		///<summary>VrzUpdatedOn. </summary>
		VrzUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncidentEntity.</summary>
	public enum IncidentFieldIndex
	{
		///<summary>DocumentKey. </summary>
		DocumentKey,
		///<summary>ElementKey. </summary>
		ElementKey,
		///<summary>InspectorComments. </summary>
		InspectorComments,
		///<summary>InspectorObservations. </summary>
		InspectorObservations,
		///<summary>OperatorCommentsInitial. </summary>
		OperatorCommentsInitial,
		///<summary>OperatorCommentsSubsequent. </summary>
		OperatorCommentsSubsequent,
		///<summary>QuestionNum. </summary>
		QuestionNum,
		///<summary>ResponseData. </summary>
		ResponseData,
		///<summary>ResponseDataType. </summary>
		ResponseDataType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SireYesNoNotSeen. </summary>
		SireYesNoNotSeen,
		///<summary>UploadedOn. </summary>
		UploadedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view IncidentsDimensionEntity.</summary>
	public enum IncidentsDimensionFieldIndex
	{
		///<summary>AcceptStatus. </summary>
		AcceptStatus,
		///<summary>ChapterEight. </summary>
		ChapterEight,
		///<summary>Classification. </summary>
		Classification,
		///<summary>ClassificationSociety. </summary>
		ClassificationSociety,
		///<summary>Client. </summary>
		Client,
		///<summary>Country. </summary>
		Country,
		///<summary>Created. </summary>
		Created,
		///<summary>DocumentKey. </summary>
		DocumentKey,
		///<summary>DocumentType. </summary>
		DocumentType,
		///<summary>Dwt. </summary>
		Dwt,
		///<summary>Flag. </summary>
		Flag,
		///<summary>HullType. </summary>
		HullType,
		///<summary>Imo. </summary>
		Imo,
		///<summary>InspectingCompany. </summary>
		InspectingCompany,
		///<summary>InspectionDate. </summary>
		InspectionDate,
		///<summary>InspectionOperation. </summary>
		InspectionOperation,
		///<summary>InspectorName. </summary>
		InspectorName,
		///<summary>Mso. </summary>
		Mso,
		///<summary>Nationality2ndOfficer. </summary>
		Nationality2ndOfficer,
		///<summary>NationalityChiefEngineer. </summary>
		NationalityChiefEngineer,
		///<summary>NationalityChiefOfficer. </summary>
		NationalityChiefOfficer,
		///<summary>Office. </summary>
		Office,
		///<summary>OilMajor. </summary>
		OilMajor,
		///<summary>OperatingCompany. </summary>
		OperatingCompany,
		///<summary>Port. </summary>
		Port,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Status. </summary>
		Status,
		///<summary>UploadDate. </summary>
		UploadDate,
		///<summary>UploadedOn. </summary>
		UploadedOn,
		///<summary>UploadId. </summary>
		UploadId,
		///<summary>Version. </summary>
		Version,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>YearBuilt. </summary>
		YearBuilt,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InspectionActionLogEntity.</summary>
	public enum InspectionActionLogFieldIndex
	{
		///<summary>DacActDate. </summary>
		DacActDate,
		///<summary>DacAction. </summary>
		DacAction,
		///<summary>DacClear. </summary>
		DacClear,
		///<summary>DacDeleted. </summary>
		DacDeleted,
		///<summary>DacId. </summary>
		DacId,
		///<summary>DacUpdatedBy. </summary>
		DacUpdatedBy,
		///<summary>DacUpdatedOn. </summary>
		DacUpdatedOn,
		///<summary>DacUserId. </summary>
		DacUserId,
		///<summary>DefId. </summary>
		DefId,
		///<summary>DwoId. </summary>
		DwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VstId. </summary>
		VstId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceDetailEntity.</summary>
	public enum InvoiceDetailFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>AuoShortCode. </summary>
		AuoShortCode,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>FahId. </summary>
		FahId,
		///<summary>FarId. </summary>
		FarId,
		///<summary>IndAmountBase. </summary>
		IndAmountBase,
		///<summary>IndAmountCurr. </summary>
		IndAmountCurr,
		///<summary>IndAmountEuro. </summary>
		IndAmountEuro,
		///<summary>IndAmountGrpCurr. </summary>
		IndAmountGrpCurr,
		///<summary>IndAmountLocal. </summary>
		IndAmountLocal,
		///<summary>IndAmountUsd. </summary>
		IndAmountUsd,
		///<summary>IndAuxGen1. </summary>
		IndAuxGen1,
		///<summary>IndAuxgen2. </summary>
		IndAuxgen2,
		///<summary>IndAuxgen3. </summary>
		IndAuxgen3,
		///<summary>IndAuxVessel. </summary>
		IndAuxVessel,
		///<summary>IndClaims. </summary>
		IndClaims,
		///<summary>IndExcludeFromFixedasset. </summary>
		IndExcludeFromFixedasset,
		///<summary>IndGoodsOrServicesIndicator. </summary>
		IndGoodsOrServicesIndicator,
		///<summary>IndHasRecoveryLines. </summary>
		IndHasRecoveryLines,
		///<summary>IndHfmc1. </summary>
		IndHfmc1,
		///<summary>IndHfmc3. </summary>
		IndHfmc3,
		///<summary>IndId. </summary>
		IndId,
		///<summary>IndLineCoyId. </summary>
		IndLineCoyId,
		///<summary>IndNationality. </summary>
		IndNationality,
		///<summary>IndPoaccType. </summary>
		IndPoaccType,
		///<summary>IndRank. </summary>
		IndRank,
		///<summary>IndRechargeCode. </summary>
		IndRechargeCode,
		///<summary>IndRechargeType. </summary>
		IndRechargeType,
		///<summary>IndRecNo. </summary>
		IndRecNo,
		///<summary>IndRef. </summary>
		IndRef,
		///<summary>IndSeasonal. </summary>
		IndSeasonal,
		///<summary>IndTaxAmount. </summary>
		IndTaxAmount,
		///<summary>IndTaxCode. </summary>
		IndTaxCode,
		///<summary>IndText1. </summary>
		IndText1,
		///<summary>IndText2. </summary>
		IndText2,
		///<summary>IndUpdatedBy. </summary>
		IndUpdatedBy,
		///<summary>IndUpdatedOn. </summary>
		IndUpdatedOn,
		///<summary>IndVatable. </summary>
		IndVatable,
		///<summary>IndVessel. </summary>
		IndVessel,
		///<summary>IndVoyCode. </summary>
		IndVoyCode,
		///<summary>InhVoucher. </summary>
		InhVoucher,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceDetailRechargeEntity.</summary>
	public enum InvoiceDetailRechargeFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>AuoShortCode. </summary>
		AuoShortCode,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DateEntered. </summary>
		DateEntered,
		///<summary>IdrId. </summary>
		IdrId,
		///<summary>IdrRechargeCode. </summary>
		IdrRechargeCode,
		///<summary>IdrRechargeType. </summary>
		IdrRechargeType,
		///<summary>IdrRecoverFromCmpId. </summary>
		IdrRecoverFromCmpId,
		///<summary>IndAmountBase. </summary>
		IndAmountBase,
		///<summary>IndAmountCurr. </summary>
		IndAmountCurr,
		///<summary>IndAuxGen1. </summary>
		IndAuxGen1,
		///<summary>IndAuxgen2. </summary>
		IndAuxgen2,
		///<summary>IndAuxgen3. </summary>
		IndAuxgen3,
		///<summary>IndAuxVessel. </summary>
		IndAuxVessel,
		///<summary>IndClaims. </summary>
		IndClaims,
		///<summary>IndHfmc1. </summary>
		IndHfmc1,
		///<summary>IndHfmc3. </summary>
		IndHfmc3,
		///<summary>IndId. </summary>
		IndId,
		///<summary>IndNationality. </summary>
		IndNationality,
		///<summary>IndPoaccType. </summary>
		IndPoaccType,
		///<summary>IndRank. </summary>
		IndRank,
		///<summary>IndSeasonal. </summary>
		IndSeasonal,
		///<summary>IndText2. </summary>
		IndText2,
		///<summary>IndVatable. </summary>
		IndVatable,
		///<summary>IndVessel. </summary>
		IndVessel,
		///<summary>LineItemQty. </summary>
		LineItemQty,
		///<summary>LineItemRate. </summary>
		LineItemRate,
		///<summary>LineItemUom. </summary>
		LineItemUom,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceDetailTemporaryEntity.</summary>
	public enum InvoiceDetailTemporaryFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DiscountAmount. </summary>
		DiscountAmount,
		///<summary>DiscountPercentage. </summary>
		DiscountPercentage,
		///<summary>GoodsOrServicesIndicator. </summary>
		GoodsOrServicesIndicator,
		///<summary>InvId. </summary>
		InvId,
		///<summary>Invline. </summary>
		Invline,
		///<summary>LineItemBase. </summary>
		LineItemBase,
		///<summary>LineItemDate. </summary>
		LineItemDate,
		///<summary>LineItemDesc. </summary>
		LineItemDesc,
		///<summary>LineItemEur. </summary>
		LineItemEur,
		///<summary>LineItemHcur. </summary>
		LineItemHcur,
		///<summary>LineItemLocal. </summary>
		LineItemLocal,
		///<summary>LineItemQty. </summary>
		LineItemQty,
		///<summary>LineItemRate. </summary>
		LineItemRate,
		///<summary>LineItemRef. </summary>
		LineItemRef,
		///<summary>LineItemTotal. </summary>
		LineItemTotal,
		///<summary>LineItemUom. </summary>
		LineItemUom,
		///<summary>LineItemUsd. </summary>
		LineItemUsd,
		///<summary>MultipliedBy. </summary>
		MultipliedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TaxAmount. </summary>
		TaxAmount,
		///<summary>TaxCode. </summary>
		TaxCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceDetailTemporaryGLTransactionRechargeMappingEntity.</summary>
	public enum InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex
	{
		///<summary>GltId. </summary>
		GltId,
		///<summary>InvdetailRowguid. </summary>
		InvdetailRowguid,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceDetailTemporaryRechargeMappingEntity.</summary>
	public enum InvoiceDetailTemporaryRechargeMappingFieldIndex
	{
		///<summary>IdrId. </summary>
		IdrId,
		///<summary>InvdetailRowguid. </summary>
		InvdetailRowguid,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceDisputeReasonEntity.</summary>
	public enum InvoiceDisputeReasonFieldIndex
	{
		///<summary>IdrApplicableFor. </summary>
		IdrApplicableFor,
		///<summary>IdrCreatedBy. </summary>
		IdrCreatedBy,
		///<summary>IdrCreatedOn. </summary>
		IdrCreatedOn,
		///<summary>IdrDescription. </summary>
		IdrDescription,
		///<summary>IdrId. </summary>
		IdrId,
		///<summary>IdrInactive. </summary>
		IdrInactive,
		///<summary>IdrUpdatedBy. </summary>
		IdrUpdatedBy,
		///<summary>IdrUpdatedOn. </summary>
		IdrUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceDocumentEntity.</summary>
	public enum InvoiceDocumentFieldIndex
	{
		///<summary>CloudStatus. </summary>
		CloudStatus,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>ExtOrderNo. </summary>
		ExtOrderNo,
		///<summary>FileSize. </summary>
		FileSize,
		///<summary>FileType. </summary>
		FileType,
		///<summary>IncId. </summary>
		IncId,
		///<summary>IndId. </summary>
		IndId,
		///<summary>InvoiceFile. </summary>
		InvoiceFile,
		///<summary>InvoiceNumber. </summary>
		InvoiceNumber,
		///<summary>OrdOrderno. </summary>
		OrdOrderno,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceHDRExtraInfoEntity.</summary>
	public enum InvoiceHDRExtraInfoFieldIndex
	{
		///<summary>AtcId. </summary>
		AtcId,
		///<summary>IheCoyId. </summary>
		IheCoyId,
		///<summary>IheCreatedBy. </summary>
		IheCreatedBy,
		///<summary>IheCreatedOn. </summary>
		IheCreatedOn,
		///<summary>IheId. </summary>
		IheId,
		///<summary>IheInhId. </summary>
		IheInhId,
		///<summary>IheIsMatched. </summary>
		IheIsMatched,
		///<summary>IheNetValue. </summary>
		IheNetValue,
		///<summary>IhePromisedDate. </summary>
		IhePromisedDate,
		///<summary>IheSrvPeriodFrom. </summary>
		IheSrvPeriodFrom,
		///<summary>IheSrvPeriodTo. </summary>
		IheSrvPeriodTo,
		///<summary>IheUnallocatedCash. </summary>
		IheUnallocatedCash,
		///<summary>IheUpdatedBy. </summary>
		IheUpdatedBy,
		///<summary>IheUpdatedOn. </summary>
		IheUpdatedOn,
		///<summary>IheVoucher. </summary>
		IheVoucher,
		///<summary>PrjId. </summary>
		PrjId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TravelPnrcode. </summary>
		TravelPnrcode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceHeaderEntity.</summary>
	public enum InvoiceHeaderFieldIndex
	{
		///<summary>AstId. </summary>
		AstId,
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>AuthLevel. </summary>
		AuthLevel,
		///<summary>CebId. </summary>
		CebId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>InhAgentaccount. </summary>
		InhAgentaccount,
		///<summary>InhApcoy. </summary>
		InhApcoy,
		///<summary>InhAptype. </summary>
		InhAptype,
		///<summary>InhApvoucher. </summary>
		InhApvoucher,
		///<summary>InhAuxgen1. </summary>
		InhAuxgen1,
		///<summary>InhCostCenter. </summary>
		InhCostCenter,
		///<summary>InhCreatedBy. </summary>
		InhCreatedBy,
		///<summary>InhCreatedOn. </summary>
		InhCreatedOn,
		///<summary>InhDatePaid. </summary>
		InhDatePaid,
		///<summary>InhDatePaidAct. </summary>
		InhDatePaidAct,
		///<summary>InhDatePaymentSelected. </summary>
		InhDatePaymentSelected,
		///<summary>InhDatePost. </summary>
		InhDatePost,
		///<summary>InhDatePostAct. </summary>
		InhDatePostAct,
		///<summary>InhDateRec. </summary>
		InhDateRec,
		///<summary>InhDateRecAct. </summary>
		InhDateRecAct,
		///<summary>InhDateSettled. </summary>
		InhDateSettled,
		///<summary>InhDateSettledAct. </summary>
		InhDateSettledAct,
		///<summary>InhDateStatChg. </summary>
		InhDateStatChg,
		///<summary>InhDateStatChgAct. </summary>
		InhDateStatChgAct,
		///<summary>InhDateSupInv. </summary>
		InhDateSupInv,
		///<summary>InhDateSupPay. </summary>
		InhDateSupPay,
		///<summary>InhDebtorCode. </summary>
		InhDebtorCode,
		///<summary>InhDiscountAmount. </summary>
		InhDiscountAmount,
		///<summary>InhDloyVoucher. </summary>
		InhDloyVoucher,
		///<summary>InhDocCode. </summary>
		InhDocCode,
		///<summary>InhExported. </summary>
		InhExported,
		///<summary>InhId. </summary>
		InhId,
		///<summary>InhIndid. </summary>
		InhIndid,
		///<summary>InhIsProformaInv. </summary>
		InhIsProformaInv,
		///<summary>InhJournalType. </summary>
		InhJournalType,
		///<summary>InhKidnumber. </summary>
		InhKidnumber,
		///<summary>InhOrdBal. </summary>
		InhOrdBal,
		///<summary>InhOrder. </summary>
		InhOrder,
		///<summary>InhOrderNo. </summary>
		InhOrderNo,
		///<summary>InhOrigin. </summary>
		InhOrigin,
		///<summary>InhOutstandingAmt. </summary>
		InhOutstandingAmt,
		///<summary>InhOutstandingBase. </summary>
		InhOutstandingBase,
		///<summary>InhPayAccnt. </summary>
		InhPayAccnt,
		///<summary>InhPayMethod. </summary>
		InhPayMethod,
		///<summary>InhPayNoteNum. </summary>
		InhPayNoteNum,
		///<summary>InhPayRun. </summary>
		InhPayRun,
		///<summary>InhPayrunno. </summary>
		InhPayrunno,
		///<summary>InhPayType. </summary>
		InhPayType,
		///<summary>InhPobalance. </summary>
		InhPobalance,
		///<summary>InhProjectId. </summary>
		InhProjectId,
		///<summary>InhRechargeClient. </summary>
		InhRechargeClient,
		///<summary>InhRechargeCoy. </summary>
		InhRechargeCoy,
		///<summary>InhRechargeRead. </summary>
		InhRechargeRead,
		///<summary>InhRechargeType. </summary>
		InhRechargeType,
		///<summary>InhReference1. </summary>
		InhReference1,
		///<summary>InhReference2. </summary>
		InhReference2,
		///<summary>InhReference3. </summary>
		InhReference3,
		///<summary>InhSalesOrderNo. </summary>
		InhSalesOrderNo,
		///<summary>InhSourceType. </summary>
		InhSourceType,
		///<summary>InhStartedAsCommitment. </summary>
		InhStartedAsCommitment,
		///<summary>InhStatus. </summary>
		InhStatus,
		///<summary>InhSubType. </summary>
		InhSubType,
		///<summary>InhSupInv. </summary>
		InhSupInv,
		///<summary>InhText. </summary>
		InhText,
		///<summary>InhTotalBase. </summary>
		InhTotalBase,
		///<summary>InhTotalCurr. </summary>
		InhTotalCurr,
		///<summary>InhTotalEuro. </summary>
		InhTotalEuro,
		///<summary>InhTotalGrpCurr. </summary>
		InhTotalGrpCurr,
		///<summary>InhTotalLocal. </summary>
		InhTotalLocal,
		///<summary>InhTotalUsd. </summary>
		InhTotalUsd,
		///<summary>InhTravelCode. </summary>
		InhTravelCode,
		///<summary>InhTravelDate. </summary>
		InhTravelDate,
		///<summary>InhTravelRef. </summary>
		InhTravelRef,
		///<summary>InhTravelVouch. </summary>
		InhTravelVouch,
		///<summary>InhUpdatedBy. </summary>
		InhUpdatedBy,
		///<summary>InhUpdatedOn. </summary>
		InhUpdatedOn,
		///<summary>InhVessel. </summary>
		InhVessel,
		///<summary>InhVoucher. </summary>
		InhVoucher,
		///<summary>InhVoycode. </summary>
		InhVoycode,
		///<summary>IsPartPayment. </summary>
		IsPartPayment,
		///<summary>MorId. </summary>
		MorId,
		///<summary>PrtId. </summary>
		PrtId,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VoyId. </summary>
		VoyId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceHeaderGroupEntity.</summary>
	public enum InvoiceHeaderGroupFieldIndex
	{
		///<summary>GroupCount. </summary>
		GroupCount,
		///<summary>InhId. </summary>
		InhId,
		///<summary>IprTotal. </summary>
		IprTotal,
		///<summary>IssuedCount. </summary>
		IssuedCount,
		///<summary>PreviousInhId. </summary>
		PreviousInhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceHeaderTemporaryAuditLogEntity.</summary>
	public enum InvoiceHeaderTemporaryAuditLogFieldIndex
	{
		///<summary>AucRowguid. </summary>
		AucRowguid,
		///<summary>EventDate. </summary>
		EventDate,
		///<summary>EventDateUtc. </summary>
		EventDateUtc,
		///<summary>Eventid. </summary>
		Eventid,
		///<summary>IneUpdatedBy. </summary>
		IneUpdatedBy,
		///<summary>IneUpdatedOn. </summary>
		IneUpdatedOn,
		///<summary>InvId. </summary>
		InvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceHeaderTemporaryEntity.</summary>
	public enum InvoiceHeaderTemporaryFieldIndex
	{
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>BadId. </summary>
		BadId,
		///<summary>CliCmpId. </summary>
		CliCmpId,
		///<summary>CliCoyId. </summary>
		CliCoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DefaultTaxCode. </summary>
		DefaultTaxCode,
		///<summary>DepId. </summary>
		DepId,
		///<summary>DstCmpId. </summary>
		DstCmpId,
		///<summary>DstCoyId. </summary>
		DstCoyId,
		///<summary>IndId. </summary>
		IndId,
		///<summary>InhCreatedBy. </summary>
		InhCreatedBy,
		///<summary>InhCreatedOn. </summary>
		InhCreatedOn,
		///<summary>InhCustRefNum. </summary>
		InhCustRefNum,
		///<summary>InhInvoiceDate. </summary>
		InhInvoiceDate,
		///<summary>InhInvoiceNum. </summary>
		InhInvoiceNum,
		///<summary>InhIssueDate. </summary>
		InhIssueDate,
		///<summary>InhPaymentTerm. </summary>
		InhPaymentTerm,
		///<summary>InhPonum. </summary>
		InhPonum,
		///<summary>InhSrvPeriodFrom. </summary>
		InhSrvPeriodFrom,
		///<summary>InhSrvPeriodTo. </summary>
		InhSrvPeriodTo,
		///<summary>InhTotal. </summary>
		InhTotal,
		///<summary>InhUpdatedBy. </summary>
		InhUpdatedBy,
		///<summary>InhUpdatedOn. </summary>
		InhUpdatedOn,
		///<summary>InhVoucher. </summary>
		InhVoucher,
		///<summary>InvId. </summary>
		InvId,
		///<summary>InvReasonId. </summary>
		InvReasonId,
		///<summary>InvReversedInvId. </summary>
		InvReversedInvId,
		///<summary>InvStatus. </summary>
		InvStatus,
		///<summary>ItlId. </summary>
		ItlId,
		///<summary>ProjectId. </summary>
		ProjectId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SalesOrderNo. </summary>
		SalesOrderNo,
		///<summary>SrcCmpId. </summary>
		SrcCmpId,
		///<summary>SrcCoyId. </summary>
		SrcCoyId,
		///<summary>TaxPointDate. </summary>
		TaxPointDate,
		///<summary>VtdId. </summary>
		VtdId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceLogoEntity.</summary>
	public enum InvoiceLogoFieldIndex
	{
		///<summary>IlgDeleted. </summary>
		IlgDeleted,
		///<summary>IlgId. </summary>
		IlgId,
		///<summary>IlgName. </summary>
		IlgName,
		///<summary>IlgPic. </summary>
		IlgPic,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceMappingEntity.</summary>
	public enum InvoiceMappingFieldIndex
	{
		///<summary>InvId. </summary>
		InvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ToInvId. </summary>
		ToInvId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceMemoEntity.</summary>
	public enum InvoiceMemoFieldIndex
	{
		///<summary>ImeDate. </summary>
		ImeDate,
		///<summary>ImeFrom. </summary>
		ImeFrom,
		///<summary>ImeId. </summary>
		ImeId,
		///<summary>ImeInvoiceInhId. </summary>
		ImeInvoiceInhId,
		///<summary>ImeMessage. </summary>
		ImeMessage,
		///<summary>ImeResolved. </summary>
		ImeResolved,
		///<summary>ImeTitle. </summary>
		ImeTitle,
		///<summary>ImeTo. </summary>
		ImeTo,
		///<summary>ImeToCompanyId. </summary>
		ImeToCompanyId,
		///<summary>ImeToUserId. </summary>
		ImeToUserId,
		///<summary>ImeUpdatedBy. </summary>
		ImeUpdatedBy,
		///<summary>ImeUpdatedOn. </summary>
		ImeUpdatedOn,
		///<summary>MntId. </summary>
		MntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceNoteEntity.</summary>
	public enum InvoiceNoteFieldIndex
	{
		///<summary>InvId. </summary>
		InvId,
		///<summary>Note. </summary>
		Note,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceNumberEntity.</summary>
	public enum InvoiceNumberFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>InvNumberLen. </summary>
		InvNumberLen,
		///<summary>InvPrefix. </summary>
		InvPrefix,
		///<summary>InvSeed. </summary>
		InvSeed,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoicePartPaymentArEntity.</summary>
	public enum InvoicePartPaymentArFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>IprDatePaid. </summary>
		IprDatePaid,
		///<summary>IprId. </summary>
		IprId,
		///<summary>IprPaidAmount. </summary>
		IprPaidAmount,
		///<summary>IprPayrunno. </summary>
		IprPayrunno,
		///<summary>IprReason. </summary>
		IprReason,
		///<summary>IprVoucher. </summary>
		IprVoucher,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoicePreCodeGroupEntity.</summary>
	public enum InvoicePreCodeGroupFieldIndex
	{
		///<summary>CreationUtc. </summary>
		CreationUtc,
		///<summary>GroupCount. </summary>
		GroupCount,
		///<summary>IpcId. </summary>
		IpcId,
		///<summary>IprTotal. </summary>
		IprTotal,
		///<summary>IssuedCount. </summary>
		IssuedCount,
		///<summary>PreviousInhId. </summary>
		PreviousInhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoicePreCodeGroupMemberEntity.</summary>
	public enum InvoicePreCodeGroupMemberFieldIndex
	{
		///<summary>InvId. </summary>
		InvId,
		///<summary>IpcId. </summary>
		IpcId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceProcessedEntity.</summary>
	public enum InvoiceProcessedFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>IncId. </summary>
		IncId,
		///<summary>InhVoucher. </summary>
		InhVoucher,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceReasonCategoryEntity.</summary>
	public enum InvoiceReasonCategoryFieldIndex
	{
		///<summary>IrcCreatedBy. </summary>
		IrcCreatedBy,
		///<summary>IrcCreatedOn. </summary>
		IrcCreatedOn,
		///<summary>IrcId. </summary>
		IrcId,
		///<summary>IrcIsActive. </summary>
		IrcIsActive,
		///<summary>IrcName. </summary>
		IrcName,
		///<summary>IrcUpdatedBy. </summary>
		IrcUpdatedBy,
		///<summary>IrcUpdatedOn. </summary>
		IrcUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceStatusCodeEntity.</summary>
	public enum InvoiceStatusCodeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SciAvailable. </summary>
		SciAvailable,
		///<summary>SciCategory. </summary>
		SciCategory,
		///<summary>SciId. </summary>
		SciId,
		///<summary>SciName. </summary>
		SciName,
		///<summary>SciUpdatedBy. </summary>
		SciUpdatedBy,
		///<summary>SciUpdatedOn. </summary>
		SciUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceSupportingDocumentEntity.</summary>
	public enum InvoiceSupportingDocumentFieldIndex
	{
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>DocumentDescription. </summary>
		DocumentDescription,
		///<summary>IndId. </summary>
		IndId,
		///<summary>InvId. </summary>
		InvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceTemplateStringEntity.</summary>
	public enum InvoiceTemplateStringFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FooterText. </summary>
		FooterText,
		///<summary>HeaderText. </summary>
		HeaderText,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TrnNumber. </summary>
		TrnNumber,
		///<summary>VatNumber. </summary>
		VatNumber,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceTemporaryAuditLogEntity.</summary>
	public enum InvoiceTemporaryAuditLogFieldIndex
	{
		///<summary>AeRowguid. </summary>
		AeRowguid,
		///<summary>AsRowguid. </summary>
		AsRowguid,
		///<summary>AucRowguid. </summary>
		AucRowguid,
		///<summary>EventUtc. </summary>
		EventUtc,
		///<summary>InvId. </summary>
		InvId,
		///<summary>LogDescription. </summary>
		LogDescription,
		///<summary>LogUpdatedBy. </summary>
		LogUpdatedBy,
		///<summary>LogUpdatedOn. </summary>
		LogUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedByRoleId. </summary>
		UpdatedByRoleId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceTemporaryCreditNoteReasonMappingEntity.</summary>
	public enum InvoiceTemporaryCreditNoteReasonMappingFieldIndex
	{
		///<summary>IcnId. </summary>
		IcnId,
		///<summary>InvId. </summary>
		InvId,
		///<summary>InvIdCredit. </summary>
		InvIdCredit,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceTemporaryMemoEntity.</summary>
	public enum InvoiceTemporaryMemoFieldIndex
	{
		///<summary>IhmDate. </summary>
		IhmDate,
		///<summary>IhmFromUserId. </summary>
		IhmFromUserId,
		///<summary>IhmId. </summary>
		IhmId,
		///<summary>IhmInvId. </summary>
		IhmInvId,
		///<summary>IhmMessage. </summary>
		IhmMessage,
		///<summary>IhmReplied. </summary>
		IhmReplied,
		///<summary>IhmTitle. </summary>
		IhmTitle,
		///<summary>IhmToCompanyId. </summary>
		IhmToCompanyId,
		///<summary>IhmToUserId. </summary>
		IhmToUserId,
		///<summary>IhmUpdatedBy. </summary>
		IhmUpdatedBy,
		///<summary>IhmUpdatedOn. </summary>
		IhmUpdatedOn,
		///<summary>MntId. </summary>
		MntId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceTemporaryOriginEntity.</summary>
	public enum InvoiceTemporaryOriginFieldIndex
	{
		///<summary>InhOrigin. </summary>
		InhOrigin,
		///<summary>InvId. </summary>
		InvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view InvoiceTemporaryVoidReasonEntity.</summary>
	public enum InvoiceTemporaryVoidReasonFieldIndex
	{
		///<summary>InvId. </summary>
		InvId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Voidnote. </summary>
		Voidnote,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JSAAdditionalHazardAnswerEntity.</summary>
	public enum JSAAdditionalHazardAnswerFieldIndex
	{
		///<summary>JahId. </summary>
		JahId,
		///<summary>JarCancelled. </summary>
		JarCancelled,
		///<summary>JarComment. </summary>
		JarComment,
		///<summary>JarCreatedBy. </summary>
		JarCreatedBy,
		///<summary>JarCreatedOn. </summary>
		JarCreatedOn,
		///<summary>JarId. </summary>
		JarId,
		///<summary>JarRisk. </summary>
		JarRisk,
		///<summary>JarUpdatedBy. </summary>
		JarUpdatedBy,
		///<summary>JarUpdatedOn. </summary>
		JarUpdatedOn,
		///<summary>RatIdLikelihood. </summary>
		RatIdLikelihood,
		///<summary>RatIdSeverity. </summary>
		RatIdSeverity,
		///<summary>RhtId. </summary>
		RhtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JSAJobApproverDetailEntity.</summary>
	public enum JSAJobApproverDetailFieldIndex
	{
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JjpCancelled. </summary>
		JjpCancelled,
		///<summary>JjpCreatedBy. </summary>
		JjpCreatedBy,
		///<summary>JjpCreatedOn. </summary>
		JjpCreatedOn,
		///<summary>JjpId. </summary>
		JjpId,
		///<summary>JjpRemarks. </summary>
		JjpRemarks,
		///<summary>JjpUpdatedBy. </summary>
		JjpUpdatedBy,
		///<summary>JjpUpdatedOn. </summary>
		JjpUpdatedOn,
		///<summary>JslIdTorvalixStatus. </summary>
		JslIdTorvalixStatus,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JobSearchProjectionTypedView.</summary>
	public enum JobSearchProjectionFieldIndex
	{
		///<summary>CalEndarBasedCounter. </summary>
		CalEndarBasedCounter,
		///<summary>CalendarRangeToValue. </summary>
		CalendarRangeToValue,
		///<summary>CalEnderType. </summary>
		CalEnderType,
		///<summary>CertificationAndTrainingRequired. </summary>
		CertificationAndTrainingRequired,
		///<summary>EventCounter. </summary>
		EventCounter,
		///<summary>GoThroughControlOfWork. </summary>
		GoThroughControlOfWork,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>JobCode. </summary>
		JobCode,
		///<summary>JobId. </summary>
		JobId,
		///<summary>JobIntervalType. </summary>
		JobIntervalType,
		///<summary>JobIntervalTypeId. </summary>
		JobIntervalTypeId,
		///<summary>JobName. </summary>
		JobName,
		///<summary>JobType. </summary>
		JobType,
		///<summary>JobTypeDescription. </summary>
		JobTypeDescription,
		///<summary>JsaPermit. </summary>
		JsaPermit,
		///<summary>JsaRequired. </summary>
		JsaRequired,
		///<summary>MappedComponentCount. </summary>
		MappedComponentCount,
		///<summary>MlaIndicationType. </summary>
		MlaIndicationType,
		///<summary>MlaIndicationTypeId. </summary>
		MlaIndicationTypeId,
		///<summary>RevolutionCounter. </summary>
		RevolutionCounter,
		///<summary>RunningHoursCounter. </summary>
		RunningHoursCounter,
		///<summary>RunningHoursToRangeCounter. </summary>
		RunningHoursToRangeCounter,
		///<summary>SystemArea. </summary>
		SystemArea,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>ToolsAndJigsRequired. </summary>
		ToolsAndJigsRequired,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JobsForComponentMappingProjectionTypedView.</summary>
	public enum JobsForComponentMappingProjectionFieldIndex
	{
		///<summary>CalEndarBasedCounter. </summary>
		CalEndarBasedCounter,
		///<summary>CalendarRangeToValue. </summary>
		CalendarRangeToValue,
		///<summary>CalEnderType. </summary>
		CalEnderType,
		///<summary>EventCounter. </summary>
		EventCounter,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>JobClassId. </summary>
		JobClassId,
		///<summary>JobCode. </summary>
		JobCode,
		///<summary>JobId. </summary>
		JobId,
		///<summary>JobIntervalType. </summary>
		JobIntervalType,
		///<summary>JobIntervalTypeId. </summary>
		JobIntervalTypeId,
		///<summary>JobName. </summary>
		JobName,
		///<summary>JobType. </summary>
		JobType,
		///<summary>JsaPermit. </summary>
		JsaPermit,
		///<summary>JsaRequired. </summary>
		JsaRequired,
		///<summary>MappedComponentCount. </summary>
		MappedComponentCount,
		///<summary>MlaIndicationType. </summary>
		MlaIndicationType,
		///<summary>MlaIndicationTypeId. </summary>
		MlaIndicationTypeId,
		///<summary>RevolutionCounter. </summary>
		RevolutionCounter,
		///<summary>RunningHoursCounter. </summary>
		RunningHoursCounter,
		///<summary>RunningHoursToRangeCounter. </summary>
		RunningHoursToRangeCounter,
		///<summary>ScheduleBasedOnId. </summary>
		ScheduleBasedOnId,
		///<summary>ScheduleBasedOnName. </summary>
		ScheduleBasedOnName,
		///<summary>SystemArea. </summary>
		SystemArea,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JournalApprovalQuestionEntity.</summary>
	public enum JournalApprovalQuestionFieldIndex
	{
		///<summary>JaqCreatedBy. </summary>
		JaqCreatedBy,
		///<summary>JaqCreatedOn. </summary>
		JaqCreatedOn,
		///<summary>JaqDescription. </summary>
		JaqDescription,
		///<summary>JaqId. </summary>
		JaqId,
		///<summary>JaqIsActive. </summary>
		JaqIsActive,
		///<summary>JaqIsQuestion. </summary>
		JaqIsQuestion,
		///<summary>JaqIsText. </summary>
		JaqIsText,
		///<summary>JaqUpdatedBy. </summary>
		JaqUpdatedBy,
		///<summary>JaqUpdatedOn. </summary>
		JaqUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JournalTypeEntity.</summary>
	public enum JournalTypeFieldIndex
	{
		///<summary>JrnCategory. </summary>
		JrnCategory,
		///<summary>JrnCoyType. </summary>
		JrnCoyType,
		///<summary>JrnDesc. </summary>
		JrnDesc,
		///<summary>JrnEntry. </summary>
		JrnEntry,
		///<summary>JrnSeq. </summary>
		JrnSeq,
		///<summary>JrnShortDesc. </summary>
		JrnShortDesc,
		///<summary>JrnType. </summary>
		JrnType,
		///<summary>JrnUpdatedBy. </summary>
		JrnUpdatedBy,
		///<summary>JrnUpdatedOn. </summary>
		JrnUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaAttributeDetailEntity.</summary>
	public enum JsaAttributeDetailFieldIndex
	{
		///<summary>JadDeleted. </summary>
		JadDeleted,
		///<summary>JadId. </summary>
		JadId,
		///<summary>JadOther. </summary>
		JadOther,
		///<summary>JadPermitNumber. </summary>
		JadPermitNumber,
		///<summary>JadPermitRequestDateTime. </summary>
		JadPermitRequestDateTime,
		///<summary>JadUpdatedBy. </summary>
		JadUpdatedBy,
		///<summary>JadUpdatedOn. </summary>
		JadUpdatedOn,
		///<summary>JadUpdatedSite. </summary>
		JadUpdatedSite,
		///<summary>JadValidityFromDateTime. </summary>
		JadValidityFromDateTime,
		///<summary>JadValidityToDateTime. </summary>
		JadValidityToDateTime,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JslId. </summary>
		JslId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaAttributeLookupEntity.</summary>
	public enum JsaAttributeLookupFieldIndex
	{
		///<summary>JslDeleted. </summary>
		JslDeleted,
		///<summary>JslDescription. </summary>
		JslDescription,
		///<summary>JslId. </summary>
		JslId,
		///<summary>JslLookupCode. </summary>
		JslLookupCode,
		///<summary>JslName. </summary>
		JslName,
		///<summary>JslParam1. </summary>
		JslParam1,
		///<summary>JslSortOrder. </summary>
		JslSortOrder,
		///<summary>JslUpdatedBy. </summary>
		JslUpdatedBy,
		///<summary>JslUpdatedOn. </summary>
		JslUpdatedOn,
		///<summary>JslUpdatedSite. </summary>
		JslUpdatedSite,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaAuditEventLogEntity.</summary>
	public enum JsaAuditEventLogFieldIndex
	{
		///<summary>AppId. </summary>
		AppId,
		///<summary>JaeComment. </summary>
		JaeComment,
		///<summary>JaeCreatedBy. </summary>
		JaeCreatedBy,
		///<summary>JaeCreatedOn. </summary>
		JaeCreatedOn,
		///<summary>JaeEvent. </summary>
		JaeEvent,
		///<summary>JaeId. </summary>
		JaeId,
		///<summary>JaeNewStatusId. </summary>
		JaeNewStatusId,
		///<summary>JaeNewValue. </summary>
		JaeNewValue,
		///<summary>JaeOldValue. </summary>
		JaeOldValue,
		///<summary>JaeUpdatedBy. </summary>
		JaeUpdatedBy,
		///<summary>JaeUpdatedOn. </summary>
		JaeUpdatedOn,
		///<summary>JaeUpdatedUtc. </summary>
		JaeUpdatedUtc,
		///<summary>JetId. </summary>
		JetId,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaAuditEventTypeEntity.</summary>
	public enum JsaAuditEventTypeFieldIndex
	{
		///<summary>JetCreatedBy. </summary>
		JetCreatedBy,
		///<summary>JetCreatedOn. </summary>
		JetCreatedOn,
		///<summary>JetId. </summary>
		JetId,
		///<summary>JetName. </summary>
		JetName,
		///<summary>JetUpdatedBy. </summary>
		JetUpdatedBy,
		///<summary>JetUpdatedOn. </summary>
		JetUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaBookmarkEntity.</summary>
	public enum JsaBookmarkFieldIndex
	{
		///<summary>BklId. </summary>
		BklId,
		///<summary>JabDeleted. </summary>
		JabDeleted,
		///<summary>JabId. </summary>
		JabId,
		///<summary>JabUpdatedBy. </summary>
		JabUpdatedBy,
		///<summary>JabUpdatedOn. </summary>
		JabUpdatedOn,
		///<summary>JabUpdatedSite. </summary>
		JabUpdatedSite,
		///<summary>JahId. </summary>
		JahId,
		///<summary>JraId. </summary>
		JraId,
		///<summary>RahId. </summary>
		RahId,
		///<summary>RavId. </summary>
		RavId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaComponentDetailEntity.</summary>
	public enum JsaComponentDetailFieldIndex
	{
		///<summary>JcdDeleted. </summary>
		JcdDeleted,
		///<summary>JcdId. </summary>
		JcdId,
		///<summary>JcdUpdatedBy. </summary>
		JcdUpdatedBy,
		///<summary>JcdUpdatedOn. </summary>
		JcdUpdatedOn,
		///<summary>JcdUpdatedSite. </summary>
		JcdUpdatedSite,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PwhId. </summary>
		PwhId,
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaCrewHazardEntity.</summary>
	public enum JsaCrewHazardFieldIndex
	{
		///<summary>JahId. </summary>
		JahId,
		///<summary>JchComment. </summary>
		JchComment,
		///<summary>JchCreatedBy. </summary>
		JchCreatedBy,
		///<summary>JchCreatedOn. </summary>
		JchCreatedOn,
		///<summary>JchDeleted. </summary>
		JchDeleted,
		///<summary>JchId. </summary>
		JchId,
		///<summary>JchLikelihood. </summary>
		JchLikelihood,
		///<summary>JchSeverity. </summary>
		JchSeverity,
		///<summary>JchUpdatedBy. </summary>
		JchUpdatedBy,
		///<summary>JchUpdatedOn. </summary>
		JchUpdatedOn,
		///<summary>JclId. </summary>
		JclId,
		///<summary>RhtId. </summary>
		RhtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaCrewListEntity.</summary>
	public enum JsaCrewListFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>DepId. </summary>
		DepId,
		///<summary>JclCompany. </summary>
		JclCompany,
		///<summary>JclCrewName. </summary>
		JclCrewName,
		///<summary>JclDeleted. </summary>
		JclDeleted,
		///<summary>JclId. </summary>
		JclId,
		///<summary>JclIdentityNo. </summary>
		JclIdentityNo,
		///<summary>JclMeetingAttended. </summary>
		JclMeetingAttended,
		///<summary>JclNotes. </summary>
		JclNotes,
		///<summary>JclPosition. </summary>
		JclPosition,
		///<summary>JclSatisfiedWithPrecautions. </summary>
		JclSatisfiedWithPrecautions,
		///<summary>JclUpdatedBy. </summary>
		JclUpdatedBy,
		///<summary>JclUpdatedOn. </summary>
		JclUpdatedOn,
		///<summary>JclUpdatedSite. </summary>
		JclUpdatedSite,
		///<summary>JclWorkInstructionUnderstood. </summary>
		JclWorkInstructionUnderstood,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaDocumentEntity.</summary>
	public enum JsaDocumentFieldIndex
	{
		///<summary>JdtCreatedBy. </summary>
		JdtCreatedBy,
		///<summary>JdtCreatedOn. </summary>
		JdtCreatedOn,
		///<summary>JdtDescription. </summary>
		JdtDescription,
		///<summary>JdtId. </summary>
		JdtId,
		///<summary>JdtIsDeleted. </summary>
		JdtIsDeleted,
		///<summary>JdtTitle. </summary>
		JdtTitle,
		///<summary>JdtTransferToOffice. </summary>
		JdtTransferToOffice,
		///<summary>JdtUpdatedBy. </summary>
		JdtUpdatedBy,
		///<summary>JdtUpdatedOn. </summary>
		JdtUpdatedOn,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaFurtherControlMeasureEntity.</summary>
	public enum JsaFurtherControlMeasureFieldIndex
	{
		///<summary>JahId. </summary>
		JahId,
		///<summary>JfmActionDate. </summary>
		JfmActionDate,
		///<summary>JfmFurtherRisk. </summary>
		JfmFurtherRisk,
		///<summary>JfmId. </summary>
		JfmId,
		///<summary>JfmNo. </summary>
		JfmNo,
		///<summary>JfmReviewDate. </summary>
		JfmReviewDate,
		///<summary>JfmUpdatedBy. </summary>
		JfmUpdatedBy,
		///<summary>JfmUpdatedOn. </summary>
		JfmUpdatedOn,
		///<summary>JfmUpdatedSite. </summary>
		JfmUpdatedSite,
		///<summary>RahId. </summary>
		RahId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaHazardEntity.</summary>
	public enum JsaHazardFieldIndex
	{
		///<summary>JahActive. </summary>
		JahActive,
		///<summary>JahComments. </summary>
		JahComments,
		///<summary>JahConsequences. </summary>
		JahConsequences,
		///<summary>JahControls. </summary>
		JahControls,
		///<summary>JahDeleted. </summary>
		JahDeleted,
		///<summary>JahDescription. </summary>
		JahDescription,
		///<summary>JahId. </summary>
		JahId,
		///<summary>JahInitialLikelihood. </summary>
		JahInitialLikelihood,
		///<summary>JahInitialSeverity. </summary>
		JahInitialSeverity,
		///<summary>JahIsAdditionalHazard. </summary>
		JahIsAdditionalHazard,
		///<summary>JahLevel. </summary>
		JahLevel,
		///<summary>JahLikelihood. </summary>
		JahLikelihood,
		///<summary>JahNo. </summary>
		JahNo,
		///<summary>JahSeverity. </summary>
		JahSeverity,
		///<summary>JahUpdatedBy. </summary>
		JahUpdatedBy,
		///<summary>JahUpdatedOn. </summary>
		JahUpdatedOn,
		///<summary>JahUpdatedSite. </summary>
		JahUpdatedSite,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JraId. </summary>
		JraId,
		///<summary>RagId. </summary>
		RagId,
		///<summary>RahId. </summary>
		RahId,
		///<summary>RavId. </summary>
		RavId,
		///<summary>RghId. </summary>
		RghId,
		///<summary>RhtId. </summary>
		RhtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaJobDetailExtensionEntity.</summary>
	public enum JsaJobDetailExtensionFieldIndex
	{
		///<summary>JdeApprovalDate. </summary>
		JdeApprovalDate,
		///<summary>JdeArrivalDate. </summary>
		JdeArrivalDate,
		///<summary>JdeCreatedBy. </summary>
		JdeCreatedBy,
		///<summary>JdeCreatedOn. </summary>
		JdeCreatedOn,
		///<summary>JdeId. </summary>
		JdeId,
		///<summary>JdeMobilisationManager. </summary>
		JdeMobilisationManager,
		///<summary>JdePlanningManager. </summary>
		JdePlanningManager,
		///<summary>JdePlanningOffice. </summary>
		JdePlanningOffice,
		///<summary>JdePortId. </summary>
		JdePortId,
		///<summary>JdeRefNo. </summary>
		JdeRefNo,
		///<summary>JdeRiskfactor. </summary>
		JdeRiskfactor,
		///<summary>JdeSuperintendent. </summary>
		JdeSuperintendent,
		///<summary>JdeTechnicalOffice. </summary>
		JdeTechnicalOffice,
		///<summary>JdeUpdatedBy. </summary>
		JdeUpdatedBy,
		///<summary>JdeUpdatedOn. </summary>
		JdeUpdatedOn,
		///<summary>JdeVesselId. </summary>
		JdeVesselId,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>LnpId. </summary>
		LnpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaJobDetailEntity.</summary>
	public enum JsaJobDetailFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>CrwIdTpWorkAuthority. </summary>
		CrwIdTpWorkAuthority,
		///<summary>CrwIdWorkAuthority. </summary>
		CrwIdWorkAuthority,
		///<summary>JjdComment. </summary>
		JjdComment,
		///<summary>JjdControlMeasureAcknowledgedByRoleIdentifier. </summary>
		JjdControlMeasureAcknowledgedByRoleIdentifier,
		///<summary>JjdControlMeasureAcknowledgedByUserId. </summary>
		JjdControlMeasureAcknowledgedByUserId,
		///<summary>JjdControlMeasureAcknowledgementDate. </summary>
		JjdControlMeasureAcknowledgementDate,
		///<summary>JjdCreatedBy. </summary>
		JjdCreatedBy,
		///<summary>JjdCreatedOn. </summary>
		JjdCreatedOn,
		///<summary>JjdDeleted. </summary>
		JjdDeleted,
		///<summary>JjdDetail. </summary>
		JjdDetail,
		///<summary>JjdEndDateTime. </summary>
		JjdEndDateTime,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JjdIsCritical. </summary>
		JjdIsCritical,
		///<summary>JjdIsRaAdequatelyDefined. </summary>
		JjdIsRaAdequatelyDefined,
		///<summary>JjdIsWorkAuthorityWithResponsiblePerson. </summary>
		JjdIsWorkAuthorityWithResponsiblePerson,
		///<summary>JjdMeetingDate. </summary>
		JjdMeetingDate,
		///<summary>JjdName. </summary>
		JjdName,
		///<summary>JjdOfficeComments. </summary>
		JjdOfficeComments,
		///<summary>JjdReason. </summary>
		JjdReason,
		///<summary>JjdRefNo. </summary>
		JjdRefNo,
		///<summary>JjdRemark. </summary>
		JjdRemark,
		///<summary>JjdStartDateTime. </summary>
		JjdStartDateTime,
		///<summary>JjdUpdatedBy. </summary>
		JjdUpdatedBy,
		///<summary>JjdUpdatedOn. </summary>
		JjdUpdatedOn,
		///<summary>JjdUpdatedSite. </summary>
		JjdUpdatedSite,
		///<summary>JslIdStatus. </summary>
		JslIdStatus,
		///<summary>NtyId. </summary>
		NtyId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkIdWorkAuthority. </summary>
		RnkIdWorkAuthority,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaRiskAssessmentEntity.</summary>
	public enum JsaRiskAssessmentFieldIndex
	{
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JraDeleted. </summary>
		JraDeleted,
		///<summary>JraId. </summary>
		JraId,
		///<summary>JraInterval. </summary>
		JraInterval,
		///<summary>JraLastAss. </summary>
		JraLastAss,
		///<summary>JraNextAss. </summary>
		JraNextAss,
		///<summary>JraOriginator. </summary>
		JraOriginator,
		///<summary>JraRefNo. </summary>
		JraRefNo,
		///<summary>JraSystemAreaId. </summary>
		JraSystemAreaId,
		///<summary>JraUpdatedBy. </summary>
		JraUpdatedBy,
		///<summary>JraUpdatedOn. </summary>
		JraUpdatedOn,
		///<summary>JraUpdatedSite. </summary>
		JraUpdatedSite,
		///<summary>JraWorkActivityDescription. </summary>
		JraWorkActivityDescription,
		///<summary>JraWorkActivityId. </summary>
		JraWorkActivityId,
		///<summary>RagId. </summary>
		RagId,
		///<summary>RavId. </summary>
		RavId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsaTaskBreakDownEntity.</summary>
	public enum JsaTaskBreakDownFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JtdCompletionDateTime. </summary>
		JtdCompletionDateTime,
		///<summary>JtdDeleted. </summary>
		JtdDeleted,
		///<summary>JtdDescription. </summary>
		JtdDescription,
		///<summary>JtdId. </summary>
		JtdId,
		///<summary>JtdSequenceNumber. </summary>
		JtdSequenceNumber,
		///<summary>JtdStep. </summary>
		JtdStep,
		///<summary>JtdUpdatedBy. </summary>
		JtdUpdatedBy,
		///<summary>JtdUpdatedOn. </summary>
		JtdUpdatedOn,
		///<summary>JtdUpdatedSite. </summary>
		JtdUpdatedSite,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsalibraryAttributeDetailEntity.</summary>
	public enum JsalibraryAttributeDetailFieldIndex
	{
		///<summary>JadCreatedBy. </summary>
		JadCreatedBy,
		///<summary>JadCreatedOn. </summary>
		JadCreatedOn,
		///<summary>JadDeleted. </summary>
		JadDeleted,
		///<summary>JadId. </summary>
		JadId,
		///<summary>JadOther. </summary>
		JadOther,
		///<summary>JadUpdatedBy. </summary>
		JadUpdatedBy,
		///<summary>JadUpdatedOn. </summary>
		JadUpdatedOn,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JslId. </summary>
		JslId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsalibraryJobDetailEntity.</summary>
	public enum JsalibraryJobDetailFieldIndex
	{
		///<summary>JjdCreatedBy. </summary>
		JjdCreatedBy,
		///<summary>JjdCreatedOn. </summary>
		JjdCreatedOn,
		///<summary>JjdDeleted. </summary>
		JjdDeleted,
		///<summary>JjdDetail. </summary>
		JjdDetail,
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JjdIsActive. </summary>
		JjdIsActive,
		///<summary>JjdIsCritical. </summary>
		JjdIsCritical,
		///<summary>JjdName. </summary>
		JjdName,
		///<summary>JjdReason. </summary>
		JjdReason,
		///<summary>JjdRefNo. </summary>
		JjdRefNo,
		///<summary>JjdUpdatedBy. </summary>
		JjdUpdatedBy,
		///<summary>JjdUpdatedOn. </summary>
		JjdUpdatedOn,
		///<summary>NtyId. </summary>
		NtyId,
		///<summary>NtyIdPax. </summary>
		NtyIdPax,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view JsalibraryTaskBreakDownEntity.</summary>
	public enum JsalibraryTaskBreakDownFieldIndex
	{
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>JtdCreatedBy. </summary>
		JtdCreatedBy,
		///<summary>JtdCreatedOn. </summary>
		JtdCreatedOn,
		///<summary>JtdDeleted. </summary>
		JtdDeleted,
		///<summary>JtdDescription. </summary>
		JtdDescription,
		///<summary>JtdId. </summary>
		JtdId,
		///<summary>JtdSequenceNumber. </summary>
		JtdSequenceNumber,
		///<summary>JtdStep. </summary>
		JtdStep,
		///<summary>JtdUpdatedBy. </summary>
		JtdUpdatedBy,
		///<summary>JtdUpdatedOn. </summary>
		JtdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view LandedItemDetailForODSProjectionTypedView.</summary>
	public enum LandedItemDetailForODSProjectionFieldIndex
	{
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>Condition. </summary>
		Condition,
		///<summary>ConditionId. </summary>
		ConditionId,
		///<summary>CountryId. </summary>
		CountryId,
		///<summary>CountryName. </summary>
		CountryName,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>EnzId. </summary>
		EnzId,
		///<summary>FormNumber. </summary>
		FormNumber,
		///<summary>LandingDate. </summary>
		LandingDate,
		///<summary>LfdId. </summary>
		LfdId,
		///<summary>LfiId. </summary>
		LfiId,
		///<summary>LocationId. </summary>
		LocationId,
		///<summary>LocationName. </summary>
		LocationName,
		///<summary>Maker. </summary>
		Maker,
		///<summary>ManufacturerName. </summary>
		ManufacturerName,
		///<summary>OdsgasType. </summary>
		OdsgasType,
		///<summary>OdsgasTypeId. </summary>
		OdsgasTypeId,
		///<summary>PartName. </summary>
		PartName,
		///<summary>PilId. </summary>
		PilId,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PortName. </summary>
		PortName,
		///<summary>ReasonForLading. </summary>
		ReasonForLading,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>SsnId. </summary>
		SsnId,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VivId. </summary>
		VivId,
		///<summary>Volume. </summary>
		Volume,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view LandingBasketItemsProjectionTypedView.</summary>
	public enum LandingBasketItemsProjectionFieldIndex
	{
		///<summary>AvailableStock. </summary>
		AvailableStock,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentMaker. </summary>
		ComponentMaker,
		///<summary>ComponentModel. </summary>
		ComponentModel,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>ComponentWarrantyDate. </summary>
		ComponentWarrantyDate,
		///<summary>Condition. </summary>
		Condition,
		///<summary>ConditionId. </summary>
		ConditionId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DamagedOrIncorrectQty. </summary>
		DamagedOrIncorrectQty,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>InventoryName. </summary>
		InventoryName,
		///<summary>IsComponentActive. </summary>
		IsComponentActive,
		///<summary>IsDamagedGood. </summary>
		IsDamagedGood,
		///<summary>IsDangerousGood. </summary>
		IsDangerousGood,
		///<summary>IsIncorrectItem. </summary>
		IsIncorrectItem,
		///<summary>ItemType. </summary>
		ItemType,
		///<summary>LandingBasketSourceId. </summary>
		LandingBasketSourceId,
		///<summary>LandingFormId. </summary>
		LandingFormId,
		///<summary>LandingFormItemId. </summary>
		LandingFormItemId,
		///<summary>LandingFormReferenceNumber. </summary>
		LandingFormReferenceNumber,
		///<summary>LandingQuantity. </summary>
		LandingQuantity,
		///<summary>LandingReason. </summary>
		LandingReason,
		///<summary>LocationDescription. </summary>
		LocationDescription,
		///<summary>LocationId. </summary>
		LocationId,
		///<summary>MakerReferenceNumber. </summary>
		MakerReferenceNumber,
		///<summary>MeasurementUnit. </summary>
		MeasurementUnit,
		///<summary>MlaIdLandingBasketSource. </summary>
		MlaIdLandingBasketSource,
		///<summary>MlaIdLandingItemSource. </summary>
		MlaIdLandingItemSource,
		///<summary>MlaIdReason. </summary>
		MlaIdReason,
		///<summary>OrderId. </summary>
		OrderId,
		///<summary>OrderLineId. </summary>
		OrderLineId,
		///<summary>OrderNumber. </summary>
		OrderNumber,
		///<summary>PartType. </summary>
		PartType,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PilId. </summary>
		PilId,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>ReceivedDate. </summary>
		ReceivedDate,
		///<summary>ReturnBackToVessel. </summary>
		ReturnBackToVessel,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>SsnId. </summary>
		SsnId,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view LandingFormGetItemsHistoryProjectionTypedView.</summary>
	public enum LandingFormGetItemsHistoryProjectionFieldIndex
	{
		///<summary>Comments. </summary>
		Comments,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>ComponentMaker. </summary>
		ComponentMaker,
		///<summary>ComponentModel. </summary>
		ComponentModel,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>ComponentWarrantyDate. </summary>
		ComponentWarrantyDate,
		///<summary>CountryName. </summary>
		CountryName,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>FormNumber. </summary>
		FormNumber,
		///<summary>IsComponentActive. </summary>
		IsComponentActive,
		///<summary>ItemName. </summary>
		ItemName,
		///<summary>ItemType. </summary>
		ItemType,
		///<summary>ItemVolume. </summary>
		ItemVolume,
		///<summary>ItemWeight. </summary>
		ItemWeight,
		///<summary>LandedComponentId. </summary>
		LandedComponentId,
		///<summary>LandedOrReceivedDate. </summary>
		LandedOrReceivedDate,
		///<summary>LandingFormId. </summary>
		LandingFormId,
		///<summary>MakerReferenceNumber. </summary>
		MakerReferenceNumber,
		///<summary>MeasurementUnit. </summary>
		MeasurementUnit,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PortName. </summary>
		PortName,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>ReasonForLanding. </summary>
		ReasonForLanding,
		///<summary>Type. </summary>
		Type,
		///<summary>UserName. </summary>
		UserName,
		///<summary>UserRole. </summary>
		UserRole,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSAwatingApprovalDetailsProjectionTypedView.</summary>
	public enum PMSAwatingApprovalDetailsProjectionFieldIndex
	{
		///<summary>Category. </summary>
		Category,
		///<summary>GroupHeaderText. </summary>
		GroupHeaderText,
		///<summary>HeaderText. </summary>
		HeaderText,
		///<summary>IsVesselData. </summary>
		IsVesselData,
		///<summary>LabelText. </summary>
		LabelText,
		///<summary>LastCounterUpdate. </summary>
		LastCounterUpdate,
		///<summary>RecordCount. </summary>
		RecordCount,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>VesselId. </summary>
		VesselId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSChildComponentWithFuelTypeProjectionTypedView.</summary>
	public enum PMSChildComponentWithFuelTypeProjectionFieldIndex
	{
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>MeterMode. </summary>
		MeterMode,
		///<summary>MlaIdMeterMode. </summary>
		MlaIdMeterMode,
		///<summary>SystemArea. </summary>
		SystemArea,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSComponentHierarchyForBreadcrumbProjectionTypedView.</summary>
	public enum PMSComponentHierarchyForBreadcrumbProjectionFieldIndex
	{
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>HierarchyIndex. </summary>
		HierarchyIndex,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>ParentSystemAreaId. </summary>
		ParentSystemAreaId,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>SystemAreaName. </summary>
		SystemAreaName,
		///<summary>TopSystemAreaId. </summary>
		TopSystemAreaId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSComponentRunTimeHistoryProjectionTypedView.</summary>
	public enum PMSComponentRunTimeHistoryProjectionFieldIndex
	{
		///<summary>ActualAverage. </summary>
		ActualAverage,
		///<summary>FuelTypeReadingHistoryId. </summary>
		FuelTypeReadingHistoryId,
		///<summary>HierarchyLevel. </summary>
		HierarchyLevel,
		///<summary>HistoryDate. </summary>
		HistoryDate,
		///<summary>MeterCondition. </summary>
		MeterCondition,
		///<summary>MeterConditionColor. </summary>
		MeterConditionColor,
		///<summary>MeterConditionId. </summary>
		MeterConditionId,
		///<summary>MeterMode. </summary>
		MeterMode,
		///<summary>MeterTotalReading. </summary>
		MeterTotalReading,
		///<summary>MlaIdMeterMode. </summary>
		MlaIdMeterMode,
		///<summary>RunningHours. </summary>
		RunningHours,
		///<summary>RunTimeHistoryId. </summary>
		RunTimeHistoryId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>TotalRunningHours. </summary>
		TotalRunningHours,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UpdateRemarks. </summary>
		UpdateRemarks,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSComponentsToUpdateCounterReadingProjectionTypedView.</summary>
	public enum PMSComponentsToUpdateCounterReadingProjectionFieldIndex
	{
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>EquipmentMappingCode. </summary>
		EquipmentMappingCode,
		///<summary>ForecastedReading. </summary>
		ForecastedReading,
		///<summary>HierarchyLevel. </summary>
		HierarchyLevel,
		///<summary>IntervalType. </summary>
		IntervalType,
		///<summary>IsDualFualModeApplicable. </summary>
		IsDualFualModeApplicable,
		///<summary>LastMeterReading. </summary>
		LastMeterReading,
		///<summary>LastReading. </summary>
		LastReading,
		///<summary>LastReadingDate. </summary>
		LastReadingDate,
		///<summary>MeterCondition. </summary>
		MeterCondition,
		///<summary>MeterMode. </summary>
		MeterMode,
		///<summary>MlaIdMeterCondition. </summary>
		MlaIdMeterCondition,
		///<summary>MlaIdMeterMode. </summary>
		MlaIdMeterMode,
		///<summary>MlaParam. </summary>
		MlaParam,
		///<summary>PprId. </summary>
		PprId,
		///<summary>PrhId. </summary>
		PrhId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>TotalReading. </summary>
		TotalReading,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSHierarchyComponentSpareCountProjectionTypedView.</summary>
	public enum PMSHierarchyComponentSpareCountProjectionFieldIndex
	{
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>HeaderText. </summary>
		HeaderText,
		///<summary>NumberOfSpares. </summary>
		NumberOfSpares,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>SystemAreaName. </summary>
		SystemAreaName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryComponentAlternateDetailEntity.</summary>
	public enum PMSLibraryComponentAlternateDetailFieldIndex
	{
		///<summary>CadCreatedBy. </summary>
		CadCreatedBy,
		///<summary>CadCreatedOn. </summary>
		CadCreatedOn,
		///<summary>CadDeleted. </summary>
		CadDeleted,
		///<summary>CadDetails. </summary>
		CadDetails,
		///<summary>CadId. </summary>
		CadId,
		///<summary>CadUpdatedBy. </summary>
		CadUpdatedBy,
		///<summary>CadUpdatedOn. </summary>
		CadUpdatedOn,
		///<summary>MlaIdAlternativeNumber. </summary>
		MlaIdAlternativeNumber,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryComponentEntity.</summary>
	public enum PMSLibraryComponentFieldIndex
	{
		///<summary>EdtId. </summary>
		EdtId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PptId. </summary>
		PptId,
		///<summary>PtrActive. </summary>
		PtrActive,
		///<summary>PtrAlternateName. </summary>
		PtrAlternateName,
		///<summary>PtrCode. </summary>
		PtrCode,
		///<summary>PtrCreatedBy. </summary>
		PtrCreatedBy,
		///<summary>PtrCreatedOn. </summary>
		PtrCreatedOn,
		///<summary>PtrCritical. </summary>
		PtrCritical,
		///<summary>PtrDeleted. </summary>
		PtrDeleted,
		///<summary>PtrDetails. </summary>
		PtrDetails,
		///<summary>PtrEventCounter. </summary>
		PtrEventCounter,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PtrManufacturerId. </summary>
		PtrManufacturerId,
		///<summary>PtrName. </summary>
		PtrName,
		///<summary>PtrParentId. </summary>
		PtrParentId,
		///<summary>PtrRevolutionCounter. </summary>
		PtrRevolutionCounter,
		///<summary>PtrRunningHoursCounter. </summary>
		PtrRunningHoursCounter,
		///<summary>PtrSequence. </summary>
		PtrSequence,
		///<summary>PtrSortIndex. </summary>
		PtrSortIndex,
		///<summary>PtrUpdatedBy. </summary>
		PtrUpdatedBy,
		///<summary>PtrUpdatedOn. </summary>
		PtrUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryComponentParameterEntity.</summary>
	public enum PMSLibraryComponentParameterFieldIndex
	{
		///<summary>PpsId. </summary>
		PpsId,
		///<summary>PpvCreatedBy. </summary>
		PpvCreatedBy,
		///<summary>PpvCreatedOn. </summary>
		PpvCreatedOn,
		///<summary>PpvId. </summary>
		PpvId,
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
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryJobEntity.</summary>
	public enum PMSLibraryJobFieldIndex
	{
		///<summary>CbtId. </summary>
		CbtId,
		///<summary>JalIdJobIntervalType. </summary>
		JalIdJobIntervalType,
		///<summary>JalIdScheduleBasedOn. </summary>
		JalIdScheduleBasedOn,
		///<summary>MlaIdIndicationType. </summary>
		MlaIdIndicationType,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PjbCreatedBy. </summary>
		PjbCreatedBy,
		///<summary>PjbCreatedOn. </summary>
		PjbCreatedOn,
		///<summary>PjbCriticality. </summary>
		PjbCriticality,
		///<summary>PjbDeleted. </summary>
		PjbDeleted,
		///<summary>PjbEfomRequired. </summary>
		PjbEfomRequired,
		///<summary>PjbHseassessment. </summary>
		PjbHseassessment,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>PjbJsaPermit. </summary>
		PjbJsaPermit,
		///<summary>PjbJsaRequired. </summary>
		PjbJsaRequired,
		///<summary>PjbName. </summary>
		PjbName,
		///<summary>PjbOriginSource. </summary>
		PjbOriginSource,
		///<summary>PjbRequiredHodapproval. </summary>
		PjbRequiredHodapproval,
		///<summary>PjbRequiredOfficeApproval. </summary>
		PjbRequiredOfficeApproval,
		///<summary>PjbRoundJobComponentTitle. </summary>
		PjbRoundJobComponentTitle,
		///<summary>PjbUpdatedBy. </summary>
		PjbUpdatedBy,
		///<summary>PjbUpdatedOn. </summary>
		PjbUpdatedOn,
		///<summary>PjbVesselJobDescription. </summary>
		PjbVesselJobDescription,
		///<summary>PjcId. </summary>
		PjcId,
		///<summary>PjdId. </summary>
		PjdId,
		///<summary>PjlId. </summary>
		PjlId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryJobIntervalValueEntity.</summary>
	public enum PMSLibraryJobIntervalValueFieldIndex
	{
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>PjiId. </summary>
		PjiId,
		///<summary>PjvCreatedBy. </summary>
		PjvCreatedBy,
		///<summary>PjvCreatedOn. </summary>
		PjvCreatedOn,
		///<summary>PjvDeleted. </summary>
		PjvDeleted,
		///<summary>PjvDescription. </summary>
		PjvDescription,
		///<summary>PjvId. </summary>
		PjvId,
		///<summary>PjvIntervalToValue. </summary>
		PjvIntervalToValue,
		///<summary>PjvIntervalValue. </summary>
		PjvIntervalValue,
		///<summary>PjvUpdatedBy. </summary>
		PjvUpdatedBy,
		///<summary>PjvUpdatedOn. </summary>
		PjvUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryJobParameterEntity.</summary>
	public enum PMSLibraryJobParameterFieldIndex
	{
		///<summary>JslId. </summary>
		JslId,
		///<summary>MlaId. </summary>
		MlaId,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>PjpCreatedBy. </summary>
		PjpCreatedBy,
		///<summary>PjpCreatedOn. </summary>
		PjpCreatedOn,
		///<summary>PjpDeleted. </summary>
		PjpDeleted,
		///<summary>PjpId. </summary>
		PjpId,
		///<summary>PjpUpdatedBy. </summary>
		PjpUpdatedBy,
		///<summary>PjpUpdatedOn. </summary>
		PjpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SourceId. </summary>
		SourceId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryPartsConsumablesAlternativeNumberEntity.</summary>
	public enum PMSLibraryPartsConsumablesAlternativeNumberFieldIndex
	{
		///<summary>ApnCreatedBy. </summary>
		ApnCreatedBy,
		///<summary>ApnCreatedOn. </summary>
		ApnCreatedOn,
		///<summary>ApnDeleted. </summary>
		ApnDeleted,
		///<summary>ApnId. </summary>
		ApnId,
		///<summary>ApnUpdatedBy. </summary>
		ApnUpdatedBy,
		///<summary>ApnUpdatedOn. </summary>
		ApnUpdatedOn,
		///<summary>ApnValue. </summary>
		ApnValue,
		///<summary>MlaId. </summary>
		MlaId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryPartsConsumablesAttributeDetailEntity.</summary>
	public enum PMSLibraryPartsConsumablesAttributeDetailFieldIndex
	{
		///<summary>MlaIdAttribute. </summary>
		MlaIdAttribute,
		///<summary>PiaAttributeValue. </summary>
		PiaAttributeValue,
		///<summary>PiaCreatedBy. </summary>
		PiaCreatedBy,
		///<summary>PiaCreatedOn. </summary>
		PiaCreatedOn,
		///<summary>PiaDataType. </summary>
		PiaDataType,
		///<summary>PiaDeleted. </summary>
		PiaDeleted,
		///<summary>PiaId. </summary>
		PiaId,
		///<summary>PiaUpdatedBy. </summary>
		PiaUpdatedBy,
		///<summary>PiaUpdatedOn. </summary>
		PiaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UomId. </summary>
		UomId,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryPartsConsumablesComponentEntity.</summary>
	public enum PMSLibraryPartsConsumablesComponentFieldIndex
	{
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VaiCreatedBy. </summary>
		VaiCreatedBy,
		///<summary>VaiCreatedOn. </summary>
		VaiCreatedOn,
		///<summary>VaiDeleted. </summary>
		VaiDeleted,
		///<summary>VaiId. </summary>
		VaiId,
		///<summary>VaiNumberFitted. </summary>
		VaiNumberFitted,
		///<summary>VaiUpdatedBy. </summary>
		VaiUpdatedBy,
		///<summary>VaiUpdatedOn. </summary>
		VaiUpdatedOn,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryReportFormFieldEntity.</summary>
	public enum PMSLibraryReportFormFieldFieldIndex
	{
		///<summary>PjlId. </summary>
		PjlId,
		///<summary>PlfCol. </summary>
		PlfCol,
		///<summary>PlfCompulsory. </summary>
		PlfCompulsory,
		///<summary>PlfCreatedBy. </summary>
		PlfCreatedBy,
		///<summary>PlfCreatedOn. </summary>
		PlfCreatedOn,
		///<summary>PlfDeleted. </summary>
		PlfDeleted,
		///<summary>PlfHeader. </summary>
		PlfHeader,
		///<summary>PlfId. </summary>
		PlfId,
		///<summary>PlfLength. </summary>
		PlfLength,
		///<summary>PlfRow. </summary>
		PlfRow,
		///<summary>PlfShowOrder. </summary>
		PlfShowOrder,
		///<summary>PlfType. </summary>
		PlfType,
		///<summary>PlfUpdatedBy. </summary>
		PlfUpdatedBy,
		///<summary>PlfUpdatedOn. </summary>
		PlfUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryReportFormEntity.</summary>
	public enum PMSLibraryReportFormFieldIndex
	{
		///<summary>FormId. </summary>
		FormId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PjlColNo. </summary>
		PjlColNo,
		///<summary>PjlCreatedBy. </summary>
		PjlCreatedBy,
		///<summary>PjlCreatedOn. </summary>
		PjlCreatedOn,
		///<summary>PjlDeleted. </summary>
		PjlDeleted,
		///<summary>PjlFixedColNo. </summary>
		PjlFixedColNo,
		///<summary>PjlId. </summary>
		PjlId,
		///<summary>PjlName. </summary>
		PjlName,
		///<summary>PjlRowNo. </summary>
		PjlRowNo,
		///<summary>PjlUpdatedBy. </summary>
		PjlUpdatedBy,
		///<summary>PjlUpdatedOn. </summary>
		PjlUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryRoundJobParameterEntity.</summary>
	public enum PMSLibraryRoundJobParameterFieldIndex
	{
		///<summary>MlaIdDataType. </summary>
		MlaIdDataType,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>RjpCreatedBy. </summary>
		RjpCreatedBy,
		///<summary>RjpCreatedOn. </summary>
		RjpCreatedOn,
		///<summary>RjpId. </summary>
		RjpId,
		///<summary>RjpIsDeleted. </summary>
		RjpIsDeleted,
		///<summary>RjpIsReadOnly. </summary>
		RjpIsReadOnly,
		///<summary>RjpParameterName. </summary>
		RjpParameterName,
		///<summary>RjpSequenceNumber. </summary>
		RjpSequenceNumber,
		///<summary>RjpUpdatedBy. </summary>
		RjpUpdatedBy,
		///<summary>RjpUpdatedOn. </summary>
		RjpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryRoundJobScheduleTaskEntity.</summary>
	public enum PMSLibraryRoundJobScheduleTaskFieldIndex
	{
		///<summary>PstId. </summary>
		PstId,
		///<summary>RjpId. </summary>
		RjpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RstCreatedBy. </summary>
		RstCreatedBy,
		///<summary>RstCreatedOn. </summary>
		RstCreatedOn,
		///<summary>RstId. </summary>
		RstId,
		///<summary>RstIsDeleted. </summary>
		RstIsDeleted,
		///<summary>RstUpdatedBy. </summary>
		RstUpdatedBy,
		///<summary>RstUpdatedOn. </summary>
		RstUpdatedOn,
		///<summary>RstValue. </summary>
		RstValue,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryScheduleTaskEntity.</summary>
	public enum PMSLibraryScheduleTaskFieldIndex
	{
		///<summary>CbtId. </summary>
		CbtId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>DepIdResponsibleDepartment. </summary>
		DepIdResponsibleDepartment,
		///<summary>GrdId. </summary>
		GrdId,
		///<summary>JalIdJobClass. </summary>
		JalIdJobClass,
		///<summary>JalIdJobIntervalType. </summary>
		JalIdJobIntervalType,
		///<summary>JalIdJobSchedule. </summary>
		JalIdJobSchedule,
		///<summary>JalIdScheduleBasedOn. </summary>
		JalIdScheduleBasedOn,
		///<summary>JalIdStaffType. </summary>
		JalIdStaffType,
		///<summary>MlaIdIndicationType. </summary>
		MlaIdIndicationType,
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>PjcId. </summary>
		PjcId,
		///<summary>PjiToleranceTypeId. </summary>
		PjiToleranceTypeId,
		///<summary>PstCreatedBy. </summary>
		PstCreatedBy,
		///<summary>PstCreatedOn. </summary>
		PstCreatedOn,
		///<summary>PstCriticality. </summary>
		PstCriticality,
		///<summary>PstDeleted. </summary>
		PstDeleted,
		///<summary>PstHseassessment. </summary>
		PstHseassessment,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PstIntervalValue. </summary>
		PstIntervalValue,
		///<summary>PstRequiredHodapproval. </summary>
		PstRequiredHodapproval,
		///<summary>PstRequiredOfficeApproval. </summary>
		PstRequiredOfficeApproval,
		///<summary>PstToleranceToValue. </summary>
		PstToleranceToValue,
		///<summary>PstToleranceValue. </summary>
		PstToleranceValue,
		///<summary>PstUpdatedBy. </summary>
		PstUpdatedBy,
		///<summary>PstUpdatedOn. </summary>
		PstUpdatedOn,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>RnkIdApprover. </summary>
		RnkIdApprover,
		///<summary>RnkIdResponsibleRank. </summary>
		RnkIdResponsibleRank,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TtcId. </summary>
		TtcId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryScheduleTaskIntervalValueEntity.</summary>
	public enum PMSLibraryScheduleTaskIntervalValueFieldIndex
	{
		///<summary>PjiId. </summary>
		PjiId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PtvCreatedBy. </summary>
		PtvCreatedBy,
		///<summary>PtvCreatedOn. </summary>
		PtvCreatedOn,
		///<summary>PtvDeleted. </summary>
		PtvDeleted,
		///<summary>PtvDescription. </summary>
		PtvDescription,
		///<summary>PtvId. </summary>
		PtvId,
		///<summary>PtvIntervalToValue. </summary>
		PtvIntervalToValue,
		///<summary>PtvIntervalValue. </summary>
		PtvIntervalValue,
		///<summary>PtvUpdatedBy. </summary>
		PtvUpdatedBy,
		///<summary>PtvUpdatedOn. </summary>
		PtvUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryScheduleTaskMappedRankEntity.</summary>
	public enum PMSLibraryScheduleTaskMappedRankFieldIndex
	{
		///<summary>CurId. </summary>
		CurId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TmrCost. </summary>
		TmrCost,
		///<summary>TmrCreatedBy. </summary>
		TmrCreatedBy,
		///<summary>TmrCreatedOn. </summary>
		TmrCreatedOn,
		///<summary>TmrDeleted. </summary>
		TmrDeleted,
		///<summary>TmrId. </summary>
		TmrId,
		///<summary>TmrManHours. </summary>
		TmrManHours,
		///<summary>TmrThirdPartyPosition. </summary>
		TmrThirdPartyPosition,
		///<summary>TmrUpdatedBy. </summary>
		TmrUpdatedBy,
		///<summary>TmrUpdatedOn. </summary>
		TmrUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLibraryScheduleTaskPartsConsumableEntity.</summary>
	public enum PMSLibraryScheduleTaskPartsConsumableFieldIndex
	{
		///<summary>PstId. </summary>
		PstId,
		///<summary>PtsCreatedBy. </summary>
		PtsCreatedBy,
		///<summary>PtsCreatedOn. </summary>
		PtsCreatedOn,
		///<summary>PtsDeleted. </summary>
		PtsDeleted,
		///<summary>PtsId. </summary>
		PtsId,
		///<summary>PtsQuantityNeeded. </summary>
		PtsQuantityNeeded,
		///<summary>PtsRenewSpares. </summary>
		PtsRenewSpares,
		///<summary>PtsUpdatedBy. </summary>
		PtsUpdatedBy,
		///<summary>PtsUpdatedOn. </summary>
		PtsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSLinkedInspectionFindingsForComponentProjectionTypedView.</summary>
	public enum PMSLinkedInspectionFindingsForComponentProjectionFieldIndex
	{
		///<summary>ClearedActionCount. </summary>
		ClearedActionCount,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>FindingClearDate. </summary>
		FindingClearDate,
		///<summary>FindingDescription. </summary>
		FindingDescription,
		///<summary>FindingDueDate. </summary>
		FindingDueDate,
		///<summary>FindingId. </summary>
		FindingId,
		///<summary>FindingInspRefNo. </summary>
		FindingInspRefNo,
		///<summary>FindingVesRefNo. </summary>
		FindingVesRefNo,
		///<summary>InspectionDoneDate. </summary>
		InspectionDoneDate,
		///<summary>InspectionType. </summary>
		InspectionType,
		///<summary>IsDefectLinked. </summary>
		IsDefectLinked,
		///<summary>IsRequisitionLinked. </summary>
		IsRequisitionLinked,
		///<summary>ManageActionCount. </summary>
		ManageActionCount,
		///<summary>VrpId. </summary>
		VrpId,
		///<summary>VstId. </summary>
		VstId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSSearchComponentCountersProjectionTypedView.</summary>
	public enum PMSSearchComponentCountersProjectionFieldIndex
	{
		///<summary>ActualAverage. </summary>
		ActualAverage,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>CurrentReading. </summary>
		CurrentReading,
		///<summary>ForecastAverage. </summary>
		ForecastAverage,
		///<summary>InitialReading. </summary>
		InitialReading,
		///<summary>IntervalName. </summary>
		IntervalName,
		///<summary>IntervalTypeId. </summary>
		IntervalTypeId,
		///<summary>IsDualMode. </summary>
		IsDualMode,
		///<summary>LastReadingDate. </summary>
		LastReadingDate,
		///<summary>LastTotalReading. </summary>
		LastTotalReading,
		///<summary>MeterCondition. </summary>
		MeterCondition,
		///<summary>MeterConditionColor. </summary>
		MeterConditionColor,
		///<summary>MeterConditionId. </summary>
		MeterConditionId,
		///<summary>ParentPprId. </summary>
		ParentPprId,
		///<summary>Position. </summary>
		Position,
		///<summary>PprId. </summary>
		PprId,
		///<summary>PrhId. </summary>
		PrhId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PMSValidateImportComponentDetailProjectionTypedView.</summary>
	public enum PMSValidateImportComponentDetailProjectionFieldIndex
	{
		///<summary>AlternateNameMaxLengthErrorMsg. </summary>
		AlternateNameMaxLengthErrorMsg,
		///<summary>AlternativeNumberMaxLengthErrorMsg. </summary>
		AlternativeNumberMaxLengthErrorMsg,
		///<summary>ClassCodeMaxLengthErrorMsg. </summary>
		ClassCodeMaxLengthErrorMsg,
		///<summary>ClassSocietyMaxLengthErrorMsg. </summary>
		ClassSocietyMaxLengthErrorMsg,
		///<summary>ComponentAlreadyExistsErrorMsg. </summary>
		ComponentAlreadyExistsErrorMsg,
		///<summary>ComponentNameMaxLengthErrorMsg. </summary>
		ComponentNameMaxLengthErrorMsg,
		///<summary>Designer. </summary>
		Designer,
		///<summary>EdtId. </summary>
		EdtId,
		///<summary>EdtIdDeleted. </summary>
		EdtIdDeleted,
		///<summary>EdtIdDoesNotExist. </summary>
		EdtIdDoesNotExist,
		///<summary>EquipmentClassNameMaxLengthErrorMsg. </summary>
		EquipmentClassNameMaxLengthErrorMsg,
		///<summary>IdentityNumber. </summary>
		IdentityNumber,
		///<summary>Maker. </summary>
		Maker,
		///<summary>MakerId. </summary>
		MakerId,
		///<summary>MakerIdDeleted. </summary>
		MakerIdDeleted,
		///<summary>MakerIdDoesNotExist. </summary>
		MakerIdDoesNotExist,
		///<summary>ModelId. </summary>
		ModelId,
		///<summary>ModelIdDeleted. </summary>
		ModelIdDeleted,
		///<summary>ModelIdDoesNotExist. </summary>
		ModelIdDoesNotExist,
		///<summary>ModelType. </summary>
		ModelType,
		///<summary>PgrIdDoesNotExist. </summary>
		PgrIdDoesNotExist,
		///<summary>PositionMaxLengthErrorMsg. </summary>
		PositionMaxLengthErrorMsg,
		///<summary>SerialNumberMaxLengthErrorMsg. </summary>
		SerialNumberMaxLengthErrorMsg,
		///<summary>SystemAreaName. </summary>
		SystemAreaName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSBunkerTankDetailEntity.</summary>
	public enum POSBunkerTankDetailFieldIndex
	{
		///<summary>PbnId. </summary>
		PbnId,
		///<summary>PbtBunkeredQuantity. </summary>
		PbtBunkeredQuantity,
		///<summary>PbtCreatedBy. </summary>
		PbtCreatedBy,
		///<summary>PbtCreatedOn. </summary>
		PbtCreatedOn,
		///<summary>PbtDeleted. </summary>
		PbtDeleted,
		///<summary>PbtFinalQuantity. </summary>
		PbtFinalQuantity,
		///<summary>PbtId. </summary>
		PbtId,
		///<summary>PbtInitialQuantity. </summary>
		PbtInitialQuantity,
		///<summary>PbtTankType. </summary>
		PbtTankType,
		///<summary>PbtUpdatedBy. </summary>
		PbtUpdatedBy,
		///<summary>PbtUpdatedOn. </summary>
		PbtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TankId. </summary>
		TankId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSCargoDischargeLoadDetailEntity.</summary>
	public enum POSCargoDischargeLoadDetailFieldIndex
	{
		///<summary>CdlArrNoOfUnit. </summary>
		CdlArrNoOfUnit,
		///<summary>CdlArrWeight. </summary>
		CdlArrWeight,
		///<summary>CdlCreatedBy. </summary>
		CdlCreatedBy,
		///<summary>CdlCreatedOn. </summary>
		CdlCreatedOn,
		///<summary>CdlDeleted. </summary>
		CdlDeleted,
		///<summary>CdlDepNoOfUnit. </summary>
		CdlDepNoOfUnit,
		///<summary>CdlDepWeight. </summary>
		CdlDepWeight,
		///<summary>CdlDisNoOfUnit. </summary>
		CdlDisNoOfUnit,
		///<summary>CdlDisWeight. </summary>
		CdlDisWeight,
		///<summary>CdlId. </summary>
		CdlId,
		///<summary>CdlLoadNoOfUnit. </summary>
		CdlLoadNoOfUnit,
		///<summary>CdlLoadWeight. </summary>
		CdlLoadWeight,
		///<summary>CdlUpdatedBy. </summary>
		CdlUpdatedBy,
		///<summary>CdlUpdatedOn. </summary>
		CdlUpdatedOn,
		///<summary>CrgId. </summary>
		CrgId,
		///<summary>PlkIdType. </summary>
		PlkIdType,
		///<summary>PosId. </summary>
		PosId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VchId. </summary>
		VchId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSCharterConsumptionHistoryEntity.</summary>
	public enum POSCharterConsumptionHistoryFieldIndex
	{
		///<summary>ChtId. </summary>
		ChtId,
		///<summary>HccCreatedBy. </summary>
		HccCreatedBy,
		///<summary>HccCreatedOn. </summary>
		HccCreatedOn,
		///<summary>HccId. </summary>
		HccId,
		///<summary>HccIsDeleted. </summary>
		HccIsDeleted,
		///<summary>HccUpdatedBy. </summary>
		HccUpdatedBy,
		///<summary>HccUpdatedOn. </summary>
		HccUpdatedOn,
		///<summary>HccValue. </summary>
		HccValue,
		///<summary>HchId. </summary>
		HchId,
		///<summary>PlkIdFuelType. </summary>
		PlkIdFuelType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSCorrectionCargoDischargeSetupAttributeEntity.</summary>
	public enum POSCorrectionCargoDischargeSetupAttributeFieldIndex
	{
		///<summary>CdaCreatedBy. </summary>
		CdaCreatedBy,
		///<summary>CdaCreatedOn. </summary>
		CdaCreatedOn,
		///<summary>CdaId. </summary>
		CdaId,
		///<summary>CdaIsDeleted. </summary>
		CdaIsDeleted,
		///<summary>CdaUpdatedBy. </summary>
		CdaUpdatedBy,
		///<summary>CdaUpdatedOn. </summary>
		CdaUpdatedOn,
		///<summary>CdsId. </summary>
		CdsId,
		///<summary>PlkIdUnit. </summary>
		PlkIdUnit,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSCorrectionCargoDischargeSetupEntity.</summary>
	public enum POSCorrectionCargoDischargeSetupFieldIndex
	{
		///<summary>CdsCreatedBy. </summary>
		CdsCreatedBy,
		///<summary>CdsCreatedOn. </summary>
		CdsCreatedOn,
		///<summary>CdsEquipmentCount. </summary>
		CdsEquipmentCount,
		///<summary>CdsId. </summary>
		CdsId,
		///<summary>CdsIsDeleted. </summary>
		CdsIsDeleted,
		///<summary>CdsUpdatedBy. </summary>
		CdsUpdatedBy,
		///<summary>CdsUpdatedOn. </summary>
		CdsUpdatedOn,
		///<summary>PlkIdCategory. </summary>
		PlkIdCategory,
		///<summary>PlkIdType. </summary>
		PlkIdType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSDigitalNoonVerificationResponseEntity.</summary>
	public enum POSDigitalNoonVerificationResponseFieldIndex
	{
		///<summary>CrwIdTpVerifiedBy. </summary>
		CrwIdTpVerifiedBy,
		///<summary>CrwIdVerifiedBy. </summary>
		CrwIdVerifiedBy,
		///<summary>DvbId. </summary>
		DvbId,
		///<summary>DvrApprovalRemarks. </summary>
		DvrApprovalRemarks,
		///<summary>DvrApprovedOn. </summary>
		DvrApprovedOn,
		///<summary>DvrComparisionReportAvailable. </summary>
		DvrComparisionReportAvailable,
		///<summary>DvrComparisionReportDetails. </summary>
		DvrComparisionReportDetails,
		///<summary>DvrCreatedBy. </summary>
		DvrCreatedBy,
		///<summary>DvrCreatedOn. </summary>
		DvrCreatedOn,
		///<summary>DvrId. </summary>
		DvrId,
		///<summary>DvrIsDeleted. </summary>
		DvrIsDeleted,
		///<summary>DvrOfficeApprovalNotRequired. </summary>
		DvrOfficeApprovalNotRequired,
		///<summary>DvrReopenCount. </summary>
		DvrReopenCount,
		///<summary>DvrUpdatedBy. </summary>
		DvrUpdatedBy,
		///<summary>DvrUpdatedOn. </summary>
		DvrUpdatedOn,
		///<summary>DvrUpdatedUtc. </summary>
		DvrUpdatedUtc,
		///<summary>DvrVerificationRemarks. </summary>
		DvrVerificationRemarks,
		///<summary>DvrVerifiedOn. </summary>
		DvrVerifiedOn,
		///<summary>DvrVesselAdditionalInfoReceived. </summary>
		DvrVesselAdditionalInfoReceived,
		///<summary>DvrVesselAdditionalRemarks. </summary>
		DvrVesselAdditionalRemarks,
		///<summary>EnhancedNoonReportId. </summary>
		EnhancedNoonReportId,
		///<summary>PlkIdEventVerificationStatus. </summary>
		PlkIdEventVerificationStatus,
		///<summary>PosId. </summary>
		PosId,
		///<summary>PsfId. </summary>
		PsfId,
		///<summary>RnkIdVerifiedBy. </summary>
		RnkIdVerifiedBy,
		///<summary>RoleIdentifierApprovedBy. </summary>
		RoleIdentifierApprovedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SpaId. </summary>
		SpaId,
		///<summary>UsrIdApprovedBy. </summary>
		UsrIdApprovedBy,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSEventFuelCorrectionAttributeEntity.</summary>
	public enum POSEventFuelCorrectionAttributeFieldIndex
	{
		///<summary>CdaId. </summary>
		CdaId,
		///<summary>FcaArrivalContainerCount. </summary>
		FcaArrivalContainerCount,
		///<summary>FcaBooleanValue. </summary>
		FcaBooleanValue,
		///<summary>FcaConsiderForCiicalculation. </summary>
		FcaConsiderForCiicalculation,
		///<summary>FcaCreatedBy. </summary>
		FcaCreatedBy,
		///<summary>FcaCreatedOn. </summary>
		FcaCreatedOn,
		///<summary>FcaDateValue. </summary>
		FcaDateValue,
		///<summary>FcaDepartureContainerCount. </summary>
		FcaDepartureContainerCount,
		///<summary>FcaEndDate. </summary>
		FcaEndDate,
		///<summary>FcaEndReading. </summary>
		FcaEndReading,
		///<summary>FcaId. </summary>
		FcaId,
		///<summary>FcaIdGrade. </summary>
		FcaIdGrade,
		///<summary>FcaIdTank. </summary>
		FcaIdTank,
		///<summary>FcaIsDeleted. </summary>
		FcaIsDeleted,
		///<summary>FcaNumericValue. </summary>
		FcaNumericValue,
		///<summary>FcaRemark. </summary>
		FcaRemark,
		///<summary>FcaRemoveFromCalculationReason. </summary>
		FcaRemoveFromCalculationReason,
		///<summary>FcaStartDate. </summary>
		FcaStartDate,
		///<summary>FcaStartReading. </summary>
		FcaStartReading,
		///<summary>FcaTextValue. </summary>
		FcaTextValue,
		///<summary>FcaUpdatedBy. </summary>
		FcaUpdatedBy,
		///<summary>FcaUpdatedOn. </summary>
		FcaUpdatedOn,
		///<summary>FcdId. </summary>
		FcdId,
		///<summary>PlkIdCategory. </summary>
		PlkIdCategory,
		///<summary>PlkIdContainerConsumptionType. </summary>
		PlkIdContainerConsumptionType,
		///<summary>PlkIdFuelCorrectionTypeAttribute. </summary>
		PlkIdFuelCorrectionTypeAttribute,
		///<summary>PlkIdFuelType. </summary>
		PlkIdFuelType,
		///<summary>PlkIdType. </summary>
		PlkIdType,
		///<summary>PlkIdUnit. </summary>
		PlkIdUnit,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSEventFuelCorrectionDataEntity.</summary>
	public enum POSEventFuelCorrectionDataFieldIndex
	{
		///<summary>FcdCreatedBy. </summary>
		FcdCreatedBy,
		///<summary>FcdCreatedOn. </summary>
		FcdCreatedOn,
		///<summary>FcdDistance. </summary>
		FcdDistance,
		///<summary>FcdEndDate. </summary>
		FcdEndDate,
		///<summary>FcdEndLatDegree. </summary>
		FcdEndLatDegree,
		///<summary>FcdEndLatIndicator. </summary>
		FcdEndLatIndicator,
		///<summary>FcdEndLatMin. </summary>
		FcdEndLatMin,
		///<summary>FcdEndLongDegree. </summary>
		FcdEndLongDegree,
		///<summary>FcdEndLongIndicator. </summary>
		FcdEndLongIndicator,
		///<summary>FcdEndLongMin. </summary>
		FcdEndLongMin,
		///<summary>FcdId. </summary>
		FcdId,
		///<summary>FcdIsDeleted. </summary>
		FcdIsDeleted,
		///<summary>FcdRemark. </summary>
		FcdRemark,
		///<summary>FcdStartDate. </summary>
		FcdStartDate,
		///<summary>FcdStartLatDegree. </summary>
		FcdStartLatDegree,
		///<summary>FcdStartLatIndicator. </summary>
		FcdStartLatIndicator,
		///<summary>FcdStartLatMin. </summary>
		FcdStartLatMin,
		///<summary>FcdStartLongDegree. </summary>
		FcdStartLongDegree,
		///<summary>FcdStartLongIndicator. </summary>
		FcdStartLongIndicator,
		///<summary>FcdStartLongMin. </summary>
		FcdStartLongMin,
		///<summary>FcdUpdatedBy. </summary>
		FcdUpdatedBy,
		///<summary>FcdUpdatedOn. </summary>
		FcdUpdatedOn,
		///<summary>PlkIdFuelCorrectionType. </summary>
		PlkIdFuelCorrectionType,
		///<summary>PlkIdFuelType. </summary>
		PlkIdFuelType,
		///<summary>PlkIdReason. </summary>
		PlkIdReason,
		///<summary>PlkIdUnit. </summary>
		PlkIdUnit,
		///<summary>PosId. </summary>
		PosId,
		///<summary>PsfId. </summary>
		PsfId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SpaId. </summary>
		SpaId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSPortPlanningActivityEntity.</summary>
	public enum POSPortPlanningActivityFieldIndex
	{
		///<summary>CmpIdAgent. </summary>
		CmpIdAgent,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>PlkIdCategory. </summary>
		PlkIdCategory,
		///<summary>PlkIdStatus. </summary>
		PlkIdStatus,
		///<summary>PosId. </summary>
		PosId,
		///<summary>PpaAmount. </summary>
		PpaAmount,
		///<summary>PpaComments. </summary>
		PpaComments,
		///<summary>PpaCreatedBy. </summary>
		PpaCreatedBy,
		///<summary>PpaCreatedOn. </summary>
		PpaCreatedOn,
		///<summary>PpaDeleted. </summary>
		PpaDeleted,
		///<summary>PpaDescription. </summary>
		PpaDescription,
		///<summary>PpaFromDate. </summary>
		PpaFromDate,
		///<summary>PpaId. </summary>
		PpaId,
		///<summary>PpaInspectorForename. </summary>
		PpaInspectorForename,
		///<summary>PpaInspectorSurname. </summary>
		PpaInspectorSurname,
		///<summary>PpaQuantity. </summary>
		PpaQuantity,
		///<summary>PpaResponsiblePerson. </summary>
		PpaResponsiblePerson,
		///<summary>PpaResponsibleRank. </summary>
		PpaResponsibleRank,
		///<summary>PpaTitle. </summary>
		PpaTitle,
		///<summary>PpaToDate. </summary>
		PpaToDate,
		///<summary>PpaUpdatedBy. </summary>
		PpaUpdatedBy,
		///<summary>PpaUpdatedOn. </summary>
		PpaUpdatedOn,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UomIdUnit. </summary>
		UomIdUnit,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdModule. </summary>
		VlkIdModule,
		///<summary>VlkIdStaffType. </summary>
		VlkIdStaffType,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSPortSTSVesselDetailEntity.</summary>
	public enum POSPortSTSVesselDetailFieldIndex
	{
		///<summary>PlkIdActivityType. </summary>
		PlkIdActivityType,
		///<summary>PsdActivityDate. </summary>
		PsdActivityDate,
		///<summary>PsdCreatedBy. </summary>
		PsdCreatedBy,
		///<summary>PsdCreatedOn. </summary>
		PsdCreatedOn,
		///<summary>PsdId. </summary>
		PsdId,
		///<summary>PsdIsDeleted. </summary>
		PsdIsDeleted,
		///<summary>PsdQuantity. </summary>
		PsdQuantity,
		///<summary>PsdUpdatedBy. </summary>
		PsdUpdatedBy,
		///<summary>PsdUpdatedOn. </summary>
		PsdUpdatedOn,
		///<summary>PsdVesselImo. </summary>
		PsdVesselImo,
		///<summary>PsdVesselName. </summary>
		PsdVesselName,
		///<summary>PsfId. </summary>
		PsfId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSSeaBreakAttributeDataEntity.</summary>
	public enum POSSeaBreakAttributeDataFieldIndex
	{
		///<summary>PlkIdAttribute. </summary>
		PlkIdAttribute,
		///<summary>PlkIdFuelType. </summary>
		PlkIdFuelType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SbaCreatedBy. </summary>
		SbaCreatedBy,
		///<summary>SbaCreatedOn. </summary>
		SbaCreatedOn,
		///<summary>SbaDeleted. </summary>
		SbaDeleted,
		///<summary>SbaGradeId. </summary>
		SbaGradeId,
		///<summary>SbaId. </summary>
		SbaId,
		///<summary>SbaReason. </summary>
		SbaReason,
		///<summary>SbaTankId. </summary>
		SbaTankId,
		///<summary>SbaUpdatedBy. </summary>
		SbaUpdatedBy,
		///<summary>SbaUpdatedOn. </summary>
		SbaUpdatedOn,
		///<summary>SbaValue. </summary>
		SbaValue,
		///<summary>SpbId. </summary>
		SpbId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSSeaPassageExtraInfoEntity.</summary>
	public enum POSSeaPassageExtraInfoFieldIndex
	{
		///<summary>PlkIdOffHire. </summary>
		PlkIdOffHire,
		///<summary>PlkIdVerificationResponseStatus. </summary>
		PlkIdVerificationResponseStatus,
		///<summary>PpfId. </summary>
		PpfId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SpaCapacitySewageGreyWater. </summary>
		SpaCapacitySewageGreyWater,
		///<summary>SpaCreatedBy. </summary>
		SpaCreatedBy,
		///<summary>SpaCreatedOn. </summary>
		SpaCreatedOn,
		///<summary>SpaDistanceByEcdis. </summary>
		SpaDistanceByEcdis,
		///<summary>SpaFreeCapacitySewageGreyWater. </summary>
		SpaFreeCapacitySewageGreyWater,
		///<summary>SpaFuelChangeOverEndDateTime. </summary>
		SpaFuelChangeOverEndDateTime,
		///<summary>SpaFuelChangeOverStartDateTime. </summary>
		SpaFuelChangeOverStartDateTime,
		///<summary>SpaId. </summary>
		SpaId,
		///<summary>SpaIsDataCorrected. </summary>
		SpaIsDataCorrected,
		///<summary>SpaIsEventInIceCondition. </summary>
		SpaIsEventInIceCondition,
		///<summary>SpaLngcargoBoiler. </summary>
		SpaLngcargoBoiler,
		///<summary>SpaLngcargoCargoHeat. </summary>
		SpaLngcargoCargoHeat,
		///<summary>SpaLngcargoDeball. </summary>
		SpaLngcargoDeball,
		///<summary>SpaLngcargoDiesAlt. </summary>
		SpaLngcargoDiesAlt,
		///<summary>SpaLngcargoEql. </summary>
		SpaLngcargoEql,
		///<summary>SpaLngcargoInert. </summary>
		SpaLngcargoInert,
		///<summary>SpaLngcargoMainEng. </summary>
		SpaLngcargoMainEng,
		///<summary>SpaLngcargoMainEngBreak. </summary>
		SpaLngcargoMainEngBreak,
		///<summary>SpaLngcargoOther. </summary>
		SpaLngcargoOther,
		///<summary>SpaLngcargoRob. </summary>
		SpaLngcargoRob,
		///<summary>SpaLngcargoTnkClean. </summary>
		SpaLngcargoTnkClean,
		///<summary>SpaNonReeferCount. </summary>
		SpaNonReeferCount,
		///<summary>SpaNoOfSupernumeraries. </summary>
		SpaNoOfSupernumeraries,
		///<summary>SpaOffHire. </summary>
		SpaOffHire,
		///<summary>SpaReeferCount. </summary>
		SpaReeferCount,
		///<summary>SpaRobsewageGreyWater. </summary>
		SpaRobsewageGreyWater,
		///<summary>SpaSewageProductionQtyGreyWater. </summary>
		SpaSewageProductionQtyGreyWater,
		///<summary>SpaTotalCrewOnboard. </summary>
		SpaTotalCrewOnboard,
		///<summary>SpaTotalLngcargo. </summary>
		SpaTotalLngcargo,
		///<summary>SpaTotalPassenger. </summary>
		SpaTotalPassenger,
		///<summary>SpaUpdatedBy. </summary>
		SpaUpdatedBy,
		///<summary>SpaUpdatedOn. </summary>
		SpaUpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSVesselFuelCorrectionTypeMappingEntity.</summary>
	public enum POSVesselFuelCorrectionTypeMappingFieldIndex
	{
		///<summary>PlkIdCorrectionCategory. </summary>
		PlkIdCorrectionCategory,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VfcCreatedBy. </summary>
		VfcCreatedBy,
		///<summary>VfcCreatedOn. </summary>
		VfcCreatedOn,
		///<summary>VfcId. </summary>
		VfcId,
		///<summary>VfcIsDeleted. </summary>
		VfcIsDeleted,
		///<summary>VfcUpdatedBy. </summary>
		VfcUpdatedBy,
		///<summary>VfcUpdatedOn. </summary>
		VfcUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSVesselPrimaryCharterDetailEntity.</summary>
	public enum POSVesselPrimaryCharterDetailFieldIndex
	{
		///<summary>CmpIdTcclient. </summary>
		CmpIdTcclient,
		///<summary>CmpIdTcdocholder. </summary>
		CmpIdTcdocholder,
		///<summary>CmpIdTcenergyMajor. </summary>
		CmpIdTcenergyMajor,
		///<summary>PlkIdTcterm. </summary>
		PlkIdTcterm,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VpcCreatedBy. </summary>
		VpcCreatedBy,
		///<summary>VpcCreatedOn. </summary>
		VpcCreatedOn,
		///<summary>VpcDelete. </summary>
		VpcDelete,
		///<summary>VpcId. </summary>
		VpcId,
		///<summary>VpcTccommenceDate. </summary>
		VpcTccommenceDate,
		///<summary>VpcTcexpiryDate. </summary>
		VpcTcexpiryDate,
		///<summary>VpcUpdatedBy. </summary>
		VpcUpdatedBy,
		///<summary>VpcUpdatedOn. </summary>
		VpcUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSVoyageOrderConsumptionEntity.</summary>
	public enum POSVoyageOrderConsumptionFieldIndex
	{
		///<summary>PlkIdFuelType. </summary>
		PlkIdFuelType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VocCreadatedOn. </summary>
		VocCreadatedOn,
		///<summary>VocCreatedBy. </summary>
		VocCreatedBy,
		///<summary>VocDeleted. </summary>
		VocDeleted,
		///<summary>VocId. </summary>
		VocId,
		///<summary>VocUpdatedBy. </summary>
		VocUpdatedBy,
		///<summary>VocUpdatedOn. </summary>
		VocUpdatedOn,
		///<summary>VocValue. </summary>
		VocValue,
		///<summary>VodId. </summary>
		VodId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view POSVoyageOrderEntity.</summary>
	public enum POSVoyageOrderFieldIndex
	{
		///<summary>PlkIdReason. </summary>
		PlkIdReason,
		///<summary>PlkIdType. </summary>
		PlkIdType,
		///<summary>PosId. </summary>
		PosId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SpaId. </summary>
		SpaId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VodComment. </summary>
		VodComment,
		///<summary>VodCreatedBy. </summary>
		VodCreatedBy,
		///<summary>VodCreatedOn. </summary>
		VodCreatedOn,
		///<summary>VodDeleted. </summary>
		VodDeleted,
		///<summary>VodEnddate. </summary>
		VodEnddate,
		///<summary>VodId. </summary>
		VodId,
		///<summary>VodOrderspeed. </summary>
		VodOrderspeed,
		///<summary>VodRpm. </summary>
		VodRpm,
		///<summary>VodStartDate. </summary>
		VodStartDate,
		///<summary>VodUpdatedBy. </summary>
		VodUpdatedBy,
		///<summary>VodUpdatedOn. </summary>
		VodUpdatedOn,
		///<summary>VoyId. </summary>
		VoyId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMAssociatedJobEntity.</summary>
	public enum PPMAssociatedJobFieldIndex
	{
		///<summary>PajCreatedBy. </summary>
		PajCreatedBy,
		///<summary>PajCreatedOn. </summary>
		PajCreatedOn,
		///<summary>PajDeleted. </summary>
		PajDeleted,
		///<summary>PajId. </summary>
		PajId,
		///<summary>PajReported. </summary>
		PajReported,
		///<summary>PajUpdatedBy. </summary>
		PajUpdatedBy,
		///<summary>PajUpdatedOn. </summary>
		PajUpdatedOn,
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>PwoIdAssociated. </summary>
		PwoIdAssociated,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderComponentExplorerSearchResultTypedView.</summary>
	public enum PPMBuilderComponentExplorerSearchResultFieldIndex
	{
		///<summary>ClassCode. </summary>
		ClassCode,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>Designer. </summary>
		Designer,
		///<summary>DesignerId. </summary>
		DesignerId,
		///<summary>HasEventsCounter. </summary>
		HasEventsCounter,
		///<summary>HasRevolutionCounter. </summary>
		HasRevolutionCounter,
		///<summary>HasRunningHoursCounter. </summary>
		HasRunningHoursCounter,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>MakerId. </summary>
		MakerId,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>ModelType. </summary>
		ModelType,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>Position. </summary>
		Position,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>SystemAreaName. </summary>
		SystemAreaName,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>TypeId. </summary>
		TypeId,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderCopyFromVesselProjectionTypedView.</summary>
	public enum PPMBuilderCopyFromVesselProjectionFieldIndex
	{
		///<summary>ResponseMessage. </summary>
		ResponseMessage,
		///<summary>Success. </summary>
		Success,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView.</summary>
	public enum PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex
	{
		///<summary>ResponseMessage. </summary>
		ResponseMessage,
		///<summary>Success. </summary>
		Success,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderCopyToVesselProjectionTypedView.</summary>
	public enum PPMBuilderCopyToVesselProjectionFieldIndex
	{
		///<summary>ResponseMessage. </summary>
		ResponseMessage,
		///<summary>Success. </summary>
		Success,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderPMSComponentDetailProjectionTypedView.</summary>
	public enum PPMBuilderPMSComponentDetailProjectionFieldIndex
	{
		///<summary>ChildComponentCount. </summary>
		ChildComponentCount,
		///<summary>ChildSparesCount. </summary>
		ChildSparesCount,
		///<summary>ChildWorkOrderCount. </summary>
		ChildWorkOrderCount,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>Designer. </summary>
		Designer,
		///<summary>DesignerId. </summary>
		DesignerId,
		///<summary>EventCounter. </summary>
		EventCounter,
		///<summary>MakerId. </summary>
		MakerId,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>ModelId. </summary>
		ModelId,
		///<summary>ModelName. </summary>
		ModelName,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>RevolutionCounter. </summary>
		RevolutionCounter,
		///<summary>RunningHoursCounter. </summary>
		RunningHoursCounter,
		///<summary>SpareCount. </summary>
		SpareCount,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>WorkOrderCount. </summary>
		WorkOrderCount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderSpareExplorerCopySparesProjectionTypedView.</summary>
	public enum PPMBuilderSpareExplorerCopySparesProjectionFieldIndex
	{
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		///<summary>PmsId. </summary>
		PmsId,
		///<summary>PpmId. </summary>
		PpmId,
		///<summary>TableName. </summary>
		TableName,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderSpareExplorerSearchProjectionTypedView.</summary>
	public enum PPMBuilderSpareExplorerSearchProjectionFieldIndex
	{
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>IsCertificateRequired. </summary>
		IsCertificateRequired,
		///<summary>IsConsumable. </summary>
		IsConsumable,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>IsDangerousGoods. </summary>
		IsDangerousGoods,
		///<summary>IsSharedSpare. </summary>
		IsSharedSpare,
		///<summary>MakerReference. </summary>
		MakerReference,
		///<summary>MeasurementUnitId. </summary>
		MeasurementUnitId,
		///<summary>MinimumStock. </summary>
		MinimumStock,
		///<summary>OperationalMinStock. </summary>
		OperationalMinStock,
		///<summary>PartId. </summary>
		PartId,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>VivId. </summary>
		VivId,
		///<summary>VivName. </summary>
		VivName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMBuilderSpareMaintainerFindSparesProjectionTypedView.</summary>
	public enum PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex
	{
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>MakerReference. </summary>
		MakerReference,
		///<summary>MeasurementUnitDesc. </summary>
		MeasurementUnitDesc,
		///<summary>MeasurementUnitId. </summary>
		MeasurementUnitId,
		///<summary>PartId. </summary>
		PartId,
		///<summary>PartName. </summary>
		PartName,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>SpareSource. </summary>
		SpareSource,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMCBMtaskTemplateEntity.</summary>
	public enum PPMCBMtaskTemplateFieldIndex
	{
		///<summary>CbtId. </summary>
		CbtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TtcCreatedBy. </summary>
		TtcCreatedBy,
		///<summary>TtcCreatedOn. </summary>
		TtcCreatedOn,
		///<summary>TtcDeleted. </summary>
		TtcDeleted,
		///<summary>TtcDescription. </summary>
		TtcDescription,
		///<summary>TtcId. </summary>
		TtcId,
		///<summary>TtcName. </summary>
		TtcName,
		///<summary>TtcParam1. </summary>
		TtcParam1,
		///<summary>TtcParam2. </summary>
		TtcParam2,
		///<summary>TtcUpdatedBy. </summary>
		TtcUpdatedBy,
		///<summary>TtcUpdatedOn. </summary>
		TtcUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMComponentHierarchyCountEntity.</summary>
	public enum PPMComponentHierarchyCountFieldIndex
	{
		///<summary>PchCount. </summary>
		PchCount,
		///<summary>PchCreatedBy. </summary>
		PchCreatedBy,
		///<summary>PchCreatedOn. </summary>
		PchCreatedOn,
		///<summary>PchId. </summary>
		PchId,
		///<summary>PchUpdatedBy. </summary>
		PchUpdatedBy,
		///<summary>PchUpdatedOn. </summary>
		PchUpdatedOn,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMComponentRotationSystemAreaEntity.</summary>
	public enum PPMComponentRotationSystemAreaFieldIndex
	{
		///<summary>CrsCreatedBy. </summary>
		CrsCreatedBy,
		///<summary>CrsCreatedOn. </summary>
		CrsCreatedOn,
		///<summary>CrsDeleted. </summary>
		CrsDeleted,
		///<summary>CrsId. </summary>
		CrsId,
		///<summary>CrsIdParent. </summary>
		CrsIdParent,
		///<summary>CrsUpdatedBy. </summary>
		CrsUpdatedBy,
		///<summary>CrsUpdatedOn. </summary>
		CrsUpdatedOn,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMFurtherControlMeasureEntity.</summary>
	public enum PPMFurtherControlMeasureFieldIndex
	{
		///<summary>PrzId. </summary>
		PrzId,
		///<summary>RfcActionDate. </summary>
		RfcActionDate,
		///<summary>RfcCreatedBy. </summary>
		RfcCreatedBy,
		///<summary>RfcCreatedOn. </summary>
		RfcCreatedOn,
		///<summary>RfcDeleted. </summary>
		RfcDeleted,
		///<summary>RfcFurtherRisk. </summary>
		RfcFurtherRisk,
		///<summary>RfcId. </summary>
		RfcId,
		///<summary>RfcNo. </summary>
		RfcNo,
		///<summary>RfcReviewDate. </summary>
		RfcReviewDate,
		///<summary>RfcUpdatedBy. </summary>
		RfcUpdatedBy,
		///<summary>RfcUpdatedOn. </summary>
		RfcUpdatedOn,
		///<summary>RfcUpdatedSite. </summary>
		RfcUpdatedSite,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMHierarchyTemplateEntity.</summary>
	public enum PPMHierarchyTemplateFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VctActive. </summary>
		VctActive,
		///<summary>VctCreatedBy. </summary>
		VctCreatedBy,
		///<summary>VctCreatedOn. </summary>
		VctCreatedOn,
		///<summary>VctDescription. </summary>
		VctDescription,
		///<summary>VctId. </summary>
		VctId,
		///<summary>VctName. </summary>
		VctName,
		///<summary>VctUpdatedBy. </summary>
		VctUpdatedBy,
		///<summary>VctUpdatedOn. </summary>
		VctUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMInventoryAttributeDetailEntity.</summary>
	public enum PPMInventoryAttributeDetailFieldIndex
	{
		///<summary>MlaIdAttribute. </summary>
		MlaIdAttribute,
		///<summary>PajCreatedBy. </summary>
		PajCreatedBy,
		///<summary>PajCreatedOn. </summary>
		PajCreatedOn,
		///<summary>PajUpdatedBy. </summary>
		PajUpdatedBy,
		///<summary>PajUpdatedOn. </summary>
		PajUpdatedOn,
		///<summary>PiaAttributeValue. </summary>
		PiaAttributeValue,
		///<summary>PiaDataType. </summary>
		PiaDataType,
		///<summary>PiaDeleted. </summary>
		PiaDeleted,
		///<summary>PiaId. </summary>
		PiaId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UomId. </summary>
		UomId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMInventoryBarcodeEntity.</summary>
	public enum PPMInventoryBarcodeFieldIndex
	{
		///<summary>PibBarcodeText. </summary>
		PibBarcodeText,
		///<summary>PibCreatedBy. </summary>
		PibCreatedBy,
		///<summary>PibCreatedOn. </summary>
		PibCreatedOn,
		///<summary>PibDeleted. </summary>
		PibDeleted,
		///<summary>PibId. </summary>
		PibId,
		///<summary>PibIsSystemGenerated. </summary>
		PibIsSystemGenerated,
		///<summary>PibRemarks. </summary>
		PibRemarks,
		///<summary>PibUpdatedBy. </summary>
		PibUpdatedBy,
		///<summary>PibUpdatedOn. </summary>
		PibUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SsnId. </summary>
		SsnId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMJobParameterMappingEntity.</summary>
	public enum PPMJobParameterMappingFieldIndex
	{
		///<summary>JslId. </summary>
		JslId,
		///<summary>MlaId. </summary>
		MlaId,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>PjpCreatedBy. </summary>
		PjpCreatedBy,
		///<summary>PjpCreatedOn. </summary>
		PjpCreatedOn,
		///<summary>PjpDeleted. </summary>
		PjpDeleted,
		///<summary>PjpId. </summary>
		PjpId,
		///<summary>PjpUpdatedBy. </summary>
		PjpUpdatedBy,
		///<summary>PjpUpdatedOn. </summary>
		PjpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SourceId. </summary>
		SourceId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMLandingFormBasketEntity.</summary>
	public enum PPMLandingFormBasketFieldIndex
	{
		///<summary>LfbCreatedBy. </summary>
		LfbCreatedBy,
		///<summary>LfbCreatedOn. </summary>
		LfbCreatedOn,
		///<summary>LfbId. </summary>
		LfbId,
		///<summary>LfbIsDeleted. </summary>
		LfbIsDeleted,
		///<summary>LfbQuantity. </summary>
		LfbQuantity,
		///<summary>LfbReceiveApplicable. </summary>
		LfbReceiveApplicable,
		///<summary>LfbRemark. </summary>
		LfbRemark,
		///<summary>LfbSourceId. </summary>
		LfbSourceId,
		///<summary>LfbUpdatedBy. </summary>
		LfbUpdatedBy,
		///<summary>LfbUpdatedOn. </summary>
		LfbUpdatedOn,
		///<summary>LfiId. </summary>
		LfiId,
		///<summary>MlaIdReason. </summary>
		MlaIdReason,
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>MlaIdUisource. </summary>
		MlaIdUisource,
		///<summary>PilId. </summary>
		PilId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMLandingFormDetailEntity.</summary>
	public enum PPMLandingFormDetailFieldIndex
	{
		///<summary>CmpIdFwdTo. </summary>
		CmpIdFwdTo,
		///<summary>CmpIdLandedWith. </summary>
		CmpIdLandedWith,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwIdTp. </summary>
		CrwIdTp,
		///<summary>LfdAcknowledgedDate. </summary>
		LfdAcknowledgedDate,
		///<summary>LfdAkcnowledgementComment. </summary>
		LfdAkcnowledgementComment,
		///<summary>LfdCancellationDate. </summary>
		LfdCancellationDate,
		///<summary>LfdCancellationRemarks. </summary>
		LfdCancellationRemarks,
		///<summary>LfdCancelledBy. </summary>
		LfdCancelledBy,
		///<summary>LfdComment. </summary>
		LfdComment,
		///<summary>LfdCreatedBy. </summary>
		LfdCreatedBy,
		///<summary>LfdCreatedOn. </summary>
		LfdCreatedOn,
		///<summary>LfdDeleted. </summary>
		LfdDeleted,
		///<summary>LfdDescription. </summary>
		LfdDescription,
		///<summary>LfdFwdToAgentName. </summary>
		LfdFwdToAgentName,
		///<summary>LfdId. </summary>
		LfdId,
		///<summary>LfdLandedPosition. </summary>
		LfdLandedPosition,
		///<summary>LfdLandedWithAgentName. </summary>
		LfdLandedWithAgentName,
		///<summary>LfdLandingDate. </summary>
		LfdLandingDate,
		///<summary>LfdReferenceNumber. </summary>
		LfdReferenceNumber,
		///<summary>LfdTotalPackages. </summary>
		LfdTotalPackages,
		///<summary>LfdUpdatedBy. </summary>
		LfdUpdatedBy,
		///<summary>LfdUpdatedOn. </summary>
		LfdUpdatedOn,
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>MlaIdType. </summary>
		MlaIdType,
		///<summary>PosId. </summary>
		PosId,
		///<summary>PrtId. </summary>
		PrtId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrIdAckByReceievingCompany. </summary>
		UsrIdAckByReceievingCompany,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMLandingFormItemEntity.</summary>
	public enum PPMLandingFormItemFieldIndex
	{
		///<summary>EnzId. </summary>
		EnzId,
		///<summary>LfdId. </summary>
		LfdId,
		///<summary>LfiCancellationRemark. </summary>
		LfiCancellationRemark,
		///<summary>LfiCreatedBy. </summary>
		LfiCreatedBy,
		///<summary>LfiCreatedOn. </summary>
		LfiCreatedOn,
		///<summary>LfiDeleted. </summary>
		LfiDeleted,
		///<summary>LfiId. </summary>
		LfiId,
		///<summary>LfiIdInward. </summary>
		LfiIdInward,
		///<summary>LfiIsComponentActive. </summary>
		LfiIsComponentActive,
		///<summary>LfiIsComponentMeterResetToZero. </summary>
		LfiIsComponentMeterResetToZero,
		///<summary>LfiIsReplacementComponent. </summary>
		LfiIsReplacementComponent,
		///<summary>LfiLandedQuantity. </summary>
		LfiLandedQuantity,
		///<summary>LfiName. </summary>
		LfiName,
		///<summary>LfiPackageNo. </summary>
		LfiPackageNo,
		///<summary>LfiReceievedQuantity. </summary>
		LfiReceievedQuantity,
		///<summary>LfiReceiveApplicable. </summary>
		LfiReceiveApplicable,
		///<summary>LfiReceivedOn. </summary>
		LfiReceivedOn,
		///<summary>LfiRemainingQuantity. </summary>
		LfiRemainingQuantity,
		///<summary>LfiReplacementRemarks. </summary>
		LfiReplacementRemarks,
		///<summary>LfiSourceId. </summary>
		LfiSourceId,
		///<summary>LfiUpdatedBy. </summary>
		LfiUpdatedBy,
		///<summary>LfiUpdatedOn. </summary>
		LfiUpdatedOn,
		///<summary>LfiVolume. </summary>
		LfiVolume,
		///<summary>LfiWidth. </summary>
		LfiWidth,
		///<summary>MlaIdReason. </summary>
		MlaIdReason,
		///<summary>MlaIdReceiveStatus. </summary>
		MlaIdReceiveStatus,
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>PilId. </summary>
		PilId,
		///<summary>RodIdOrderLine. </summary>
		RodIdOrderLine,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMLandingFormItemHistoryEntity.</summary>
	public enum PPMLandingFormItemHistoryFieldIndex
	{
		///<summary>LfiIdLanding. </summary>
		LfiIdLanding,
		///<summary>LfiIdReceived. </summary>
		LfiIdReceived,
		///<summary>LihCreatedBy. </summary>
		LihCreatedBy,
		///<summary>LihCreatedOn. </summary>
		LihCreatedOn,
		///<summary>LihId. </summary>
		LihId,
		///<summary>LihIsDeleted. </summary>
		LihIsDeleted,
		///<summary>LihQuantity. </summary>
		LihQuantity,
		///<summary>LihRemark. </summary>
		LihRemark,
		///<summary>LihUpdatedBy. </summary>
		LihUpdatedBy,
		///<summary>LihUpdatedOn. </summary>
		LihUpdatedOn,
		///<summary>MlaIdReason. </summary>
		MlaIdReason,
		///<summary>MlaIdType. </summary>
		MlaIdType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMRescheduleLinkedWorkOrderEntity.</summary>
	public enum PPMRescheduleLinkedWorkOrderFieldIndex
	{
		///<summary>JjdId. </summary>
		JjdId,
		///<summary>PorId. </summary>
		PorId,
		///<summary>PwhId. </summary>
		PwhId,
		///<summary>RlwCreatedBy. </summary>
		RlwCreatedBy,
		///<summary>RlwCreatedOn. </summary>
		RlwCreatedOn,
		///<summary>RlwDeleted. </summary>
		RlwDeleted,
		///<summary>RlwId. </summary>
		RlwId,
		///<summary>RlwUpdatedBy. </summary>
		RlwUpdatedBy,
		///<summary>RlwUpdatedOn. </summary>
		RlwUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMRiskAssessmentEntity.</summary>
	public enum PPMRiskAssessmentFieldIndex
	{
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>RagId. </summary>
		RagId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RraCreatedBy. </summary>
		RraCreatedBy,
		///<summary>RraCreatedOn. </summary>
		RraCreatedOn,
		///<summary>RraDeleted. </summary>
		RraDeleted,
		///<summary>RraId. </summary>
		RraId,
		///<summary>RraInterval. </summary>
		RraInterval,
		///<summary>RraOriginator. </summary>
		RraOriginator,
		///<summary>RraRefNo. </summary>
		RraRefNo,
		///<summary>RraSourceId. </summary>
		RraSourceId,
		///<summary>RraSystemAreaId. </summary>
		RraSystemAreaId,
		///<summary>RraUpdatedBy. </summary>
		RraUpdatedBy,
		///<summary>RraUpdatedOn. </summary>
		RraUpdatedOn,
		///<summary>RraUpdatedSite. </summary>
		RraUpdatedSite,
		///<summary>RraWorkActivityDescription. </summary>
		RraWorkActivityDescription,
		///<summary>RraWorkActivityId. </summary>
		RraWorkActivityId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMRiskHazardEntity.</summary>
	public enum PPMRiskHazardFieldIndex
	{
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>PrzActive. </summary>
		PrzActive,
		///<summary>PrzConsequences. </summary>
		PrzConsequences,
		///<summary>PrzControls. </summary>
		PrzControls,
		///<summary>PrzCreatedBy. </summary>
		PrzCreatedBy,
		///<summary>PrzCreatedOn. </summary>
		PrzCreatedOn,
		///<summary>PrzDeleted. </summary>
		PrzDeleted,
		///<summary>PrzDescription. </summary>
		PrzDescription,
		///<summary>PrzId. </summary>
		PrzId,
		///<summary>PrzInitialLikelihood. </summary>
		PrzInitialLikelihood,
		///<summary>PrzInitialSeverity. </summary>
		PrzInitialSeverity,
		///<summary>PrzIsAdditionalHazard. </summary>
		PrzIsAdditionalHazard,
		///<summary>PrzLikelihood. </summary>
		PrzLikelihood,
		///<summary>PrzNo. </summary>
		PrzNo,
		///<summary>PrzSeverity. </summary>
		PrzSeverity,
		///<summary>PrzSourceId. </summary>
		PrzSourceId,
		///<summary>PrzUpdatedBy. </summary>
		PrzUpdatedBy,
		///<summary>PrzUpdatedOn. </summary>
		PrzUpdatedOn,
		///<summary>PrzUpdatedSite. </summary>
		PrzUpdatedSite,
		///<summary>RagId. </summary>
		RagId,
		///<summary>RghId. </summary>
		RghId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RraId. </summary>
		RraId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMRoundJobHistoryEntity.</summary>
	public enum PPMRoundJobHistoryFieldIndex
	{
		///<summary>MlaIdDatatype. </summary>
		MlaIdDatatype,
		///<summary>PwhId. </summary>
		PwhId,
		///<summary>RjpId. </summary>
		RjpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RwhCreatedBy. </summary>
		RwhCreatedBy,
		///<summary>RwhCreatedOn. </summary>
		RwhCreatedOn,
		///<summary>RwhId. </summary>
		RwhId,
		///<summary>RwhIsDeleted. </summary>
		RwhIsDeleted,
		///<summary>RwhIsReadOnly. </summary>
		RwhIsReadOnly,
		///<summary>RwhParameterName. </summary>
		RwhParameterName,
		///<summary>RwhSequenceNo. </summary>
		RwhSequenceNo,
		///<summary>RwhUpdatedBy. </summary>
		RwhUpdatedBy,
		///<summary>RwhUpdatedOn. </summary>
		RwhUpdatedOn,
		///<summary>RwhValue. </summary>
		RwhValue,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMRoundJobParameterEntity.</summary>
	public enum PPMRoundJobParameterFieldIndex
	{
		///<summary>MlaIdDataType. </summary>
		MlaIdDataType,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>RjpCreatedBy. </summary>
		RjpCreatedBy,
		///<summary>RjpCreatedOn. </summary>
		RjpCreatedOn,
		///<summary>RjpId. </summary>
		RjpId,
		///<summary>RjpIsDeleted. </summary>
		RjpIsDeleted,
		///<summary>RjpIsReadOnly. </summary>
		RjpIsReadOnly,
		///<summary>RjpParameterName. </summary>
		RjpParameterName,
		///<summary>RjpSequenceNumber. </summary>
		RjpSequenceNumber,
		///<summary>RjpUpdatedBy. </summary>
		RjpUpdatedBy,
		///<summary>RjpUpdatedOn. </summary>
		RjpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMRoundJobScheduleTaskEntity.</summary>
	public enum PPMRoundJobScheduleTaskFieldIndex
	{
		///<summary>PstId. </summary>
		PstId,
		///<summary>RjpId. </summary>
		RjpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RstCreatedBy. </summary>
		RstCreatedBy,
		///<summary>RstCreatedOn. </summary>
		RstCreatedOn,
		///<summary>RstId. </summary>
		RstId,
		///<summary>RstIsDeleted. </summary>
		RstIsDeleted,
		///<summary>RstUpdatedBy. </summary>
		RstUpdatedBy,
		///<summary>RstUpdatedOn. </summary>
		RstUpdatedOn,
		///<summary>RstValue. </summary>
		RstValue,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMSpareSerialNumberDetailEntity.</summary>
	public enum PPMSpareSerialNumberDetailFieldIndex
	{
		///<summary>CmpIdRentedFrom. </summary>
		CmpIdRentedFrom,
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>MlaIdUisource. </summary>
		MlaIdUisource,
		///<summary>MunId. </summary>
		MunId,
		///<summary>PilIdLocation. </summary>
		PilIdLocation,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SsnCertificateReceieved. </summary>
		SsnCertificateReceieved,
		///<summary>SsnCreatedBy. </summary>
		SsnCreatedBy,
		///<summary>SsnCreatedOn. </summary>
		SsnCreatedOn,
		///<summary>SsnDeleted. </summary>
		SsnDeleted,
		///<summary>SsnDescription. </summary>
		SsnDescription,
		///<summary>SsnId. </summary>
		SsnId,
		///<summary>SsnManufacturer. </summary>
		SsnManufacturer,
		///<summary>SsnRented. </summary>
		SsnRented,
		///<summary>SsnSerialNumber. </summary>
		SsnSerialNumber,
		///<summary>SsnUpdatedBy. </summary>
		SsnUpdatedBy,
		///<summary>SsnUpdatedOn. </summary>
		SsnUpdatedOn,
		///<summary>SsnVolume. </summary>
		SsnVolume,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMSpareSerialNumberHistoryEntity.</summary>
	public enum PPMSpareSerialNumberHistoryFieldIndex
	{
		///<summary>MlaIdReason. </summary>
		MlaIdReason,
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>PwpId. </summary>
		PwpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SnhCreatedBy. </summary>
		SnhCreatedBy,
		///<summary>SnhCreatedOn. </summary>
		SnhCreatedOn,
		///<summary>SnhFinalRob. </summary>
		SnhFinalRob,
		///<summary>SnhId. </summary>
		SnhId,
		///<summary>SnhInitialRob. </summary>
		SnhInitialRob,
		///<summary>SnhRemark. </summary>
		SnhRemark,
		///<summary>SnhSourceId. </summary>
		SnhSourceId,
		///<summary>SnhUpdatedBy. </summary>
		SnhUpdatedBy,
		///<summary>SnhUpdatedOn. </summary>
		SnhUpdatedOn,
		///<summary>SnhVolume. </summary>
		SnhVolume,
		///<summary>SsnId. </summary>
		SsnId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMVesPMSRequestEntity.</summary>
	public enum PPMVesPMSRequestFieldIndex
	{
		///<summary>Comments. </summary>
		Comments,
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VprClosedBy. </summary>
		VprClosedBy,
		///<summary>VprClosedOn. </summary>
		VprClosedOn,
		///<summary>VprCreatedBy. </summary>
		VprCreatedBy,
		///<summary>VprCreatedOn. </summary>
		VprCreatedOn,
		///<summary>VprDeleted. </summary>
		VprDeleted,
		///<summary>VprId. </summary>
		VprId,
		///<summary>VprProposedJobDescription. </summary>
		VprProposedJobDescription,
		///<summary>VprRequestNumber. </summary>
		VprRequestNumber,
		///<summary>VprRequestorComments. </summary>
		VprRequestorComments,
		///<summary>VprRequestXml. </summary>
		VprRequestXml,
		///<summary>VprSortIndex. </summary>
		VprSortIndex,
		///<summary>VprSourceId. </summary>
		VprSourceId,
		///<summary>VprUpdatedBy. </summary>
		VprUpdatedBy,
		///<summary>VprUpdatedOn. </summary>
		VprUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMVesselParticularFuelTypeReadingHistoryEntity.</summary>
	public enum PPMVesselParticularFuelTypeReadingHistoryFieldIndex
	{
		///<summary>MlaIdMeterMode. </summary>
		MlaIdMeterMode,
		///<summary>PprId. </summary>
		PprId,
		///<summary>PrhId. </summary>
		PrhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VfrAverage. </summary>
		VfrAverage,
		///<summary>VfrCreatedBy. </summary>
		VfrCreatedBy,
		///<summary>VfrCreatedOn. </summary>
		VfrCreatedOn,
		///<summary>VfrCurrentReading. </summary>
		VfrCurrentReading,
		///<summary>VfrId. </summary>
		VfrId,
		///<summary>VfrIsDeleted. </summary>
		VfrIsDeleted,
		///<summary>VfrMeterReading. </summary>
		VfrMeterReading,
		///<summary>VfrReadingDate. </summary>
		VfrReadingDate,
		///<summary>VfrRemarks. </summary>
		VfrRemarks,
		///<summary>VfrTotalReading. </summary>
		VfrTotalReading,
		///<summary>VfrUpdatedBy. </summary>
		VfrUpdatedBy,
		///<summary>VfrUpdatedOn. </summary>
		VfrUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMWorkOrderBlockDetailEntity.</summary>
	public enum PPMWorkOrderBlockDetailFieldIndex
	{
		///<summary>MlaIdSource. </summary>
		MlaIdSource,
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>WbdCreatedBy. </summary>
		WbdCreatedBy,
		///<summary>WbdCreatedOn. </summary>
		WbdCreatedOn,
		///<summary>WbdId. </summary>
		WbdId,
		///<summary>WbdRequestedBy. </summary>
		WbdRequestedBy,
		///<summary>WbdRequestedDate. </summary>
		WbdRequestedDate,
		///<summary>WbdSourceHistoryId. </summary>
		WbdSourceHistoryId,
		///<summary>WbdSourceId. </summary>
		WbdSourceId,
		///<summary>WbdUpdatedBy. </summary>
		WbdUpdatedBy,
		///<summary>WbdUpdatedOn. </summary>
		WbdUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMWorkOrderBlockedInventoryDetailEntity.</summary>
	public enum PPMWorkOrderBlockedInventoryDetailFieldIndex
	{
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VivId. </summary>
		VivId,
		///<summary>WbdId. </summary>
		WbdId,
		///<summary>WidCreatedBy. </summary>
		WidCreatedBy,
		///<summary>WidCreatedOn. </summary>
		WidCreatedOn,
		///<summary>WidId. </summary>
		WidId,
		///<summary>WidQuantity. </summary>
		WidQuantity,
		///<summary>WidUpdatedBy. </summary>
		WidUpdatedBy,
		///<summary>WidUpdatedOn. </summary>
		WidUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PPMWorkOrderParameterMappingEntity.</summary>
	public enum PPMWorkOrderParameterMappingFieldIndex
	{
		///<summary>JslId. </summary>
		JslId,
		///<summary>MlaId. </summary>
		MlaId,
		///<summary>PwoId. </summary>
		PwoId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SourceId. </summary>
		SourceId,
		///<summary>WpmCreatedBy. </summary>
		WpmCreatedBy,
		///<summary>WpmCreatedOn. </summary>
		WpmCreatedOn,
		///<summary>WpmDeleted. </summary>
		WpmDeleted,
		///<summary>WpmId. </summary>
		WpmId,
		///<summary>WpmUpdatedBy. </summary>
		WpmUpdatedBy,
		///<summary>WpmUpdatedOn. </summary>
		WpmUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLAttributeDefEntity.</summary>
	public enum PRLAttributeDefFieldIndex
	{
		///<summary>AttributeDesc. </summary>
		AttributeDesc,
		///<summary>AttributeName. </summary>
		AttributeName,
		///<summary>BitValue. </summary>
		BitValue,
		///<summary>PadId. </summary>
		PadId,
		///<summary>PadLongDescription. </summary>
		PadLongDescription,
		///<summary>PadSortOrder. </summary>
		PadSortOrder,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TableName. </summary>
		TableName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLAttributeLookupEntity.</summary>
	public enum PRLAttributeLookupFieldIndex
	{
		///<summary>PalCancelled. </summary>
		PalCancelled,
		///<summary>PalCreatedBy. </summary>
		PalCreatedBy,
		///<summary>PalCreatedOn. </summary>
		PalCreatedOn,
		///<summary>PalDescription. </summary>
		PalDescription,
		///<summary>PalId. </summary>
		PalId,
		///<summary>PalIsConfigurable. </summary>
		PalIsConfigurable,
		///<summary>PalLookupCode. </summary>
		PalLookupCode,
		///<summary>PalName. </summary>
		PalName,
		///<summary>PalShortCode. </summary>
		PalShortCode,
		///<summary>PalSortOrder. </summary>
		PalSortOrder,
		///<summary>PalUpdatedBy. </summary>
		PalUpdatedBy,
		///<summary>PalUpdatedOn. </summary>
		PalUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLAuditEventLogEntity.</summary>
	public enum PRLAuditEventLogFieldIndex
	{
		///<summary>PalIdTableName. </summary>
		PalIdTableName,
		///<summary>PalStatus. </summary>
		PalStatus,
		///<summary>PelId. </summary>
		PelId,
		///<summary>PetCreatedBy. </summary>
		PetCreatedBy,
		///<summary>PetCreatedOn. </summary>
		PetCreatedOn,
		///<summary>PetDescription. </summary>
		PetDescription,
		///<summary>PetFileName. </summary>
		PetFileName,
		///<summary>PetId. </summary>
		PetId,
		///<summary>PetUpdatedBy. </summary>
		PetUpdatedBy,
		///<summary>PetUpdatedOn. </summary>
		PetUpdatedOn,
		///<summary>PetUpdatedOnUtc. </summary>
		PetUpdatedOnUtc,
		///<summary>RoleId. </summary>
		RoleId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SourceId. </summary>
		SourceId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLAuditEventTypeEntity.</summary>
	public enum PRLAuditEventTypeFieldIndex
	{
		///<summary>PetCreatedBy. </summary>
		PetCreatedBy,
		///<summary>PetCreatedOn. </summary>
		PetCreatedOn,
		///<summary>PetId. </summary>
		PetId,
		///<summary>PetName. </summary>
		PetName,
		///<summary>PetUpdatedBy. </summary>
		PetUpdatedBy,
		///<summary>PetUpdatedOn. </summary>
		PetUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLBankFileEntity.</summary>
	public enum PRLBankFileFieldIndex
	{
		///<summary>AbtId. </summary>
		AbtId,
		///<summary>CenId. </summary>
		CenId,
		///<summary>PbfCancelled. </summary>
		PbfCancelled,
		///<summary>PbfCreatedBy. </summary>
		PbfCreatedBy,
		///<summary>PbfCreatedOn. </summary>
		PbfCreatedOn,
		///<summary>PbfFileName. </summary>
		PbfFileName,
		///<summary>PbfId. </summary>
		PbfId,
		///<summary>PbfUpdatedBy. </summary>
		PbfUpdatedBy,
		///<summary>PbfUpdatedOn. </summary>
		PbfUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLCalcGroupEntity.</summary>
	public enum PRLCalcGroupFieldIndex
	{
		///<summary>GppActive. </summary>
		GppActive,
		///<summary>GppDefault. </summary>
		GppDefault,
		///<summary>GppDesrcription. </summary>
		GppDesrcription,
		///<summary>GppId. </summary>
		GppId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLClientAccumulatorMappingEntity.</summary>
	public enum PRLClientAccumulatorMappingFieldIndex
	{
		///<summary>CliId. </summary>
		CliId,
		///<summary>PcaCancelled. </summary>
		PcaCancelled,
		///<summary>PcaCreatedBy. </summary>
		PcaCreatedBy,
		///<summary>PcaCreatedOn. </summary>
		PcaCreatedOn,
		///<summary>PcaId. </summary>
		PcaId,
		///<summary>PcaUpdatedBy. </summary>
		PcaUpdatedBy,
		///<summary>PcaUpdatedOn. </summary>
		PcaUpdatedOn,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLClientContributionRateEntity.</summary>
	public enum PRLClientContributionRateFieldIndex
	{
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>CliId. </summary>
		CliId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>NatId. </summary>
		NatId,
		///<summary>PalIdValueCategory. </summary>
		PalIdValueCategory,
		///<summary>PcrCancelled. </summary>
		PcrCancelled,
		///<summary>PcrContributionValue. </summary>
		PcrContributionValue,
		///<summary>PcrCreatedBy. </summary>
		PcrCreatedBy,
		///<summary>PcrCreatedOn. </summary>
		PcrCreatedOn,
		///<summary>PcrFormula. </summary>
		PcrFormula,
		///<summary>PcrId. </summary>
		PcrId,
		///<summary>PcrIsProrata. </summary>
		PcrIsProrata,
		///<summary>PcrUpdatedBy. </summary>
		PcrUpdatedBy,
		///<summary>PcrUpdatedOn. </summary>
		PcrUpdatedOn,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLClientExcelTemplateMappingEntity.</summary>
	public enum PRLClientExcelTemplateMappingFieldIndex
	{
		///<summary>CliId. </summary>
		CliId,
		///<summary>PdtId. </summary>
		PdtId,
		///<summary>PtmCancelled. </summary>
		PtmCancelled,
		///<summary>PtmCreatedBy. </summary>
		PtmCreatedBy,
		///<summary>PtmCreatedOn. </summary>
		PtmCreatedOn,
		///<summary>PtmId. </summary>
		PtmId,
		///<summary>PtmUpdatedBy. </summary>
		PtmUpdatedBy,
		///<summary>PtmUpdatedOn. </summary>
		PtmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLClientEntity.</summary>
	public enum PRLClientFieldIndex
	{
		///<summary>CenId. </summary>
		CenId,
		///<summary>CliAccountsActive. </summary>
		CliAccountsActive,
		///<summary>CliActive. </summary>
		CliActive,
		///<summary>CliActiveLeave. </summary>
		CliActiveLeave,
		///<summary>CliAllotmentFileOption. </summary>
		CliAllotmentFileOption,
		///<summary>CliAllowPreProcessEstimations. </summary>
		CliAllowPreProcessEstimations,
		///<summary>CliApproveDueDay. </summary>
		CliApproveDueDay,
		///<summary>CliCheckPreviousMonthPosted. </summary>
		CliCheckPreviousMonthPosted,
		///<summary>CliContractDatesDiff. </summary>
		CliContractDatesDiff,
		///<summary>CliContractDatesLock. </summary>
		CliContractDatesLock,
		///<summary>CliContractDaysDiff. </summary>
		CliContractDaysDiff,
		///<summary>CliCreatedBy. </summary>
		CliCreatedBy,
		///<summary>CliCreatedOn. </summary>
		CliCreatedOn,
		///<summary>CliCrewChangeInOffice. </summary>
		CliCrewChangeInOffice,
		///<summary>CliDescription. </summary>
		CliDescription,
		///<summary>CliEarningDeductionApplicable. </summary>
		CliEarningDeductionApplicable,
		///<summary>CliEditInitial. </summary>
		CliEditInitial,
		///<summary>CliEnableRateSeniority. </summary>
		CliEnableRateSeniority,
		///<summary>CliEnableVesselEmail. </summary>
		CliEnableVesselEmail,
		///<summary>CliEndDate. </summary>
		CliEndDate,
		///<summary>CliExcludedFromPayments. </summary>
		CliExcludedFromPayments,
		///<summary>CliExcludeTravelDays. </summary>
		CliExcludeTravelDays,
		///<summary>CliId. </summary>
		CliId,
		///<summary>CliImportExpenses. </summary>
		CliImportExpenses,
		///<summary>CliImportOTHoursTA. </summary>
		CliImportOTHoursTA,
		///<summary>CliIncludeAllCrew. </summary>
		CliIncludeAllCrew,
		///<summary>CliIncludeExtraCrewInPortage. </summary>
		CliIncludeExtraCrewInPortage,
		///<summary>CliIncludeExtraCrewInSummaryReport. </summary>
		CliIncludeExtraCrewInSummaryReport,
		///<summary>CliIncludeOnlyOnboardandTransit. </summary>
		CliIncludeOnlyOnboardandTransit,
		///<summary>CliInsertCertificatePayments. </summary>
		CliInsertCertificatePayments,
		///<summary>CliIsFdsrequired. </summary>
		CliIsFdsrequired,
		///<summary>CliIsFirstSetupTemplate. </summary>
		CliIsFirstSetupTemplate,
		///<summary>CliIsLeisure. </summary>
		CliIsLeisure,
		///<summary>CliIsPensionFundApplicable. </summary>
		CliIsPensionFundApplicable,
		///<summary>CliIsPensionFundMatch. </summary>
		CliIsPensionFundMatch,
		///<summary>CliIsPortageSplitByCategory. </summary>
		CliIsPortageSplitByCategory,
		///<summary>CliIsSignOffSignOnDateVisible. </summary>
		CliIsSignOffSignOnDateVisible,
		///<summary>CliIsUnionFeesApplicable. </summary>
		CliIsUnionFeesApplicable,
		///<summary>CliIsVesselOnboard. </summary>
		CliIsVesselOnboard,
		///<summary>CliLeaveType. </summary>
		CliLeaveType,
		///<summary>CliMaxOverTimeHours. </summary>
		CliMaxOverTimeHours,
		///<summary>CliMaxTravelDays. </summary>
		CliMaxTravelDays,
		///<summary>CliObsubmissionDay. </summary>
		CliObsubmissionDay,
		///<summary>CliPayPeriodClosureBehaviour. </summary>
		CliPayPeriodClosureBehaviour,
		///<summary>CliPayslipFormat. </summary>
		CliPayslipFormat,
		///<summary>CliPaySlipToSeaFarer. </summary>
		CliPaySlipToSeaFarer,
		///<summary>CliPaySlipToVessel. </summary>
		CliPaySlipToVessel,
		///<summary>CliPaysplit. </summary>
		CliPaysplit,
		///<summary>CliPermitAllAdj. </summary>
		CliPermitAllAdj,
		///<summary>CliPermitAllMovement. </summary>
		CliPermitAllMovement,
		///<summary>CliPfmaxContributionLimit. </summary>
		CliPfmaxContributionLimit,
		///<summary>CliProcessOnVessel. </summary>
		CliProcessOnVessel,
		///<summary>CliReceiveDueDay. </summary>
		CliReceiveDueDay,
		///<summary>CliRestrictOverdueContracts. </summary>
		CliRestrictOverdueContracts,
		///<summary>CliSendDueDay. </summary>
		CliSendDueDay,
		///<summary>CliSingleVes. </summary>
		CliSingleVes,
		///<summary>CliStartDate. </summary>
		CliStartDate,
		///<summary>CliTimesheetAllowPartDays. </summary>
		CliTimesheetAllowPartDays,
		///<summary>CliTimesheetApplicable. </summary>
		CliTimesheetApplicable,
		///<summary>CliUpdatedBy. </summary>
		CliUpdatedBy,
		///<summary>CliUpdatedOn. </summary>
		CliUpdatedOn,
		///<summary>CliVesselBased. </summary>
		CliVesselBased,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>GppId. </summary>
		GppId,
		///<summary>PalIdStatus. </summary>
		PalIdStatus,
		///<summary>PdtIdTimesheetTemplate. </summary>
		PdtIdTimesheetTemplate,
		///<summary>PpqId. </summary>
		PpqId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PtpId. </summary>
		PtpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptId. </summary>
		RptId,
		///<summary>SitId. </summary>
		SitId,
		///<summary>TpeId. </summary>
		TpeId,
		///<summary>TppIdTravelPay. </summary>
		TppIdTravelPay,
		///<summary>VesAccCode. </summary>
		VesAccCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLClientMovementEntity.</summary>
	public enum PRLClientMovementFieldIndex
	{
		///<summary>CliId. </summary>
		CliId,
		///<summary>ClmCancelled. </summary>
		ClmCancelled,
		///<summary>ClmId. </summary>
		ClmId,
		///<summary>ClmLeaveAccrued. </summary>
		ClmLeaveAccrued,
		///<summary>ClmLeaveRatio. </summary>
		ClmLeaveRatio,
		///<summary>ClmPayRatio. </summary>
		ClmPayRatio,
		///<summary>ClmUpdatedBy. </summary>
		ClmUpdatedBy,
		///<summary>ClmUpdatedOn. </summary>
		ClmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StsId. </summary>
		StsId,
		///<summary>StxId. </summary>
		StxId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLClientPermTranEntity.</summary>
	public enum PRLClientPermTranFieldIndex
	{
		///<summary>CliId. </summary>
		CliId,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PtcId. </summary>
		PtcId,
		///<summary>PtcIsOfficeApprovalRequired. </summary>
		PtcIsOfficeApprovalRequired,
		///<summary>PtcIsRequiredOnBoard. </summary>
		PtcIsRequiredOnBoard,
		///<summary>PtrCancelled. </summary>
		PtrCancelled,
		///<summary>PtrUpdatedBy. </summary>
		PtrUpdatedBy,
		///<summary>PtrUpdatedOn. </summary>
		PtrUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLClientVesselEntity.</summary>
	public enum PRLClientVesselFieldIndex
	{
		///<summary>CenId. </summary>
		CenId,
		///<summary>CliId. </summary>
		CliId,
		///<summary>PcvActive. </summary>
		PcvActive,
		///<summary>PcvApproveDueDay. </summary>
		PcvApproveDueDay,
		///<summary>PcvEndDate. </summary>
		PcvEndDate,
		///<summary>PcvFundingOfficeEmail. </summary>
		PcvFundingOfficeEmail,
		///<summary>PcvId. </summary>
		PcvId,
		///<summary>PcvReceiveDueDay. </summary>
		PcvReceiveDueDay,
		///<summary>PcvSendDueDay. </summary>
		PcvSendDueDay,
		///<summary>PcvStartDate. </summary>
		PcvStartDate,
		///<summary>PcvTimesheetApplicable. </summary>
		PcvTimesheetApplicable,
		///<summary>PcvUpdatedBy. </summary>
		PcvUpdatedBy,
		///<summary>PcvUpdatedOn. </summary>
		PcvUpdatedOn,
		///<summary>PcvVesselMasterEmail. </summary>
		PcvVesselMasterEmail,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLContractPayscaleMapEntity.</summary>
	public enum PRLContractPayscaleMapFieldIndex
	{
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>PcpCancelled. </summary>
		PcpCancelled,
		///<summary>PcpCreatedBy. </summary>
		PcpCreatedBy,
		///<summary>PcpCreatedOn. </summary>
		PcpCreatedOn,
		///<summary>PcpEndDate. </summary>
		PcpEndDate,
		///<summary>PcpId. </summary>
		PcpId,
		///<summary>PcpRemark. </summary>
		PcpRemark,
		///<summary>PcpStartDate. </summary>
		PcpStartDate,
		///<summary>PcpUpdatedBy. </summary>
		PcpUpdatedBy,
		///<summary>PcpUpdatedOn. </summary>
		PcpUpdatedOn,
		///<summary>PswId. </summary>
		PswId,
		///<summary>PswIdPrintOnly. </summary>
		PswIdPrintOnly,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLCostCentreEntity.</summary>
	public enum PRLCostCentreFieldIndex
	{
		///<summary>BnkId. </summary>
		BnkId,
		///<summary>CenActive. </summary>
		CenActive,
		///<summary>CenComments. </summary>
		CenComments,
		///<summary>CenDefault. </summary>
		CenDefault,
		///<summary>CenDescription. </summary>
		CenDescription,
		///<summary>CenId. </summary>
		CenId,
		///<summary>CenInHouse. </summary>
		CenInHouse,
		///<summary>CenIsAps. </summary>
		CenIsAps,
		///<summary>CenIsPaymentCard. </summary>
		CenIsPaymentCard,
		///<summary>CenSeq. </summary>
		CenSeq,
		///<summary>CenShortCode. </summary>
		CenShortCode,
		///<summary>CenUpdatedBy. </summary>
		CenUpdatedBy,
		///<summary>CenUpdatedOn. </summary>
		CenUpdatedOn,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLCostCentreNatMapEntity.</summary>
	public enum PRLCostCentreNatMapFieldIndex
	{
		///<summary>CenId. </summary>
		CenId,
		///<summary>CnmCreatedBy. </summary>
		CnmCreatedBy,
		///<summary>CnmCreatedOn. </summary>
		CnmCreatedOn,
		///<summary>CnmId. </summary>
		CnmId,
		///<summary>CnmIsCancelled. </summary>
		CnmIsCancelled,
		///<summary>CnmUpdatedBy. </summary>
		CnmUpdatedBy,
		///<summary>CnmUpdatedOn. </summary>
		CnmUpdatedOn,
		///<summary>NatId. </summary>
		NatId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLEarningSummaryResultTypedView.</summary>
	public enum PRLEarningSummaryResultFieldIndex
	{
		///<summary>Amount. </summary>
		Amount,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwNationality. </summary>
		CrwNationality,
		///<summary>CrwOnboardDays. </summary>
		CrwOnboardDays,
		///<summary>CrwPid. </summary>
		CrwPid,
		///<summary>CrwRank. </summary>
		CrwRank,
		///<summary>CrwRankCategory. </summary>
		CrwRankCategory,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>CrwTotalEarnings. </summary>
		CrwTotalEarnings,
		///<summary>CurId. </summary>
		CurId,
		///<summary>IsOfficer. </summary>
		IsOfficer,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PsnName. </summary>
		PsnName,
		///<summary>Sequence. </summary>
		Sequence,
		///<summary>SetId. </summary>
		SetId,
		///<summary>VesName. </summary>
		VesName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLExportTemplateEntity.</summary>
	public enum PRLExportTemplateFieldIndex
	{
		///<summary>PalIdType. </summary>
		PalIdType,
		///<summary>PdtConfiguration. </summary>
		PdtConfiguration,
		///<summary>PdtCreatedBy. </summary>
		PdtCreatedBy,
		///<summary>PdtCreatedOn. </summary>
		PdtCreatedOn,
		///<summary>PdtFileName. </summary>
		PdtFileName,
		///<summary>PdtId. </summary>
		PdtId,
		///<summary>PdtIsDefault. </summary>
		PdtIsDefault,
		///<summary>PdtUpdatedBy. </summary>
		PdtUpdatedBy,
		///<summary>PdtUpdatedOn. </summary>
		PdtUpdatedOn,
		///<summary>PdtVersion. </summary>
		PdtVersion,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TemplateName. </summary>
		TemplateName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLFrequencyEntity.</summary>
	public enum PRLFrequencyFieldIndex
	{
		///<summary>PpqActive. </summary>
		PpqActive,
		///<summary>PpqCalendarMonth. </summary>
		PpqCalendarMonth,
		///<summary>PpqClientVisible. </summary>
		PpqClientVisible,
		///<summary>PpqDays. </summary>
		PpqDays,
		///<summary>PpqDescription. </summary>
		PpqDescription,
		///<summary>PpqFrequency. </summary>
		PpqFrequency,
		///<summary>PpqId. </summary>
		PpqId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLFundRequestStatusEntity.</summary>
	public enum PRLFundRequestStatusFieldIndex
	{
		///<summary>FrsCancelled. </summary>
		FrsCancelled,
		///<summary>FrsCreatedBy. </summary>
		FrsCreatedBy,
		///<summary>FrsCreatedOn. </summary>
		FrsCreatedOn,
		///<summary>FrsId. </summary>
		FrsId,
		///<summary>FrsSortOrder. </summary>
		FrsSortOrder,
		///<summary>FrsStatusBackgroundColor. </summary>
		FrsStatusBackgroundColor,
		///<summary>FrsStatusDescription. </summary>
		FrsStatusDescription,
		///<summary>FrsStatusForegroundColor. </summary>
		FrsStatusForegroundColor,
		///<summary>FrsStatusShortCode. </summary>
		FrsStatusShortCode,
		///<summary>FrsUpdatedBy. </summary>
		FrsUpdatedBy,
		///<summary>FrsUpdatedOn. </summary>
		FrsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLGetAllowanceTrackerPayscalesProjectionTypedView.</summary>
	public enum PRLGetAllowanceTrackerPayscalesProjectionFieldIndex
	{
		///<summary>DayPsncode. </summary>
		DayPsncode,
		///<summary>DayPsnId. </summary>
		DayPsnId,
		///<summary>DayPsnname. </summary>
		DayPsnname,
		///<summary>PerDayCostHeader. </summary>
		PerDayCostHeader,
		///<summary>PsnCode. </summary>
		PsnCode,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PsnName. </summary>
		PsnName,
		///<summary>TotalHeader. </summary>
		TotalHeader,
		///<summary>ValueHeader. </summary>
		ValueHeader,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLLeavesEntity.</summary>
	public enum PRLLeavesFieldIndex
	{
		///<summary>CenId. </summary>
		CenId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>LtmId. </summary>
		LtmId,
		///<summary>PrlAllowNegative. </summary>
		PrlAllowNegative,
		///<summary>PrlBalance. </summary>
		PrlBalance,
		///<summary>PrlCancelled. </summary>
		PrlCancelled,
		///<summary>PrlCreatedBy. </summary>
		PrlCreatedBy,
		///<summary>PrlCreatedOn. </summary>
		PrlCreatedOn,
		///<summary>PrlEffDate. </summary>
		PrlEffDate,
		///<summary>PrlEndDate. </summary>
		PrlEndDate,
		///<summary>PrlId. </summary>
		PrlId,
		///<summary>PrlNotes. </summary>
		PrlNotes,
		///<summary>PrlServiceDays. </summary>
		PrlServiceDays,
		///<summary>PrlType. </summary>
		PrlType,
		///<summary>PrlUpdateBy. </summary>
		PrlUpdateBy,
		///<summary>PrlUpdatedOn. </summary>
		PrlUpdatedOn,
		///<summary>PrlValue. </summary>
		PrlValue,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SetLeaveRatio. </summary>
		SetLeaveRatio,
		///<summary>StxId. </summary>
		StxId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLOnboardPendingCrewTransactionProjectionTypedView.</summary>
	public enum PRLOnboardPendingCrewTransactionProjectionFieldIndex
	{
		///<summary>AccumulativeBalance. </summary>
		AccumulativeBalance,
		///<summary>AllotmentFileOption. </summary>
		AllotmentFileOption,
		///<summary>AllotmentFileOptionDescription. </summary>
		AllotmentFileOptionDescription,
		///<summary>CliDescription. </summary>
		CliDescription,
		///<summary>CliId. </summary>
		CliId,
		///<summary>Contributions. </summary>
		Contributions,
		///<summary>Currency. </summary>
		Currency,
		///<summary>Deductions. </summary>
		Deductions,
		///<summary>Earnings. </summary>
		Earnings,
		///<summary>EmailDescription. </summary>
		EmailDescription,
		///<summary>EstContractualEarnings. </summary>
		EstContractualEarnings,
		///<summary>Expenses. </summary>
		Expenses,
		///<summary>FileSendStatus. </summary>
		FileSendStatus,
		///<summary>IsVesselOnboard. </summary>
		IsVesselOnboard,
		///<summary>PayDays. </summary>
		PayDays,
		///<summary>PayId. </summary>
		PayId,
		///<summary>PreviousBalance. </summary>
		PreviousBalance,
		///<summary>RollOverBalance. </summary>
		RollOverBalance,
		///<summary>Total. </summary>
		Total,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesName. </summary>
		VesName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPayAccMapEntity.</summary>
	public enum PRLPayAccMapFieldIndex
	{
		///<summary>ChdId. </summary>
		ChdId,
		///<summary>CliId. </summary>
		CliId,
		///<summary>PacAccountingName. </summary>
		PacAccountingName,
		///<summary>PacCancelled. </summary>
		PacCancelled,
		///<summary>PacCombine. </summary>
		PacCombine,
		///<summary>PacCreatedBy. </summary>
		PacCreatedBy,
		///<summary>PacCreatedOn. </summary>
		PacCreatedOn,
		///<summary>PacGroupId. </summary>
		PacGroupId,
		///<summary>PacId. </summary>
		PacId,
		///<summary>PacIdparent. </summary>
		PacIdparent,
		///<summary>PacIsCommentRequiredInPortage. </summary>
		PacIsCommentRequiredInPortage,
		///<summary>PacTextComment. </summary>
		PacTextComment,
		///<summary>PacUpdatedBy. </summary>
		PacUpdatedBy,
		///<summary>PacUpdatedOn. </summary>
		PacUpdatedOn,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPayBasisEntity.</summary>
	public enum PRLPayBasisFieldIndex
	{
		///<summary>PbsDescription. </summary>
		PbsDescription,
		///<summary>PbsId. </summary>
		PbsId,
		///<summary>PbsPortage. </summary>
		PbsPortage,
		///<summary>PbsUpdatedBy. </summary>
		PbsUpdatedBy,
		///<summary>PbsUpdatedOn. </summary>
		PbsUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPayCenterSigningCompanyMappingEntity.</summary>
	public enum PRLPayCenterSigningCompanyMappingFieldIndex
	{
		///<summary>CenId. </summary>
		CenId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>PsmActive. </summary>
		PsmActive,
		///<summary>PsmCreatedBy. </summary>
		PsmCreatedBy,
		///<summary>PsmCreatedOn. </summary>
		PsmCreatedOn,
		///<summary>PsmDefault. </summary>
		PsmDefault,
		///<summary>PsmId. </summary>
		PsmId,
		///<summary>PsmUpdatedBy. </summary>
		PsmUpdatedBy,
		///<summary>PsmUpdatedOn. </summary>
		PsmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPayScaleItemStatusMapEntity.</summary>
	public enum PRLPayScaleItemStatusMapFieldIndex
	{
		///<summary>MapCancelled. </summary>
		MapCancelled,
		///<summary>MapCreatedBy. </summary>
		MapCreatedBy,
		///<summary>MapCreatedOn. </summary>
		MapCreatedOn,
		///<summary>MapId. </summary>
		MapId,
		///<summary>MapUpdatedBy. </summary>
		MapUpdatedBy,
		///<summary>MapUpdatedOn. </summary>
		MapUpdatedOn,
		///<summary>PptId. </summary>
		PptId,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPayScaleItemTemplateEntity.</summary>
	public enum PRLPayScaleItemTemplateFieldIndex
	{
		///<summary>PptCancelled. </summary>
		PptCancelled,
		///<summary>PptCreatedBy. </summary>
		PptCreatedBy,
		///<summary>PptCreatedOn. </summary>
		PptCreatedOn,
		///<summary>PptDefault. </summary>
		PptDefault,
		///<summary>PptDesc. </summary>
		PptDesc,
		///<summary>PptId. </summary>
		PptId,
		///<summary>PptUpdatedBy. </summary>
		PptUpdatedBy,
		///<summary>PptUpdatedOn. </summary>
		PptUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPayscaleItemDayMappingEntity.</summary>
	public enum PRLPayscaleItemDayMappingFieldIndex
	{
		///<summary>PsdCreatedBy. </summary>
		PsdCreatedBy,
		///<summary>PsdCreatedOn. </summary>
		PsdCreatedOn,
		///<summary>PsdDayPsncode. </summary>
		PsdDayPsncode,
		///<summary>PsdDayPsnid. </summary>
		PsdDayPsnid,
		///<summary>PsdId. </summary>
		PsdId,
		///<summary>PsdUpdatedBy. </summary>
		PsdUpdatedBy,
		///<summary>PsdUpdatedOn. </summary>
		PsdUpdatedOn,
		///<summary>PsnCode. </summary>
		PsnCode,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPeriodCrewAllowanceDayEntity.</summary>
	public enum PRLPeriodCrewAllowanceDayFieldIndex
	{
		///<summary>PadCancelled. </summary>
		PadCancelled,
		///<summary>PadCreatedBy. </summary>
		PadCreatedBy,
		///<summary>PadCreatedOn. </summary>
		PadCreatedOn,
		///<summary>PadDays. </summary>
		PadDays,
		///<summary>PadId. </summary>
		PadId,
		///<summary>PadUpdatedBy. </summary>
		PadUpdatedBy,
		///<summary>PadUpdatedOn. </summary>
		PadUpdatedOn,
		///<summary>PcdId. </summary>
		PcdId,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPeriodCrewAllowanceDetailEntity.</summary>
	public enum PRLPeriodCrewAllowanceDetailFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>PalIdStatus. </summary>
		PalIdStatus,
		///<summary>PayId. </summary>
		PayId,
		///<summary>PcdAllowanceDays. </summary>
		PcdAllowanceDays,
		///<summary>PcdCancelled. </summary>
		PcdCancelled,
		///<summary>PcdCreatedBy. </summary>
		PcdCreatedBy,
		///<summary>PcdCreatedOn. </summary>
		PcdCreatedOn,
		///<summary>PcdId. </summary>
		PcdId,
		///<summary>PcdRemarks. </summary>
		PcdRemarks,
		///<summary>PcdUpdatedBy. </summary>
		PcdUpdatedBy,
		///<summary>PcdUpdatedOn. </summary>
		PcdUpdatedOn,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>PtsId. </summary>
		PtsId,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPeriodCrewAllowancePayscaleEntity.</summary>
	public enum PRLPeriodCrewAllowancePayscaleFieldIndex
	{
		///<summary>PcdId. </summary>
		PcdId,
		///<summary>PcpAllowanceCostPerDay. </summary>
		PcpAllowanceCostPerDay,
		///<summary>PcpCancelled. </summary>
		PcpCancelled,
		///<summary>PcpCreatedBy. </summary>
		PcpCreatedBy,
		///<summary>PcpCreatedOn. </summary>
		PcpCreatedOn,
		///<summary>PcpId. </summary>
		PcpId,
		///<summary>PcpIsAllowance. </summary>
		PcpIsAllowance,
		///<summary>PcpUpdatedBy. </summary>
		PcpUpdatedBy,
		///<summary>PcpUpdatedOn. </summary>
		PcpUpdatedOn,
		///<summary>PcpValue. </summary>
		PcpValue,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPeriodEntity.</summary>
	public enum PRLPeriodFieldIndex
	{
		///<summary>AvpId. </summary>
		AvpId,
		///<summary>CliId. </summary>
		CliId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>PalIdStatus. </summary>
		PalIdStatus,
		///<summary>PayAllotmentCompletedOn. </summary>
		PayAllotmentCompletedOn,
		///<summary>PayCreatedBy. </summary>
		PayCreatedBy,
		///<summary>PayCreatedOn. </summary>
		PayCreatedOn,
		///<summary>PayCurrentDay. </summary>
		PayCurrentDay,
		///<summary>PayCurrentMonth. </summary>
		PayCurrentMonth,
		///<summary>PayCurrentWeek. </summary>
		PayCurrentWeek,
		///<summary>PayCurrentYear. </summary>
		PayCurrentYear,
		///<summary>PayDays. </summary>
		PayDays,
		///<summary>PayId. </summary>
		PayId,
		///<summary>PayMasterId. </summary>
		PayMasterId,
		///<summary>PayName. </summary>
		PayName,
		///<summary>PayPayDate. </summary>
		PayPayDate,
		///<summary>PayPayslipPassword. </summary>
		PayPayslipPassword,
		///<summary>PayPeriodEndDate. </summary>
		PayPeriodEndDate,
		///<summary>PayPeriodStartDate. </summary>
		PayPeriodStartDate,
		///<summary>PayPortageSignedOn. </summary>
		PayPortageSignedOn,
		///<summary>PayProcessStage. </summary>
		PayProcessStage,
		///<summary>PayUpdatedBy. </summary>
		PayUpdatedBy,
		///<summary>PayUpdatedOn. </summary>
		PayUpdatedOn,
		///<summary>PpqId. </summary>
		PpqId,
		///<summary>PrsId. </summary>
		PrsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PRLPeriodHeaderEntity.</summary>
	public enum PRLPeriodHeaderFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>PayId. </summary>
		PayId,
		///<summary>PphCancelled. </summary>
		PphCancelled,
		///<summary>PphClosingBalance. </summary>
		PphClosingBalance,
		///<summary>PphCreatedBy. </summary>
		PphCreatedBy,
		///<summary>PphCreatedOn. </summary>
		PphCreatedOn,
		///<summary>PphId. </summary>
		PphId,
		///<summary>PphIsExtraCrew. </summary>
		PphIsExtraCrew,
		///<summary>PphIsLeaver. </summary>
		PphIsLeaver,
		///<summary>PphOpeningBalance. </summary>
		PphOpeningBalance,
		///<summary>PphRemarks. </summary>
		PphRemarks,
		///<summary>PphUpdatedBy. </summary>
		PphUpdatedBy,
		///<summary>PphUpdatedOn. </summary>
		PphUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetAllowanceCrewListResultTypedView.</summary>
	public enum ProcSsftpPrlGetAllowanceCrewListResultFieldIndex
	{
		///<summary>ActingDays. </summary>
		ActingDays,
		///<summary>ActingDays1. </summary>
		ActingDays1,
		///<summary>AllowanceDays. </summary>
		AllowanceDays,
		///<summary>ClientCurrency. </summary>
		ClientCurrency,
		///<summary>CrewPayrollStatus. </summary>
		CrewPayrollStatus,
		///<summary>CrewPayrollStatusId. </summary>
		CrewPayrollStatusId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwLastName. </summary>
		CrwLastName,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwPcn. </summary>
		CrwPcn,
		///<summary>DayRate. </summary>
		DayRate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>Fds. </summary>
		Fds,
		///<summary>IsAllowPartDays. </summary>
		IsAllowPartDays,
		///<summary>IsLeaver. </summary>
		IsLeaver,
		///<summary>Lds. </summary>
		Lds,
		///<summary>OnboardDays. </summary>
		OnboardDays,
		///<summary>PayrollStatusId. </summary>
		PayrollStatusId,
		///<summary>PcdId. </summary>
		PcdId,
		///<summary>PtsId. </summary>
		PtsId,
		///<summary>RankSequenceNumber. </summary>
		RankSequenceNumber,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RnkShortCode. </summary>
		RnkShortCode,
		///<summary>SetId. </summary>
		SetId,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView.</summary>
	public enum ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex
	{
		///<summary>AcaId. </summary>
		AcaId,
		///<summary>AccId. </summary>
		AccId,
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>AccountCurrency. </summary>
		AccountCurrency,
		///<summary>AccountCurrencyType. </summary>
		AccountCurrencyType,
		///<summary>AccountDesc. </summary>
		AccountDesc,
		///<summary>AllotmentType. </summary>
		AllotmentType,
		///<summary>Amount. </summary>
		Amount,
		///<summary>BnfaccountName. </summary>
		BnfaccountName,
		///<summary>BnfaccountNumber. </summary>
		BnfaccountNumber,
		///<summary>BnfbankName. </summary>
		BnfbankName,
		///<summary>CalId. </summary>
		CalId,
		///<summary>CenterId. </summary>
		CenterId,
		///<summary>CenterName. </summary>
		CenterName,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		///<summary>FundReceivedOn. </summary>
		FundReceivedOn,
		///<summary>FundRequestedBy. </summary>
		FundRequestedBy,
		///<summary>FundRequestedOn. </summary>
		FundRequestedOn,
		///<summary>FundRequestStatusBackground. </summary>
		FundRequestStatusBackground,
		///<summary>FundRequestStatusDescription. </summary>
		FundRequestStatusDescription,
		///<summary>FundRequestStatusForeground. </summary>
		FundRequestStatusForeground,
		///<summary>FundRequestStatusId. </summary>
		FundRequestStatusId,
		///<summary>FundRequestStatusShortCode. </summary>
		FundRequestStatusShortCode,
		///<summary>InvoiceStatus. </summary>
		InvoiceStatus,
		///<summary>InvoiceStatusDescription. </summary>
		InvoiceStatusDescription,
		///<summary>NatId. </summary>
		NatId,
		///<summary>PayPeriodName. </summary>
		PayPeriodName,
		///<summary>PlpId. </summary>
		PlpId,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>RankCategory. </summary>
		RankCategory,
		///<summary>RequestedDays. </summary>
		RequestedDays,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>TotalRowCount. </summary>
		TotalRowCount,
		///<summary>TransactionDate. </summary>
		TransactionDate,
		///<summary>VoucherNumber. </summary>
		VoucherNumber,
		///<summary>WageCurrency. </summary>
		WageCurrency,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView.</summary>
	public enum ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>AccountCurrency. </summary>
		AccountCurrency,
		///<summary>AccountCurrencyType. </summary>
		AccountCurrencyType,
		///<summary>AccountDesc. </summary>
		AccountDesc,
		///<summary>AllotmentType. </summary>
		AllotmentType,
		///<summary>Amount. </summary>
		Amount,
		///<summary>BnfaccountName. </summary>
		BnfaccountName,
		///<summary>BnfaccountNumber. </summary>
		BnfaccountNumber,
		///<summary>Bnfamount. </summary>
		Bnfamount,
		///<summary>BnfbankName. </summary>
		BnfbankName,
		///<summary>BnfcurId. </summary>
		BnfcurId,
		///<summary>CalId. </summary>
		CalId,
		///<summary>Cntid. </summary>
		Cntid,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>InvoiceStatus. </summary>
		InvoiceStatus,
		///<summary>NatId. </summary>
		NatId,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkShortCode. </summary>
		RnkShortCode,
		///<summary>SwiftCode. </summary>
		SwiftCode,
		///<summary>TotalRowCount. </summary>
		TotalRowCount,
		///<summary>TransactionDate. </summary>
		TransactionDate,
		///<summary>WageCur. </summary>
		WageCur,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetDetailsForPostProjectionTypedView.</summary>
	public enum ProcSsftpPrlGetDetailsForPostProjectionFieldIndex
	{
		///<summary>AccountName. </summary>
		AccountName,
		///<summary>ChdId. </summary>
		ChdId,
		///<summary>PayPeriodEndDate. </summary>
		PayPeriodEndDate,
		///<summary>PayText. </summary>
		PayText,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PsnName. </summary>
		PsnName,
		///<summary>Reference. </summary>
		Reference,
		///<summary>TotalAmount. </summary>
		TotalAmount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetInvalidAllotmentProjectionTypedView.</summary>
	public enum ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex
	{
		///<summary>AllotmentType. </summary>
		AllotmentType,
		///<summary>BnfaccountName. </summary>
		BnfaccountName,
		///<summary>BnfaccountNumber. </summary>
		BnfaccountNumber,
		///<summary>BnfbankName. </summary>
		BnfbankName,
		///<summary>CalId. </summary>
		CalId,
		///<summary>Contract. </summary>
		Contract,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>Error. </summary>
		Error,
		///<summary>GenerationDate. </summary>
		GenerationDate,
		///<summary>NatId. </summary>
		NatId,
		///<summary>PayCentre. </summary>
		PayCentre,
		///<summary>PayCentreId. </summary>
		PayCentreId,
		///<summary>PayCentreShortCode. </summary>
		PayCentreShortCode,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkShortCode. </summary>
		RnkShortCode,
		///<summary>SetId. </summary>
		SetId,
		///<summary>WageAmount. </summary>
		WageAmount,
		///<summary>WageCur. </summary>
		WageCur,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView.</summary>
	public enum ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ChdDesc. </summary>
		ChdDesc,
		///<summary>ChdId. </summary>
		ChdId,
		///<summary>CliId. </summary>
		CliId,
		///<summary>PacCancelled. </summary>
		PacCancelled,
		///<summary>PacId. </summary>
		PacId,
		///<summary>PacTextComment. </summary>
		PacTextComment,
		///<summary>PsnDeduction. </summary>
		PsnDeduction,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PsnName. </summary>
		PsnName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView.</summary>
	public enum ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex
	{
		///<summary>AbtId. </summary>
		AbtId,
		///<summary>Amount. </summary>
		Amount,
		///<summary>BankFileName. </summary>
		BankFileName,
		///<summary>CenterId. </summary>
		CenterId,
		///<summary>CenterName. </summary>
		CenterName,
		///<summary>GeneratedOn. </summary>
		GeneratedOn,
		///<summary>NumberOfTransactions. </summary>
		NumberOfTransactions,
		///<summary>PbfId. </summary>
		PbfId,
		///<summary>PlpIds. </summary>
		PlpIds,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView.</summary>
	public enum ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex
	{
		///<summary>Allotmenttype. </summary>
		Allotmenttype,
		///<summary>Amount. </summary>
		Amount,
		///<summary>BnfaccountName. </summary>
		BnfaccountName,
		///<summary>BnfaccountNumber. </summary>
		BnfaccountNumber,
		///<summary>BnfbankName. </summary>
		BnfbankName,
		///<summary>CenterName. </summary>
		CenterName,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>FundRequestStatusBackground. </summary>
		FundRequestStatusBackground,
		///<summary>FundRequestStatusDescription. </summary>
		FundRequestStatusDescription,
		///<summary>FundRequestStatusForeground. </summary>
		FundRequestStatusForeground,
		///<summary>FundRequestStatusId. </summary>
		FundRequestStatusId,
		///<summary>FundRequestStatusShortCode. </summary>
		FundRequestStatusShortCode,
		///<summary>IsApsvesselPeriodExists. </summary>
		IsApsvesselPeriodExists,
		///<summary>NatId. </summary>
		NatId,
		///<summary>PayPeriodName. </summary>
		PayPeriodName,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>RankCategory. </summary>
		RankCategory,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>TotalRowCount. </summary>
		TotalRowCount,
		///<summary>TransactionDate. </summary>
		TransactionDate,
		///<summary>WageCurrency. </summary>
		WageCurrency,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlValidateCrewAdjustmentsResultTypedView.</summary>
	public enum ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex
	{
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrewName. </summary>
		CrewName,
		///<summary>CrewPcn. </summary>
		CrewPcn,
		///<summary>ErrorDescription. </summary>
		ErrorDescription,
		///<summary>ErrorId. </summary>
		ErrorId,
		///<summary>IsExcluded. </summary>
		IsExcluded,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView.</summary>
	public enum ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex
	{
		///<summary>IsDeduction. </summary>
		IsDeduction,
		///<summary>IsRequiredForLetter. </summary>
		IsRequiredForLetter,
		///<summary>PayItemCode. </summary>
		PayItemCode,
		///<summary>PayItemId. </summary>
		PayItemId,
		///<summary>PayItemName. </summary>
		PayItemName,
		///<summary>PsnPayAttribute. </summary>
		PsnPayAttribute,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView.</summary>
	public enum ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex
	{
		///<summary>Contribution. </summary>
		Contribution,
		///<summary>Deduction. </summary>
		Deduction,
		///<summary>Earnings. </summary>
		Earnings,
		///<summary>Expenses. </summary>
		Expenses,
		///<summary>PayId. </summary>
		PayId,
		///<summary>PecId. </summary>
		PecId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView.</summary>
	public enum ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex
	{
		///<summary>Contribution. </summary>
		Contribution,
		///<summary>Deduction. </summary>
		Deduction,
		///<summary>Earnings. </summary>
		Earnings,
		///<summary>Expenses. </summary>
		Expenses,
		///<summary>PayId. </summary>
		PayId,
		///<summary>PecId. </summary>
		PecId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView.</summary>
	public enum ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex
	{
		///<summary>ActiveInPayrollCount. </summary>
		ActiveInPayrollCount,
		///<summary>CrewOnboardCount. </summary>
		CrewOnboardCount,
		///<summary>ExcludedCount. </summary>
		ExcludedCount,
		///<summary>MismatchedCrewCount. </summary>
		MismatchedCrewCount,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView.</summary>
	public enum ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex
	{
		///<summary>ContractId. </summary>
		ContractId,
		///<summary>CrewFirstName. </summary>
		CrewFirstName,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrewLastName. </summary>
		CrewLastName,
		///<summary>CrewStatus. </summary>
		CrewStatus,
		///<summary>DepartmentShortCode. </summary>
		DepartmentShortCode,
		///<summary>ExcludedPpcId. </summary>
		ExcludedPpcId,
		///<summary>IncludedCrew. </summary>
		IncludedCrew,
		///<summary>IsLeaver. </summary>
		IsLeaver,
		///<summary>IsPermanentContract. </summary>
		IsPermanentContract,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		///<summary>ServiceEndDate. </summary>
		ServiceEndDate,
		///<summary>ServiceId. </summary>
		ServiceId,
		///<summary>ServiceStartDate. </summary>
		ServiceStartDate,
		///<summary>StsDesc. </summary>
		StsDesc,
		///<summary>StsId. </summary>
		StsId,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView.</summary>
	public enum ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex
	{
		///<summary>ContractId. </summary>
		ContractId,
		///<summary>CrewFirstName. </summary>
		CrewFirstName,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrewLastName. </summary>
		CrewLastName,
		///<summary>CrewStatus. </summary>
		CrewStatus,
		///<summary>DepartmentShortCode. </summary>
		DepartmentShortCode,
		///<summary>ExcludedPpcId. </summary>
		ExcludedPpcId,
		///<summary>IncludedCrew. </summary>
		IncludedCrew,
		///<summary>IsLeaver. </summary>
		IsLeaver,
		///<summary>IsPermanentContract. </summary>
		IsPermanentContract,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		///<summary>ServiceEndDate. </summary>
		ServiceEndDate,
		///<summary>ServiceId. </summary>
		ServiceId,
		///<summary>ServiceStartDate. </summary>
		ServiceStartDate,
		///<summary>StsDesc. </summary>
		StsDesc,
		///<summary>StsId. </summary>
		StsId,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView.</summary>
	public enum ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex
	{
		///<summary>AccountingCompanyId. </summary>
		AccountingCompanyId,
		///<summary>Amount. </summary>
		Amount,
		///<summary>BnfaccountName. </summary>
		BnfaccountName,
		///<summary>BnfaccountNumber. </summary>
		BnfaccountNumber,
		///<summary>CalId. </summary>
		CalId,
		///<summary>CenterId. </summary>
		CenterId,
		///<summary>CenterName. </summary>
		CenterName,
		///<summary>ClientId. </summary>
		ClientId,
		///<summary>CpcId. </summary>
		CpcId,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>FundStatusId. </summary>
		FundStatusId,
		///<summary>InvoiceStatus. </summary>
		InvoiceStatus,
		///<summary>InvoiceStatusName. </summary>
		InvoiceStatusName,
		///<summary>PlpId. </summary>
		PlpId,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>TotalRowCount. </summary>
		TotalRowCount,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>VoucherNumber. </summary>
		VoucherNumber,
		///<summary>WageCurrency. </summary>
		WageCurrency,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView.</summary>
	public enum ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex
	{
		///<summary>AccountingCompanyId. </summary>
		AccountingCompanyId,
		///<summary>BnfaccountName. </summary>
		BnfaccountName,
		///<summary>BnfaccountNumber. </summary>
		BnfaccountNumber,
		///<summary>CalId. </summary>
		CalId,
		///<summary>CenterId. </summary>
		CenterId,
		///<summary>CenterName. </summary>
		CenterName,
		///<summary>ClientId. </summary>
		ClientId,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>InvoiceStatus. </summary>
		InvoiceStatus,
		///<summary>InvoiceStatusName. </summary>
		InvoiceStatusName,
		///<summary>PtaId. </summary>
		PtaId,
		///<summary>TotalRowCount. </summary>
		TotalRowCount,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>VoucherNumber. </summary>
		VoucherNumber,
		///<summary>WageAmount. </summary>
		WageAmount,
		///<summary>WageCurrency. </summary>
		WageCurrency,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView.</summary>
	public enum ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex
	{
		///<summary>IsDeduction. </summary>
		IsDeduction,
		///<summary>IsRequiredForLetter. </summary>
		IsRequiredForLetter,
		///<summary>PayItemCode. </summary>
		PayItemCode,
		///<summary>PayItemId. </summary>
		PayItemId,
		///<summary>PayItemName. </summary>
		PayItemName,
		///<summary>PsnPayAttribute. </summary>
		PsnPayAttribute,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView.</summary>
	public enum ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex
	{
		///<summary>AccumulativeAmountCurrentMonth. </summary>
		AccumulativeAmountCurrentMonth,
		///<summary>AccumulativeTotalBalanceUptoPrevMonth. </summary>
		AccumulativeTotalBalanceUptoPrevMonth,
		///<summary>Adnocid. </summary>
		Adnocid,
		///<summary>Category. </summary>
		Category,
		///<summary>CategorySequence. </summary>
		CategorySequence,
		///<summary>CcaIsOfficer. </summary>
		CcaIsOfficer,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>Designation. </summary>
		Designation,
		///<summary>FullName. </summary>
		FullName,
		///<summary>IsAllowance. </summary>
		IsAllowance,
		///<summary>IsLeaver. </summary>
		IsLeaver,
		///<summary>NoOfDays. </summary>
		NoOfDays,
		///<summary>Pcn. </summary>
		Pcn,
		///<summary>PerDayValue. </summary>
		PerDayValue,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>PphId. </summary>
		PphId,
		///<summary>Ppoid. </summary>
		Ppoid,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>PsnName. </summary>
		PsnName,
		///<summary>PsnPayattribute. </summary>
		PsnPayattribute,
		///<summary>PsnReqForLetter. </summary>
		PsnReqForLetter,
		///<summary>PsnSeq. </summary>
		PsnSeq,
		///<summary>RankCategory. </summary>
		RankCategory,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkSequenceNumber. </summary>
		RnkSequenceNumber,
		///<summary>RnkShortCode. </summary>
		RnkShortCode,
		///<summary>SetEndDate. </summary>
		SetEndDate,
		///<summary>SetId. </summary>
		SetId,
		///<summary>SetStartDate. </summary>
		SetStartDate,
		///<summary>StsStatus. </summary>
		StsStatus,
		///<summary>ToltalPpovalue. </summary>
		ToltalPpovalue,
		///<summary>TypeOfPayment. </summary>
		TypeOfPayment,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesName. </summary>
		VesName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlprocessPayrollMvresultTypedView.</summary>
	public enum ProcSsftpPrlprocessPayrollMvresultFieldIndex
	{
		///<summary>PayId. </summary>
		PayId,
		///<summary>ProcessErrorMessage. </summary>
		ProcessErrorMessage,
		///<summary>ProcessMessage. </summary>
		ProcessMessage,
		///<summary>ProcessSuccess. </summary>
		ProcessSuccess,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView.</summary>
	public enum ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex
	{
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		///<summary>InvalidCrewName. </summary>
		InvalidCrewName,
		///<summary>Payid. </summary>
		Payid,
		///<summary>PpcId. </summary>
		PpcId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView.</summary>
	public enum ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex
	{
		///<summary>CrewFullName. </summary>
		CrewFullName,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrewPcn. </summary>
		CrewPcn,
		///<summary>ErrorDescription. </summary>
		ErrorDescription,
		///<summary>IsExcluded. </summary>
		IsExcluded,
		///<summary>PpcId. </summary>
		PpcId,
		///<summary>PphId. </summary>
		PphId,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		///<summary>StatusId. </summary>
		StatusId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpProcessPayrollProjectionTypedView.</summary>
	public enum ProcSsftpProcessPayrollProjectionFieldIndex
	{
		///<summary>PayId. </summary>
		PayId,
		///<summary>ProcessErrorMessage. </summary>
		ProcessErrorMessage,
		///<summary>ProcessMessage. </summary>
		ProcessMessage,
		///<summary>ProcessSuccess. </summary>
		ProcessSuccess,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView.</summary>
	public enum ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex
	{
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>LeadTime. </summary>
		LeadTime,
		///<summary>MakerId. </summary>
		MakerId,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>MakerRefNumber. </summary>
		MakerRefNumber,
		///<summary>OperationalMin. </summary>
		OperationalMin,
		///<summary>PendingOrderQuantity. </summary>
		PendingOrderQuantity,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>RemainigOnBoard. </summary>
		RemainigOnBoard,
		///<summary>RequiredQuantity. </summary>
		RequiredQuantity,
		///<summary>TechnicalMin. </summary>
		TechnicalMin,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>VesselInventoryId. </summary>
		VesselInventoryId,
		///<summary>VesselInventoryName. </summary>
		VesselInventoryName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView.</summary>
	public enum ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>InhOrderNo. </summary>
		InhOrderNo,
		///<summary>InhPayNoteNum. </summary>
		InhPayNoteNum,
		///<summary>InhPayrunno. </summary>
		InhPayrunno,
		///<summary>InvNo. </summary>
		InvNo,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPurchGetPaidInvoicesResultTypedView.</summary>
	public enum ProcSsftpPurchGetPaidInvoicesResultFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>InhDatePaid. </summary>
		InhDatePaid,
		///<summary>InhDateSupInv. </summary>
		InhDateSupInv,
		///<summary>InhId. </summary>
		InhId,
		///<summary>InhIndid. </summary>
		InhIndid,
		///<summary>InhOrderNo. </summary>
		InhOrderNo,
		///<summary>InhPayNoteNum. </summary>
		InhPayNoteNum,
		///<summary>InhPayrunno. </summary>
		InhPayrunno,
		///<summary>InhTotalCurr. </summary>
		InhTotalCurr,
		///<summary>InhVoucher. </summary>
		InhVoucher,
		///<summary>InvDocCloudStatus. </summary>
		InvDocCloudStatus,
		///<summary>InvDocEttId. </summary>
		InvDocEttId,
		///<summary>InvEtxId. </summary>
		InvEtxId,
		///<summary>InvNo. </summary>
		InvNo,
		///<summary>IsProformaInvoice. </summary>
		IsProformaInvoice,
		///<summary>RemAdvice. </summary>
		RemAdvice,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>VesselName. </summary>
		VesselName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpPurchGetReturnBasketItemsResultTypedView.</summary>
	public enum ProcSsftpPurchGetReturnBasketItemsResultFieldIndex
	{
		///<summary>AttachmentCount. </summary>
		AttachmentCount,
		///<summary>AvailableStock. </summary>
		AvailableStock,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentMaker. </summary>
		ComponentMaker,
		///<summary>ComponentModel. </summary>
		ComponentModel,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>ComponentWarrantyDate. </summary>
		ComponentWarrantyDate,
		///<summary>Condition. </summary>
		Condition,
		///<summary>ConditionId. </summary>
		ConditionId,
		///<summary>ContactedSupplier. </summary>
		ContactedSupplier,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>Currency. </summary>
		Currency,
		///<summary>DamagedOrIncorrectQty. </summary>
		DamagedOrIncorrectQty,
		///<summary>DateReceived. </summary>
		DateReceived,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>IsComponentActive. </summary>
		IsComponentActive,
		///<summary>IsDamagedGood. </summary>
		IsDamagedGood,
		///<summary>IsDangerousGood. </summary>
		IsDangerousGood,
		///<summary>IsIncorrectItem. </summary>
		IsIncorrectItem,
		///<summary>ItemName. </summary>
		ItemName,
		///<summary>ItemType. </summary>
		ItemType,
		///<summary>LandingBasketSourceId. </summary>
		LandingBasketSourceId,
		///<summary>LandingFormId. </summary>
		LandingFormId,
		///<summary>LandingFormItemId. </summary>
		LandingFormItemId,
		///<summary>LandingFormReferenceNumber. </summary>
		LandingFormReferenceNumber,
		///<summary>LandingQuantity. </summary>
		LandingQuantity,
		///<summary>LandingReason. </summary>
		LandingReason,
		///<summary>LocationDescription. </summary>
		LocationDescription,
		///<summary>LocationId. </summary>
		LocationId,
		///<summary>MakerReferenceNumber. </summary>
		MakerReferenceNumber,
		///<summary>MeasurementUnit. </summary>
		MeasurementUnit,
		///<summary>MlaIdLandingBasketSource. </summary>
		MlaIdLandingBasketSource,
		///<summary>MlaIdLandingItemSource. </summary>
		MlaIdLandingItemSource,
		///<summary>MlaIdReason. </summary>
		MlaIdReason,
		///<summary>OnHire. </summary>
		OnHire,
		///<summary>OrderId. </summary>
		OrderId,
		///<summary>OrderLineId. </summary>
		OrderLineId,
		///<summary>OrderNumber. </summary>
		OrderNumber,
		///<summary>PartType. </summary>
		PartType,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PilId. </summary>
		PilId,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PortReceived. </summary>
		PortReceived,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>ReceivedDate. </summary>
		ReceivedDate,
		///<summary>ReturnBackToVessel. </summary>
		ReturnBackToVessel,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>SsnId. </summary>
		SsnId,
		///<summary>SupplierId. </summary>
		SupplierId,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>TotalCost. </summary>
		TotalCost,
		///<summary>TotalCostBase. </summary>
		TotalCostBase,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>UnitCost. </summary>
		UnitCost,
		///<summary>VesselComments. </summary>
		VesselComments,
		///<summary>VivId. </summary>
		VivId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpRptFnRunningCostDrillDetailsResultTypedView.</summary>
	public enum ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex
	{
		///<summary>CurId. </summary>
		CurId,
		///<summary>GltAccId. </summary>
		GltAccId,
		///<summary>GltAmountBase. </summary>
		GltAmountBase,
		///<summary>GltAmountBaseUsd. </summary>
		GltAmountBaseUsd,
		///<summary>GltAmountOrig. </summary>
		GltAmountOrig,
		///<summary>GltCoyId. </summary>
		GltCoyId,
		///<summary>GltDateTran. </summary>
		GltDateTran,
		///<summary>GltOrder. </summary>
		GltOrder,
		///<summary>GltPayNoteNum. </summary>
		GltPayNoteNum,
		///<summary>GltPayrunno. </summary>
		GltPayrunno,
		///<summary>GltRef. </summary>
		GltRef,
		///<summary>GltText. </summary>
		GltText,
		///<summary>GltVessel. </summary>
		GltVessel,
		///<summary>GltVoucher. </summary>
		GltVoucher,
		///<summary>JrnSeq. </summary>
		JrnSeq,
		///<summary>JrnShortDesc. </summary>
		JrnShortDesc,
		///<summary>JrnType. </summary>
		JrnType,
		///<summary>JtJrnType. </summary>
		JtJrnType,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpRptFnRunningCostDrillHeaderResultTypedView.</summary>
	public enum ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex
	{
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
		///<summary>YearlyBudget. </summary>
		YearlyBudget,
		///<summary>YearlyVariance. </summary>
		YearlyVariance,
		///<summary>YearlyVariancePercentage. </summary>
		YearlyVariancePercentage,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpRptGetSummaryOfEarningsProjectionTypedView.</summary>
	public enum ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CrwForeName. </summary>
		CrwForeName,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>CrwMiddleNames. </summary>
		CrwMiddleNames,
		///<summary>CrwNationality. </summary>
		CrwNationality,
		///<summary>CrwOnboardDays. </summary>
		CrwOnboardDays,
		///<summary>CrwPid. </summary>
		CrwPid,
		///<summary>CrwRank. </summary>
		CrwRank,
		///<summary>CrwRankCategory. </summary>
		CrwRankCategory,
		///<summary>CrwSurname. </summary>
		CrwSurname,
		///<summary>CrwTotalEarnings. </summary>
		CrwTotalEarnings,
		///<summary>CurId. </summary>
		CurId,
		///<summary>SetId. </summary>
		SetId,
		///<summary>VesName. </summary>
		VesName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpSearchCrewRequirementDetailResultTypedView.</summary>
	public enum ProcSsftpSearchCrewRequirementDetailResultFieldIndex
	{
		///<summary>BackgroundColorCode. </summary>
		BackgroundColorCode,
		///<summary>BerthPlannedCount. </summary>
		BerthPlannedCount,
		///<summary>ClientName. </summary>
		ClientName,
		///<summary>CmpCellDesc. </summary>
		CmpCellDesc,
		///<summary>CmpName. </summary>
		CmpName,
		///<summary>ContractTypeDescription. </summary>
		ContractTypeDescription,
		///<summary>ContractTypeId. </summary>
		ContractTypeId,
		///<summary>CplDescription. </summary>
		CplDescription,
		///<summary>CplId. </summary>
		CplId,
		///<summary>CrewRequirementCount. </summary>
		CrewRequirementCount,
		///<summary>CrewRequirementMonths. </summary>
		CrewRequirementMonths,
		///<summary>GenTypeDesc. </summary>
		GenTypeDesc,
		///<summary>JoiningDate. </summary>
		JoiningDate,
		///<summary>LastRecruitmentMemoDesc. </summary>
		LastRecruitmentMemoDesc,
		///<summary>NatDescription. </summary>
		NatDescription,
		///<summary>NatId. </summary>
		NatId,
		///<summary>Nationalities. </summary>
		Nationalities,
		///<summary>PrimarySrmDesc. </summary>
		PrimarySrmDesc,
		///<summary>RankCategory. </summary>
		RankCategory,
		///<summary>RecruitmentMemoCount. </summary>
		RecruitmentMemoCount,
		///<summary>ReqAdditionalBenefits. </summary>
		ReqAdditionalBenefits,
		///<summary>ReqAdditionalLanguageReqs. </summary>
		ReqAdditionalLanguageReqs,
		///<summary>ReqAssignedRecruiter. </summary>
		ReqAssignedRecruiter,
		///<summary>ReqCancelNotes. </summary>
		ReqCancelNotes,
		///<summary>ReqCellDesc. </summary>
		ReqCellDesc,
		///<summary>ReqContractLengthUnit. </summary>
		ReqContractLengthUnit,
		///<summary>ReqContractLengthValue. </summary>
		ReqContractLengthValue,
		///<summary>ReqCriticalRequirement. </summary>
		ReqCriticalRequirement,
		///<summary>ReqDateReceived. </summary>
		ReqDateReceived,
		///<summary>ReqExactDateNeeded. </summary>
		ReqExactDateNeeded,
		///<summary>ReqId. </summary>
		ReqId,
		///<summary>ReqNotes. </summary>
		ReqNotes,
		///<summary>ReqNumberOfBerths. </summary>
		ReqNumberOfBerths,
		///<summary>ReqSalary. </summary>
		ReqSalary,
		///<summary>ReqStatus. </summary>
		ReqStatus,
		///<summary>ReqSubStatus. </summary>
		ReqSubStatus,
		///<summary>ReqSubStatusDesc. </summary>
		ReqSubStatusDesc,
		///<summary>ReqUsvisaRequired. </summary>
		ReqUsvisaRequired,
		///<summary>ReqVesselName. </summary>
		ReqVesselName,
		///<summary>RnkDescription. </summary>
		RnkDescription,
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>SecondarySrmDesc. </summary>
		SecondarySrmDesc,
		///<summary>SitId. </summary>
		SitId,
		///<summary>SvlId. </summary>
		SvlId,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UsrDisplayName. </summary>
		UsrDisplayName,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VtyDesc. </summary>
		VtyDesc,
		///<summary>VtyShortdesc. </summary>
		VtyShortdesc,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpSearchGenericInventoryResultTypedView.</summary>
	public enum ProcSsftpSearchGenericInventoryResultFieldIndex
	{
		///<summary>ComponentMakerName. </summary>
		ComponentMakerName,
		///<summary>ComponentModelType. </summary>
		ComponentModelType,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>IsCertificateRequired. </summary>
		IsCertificateRequired,
		///<summary>IsConsumable. </summary>
		IsConsumable,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>IsDangerousGoods. </summary>
		IsDangerousGoods,
		///<summary>IsSharedSpare. </summary>
		IsSharedSpare,
		///<summary>MakerReference. </summary>
		MakerReference,
		///<summary>MappedComponentCount. </summary>
		MappedComponentCount,
		///<summary>MeasurementUnitId. </summary>
		MeasurementUnitId,
		///<summary>MinimumStock. </summary>
		MinimumStock,
		///<summary>OperationalMinStock. </summary>
		OperationalMinStock,
		///<summary>PartTypeId. </summary>
		PartTypeId,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>VivId. </summary>
		VivId,
		///<summary>VivName. </summary>
		VivName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpSearchSparePartListResultTypedView.</summary>
	public enum ProcSsftpSearchSparePartListResultFieldIndex
	{
		///<summary>AvailableStock. </summary>
		AvailableStock,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>Condition. </summary>
		Condition,
		///<summary>ConsumptionRate. </summary>
		ConsumptionRate,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>LocationId. </summary>
		LocationId,
		///<summary>LocationName. </summary>
		LocationName,
		///<summary>MakerReferenceNumber. </summary>
		MakerReferenceNumber,
		///<summary>MeasurementUnit. </summary>
		MeasurementUnit,
		///<summary>MlaId. </summary>
		MlaId,
		///<summary>PartId. </summary>
		PartId,
		///<summary>PartName. </summary>
		PartName,
		///<summary>PilId. </summary>
		PilId,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>QuantityRob. </summary>
		QuantityRob,
		///<summary>TotalBlockedQuantity. </summary>
		TotalBlockedQuantity,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>VesselInventoryId. </summary>
		VesselInventoryId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpSpareForecastSummaryResultTypedView.</summary>
	public enum ProcSsftpSpareForecastSummaryResultFieldIndex
	{
		///<summary>AllocationSourceName. </summary>
		AllocationSourceName,
		///<summary>AverageLeadTime. </summary>
		AverageLeadTime,
		///<summary>BurnRate. </summary>
		BurnRate,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentMaker. </summary>
		ComponentMaker,
		///<summary>ComponentMakerId. </summary>
		ComponentMakerId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>DueDateIntervalTypeId. </summary>
		DueDateIntervalTypeId,
		///<summary>FromRangeDueDate. </summary>
		FromRangeDueDate,
		///<summary>IntervalFromValue. </summary>
		IntervalFromValue,
		///<summary>IntervalType. </summary>
		IntervalType,
		///<summary>IntervalTypeId. </summary>
		IntervalTypeId,
		///<summary>IntervalTypeShortCode. </summary>
		IntervalTypeShortCode,
		///<summary>IntervalValue. </summary>
		IntervalValue,
		///<summary>InventoryName. </summary>
		InventoryName,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>IsDefect. </summary>
		IsDefect,
		///<summary>IsPartCritical. </summary>
		IsPartCritical,
		///<summary>IsWorkOrder. </summary>
		IsWorkOrder,
		///<summary>JobAtRisk. </summary>
		JobAtRisk,
		///<summary>JobIntervalTypeId. </summary>
		JobIntervalTypeId,
		///<summary>JobName. </summary>
		JobName,
		///<summary>JobTypeDescription. </summary>
		JobTypeDescription,
		///<summary>JobTypeId. </summary>
		JobTypeId,
		///<summary>JobTypeShortCode. </summary>
		JobTypeShortCode,
		///<summary>LeadTime. </summary>
		LeadTime,
		///<summary>MakerReferenceNumber. </summary>
		MakerReferenceNumber,
		///<summary>MlaIdAllocationSource. </summary>
		MlaIdAllocationSource,
		///<summary>OperationalMin. </summary>
		OperationalMin,
		///<summary>PendingOrdersQuantity. </summary>
		PendingOrdersQuantity,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PtrParentId. </summary>
		PtrParentId,
		///<summary>PurchaseBasketPtrId. </summary>
		PurchaseBasketPtrId,
		///<summary>QuantityAllocatedToJob. </summary>
		QuantityAllocatedToJob,
		///<summary>QuantityRequired. </summary>
		QuantityRequired,
		///<summary>StatusDescription. </summary>
		StatusDescription,
		///<summary>StatusId. </summary>
		StatusId,
		///<summary>StatusShortCode. </summary>
		StatusShortCode,
		///<summary>TechnicalMin. </summary>
		TechnicalMin,
		///<summary>ToRangeDueDate. </summary>
		ToRangeDueDate,
		///<summary>TotalAllocatedQuantity. </summary>
		TotalAllocatedQuantity,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>TotalRequestedQuantity. </summary>
		TotalRequestedQuantity,
		///<summary>UnitCost. </summary>
		UnitCost,
		///<summary>VivId. </summary>
		VivId,
		///<summary>VivRob. </summary>
		VivRob,
		///<summary>WbdId. </summary>
		WbdId,
		///<summary>WidId. </summary>
		WidId,
		///<summary>WorkOrderId. </summary>
		WorkOrderId,
		///<summary>WorkOrderIndicationId. </summary>
		WorkOrderIndicationId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpVesselInspectionDetailListProjectionTypedView.</summary>
	public enum ProcSsftpVesselInspectionDetailListProjectionFieldIndex
	{
		///<summary>ActionCode. </summary>
		ActionCode,
		///<summary>CompanyId. </summary>
		CompanyId,
		///<summary>CompanyName. </summary>
		CompanyName,
		///<summary>InspectionClosedDate. </summary>
		InspectionClosedDate,
		///<summary>InspectionDate. </summary>
		InspectionDate,
		///<summary>InspectionId. </summary>
		InspectionId,
		///<summary>InspectionRequiredDateTypeDetail. </summary>
		InspectionRequiredDateTypeDetail,
		///<summary>InspectionStatus. </summary>
		InspectionStatus,
		///<summary>InspectionType. </summary>
		InspectionType,
		///<summary>InspectionTypeId. </summary>
		InspectionTypeId,
		///<summary>InspectionVersion. </summary>
		InspectionVersion,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>IsInspectionOverdue. </summary>
		IsInspectionOverdue,
		///<summary>IsRootDirectClauseMandatory. </summary>
		IsRootDirectClauseMandatory,
		///<summary>NextDueDate. </summary>
		NextDueDate,
		///<summary>OmaId. </summary>
		OmaId,
		///<summary>OutstandingFindingCount. </summary>
		OutstandingFindingCount,
		///<summary>OverdueFindingCount. </summary>
		OverdueFindingCount,
		///<summary>RequiredDocumentTypes. </summary>
		RequiredDocumentTypes,
		///<summary>TotalFindingCount. </summary>
		TotalFindingCount,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>TplId. </summary>
		TplId,
		///<summary>VesselBuiltDate. </summary>
		VesselBuiltDate,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>VesselType. </summary>
		VesselType,
		///<summary>WhereLocation. </summary>
		WhereLocation,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView.</summary>
	public enum ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex
	{
		///<summary>AppId. </summary>
		AppId,
		///<summary>ApplicationIcon. </summary>
		ApplicationIcon,
		///<summary>ApplicationName. </summary>
		ApplicationName,
		///<summary>ChecksumValue. </summary>
		ChecksumValue,
		///<summary>CurrentStatus. </summary>
		CurrentStatus,
		///<summary>CurrentVersionNo. </summary>
		CurrentVersionNo,
		///<summary>DisplayFriendlyName. </summary>
		DisplayFriendlyName,
		///<summary>ExecutableFileName. </summary>
		ExecutableFileName,
		///<summary>FileCount. </summary>
		FileCount,
		///<summary>FileName. </summary>
		FileName,
		///<summary>FileSizeInKb. </summary>
		FileSizeInKb,
		///<summary>InstallationLogsPath. </summary>
		InstallationLogsPath,
		///<summary>IsCheckVersionForDownload. </summary>
		IsCheckVersionForDownload,
		///<summary>IsDownloaded. </summary>
		IsDownloaded,
		///<summary>IsInstalled. </summary>
		IsInstalled,
		///<summary>IsManualVesInstallRequired. </summary>
		IsManualVesInstallRequired,
		///<summary>IsPatchInstallable. </summary>
		IsPatchInstallable,
		///<summary>ReleasedOn. </summary>
		ReleasedOn,
		///<summary>ReleaseNotes. </summary>
		ReleaseNotes,
		///<summary>RequiredShipsureVersionNumber. </summary>
		RequiredShipsureVersionNumber,
		///<summary>RequiredVersionNumber. </summary>
		RequiredVersionNumber,
		///<summary>VaurId. </summary>
		VaurId,
		///<summary>VersionNumber. </summary>
		VersionNumber,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VsuId. </summary>
		VsuId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view ProjectEntity.</summary>
	public enum ProjectFieldIndex
	{
		///<summary>MlaIdCategory. </summary>
		MlaIdCategory,
		///<summary>MlaIdStatus. </summary>
		MlaIdStatus,
		///<summary>MlaIdType. </summary>
		MlaIdType,
		///<summary>PrjActive. </summary>
		PrjActive,
		///<summary>PrjClosedBy. </summary>
		PrjClosedBy,
		///<summary>PrjClosedByRoleId. </summary>
		PrjClosedByRoleId,
		///<summary>PrjClosedComment. </summary>
		PrjClosedComment,
		///<summary>PrjClosedDate. </summary>
		PrjClosedDate,
		///<summary>PrjCode. </summary>
		PrjCode,
		///<summary>PrjCreatedBy. </summary>
		PrjCreatedBy,
		///<summary>PrjCreatedOn. </summary>
		PrjCreatedOn,
		///<summary>PrjDesc. </summary>
		PrjDesc,
		///<summary>PrjEndDate. </summary>
		PrjEndDate,
		///<summary>PrjId. </summary>
		PrjId,
		///<summary>PrjLocation. </summary>
		PrjLocation,
		///<summary>PrjLongDescription. </summary>
		PrjLongDescription,
		///<summary>PrjStartDate. </summary>
		PrjStartDate,
		///<summary>PrjType. </summary>
		PrjType,
		///<summary>PrjUpdatedBy. </summary>
		PrjUpdatedBy,
		///<summary>PrjUpdatedOn. </summary>
		PrjUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchAttributeLookupEntity.</summary>
	public enum PurchAttributeLookupFieldIndex
	{
		///<summary>PatActive. </summary>
		PatActive,
		///<summary>PatCreatedBy. </summary>
		PatCreatedBy,
		///<summary>PatCreatedOn. </summary>
		PatCreatedOn,
		///<summary>PatDescription. </summary>
		PatDescription,
		///<summary>PatId. </summary>
		PatId,
		///<summary>PatLookupCode. </summary>
		PatLookupCode,
		///<summary>PatName. </summary>
		PatName,
		///<summary>PatSortOrder. </summary>
		PatSortOrder,
		///<summary>PatUpdatedBy. </summary>
		PatUpdatedBy,
		///<summary>PatUpdatedOn. </summary>
		PatUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchCatalogRespOfficeMapEntity.</summary>
	public enum PurchCatalogRespOfficeMapFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CroCreatedBy. </summary>
		CroCreatedBy,
		///<summary>CroCreatedOn. </summary>
		CroCreatedOn,
		///<summary>CroDeleted. </summary>
		CroDeleted,
		///<summary>CroId. </summary>
		CroId,
		///<summary>CroUpdatedBy. </summary>
		CroUpdatedBy,
		///<summary>CroUpdatedOn. </summary>
		CroUpdatedOn,
		///<summary>CsId. </summary>
		CsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchCompanyComplianceDetailEntity.</summary>
	public enum PurchCompanyComplianceDetailFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>PcrComment. </summary>
		PcrComment,
		///<summary>PcrCreatedBy. </summary>
		PcrCreatedBy,
		///<summary>PcrCreatedOn. </summary>
		PcrCreatedOn,
		///<summary>PcrFromDate. </summary>
		PcrFromDate,
		///<summary>PcrId. </summary>
		PcrId,
		///<summary>PcrIsApplicable. </summary>
		PcrIsApplicable,
		///<summary>PcrToDate. </summary>
		PcrToDate,
		///<summary>PcrUpdatedBy. </summary>
		PcrUpdatedBy,
		///<summary>PcrUpdatedOn. </summary>
		PcrUpdatedOn,
		///<summary>PtmId. </summary>
		PtmId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchCompanyComplianceQuestionEntity.</summary>
	public enum PurchCompanyComplianceQuestionFieldIndex
	{
		///<summary>PcqCreatedBy. </summary>
		PcqCreatedBy,
		///<summary>PcqCreatedOn. </summary>
		PcqCreatedOn,
		///<summary>PcqDescription. </summary>
		PcqDescription,
		///<summary>PcqId. </summary>
		PcqId,
		///<summary>PcqUpdatedBy. </summary>
		PcqUpdatedBy,
		///<summary>PcqUpdatedOn. </summary>
		PcqUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchOrderPrioritySortEntity.</summary>
	public enum PurchOrderPrioritySortFieldIndex
	{
		///<summary>OrdOrderStatus. </summary>
		OrdOrderStatus,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SortOrder. </summary>
		SortOrder,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchOrderTextEntity.</summary>
	public enum PurchOrderTextFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>PotId. </summary>
		PotId,
		///<summary>PotText1. </summary>
		PotText1,
		///<summary>PotText2. </summary>
		PotText2,
		///<summary>PotUpdatedBy. </summary>
		PotUpdatedBy,
		///<summary>PotUpdatedOn. </summary>
		PotUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchOrderTrackingEntity.</summary>
	public enum PurchOrderTrackingFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>OrdId. </summary>
		OrdId,
		///<summary>OrdOrderno. </summary>
		OrdOrderno,
		///<summary>PotComment. </summary>
		PotComment,
		///<summary>PotId. </summary>
		PotId,
		///<summary>PotTrackedBy. </summary>
		PotTrackedBy,
		///<summary>PotTrackedOn. </summary>
		PotTrackedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchSupplierCategoryEntity.</summary>
	public enum PurchSupplierCategoryFieldIndex
	{
		///<summary>PucCreatedBy. </summary>
		PucCreatedBy,
		///<summary>PucCreatedOn. </summary>
		PucCreatedOn,
		///<summary>PucDescription. </summary>
		PucDescription,
		///<summary>PucId. </summary>
		PucId,
		///<summary>PucIsDeleted. </summary>
		PucIsDeleted,
		///<summary>PucSortOrder. </summary>
		PucSortOrder,
		///<summary>PucUpdatedBy. </summary>
		PucUpdatedBy,
		///<summary>PucUpdatedOn. </summary>
		PucUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchSupplierCategoryMappingEntity.</summary>
	public enum PurchSupplierCategoryMappingFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>PucId. </summary>
		PucId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SumCreatedBy. </summary>
		SumCreatedBy,
		///<summary>SumCreatedOn. </summary>
		SumCreatedOn,
		///<summary>SumId. </summary>
		SumId,
		///<summary>SumIsDeleted. </summary>
		SumIsDeleted,
		///<summary>SumUpdatedBy. </summary>
		SumUpdatedBy,
		///<summary>SumUpdatedOn. </summary>
		SumUpdatedOn,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view PurchTypeComplianceQuestionsMappingEntity.</summary>
	public enum PurchTypeComplianceQuestionsMappingFieldIndex
	{
		///<summary>PatId. </summary>
		PatId,
		///<summary>PcqId. </summary>
		PcqId,
		///<summary>PtmCreatedBy. </summary>
		PtmCreatedBy,
		///<summary>PtmCreatedOn. </summary>
		PtmCreatedOn,
		///<summary>PtmDeleted. </summary>
		PtmDeleted,
		///<summary>PtmDocument. </summary>
		PtmDocument,
		///<summary>PtmFromToDate. </summary>
		PtmFromToDate,
		///<summary>PtmId. </summary>
		PtmId,
		///<summary>PtmIsBoolean. </summary>
		PtmIsBoolean,
		///<summary>PtmIsFreeText. </summary>
		PtmIsFreeText,
		///<summary>PtmSortOrder. </summary>
		PtmSortOrder,
		///<summary>PtmUpdatedBy. </summary>
		PtmUpdatedBy,
		///<summary>PtmUpdatedOn. </summary>
		PtmUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view RenteviaDetailEntity.</summary>
	public enum RenteviaDetailFieldIndex
	{
		///<summary>ChtId. </summary>
		ChtId,
		///<summary>EalId. </summary>
		EalId,
		///<summary>EalIdRegion. </summary>
		EalIdRegion,
		///<summary>EdlAnotherChangeOverRemark. </summary>
		EdlAnotherChangeOverRemark,
		///<summary>EdlAnotherChangeOverRequired. </summary>
		EdlAnotherChangeOverRequired,
		///<summary>EdlApprovedBy. </summary>
		EdlApprovedBy,
		///<summary>EdlComment. </summary>
		EdlComment,
		///<summary>EdlCreatedBy. </summary>
		EdlCreatedBy,
		///<summary>EdlCreatedOn. </summary>
		EdlCreatedOn,
		///<summary>EdlEntryDate. </summary>
		EdlEntryDate,
		///<summary>EdlHsfoSulphurContent. </summary>
		EdlHsfoSulphurContent,
		///<summary>EdlId. </summary>
		EdlId,
		///<summary>EdlIsFromChangeOverHour. </summary>
		EdlIsFromChangeOverHour,
		///<summary>EdlLsfoSulphurContent. </summary>
		EdlLsfoSulphurContent,
		///<summary>EdlRequiredSulphur. </summary>
		EdlRequiredSulphur,
		///<summary>EdlShipVoyageNo. </summary>
		EdlShipVoyageNo,
		///<summary>EdlUpdatedBy. </summary>
		EdlUpdatedBy,
		///<summary>EdlUpdatedOn. </summary>
		EdlUpdatedOn,
		///<summary>EdlVoyageNo. </summary>
		EdlVoyageNo,
		///<summary>GrdIdFromTank. </summary>
		GrdIdFromTank,
		///<summary>GrdIdToTank. </summary>
		GrdIdToTank,
		///<summary>PrtId. </summary>
		PrtId,
		///<summary>RenteviaDeleted. </summary>
		RenteviaDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view RenteviaEquipmentDetailEntity.</summary>
	public enum RenteviaEquipmentDetailFieldIndex
	{
		///<summary>EalId. </summary>
		EalId,
		///<summary>EedCreatedBy. </summary>
		EedCreatedBy,
		///<summary>EedCreatedOn. </summary>
		EedCreatedOn,
		///<summary>EedEquipmentImage. </summary>
		EedEquipmentImage,
		///<summary>EedId. </summary>
		EedId,
		///<summary>EedIsApplicable. </summary>
		EedIsApplicable,
		///<summary>EedRateofConsumption. </summary>
		EedRateofConsumption,
		///<summary>EedServiceFo. </summary>
		EedServiceFo,
		///<summary>EedUpdatedBy. </summary>
		EedUpdatedBy,
		///<summary>EedUpdatedOn. </summary>
		EedUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view RenteviaLatLongDetailEntity.</summary>
	public enum RenteviaLatLongDetailFieldIndex
	{
		///<summary>EalId. </summary>
		EalId,
		///<summary>EdlId. </summary>
		EdlId,
		///<summary>EedId. </summary>
		EedId,
		///<summary>EllCreatedBy. </summary>
		EllCreatedBy,
		///<summary>EllCreatedOn. </summary>
		EllCreatedOn,
		///<summary>EllEndDate. </summary>
		EllEndDate,
		///<summary>EllId. </summary>
		EllId,
		///<summary>EllLatDegree. </summary>
		EllLatDegree,
		///<summary>EllLatIndicator. </summary>
		EllLatIndicator,
		///<summary>EllLatMin. </summary>
		EllLatMin,
		///<summary>EllLongDegree. </summary>
		EllLongDegree,
		///<summary>EllLongIndicator. </summary>
		EllLongIndicator,
		///<summary>EllLongMin. </summary>
		EllLongMin,
		///<summary>EllStartDate. </summary>
		EllStartDate,
		///<summary>EllUpdatedBy. </summary>
		EllUpdatedBy,
		///<summary>EllUpdatedOn. </summary>
		EllUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view RenteviaRegionCoordinateEntity.</summary>
	public enum RenteviaRegionCoordinateFieldIndex
	{
		///<summary>ErcCreatedBy. </summary>
		ErcCreatedBy,
		///<summary>ErcCreatedOn. </summary>
		ErcCreatedOn,
		///<summary>ErcDeleted. </summary>
		ErcDeleted,
		///<summary>ErcId. </summary>
		ErcId,
		///<summary>ErcLatitudeCordinate. </summary>
		ErcLatitudeCordinate,
		///<summary>ErcLongitudeCordinate. </summary>
		ErcLongitudeCordinate,
		///<summary>ErcRegion. </summary>
		ErcRegion,
		///<summary>ErcUpdatedBy. </summary>
		ErcUpdatedBy,
		///<summary>ErcUpdatedOn. </summary>
		ErcUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity or typed view RenteviaTankDetailEntity.</summary>
	public enum RenteviaTankDetailFieldIndex
	{
		///<summary>EalId. </summary>
		EalId,
		///<summary>EdlId. </summary>
		EdlId,
		///<summary>EtdCreatedBy. </summary>
		EtdCreatedBy,
		///<summary>EtdCreatedOn. </summary>
		EtdCreatedOn,
		///<summary>EtdFromQty. </summary>
		EtdFromQty,
		///<summary>EtdId. </summary>
		EtdId,
		///<summary>EtdToQty. </summary>
		EtdToQty,
		///<summary>EtdUpdatedBy. </summary>
		EtdUpdatedBy,
		///<summary>EtdUpdatedOn. </summary>
		EtdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary></summary>
		AmountOfFields
	}

}
