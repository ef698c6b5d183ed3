namespace EvraTo.DataServices.ShipSure.DAL {

	/// <summary>
	/// Enum VatReportBatchRequestFieldIndex. Enumerates the fields of entity VatReportBatchRequest.
	/// </summary>
	public enum VatReportBatchRequestFieldIndex {
		///<summary>FnlId</summary>
		FnlId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VbrAccounts</summary>
		VbrAccounts,
		///<summary>VbrCoyIds</summary>
		VbrCoyIds,
		///<summary>VbrCreatedBy</summary>
		VbrCreatedBy,
		///<summary>VbrCreatedOn</summary>
		VbrCreatedOn,
		///<summary>VbrCreatedOnUtctime</summary>
		VbrCreatedOnUtctime,
		///<summary>VbrDescription</summary>
		VbrDescription,
		///<summary>VbrExlGlTran</summary>
		VbrExlGlTran,
		///<summary>VbrId</summary>
		VbrId,
		///<summary>VbrIsCommit</summary>
		VbrIsCommit,
		///<summary>VbrMonth</summary>
		VbrMonth,
		///<summary>VbrUpdatedBy</summary>
		VbrUpdatedBy,
		///<summary>VbrUpdatedOn</summary>
		VbrUpdatedOn,
		///<summary>VbrUpdatedOnUtctime</summary>
		VbrUpdatedOnUtctime,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VatReportCompanyFieldIndex. Enumerates the fields of entity VatReportCompany.
	/// </summary>
	public enum VatReportCompanyFieldIndex {
		///<summary>CompanyName</summary>
		CompanyName,
		///<summary>CoyId</summary>
		CoyId,
		///<summary>FnlIdForCategory</summary>
		FnlIdForCategory,
		///<summary>FnlIdForType</summary>
		FnlIdForType,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VrcActive</summary>
		VrcActive,
		///<summary>VrcCreatedBy</summary>
		VrcCreatedBy,
		///<summary>VrcCreatedOn</summary>
		VrcCreatedOn,
		///<summary>VrcForEntityCoy</summary>
		VrcForEntityCoy,
		///<summary>VrcId</summary>
		VrcId,
		///<summary>VrcUpdatedBy</summary>
		VrcUpdatedBy,
		///<summary>VrcUpdatedOn</summary>
		VrcUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesAccommodationCategoryFieldIndex. Enumerates the fields of entity VesAccommodationCategory.
	/// </summary>
	public enum VesAccommodationCategoryFieldIndex {
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VacDescription</summary>
		VacDescription,
		///<summary>VacId</summary>
		VacId,
		///<summary>VacUpdatedBy</summary>
		VacUpdatedBy,
		///<summary>VacUpdatedOn</summary>
		VacUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesAccommodationFieldIndex. Enumerates the fields of entity VesAccommodation.
	/// </summary>
	public enum VesAccommodationFieldIndex {
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VacId</summary>
		VacId,
		///<summary>VamId</summary>
		VamId,
		///<summary>VamNumberBerths</summary>
		VamNumberBerths,
		///<summary>VamNumberCabins</summary>
		VamNumberCabins,
		///<summary>VamUpdatedBy</summary>
		VamUpdatedBy,
		///<summary>VamUpdatedOn</summary>
		VamUpdatedOn,
		///<summary>VesId</summary>
		VesId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesAppUpdateReleaseFieldIndex. Enumerates the fields of entity VesAppUpdateRelease.
	/// </summary>
	public enum VesAppUpdateReleaseFieldIndex {
		///<summary>AppId</summary>
		AppId,
		///<summary>ChecksumValue</summary>
		ChecksumValue,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>DisplayFriendlyName</summary>
		DisplayFriendlyName,
		///<summary>ExecutableFileName</summary>
		ExecutableFileName,
		///<summary>FileCount</summary>
		FileCount,
		///<summary>FileName</summary>
		FileName,
		///<summary>FileSizeInKb</summary>
		FileSizeInKb,
		///<summary>FolderPath</summary>
		FolderPath,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>IsForAllVessel</summary>
		IsForAllVessel,
		///<summary>IsFullInstallation</summary>
		IsFullInstallation,
		///<summary>IsManualVesInstallRequired</summary>
		IsManualVesInstallRequired,
		///<summary>IsPatchInstallable</summary>
		IsPatchInstallable,
		///<summary>ReleasedOn</summary>
		ReleasedOn,
		///<summary>ReleaseNotes</summary>
		ReleaseNotes,
		///<summary>RequiredShipsureVersionNumber</summary>
		RequiredShipsureVersionNumber,
		///<summary>RequiredVersionNumber</summary>
		RequiredVersionNumber,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>VaurId</summary>
		VaurId,
		///<summary>VersionNumber</summary>
		VersionNumber,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesCertificateDocumentFieldIndex. Enumerates the fields of entity VesCertificateDocument.
	/// </summary>
	public enum VesCertificateDocumentFieldIndex {
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SlgId</summary>
		SlgId,
		///<summary>VedCreatedBy</summary>
		VedCreatedBy,
		///<summary>VedCreatedOn</summary>
		VedCreatedOn,
		///<summary>VedDeleted</summary>
		VedDeleted,
		///<summary>VedId</summary>
		VedId,
		///<summary>VedTitle</summary>
		VedTitle,
		///<summary>VedTransferToOffice</summary>
		VedTransferToOffice,
		///<summary>VedUpdatedBy</summary>
		VedUpdatedBy,
		///<summary>VedUpdatedOn</summary>
		VedUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesClientUpdateReleaseFieldIndex. Enumerates the fields of entity VesClientUpdateRelease.
	/// </summary>
	public enum VesClientUpdateReleaseFieldIndex {
		///<summary>AppId</summary>
		AppId,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>CurrentVersionNumber</summary>
		CurrentVersionNumber,
		///<summary>FolderPath</summary>
		FolderPath,
		///<summary>IsUpdateReadyToInstall</summary>
		IsUpdateReadyToInstall,
		///<summary>Param1</summary>
		Param1,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TargetedOs</summary>
		TargetedOs,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdateDescription</summary>
		UpdateDescription,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UpgradeToVersion</summary>
		UpgradeToVersion,
		///<summary>VaurId</summary>
		VaurId,
		///<summary>VcurId</summary>
		VcurId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesContractPOValueFieldIndex. Enumerates the fields of entity VesContractPOValue.
	/// </summary>
	public enum VesContractPOValueFieldIndex {
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VcsId</summary>
		VcsId,
		///<summary>VlkIdPeriod</summary>
		VlkIdPeriod,
		///<summary>VpvAmount</summary>
		VpvAmount,
		///<summary>VpvCreatedBy</summary>
		VpvCreatedBy,
		///<summary>VpvCreatedOn</summary>
		VpvCreatedOn,
		///<summary>VpvFromDate</summary>
		VpvFromDate,
		///<summary>VpvId</summary>
		VpvId,
		///<summary>VpvIsCurrent</summary>
		VpvIsCurrent,
		///<summary>VpvLength</summary>
		VpvLength,
		///<summary>VpvToDate</summary>
		VpvToDate,
		///<summary>VpvUpdatedBy</summary>
		VpvUpdatedBy,
		///<summary>VpvUpdatedOn</summary>
		VpvUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesContractRollingPoFieldIndex. Enumerates the fields of entity VesContractRollingPO.
	/// </summary>
	public enum VesContractRollingPoFieldIndex {
		///<summary>CoyId</summary>
		CoyId,
		///<summary>OrdOrderNo</summary>
		OrdOrderNo,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VpoCreatedBy</summary>
		VpoCreatedBy,
		///<summary>VpoCreatedOn</summary>
		VpoCreatedOn,
		///<summary>VpoId</summary>
		VpoId,
		///<summary>VpoIsCurrent</summary>
		VpoIsCurrent,
		///<summary>VpoUpdatedBy</summary>
		VpoUpdatedBy,
		///<summary>VpoUpdatedOn</summary>
		VpoUpdatedOn,
		///<summary>VpvId</summary>
		VpvId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesContractSuppliersExtraInfoFieldIndex. Enumerates the fields of entity VesContractSuppliersExtraInfo.
	/// </summary>
	public enum VesContractSuppliersExtraInfoFieldIndex {
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SiuRollingPo</summary>
		SiuRollingPo,
		///<summary>SuiContractNo</summary>
		SuiContractNo,
		///<summary>SuiCreatedBy</summary>
		SuiCreatedBy,
		///<summary>SuiCreatedOn</summary>
		SuiCreatedOn,
		///<summary>SuiId</summary>
		SuiId,
		///<summary>SuiIsAuthorised</summary>
		SuiIsAuthorised,
		///<summary>SuiLength</summary>
		SuiLength,
		///<summary>SuiSameAsContract</summary>
		SuiSameAsContract,
		///<summary>SuiUpdatedBy</summary>
		SuiUpdatedBy,
		///<summary>SuiUpdatedOn</summary>
		SuiUpdatedOn,
		///<summary>VcsId</summary>
		VcsId,
		///<summary>VlkIdFrequency</summary>
		VlkIdFrequency,
		///<summary>VlkIdPeriod</summary>
		VlkIdPeriod,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesCrewProfileFieldIndex. Enumerates the fields of entity VesCrewProfile.
	/// </summary>
	public enum VesCrewProfileFieldIndex {
		///<summary>CmpIdInvoiceCompany</summary>
		CmpIdInvoiceCompany,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VcpActive</summary>
		VcpActive,
		///<summary>VcpCreatedBy</summary>
		VcpCreatedBy,
		///<summary>VcpCreatedOn</summary>
		VcpCreatedOn,
		///<summary>VcpCrwHob</summary>
		VcpCrwHob,
		///<summary>VcpDayofMonth</summary>
		VcpDayofMonth,
		///<summary>VcpId</summary>
		VcpId,
		///<summary>VcpUpdatedBy</summary>
		VcpUpdatedBy,
		///<summary>VcpUpdatedOn</summary>
		VcpUpdatedOn,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdCrewInvoiceType</summary>
		VlkIdCrewInvoiceType,
		///<summary>WelnerenId</summary>
		WelnerenId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDrillCampaignCrewListFieldIndex. Enumerates the fields of entity VesDrillCampaignCrewList.
	/// </summary>
	public enum VesDrillCampaignCrewListFieldIndex {
		///<summary>CrwId</summary>
		CrwId,
		///<summary>CrwIdTp</summary>
		CrwIdTp,
		///<summary>DclIdParticipantType</summary>
		DclIdParticipantType,
		///<summary>DepId</summary>
		DepId,
		///<summary>RnkId</summary>
		RnkId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VclCompany</summary>
		VclCompany,
		///<summary>VclCompletionDate</summary>
		VclCompletionDate,
		///<summary>VclCreatedBy</summary>
		VclCreatedBy,
		///<summary>VclCreatedOn</summary>
		VclCreatedOn,
		///<summary>VclDeleted</summary>
		VclDeleted,
		///<summary>VclId</summary>
		VclId,
		///<summary>VclIdentity</summary>
		VclIdentity,
		///<summary>VclIsMeetingAttended</summary>
		VclIsMeetingAttended,
		///<summary>VclNotes</summary>
		VclNotes,
		///<summary>VclOtherAttendeeName</summary>
		VclOtherAttendeeName,
		///<summary>VclPosition</summary>
		VclPosition,
		///<summary>VclUpdatedBy</summary>
		VclUpdatedBy,
		///<summary>VclUpdatedOn</summary>
		VclUpdatedOn,
		///<summary>VdcId</summary>
		VdcId,
		///<summary>VdhId</summary>
		VdhId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDrillCampaignDetailFieldIndex. Enumerates the fields of entity VesDrillCampaignDetail.
	/// </summary>
	public enum VesDrillCampaignDetailFieldIndex {
		///<summary>DcdId</summary>
		DcdId,
		///<summary>DclIdCategory</summary>
		DclIdCategory,
		///<summary>DclIdGroup</summary>
		DclIdGroup,
		///<summary>DclIdStatus</summary>
		DclIdStatus,
		///<summary>DclIdType</summary>
		DclIdType,
		///<summary>PjiIdIntervalType</summary>
		PjiIdIntervalType,
		///<summary>RnkIdResponsibility</summary>
		RnkIdResponsibility,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VcdActivatedDate</summary>
		VcdActivatedDate,
		///<summary>VdcCampaignRefNo</summary>
		VdcCampaignRefNo,
		///<summary>VdcCompletedDate</summary>
		VdcCompletedDate,
		///<summary>VdcCreatedBy</summary>
		VdcCreatedBy,
		///<summary>VdcCreatedOn</summary>
		VdcCreatedOn,
		///<summary>VdcDeleted</summary>
		VdcDeleted,
		///<summary>VdcDescription</summary>
		VdcDescription,
		///<summary>VdcDueDate</summary>
		VdcDueDate,
		///<summary>VdcId</summary>
		VdcId,
		///<summary>VdcIntervalValue</summary>
		VdcIntervalValue,
		///<summary>VdcIsActive</summary>
		VdcIsActive,
		///<summary>VdcIsCritical</summary>
		VdcIsCritical,
		///<summary>VdcIsStanding</summary>
		VdcIsStanding,
		///<summary>VdcPurpose</summary>
		VdcPurpose,
		///<summary>VdcRefNo</summary>
		VdcRefNo,
		///<summary>VdcSummary</summary>
		VdcSummary,
		///<summary>VdcTitle</summary>
		VdcTitle,
		///<summary>VdcUpdatedBy</summary>
		VdcUpdatedBy,
		///<summary>VdcUpdatedOn</summary>
		VdcUpdatedOn,
		///<summary>VdhId</summary>
		VdhId,
		///<summary>VesId</summary>
		VesId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDrillCampaignHistoryFieldIndex. Enumerates the fields of entity VesDrillCampaignHistory.
	/// </summary>
	public enum VesDrillCampaignHistoryFieldIndex {
		///<summary>DclIdResult</summary>
		DclIdResult,
		///<summary>DclIdStatus</summary>
		DclIdStatus,
		///<summary>PjiIdIntervalType</summary>
		PjiIdIntervalType,
		///<summary>RnkIdResponsibility</summary>
		RnkIdResponsibility,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VdcId</summary>
		VdcId,
		///<summary>VdhCompletedDate</summary>
		VdhCompletedDate,
		///<summary>VdhCreatedBy</summary>
		VdhCreatedBy,
		///<summary>VdhCreatedOn</summary>
		VdhCreatedOn,
		///<summary>VdhDeleted</summary>
		VdhDeleted,
		///<summary>VdhDueDate</summary>
		VdhDueDate,
		///<summary>VdhFromDate</summary>
		VdhFromDate,
		///<summary>VdhId</summary>
		VdhId,
		///<summary>VdhIntervalValue</summary>
		VdhIntervalValue,
		///<summary>VdhIsDebriefingMeetingHeld</summary>
		VdhIsDebriefingMeetingHeld,
		///<summary>VdhRemarks</summary>
		VdhRemarks,
		///<summary>VdhUpdatedBy</summary>
		VdhUpdatedBy,
		///<summary>VdhUpdatedOn</summary>
		VdhUpdatedOn,
		///<summary>VesId</summary>
		VesId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDrillCampaignLookupFieldIndex. Enumerates the fields of entity VesDrillCampaignLookup.
	/// </summary>
	public enum VesDrillCampaignLookupFieldIndex {
		///<summary>DclAllowMultipleReporting</summary>
		DclAllowMultipleReporting,
		///<summary>DclCreatedBy</summary>
		DclCreatedBy,
		///<summary>DclCreatedOn</summary>
		DclCreatedOn,
		///<summary>DclDeleted</summary>
		DclDeleted,
		///<summary>DclDescription</summary>
		DclDescription,
		///<summary>DclId</summary>
		DclId,
		///<summary>DclIsApplicableForOffice</summary>
		DclIsApplicableForOffice,
		///<summary>DclIsApplicableForVessel</summary>
		DclIsApplicableForVessel,
		///<summary>DclLookupCode</summary>
		DclLookupCode,
		///<summary>DclMappedToVesselSchedule</summary>
		DclMappedToVesselSchedule,
		///<summary>DclName</summary>
		DclName,
		///<summary>DclParentId</summary>
		DclParentId,
		///<summary>DclShortCode</summary>
		DclShortCode,
		///<summary>DclSortOrder</summary>
		DclSortOrder,
		///<summary>DclUpdatedBy</summary>
		DclUpdatedBy,
		///<summary>DclUpdatedOn</summary>
		DclUpdatedOn,
		///<summary>Rowguid</summary>
		Rowguid,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDrillCampaignMaintainerFieldIndex. Enumerates the fields of entity VesDrillCampaignMaintainer.
	/// </summary>
	public enum VesDrillCampaignMaintainerFieldIndex {
		///<summary>DcdActivatedDate</summary>
		DcdActivatedDate,
		///<summary>DcdCampaignRefNo</summary>
		DcdCampaignRefNo,
		///<summary>DcdCreatedBy</summary>
		DcdCreatedBy,
		///<summary>DcdCreatedOn</summary>
		DcdCreatedOn,
		///<summary>DcdDayOfInterval</summary>
		DcdDayOfInterval,
		///<summary>DcdDeleted</summary>
		DcdDeleted,
		///<summary>DcdDescription</summary>
		DcdDescription,
		///<summary>DcdDueDate</summary>
		DcdDueDate,
		///<summary>DcdId</summary>
		DcdId,
		///<summary>DcdIntervalValue</summary>
		DcdIntervalValue,
		///<summary>DcdIsActive</summary>
		DcdIsActive,
		///<summary>DcdIsCritical</summary>
		DcdIsCritical,
		///<summary>DcdIsDefault</summary>
		DcdIsDefault,
		///<summary>DcdIsDueDateSetByOffice</summary>
		DcdIsDueDateSetByOffice,
		///<summary>DcdIsRecurringOnMonthLastDay</summary>
		DcdIsRecurringOnMonthLastDay,
		///<summary>DcdIsStanding</summary>
		DcdIsStanding,
		///<summary>DcdPurpose</summary>
		DcdPurpose,
		///<summary>DcdRefNo</summary>
		DcdRefNo,
		///<summary>DcdSummary</summary>
		DcdSummary,
		///<summary>DcdTitle</summary>
		DcdTitle,
		///<summary>DcdUpdatedBy</summary>
		DcdUpdatedBy,
		///<summary>DcdUpdatedOn</summary>
		DcdUpdatedOn,
		///<summary>DclIdCategory</summary>
		DclIdCategory,
		///<summary>DclIdGroup</summary>
		DclIdGroup,
		///<summary>DclIdScheduleBasedOn</summary>
		DclIdScheduleBasedOn,
		///<summary>DclIdStatus</summary>
		DclIdStatus,
		///<summary>DclIdType</summary>
		DclIdType,
		///<summary>PjiIdIntervalType</summary>
		PjiIdIntervalType,
		///<summary>RnkIdResponsibility</summary>
		RnkIdResponsibility,
		///<summary>Rowguid</summary>
		Rowguid,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDrillCampaignRescheduledFieldIndex. Enumerates the fields of entity VesDrillCampaignRescheduled.
	/// </summary>
	public enum VesDrillCampaignRescheduledFieldIndex {
		///<summary>DclIdStatus</summary>
		DclIdStatus,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VdcId</summary>
		VdcId,
		///<summary>VdhId</summary>
		VdhId,
		///<summary>VdrApprovedBy</summary>
		VdrApprovedBy,
		///<summary>VdrApprovedByRoleIdentifier</summary>
		VdrApprovedByRoleIdentifier,
		///<summary>VdrApproverRemark</summary>
		VdrApproverRemark,
		///<summary>VdrCreatedBy</summary>
		VdrCreatedBy,
		///<summary>VdrCreatedOn</summary>
		VdrCreatedOn,
		///<summary>VdrDeleted</summary>
		VdrDeleted,
		///<summary>VdrDueDate</summary>
		VdrDueDate,
		///<summary>VdrId</summary>
		VdrId,
		///<summary>VdrReason</summary>
		VdrReason,
		///<summary>VdrRequestedBy</summary>
		VdrRequestedBy,
		///<summary>VdrRequestedByRoleIdentifier</summary>
		VdrRequestedByRoleIdentifier,
		///<summary>VdrRequestedDueDate</summary>
		VdrRequestedDueDate,
		///<summary>VdrRescheduleDate</summary>
		VdrRescheduleDate,
		///<summary>VdrUpdatedBy</summary>
		VdrUpdatedBy,
		///<summary>VdrUpdatedOn</summary>
		VdrUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDrillCampaignVesTypeFleetMappingFieldIndex. Enumerates the fields of entity VesDrillCampaignVesTypeFleetMapping.
	/// </summary>
	public enum VesDrillCampaignVesTypeFleetMappingFieldIndex {
		///<summary>DcdId</summary>
		DcdId,
		///<summary>DvfCreatedBy</summary>
		DvfCreatedBy,
		///<summary>DvfCreatedOn</summary>
		DvfCreatedOn,
		///<summary>DvfDeleted</summary>
		DvfDeleted,
		///<summary>DvfDueDate</summary>
		DvfDueDate,
		///<summary>DvfId</summary>
		DvfId,
		///<summary>DvfUpdatedBy</summary>
		DvfUpdatedBy,
		///<summary>DvfUpdatedOn</summary>
		DvfUpdatedOn,
		///<summary>FltId</summary>
		FltId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VgtId</summary>
		VgtId,
		///<summary>VtyId</summary>
		VtyId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesDryDockIwsdetailFieldIndex. Enumerates the fields of entity VesDryDockIwsdetail.
	/// </summary>
	public enum VesDryDockIwsdetailFieldIndex {
		///<summary>CmpIdYard</summary>
		CmpIdYard,
		///<summary>PrtId</summary>
		PrtId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VdiActive</summary>
		VdiActive,
		///<summary>VdiCreatedBy</summary>
		VdiCreatedBy,
		///<summary>VdiCreatedOn</summary>
		VdiCreatedOn,
		///<summary>VdiDeleted</summary>
		VdiDeleted,
		///<summary>VdiFromDate</summary>
		VdiFromDate,
		///<summary>VdiId</summary>
		VdiId,
		///<summary>VdiPeriod</summary>
		VdiPeriod,
		///<summary>VdiRemark</summary>
		VdiRemark,
		///<summary>VdiToDate</summary>
		VdiToDate,
		///<summary>VdiUpdatedBy</summary>
		VdiUpdatedBy,
		///<summary>VdiUpdatedOn</summary>
		VdiUpdatedOn,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdType</summary>
		VlkIdType,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesITFAgreementFieldIndex. Enumerates the fields of entity VesITFAgreement.
	/// </summary>
	public enum VesITFAgreementFieldIndex {
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VitBlueCardEndDate</summary>
		VitBlueCardEndDate,
		///<summary>VitBlueCardNo</summary>
		VitBlueCardNo,
		///<summary>VitBlueCardStartDate</summary>
		VitBlueCardStartDate,
		///<summary>VitId</summary>
		VitId,
		///<summary>VitUpdatedBy</summary>
		VitUpdatedBy,
		///<summary>VitUpdatedOn</summary>
		VitUpdatedOn,
		///<summary>WatId</summary>
		WatId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInspectionAgreedStandardScaleDetailFieldIndex. Enumerates the fields of entity VesInspectionAgreedStandardScaleDetail.
	/// </summary>
	public enum VesInspectionAgreedStandardScaleDetailFieldIndex {
		///<summary>AsdAgreedStandardScale</summary>
		AsdAgreedStandardScale,
		///<summary>AsdCreatedBy</summary>
		AsdCreatedBy,
		///<summary>AsdCreatedOn</summary>
		AsdCreatedOn,
		///<summary>AsdDeleted</summary>
		AsdDeleted,
		///<summary>AsdId</summary>
		AsdId,
		///<summary>AsdIdParent</summary>
		AsdIdParent,
		///<summary>AsdRemarks</summary>
		AsdRemarks,
		///<summary>AsdUpdatedBy</summary>
		AsdUpdatedBy,
		///<summary>AsdUpdatedOn</summary>
		AsdUpdatedOn,
		///<summary>IssId</summary>
		IssId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SecId</summary>
		SecId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInspectionAgreedStandardScaleTemplateFieldIndex. Enumerates the fields of entity VesInspectionAgreedStandardScaleTemplate.
	/// </summary>
	public enum VesInspectionAgreedStandardScaleTemplateFieldIndex {
		///<summary>IssCreatedBy</summary>
		IssCreatedBy,
		///<summary>IssCreatedOn</summary>
		IssCreatedOn,
		///<summary>IssDeleted</summary>
		IssDeleted,
		///<summary>IssEndDate</summary>
		IssEndDate,
		///<summary>IssId</summary>
		IssId,
		///<summary>IssIsActive</summary>
		IssIsActive,
		///<summary>IssStartDate</summary>
		IssStartDate,
		///<summary>IssUpdatedBy</summary>
		IssUpdatedBy,
		///<summary>IssUpdatedOn</summary>
		IssUpdatedOn,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TplId</summary>
		TplId,
		///<summary>VesId</summary>
		VesId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInspectionOfficeReviewerFieldIndex. Enumerates the fields of entity VesInspectionOfficeReviewer.
	/// </summary>
	public enum VesInspectionOfficeReviewerFieldIndex {
		///<summary>RoleIdentifier</summary>
		RoleIdentifier,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UsrIdReviewer</summary>
		UsrIdReviewer,
		///<summary>VorCreatedBy</summary>
		VorCreatedBy,
		///<summary>VorCreatedOn</summary>
		VorCreatedOn,
		///<summary>VorDeleted</summary>
		VorDeleted,
		///<summary>VorId</summary>
		VorId,
		///<summary>VorRemark</summary>
		VorRemark,
		///<summary>VorUpdatedBy</summary>
		VorUpdatedBy,
		///<summary>VorUpdatedOn</summary>
		VorUpdatedOn,
		///<summary>VstId</summary>
		VstId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInspectionSectionDetailFieldIndex. Enumerates the fields of entity VesInspectionSectionDetail.
	/// </summary>
	public enum VesInspectionSectionDetailFieldIndex {
		///<summary>IalIdQuestionType</summary>
		IalIdQuestionType,
		///<summary>IalIdType</summary>
		IalIdType,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SclIdConditonRating</summary>
		SclIdConditonRating,
		///<summary>SdlId</summary>
		SdlId,
		///<summary>VisId</summary>
		VisId,
		///<summary>VsdAppRefId</summary>
		VsdAppRefId,
		///<summary>VsdBoleanAnswer</summary>
		VsdBoleanAnswer,
		///<summary>VsdComment</summary>
		VsdComment,
		///<summary>VsdCreatedBy</summary>
		VsdCreatedBy,
		///<summary>VsdCreatedOn</summary>
		VsdCreatedOn,
		///<summary>VsdDateAnswer</summary>
		VsdDateAnswer,
		///<summary>VsdDeleted</summary>
		VsdDeleted,
		///<summary>VsdDescription</summary>
		VsdDescription,
		///<summary>VsdId</summary>
		VsdId,
		///<summary>VsdNumericAnswer</summary>
		VsdNumericAnswer,
		///<summary>VsdQuestionReferenceNumber</summary>
		VsdQuestionReferenceNumber,
		///<summary>VsdSequence</summary>
		VsdSequence,
		///<summary>VsdTextAnswer</summary>
		VsdTextAnswer,
		///<summary>VsdUpdatedBy</summary>
		VsdUpdatedBy,
		///<summary>VsdUpdatedOn</summary>
		VsdUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInspectionSectionFieldIndex. Enumerates the fields of entity VesInspectionSection.
	/// </summary>
	public enum VesInspectionSectionFieldIndex {
		///<summary>IalIdConductInspection</summary>
		IalIdConductInspection,
		///<summary>PgrId</summary>
		PgrId,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SclIdConditionalRating</summary>
		SclIdConditionalRating,
		///<summary>SclIdConditonRating</summary>
		SclIdConditonRating,
		///<summary>SclIdOperationalRating</summary>
		SclIdOperationalRating,
		///<summary>SclIdPerformanceRating</summary>
		SclIdPerformanceRating,
		///<summary>SecId</summary>
		SecId,
		///<summary>SyaId</summary>
		SyaId,
		///<summary>VisAppRefId</summary>
		VisAppRefId,
		///<summary>VisCouldNotInspect</summary>
		VisCouldNotInspect,
		///<summary>VisCreatedBy</summary>
		VisCreatedBy,
		///<summary>VisCreatedOn</summary>
		VisCreatedOn,
		///<summary>VisDeleted</summary>
		VisDeleted,
		///<summary>VisId</summary>
		VisId,
		///<summary>VisIdParent</summary>
		VisIdParent,
		///<summary>VisRemark</summary>
		VisRemark,
		///<summary>VisRiskRatingValue</summary>
		VisRiskRatingValue,
		///<summary>VisSequence</summary>
		VisSequence,
		///<summary>VisUpdatedBy</summary>
		VisUpdatedBy,
		///<summary>VisUpdatedOn</summary>
		VisUpdatedOn,
		///<summary>VstId</summary>
		VstId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInvHeaderMemoFieldIndex. Enumerates the fields of entity VesInvHeaderMemo.
	/// </summary>
	public enum VesInvHeaderMemoFieldIndex {
		///<summary>InvId</summary>
		InvId,
		///<summary>MntId</summary>
		MntId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VhmDateEntered</summary>
		VhmDateEntered,
		///<summary>VhmFromUserId</summary>
		VhmFromUserId,
		///<summary>VhmId</summary>
		VhmId,
		///<summary>VhmMessage</summary>
		VhmMessage,
		///<summary>VhmReplied</summary>
		VhmReplied,
		///<summary>VhmTitle</summary>
		VhmTitle,
		///<summary>VhmToUserId</summary>
		VhmToUserId,
		///<summary>VhmUpdatedBy</summary>
		VhmUpdatedBy,
		///<summary>VhmUpdatedOn</summary>
		VhmUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInventoryByComponentsForOrderProjectionFieldIndex. Enumerates the fields of entity VesInventoryByComponentsForOrderProjection.
	/// </summary>
	public enum VesInventoryByComponentsForOrderProjectionFieldIndex {
		///<summary>PtrId</summary>
		PtrId,
		///<summary>PtrName</summary>
		PtrName,
		///<summary>PvcName</summary>
		PvcName,
		///<summary>VivId</summary>
		VivId,
		///<summary>VivName</summary>
		VivName,
		///<summary>VivMakersRef</summary>
		VivMakersRef,
		///<summary>VivDrawingPos</summary>
		VivDrawingPos,
		///<summary>VivPlateSheetNumber</summary>
		VivPlateSheetNumber,
		///<summary>MunId</summary>
		MunId,
		///<summary>VivCritical</summary>
		VivCritical,
		///<summary>VivTechnicalMinStock</summary>
		VivTechnicalMinStock,
		///<summary>VivOperationalMinStock</summary>
		VivOperationalMinStock,
		///<summary>VivRob</summary>
		VivRob,
		///<summary>VivMaxStock</summary>
		VivMaxStock,
		///<summary>VivMinStock</summary>
		VivMinStock,
		///<summary>VivMaxReorderLevel</summary>
		VivMaxReorderLevel,
		///<summary>VivRecommendedRob</summary>
		VivRecommendedRob,
		///<summary>PilEstPrice</summary>
		PilEstPrice,
		///<summary>PendingOrders</summary>
		PendingOrders,
		///<summary>ReqTechMin</summary>
		ReqTechMin,
		///<summary>ReqOprMin</summary>
		ReqOprMin,
		///<summary>LastPurchaseCost</summary>
		LastPurchaseCost,
		///<summary>ExtraStock</summary>
		ExtraStock,
		///<summary>NewQty</summary>
		NewQty,
		///<summary>ReconditionedQty</summary>
		ReconditionedQty,
		///<summary>ModelName</summary>
		ModelName,
		///<summary>VivTechnical</summary>
		VivTechnical,
		///<summary>VivOperational</summary>
		VivOperational,
		///<summary>VivDangerousGoods</summary>
		VivDangerousGoods,
		///<summary>DglDescription</summary>
		DglDescription,
		///<summary>CatalogueItemId</summary>
		CatalogueItemId,
		///<summary>CatalogueId</summary>
		CatalogueId,
		///<summary>CatalogueName</summary>
		CatalogueName,
		///<summary>BaseSupplierUnitCost</summary>
		BaseSupplierUnitCost,
		///<summary>Suppliers</summary>
		Suppliers,
		///<summary>BelvitoCategoryId</summary>
		BelvitoCategoryId,
		///<summary>VlkIdCatalogSource</summary>
		VlkIdCatalogSource,
		///<summary>CatalogItemSourceId</summary>
		CatalogItemSourceId,
		///<summary>OperationalImpactName</summary>
		OperationalImpactName,
		///<summary>OperationalImpactDesc</summary>
		OperationalImpactDesc,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInventoryEquipFieldIndex. Enumerates the fields of entity VesInventoryEquip.
	/// </summary>
	public enum VesInventoryEquipFieldIndex {
		///<summary>ParId</summary>
		ParId,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VaiDeleted</summary>
		VaiDeleted,
		///<summary>VaiId</summary>
		VaiId,
		///<summary>VaiNumberFitted</summary>
		VaiNumberFitted,
		///<summary>VaiUpdatedBy</summary>
		VaiUpdatedBy,
		///<summary>VaiUpdatedOn</summary>
		VaiUpdatedOn,
		///<summary>VivId</summary>
		VivId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInventoryExtraInfoFieldIndex. Enumerates the fields of entity VesInventoryExtraInfo.
	/// </summary>
	public enum VesInventoryExtraInfoFieldIndex {
		///<summary>CatalogItemSourceId</summary>
		CatalogItemSourceId,
		///<summary>CmpIdRentedFrom</summary>
		CmpIdRentedFrom,
		///<summary>EncIdGasType</summary>
		EncIdGasType,
		///<summary>GrdId</summary>
		GrdId,
		///<summary>MlaIdOperationtype</summary>
		MlaIdOperationtype,
		///<summary>MlaIdType</summary>
		MlaIdType,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VivApplicableForSerialNo</summary>
		VivApplicableForSerialNo,
		///<summary>VivCreatedBy</summary>
		VivCreatedBy,
		///<summary>VivCreatedOn</summary>
		VivCreatedOn,
		///<summary>VivId</summary>
		VivId,
		///<summary>VivMaxReorderLevel</summary>
		VivMaxReorderLevel,
		///<summary>VivRented</summary>
		VivRented,
		///<summary>VivRentedFrom</summary>
		VivRentedFrom,
		///<summary>VivSubstance</summary>
		VivSubstance,
		///<summary>VivUpdatedBy</summary>
		VivUpdatedBy,
		///<summary>VivUpdatedOn</summary>
		VivUpdatedOn,
		///<summary>VlkIdCatalogSource</summary>
		VlkIdCatalogSource,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInventoryFieldIndex. Enumerates the fields of entity VesInventory.
	/// </summary>
	public enum VesInventoryFieldIndex {
		///<summary>CidId</summary>
		CidId,
		///<summary>CmpId</summary>
		CmpId,
		///<summary>DglId</summary>
		DglId,
		///<summary>MlaIdShelfLifeDuration</summary>
		MlaIdShelfLifeDuration,
		///<summary>MunId</summary>
		MunId,
		///<summary>MunIdVolume</summary>
		MunIdVolume,
		///<summary>MunIdWeight</summary>
		MunIdWeight,
		///<summary>ParId</summary>
		ParId,
		///<summary>PltId</summary>
		PltId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VivAmos</summary>
		VivAmos,
		///<summary>VivAmosDeptNo</summary>
		VivAmosDeptNo,
		///<summary>VivAverageLeadTimeInDays</summary>
		VivAverageLeadTimeInDays,
		///<summary>VivBurnRate</summary>
		VivBurnRate,
		///<summary>VivCertificateName</summary>
		VivCertificateName,
		///<summary>VivCertificateRequired</summary>
		VivCertificateRequired,
		///<summary>VivComment</summary>
		VivComment,
		///<summary>VivCritical</summary>
		VivCritical,
		///<summary>VivDangerousGoods</summary>
		VivDangerousGoods,
		///<summary>VivDangerousGoodsDesc</summary>
		VivDangerousGoodsDesc,
		///<summary>VivDeleted</summary>
		VivDeleted,
		///<summary>VivDrawingPos</summary>
		VivDrawingPos,
		///<summary>VivHarmonizedNumber</summary>
		VivHarmonizedNumber,
		///<summary>VivHarmonizedWeight</summary>
		VivHarmonizedWeight,
		///<summary>VivId</summary>
		VivId,
		///<summary>VivIsBlocked</summary>
		VivIsBlocked,
		///<summary>VivLeadTimeInDays</summary>
		VivLeadTimeInDays,
		///<summary>VivMakersRef</summary>
		VivMakersRef,
		///<summary>VivMaxStock</summary>
		VivMaxStock,
		///<summary>VivMinStock</summary>
		VivMinStock,
		///<summary>VivName</summary>
		VivName,
		///<summary>VivOperational</summary>
		VivOperational,
		///<summary>VivOperationalMinStock</summary>
		VivOperationalMinStock,
		///<summary>VivPlateSheetNumber</summary>
		VivPlateSheetNumber,
		///<summary>VivQrcodeImage</summary>
		VivQrcodeImage,
		///<summary>VivRecommendedRob</summary>
		VivRecommendedRob,
		///<summary>VivRob</summary>
		VivRob,
		///<summary>VivShelfLifeDuration</summary>
		VivShelfLifeDuration,
		///<summary>VivStockItem</summary>
		VivStockItem,
		///<summary>VivTechnical</summary>
		VivTechnical,
		///<summary>VivTechnicalMinStock</summary>
		VivTechnicalMinStock,
		///<summary>VivTotalBlockedQuantity</summary>
		VivTotalBlockedQuantity,
		///<summary>VivUpdatedBy</summary>
		VivUpdatedBy,
		///<summary>VivUpdatedOn</summary>
		VivUpdatedOn,
		///<summary>VivVolume</summary>
		VivVolume,
		///<summary>VivWeight</summary>
		VivWeight,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInventoryForEditOrderProjectionFieldIndex. Enumerates the fields of entity VesInventoryForEditOrderProjection.
	/// </summary>
	public enum VesInventoryForEditOrderProjectionFieldIndex {
		///<summary>PtrId</summary>
		PtrId,
		///<summary>PtrName</summary>
		PtrName,
		///<summary>PvcName</summary>
		PvcName,
		///<summary>VivId</summary>
		VivId,
		///<summary>VivName</summary>
		VivName,
		///<summary>PtrPosition</summary>
		PtrPosition,
		///<summary>CmpName</summary>
		CmpName,
		///<summary>PtrClassCode</summary>
		PtrClassCode,
		///<summary>ParId</summary>
		ParId,
		///<summary>VivMakersRef</summary>
		VivMakersRef,
		///<summary>VivDrawingPos</summary>
		VivDrawingPos,
		///<summary>VivPlateSheetNumber</summary>
		VivPlateSheetNumber,
		///<summary>MunId</summary>
		MunId,
		///<summary>VivCritical</summary>
		VivCritical,
		///<summary>VivTechnicalMinStock</summary>
		VivTechnicalMinStock,
		///<summary>VivOperationalMinStock</summary>
		VivOperationalMinStock,
		///<summary>VivRob</summary>
		VivRob,
		///<summary>VivMaxStock</summary>
		VivMaxStock,
		///<summary>VivMinStock</summary>
		VivMinStock,
		///<summary>VivMaxReorderLevel</summary>
		VivMaxReorderLevel,
		///<summary>VivRecommendedRob</summary>
		VivRecommendedRob,
		///<summary>ModelName</summary>
		ModelName,
		///<summary>OrderLineNumber</summary>
		OrderLineNumber,
		///<summary>VivTechnical</summary>
		VivTechnical,
		///<summary>VivOperational</summary>
		VivOperational,
		///<summary>OrderLineId</summary>
		OrderLineId,
		///<summary>QuantityEnquired</summary>
		QuantityEnquired,
		///<summary>QuantityRequested</summary>
		QuantityRequested,
		///<summary>VivDangerousGoods</summary>
		VivDangerousGoods,
		///<summary>DglDescription</summary>
		DglDescription,
		///<summary>PilEstPrice</summary>
		PilEstPrice,
		///<summary>PendingOrders</summary>
		PendingOrders,
		///<summary>ReqTechMin</summary>
		ReqTechMin,
		///<summary>ReqOprMin</summary>
		ReqOprMin,
		///<summary>SolUnitPrice</summary>
		SolUnitPrice,
		///<summary>ExtraStock</summary>
		ExtraStock,
		///<summary>NewQty</summary>
		NewQty,
		///<summary>ReconditionedQty</summary>
		ReconditionedQty,
		///<summary>PtrWarrantyEndDate</summary>
		PtrWarrantyEndDate,
		///<summary>CatalogueItemId</summary>
		CatalogueItemId,
		///<summary>CatalogueId</summary>
		CatalogueId,
		///<summary>CatalogueName</summary>
		CatalogueName,
		///<summary>BaseUnitCost</summary>
		BaseUnitCost,
		///<summary>Suppliers</summary>
		Suppliers,
		///<summary>TotalRecords</summary>
		TotalRecords,
		///<summary>BelvitoCategoryId</summary>
		BelvitoCategoryId,
		///<summary>VlkIdCatalogSource</summary>
		VlkIdCatalogSource,
		///<summary>CatalogItemSourceId</summary>
		CatalogItemSourceId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInventoryValueFieldIndex. Enumerates the fields of entity VesInventoryValue.
	/// </summary>
	public enum VesInventoryValueFieldIndex {
		///<summary>CoyId</summary>
		CoyId,
		///<summary>MlaIdCondition</summary>
		MlaIdCondition,
		///<summary>MlaIdReportType</summary>
		MlaIdReportType,
		///<summary>MlaIdSource</summary>
		MlaIdSource,
		///<summary>OrdOrderNo</summary>
		OrdOrderNo,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VinAdjustedFromId</summary>
		VinAdjustedFromId,
		///<summary>VinCreatedBy</summary>
		VinCreatedBy,
		///<summary>VinCreatedOn</summary>
		VinCreatedOn,
		///<summary>VinDeleted</summary>
		VinDeleted,
		///<summary>VinExpiryDate</summary>
		VinExpiryDate,
		///<summary>VinId</summary>
		VinId,
		///<summary>VinQuantityAdjusted</summary>
		VinQuantityAdjusted,
		///<summary>VinRemarks</summary>
		VinRemarks,
		///<summary>VinSourceId</summary>
		VinSourceId,
		///<summary>VinStock</summary>
		VinStock,
		///<summary>VinUnitCost</summary>
		VinUnitCost,
		///<summary>VinUnitCostUsd</summary>
		VinUnitCostUsd,
		///<summary>VinUpdatedBy</summary>
		VinUpdatedBy,
		///<summary>VinUpdatedOn</summary>
		VinUpdatedOn,
		///<summary>VivId</summary>
		VivId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesInventoryValueHistoryFieldIndex. Enumerates the fields of entity VesInventoryValueHistory.
	/// </summary>
	public enum VesInventoryValueHistoryFieldIndex {
		///<summary>IvhCreatedBy</summary>
		IvhCreatedBy,
		///<summary>IvhCreatedOn</summary>
		IvhCreatedOn,
		///<summary>IvhDeleted</summary>
		IvhDeleted,
		///<summary>IvhId</summary>
		IvhId,
		///<summary>IvhQuantityAdjusted</summary>
		IvhQuantityAdjusted,
		///<summary>IvhQuantityAfter</summary>
		IvhQuantityAfter,
		///<summary>IvhQuantityBefore</summary>
		IvhQuantityBefore,
		///<summary>IvhSourceId</summary>
		IvhSourceId,
		///<summary>IvhUpdatedBy</summary>
		IvhUpdatedBy,
		///<summary>IvhUpdatedOn</summary>
		IvhUpdatedOn,
		///<summary>MlaIdCondition</summary>
		MlaIdCondition,
		///<summary>MlaIdSource</summary>
		MlaIdSource,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VivId</summary>
		VivId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesMEPowerUnitTypeFieldIndex. Enumerates the fields of entity VesMEPowerUnitType.
	/// </summary>
	public enum VesMEPowerUnitTypeFieldIndex {
		///<summary>MstDescription</summary>
		MstDescription,
		///<summary>MstId</summary>
		MstId,
		///<summary>MstSequenceNumber</summary>
		MstSequenceNumber,
		///<summary>MstUpdatedBy</summary>
		MstUpdatedBy,
		///<summary>MstUpdatedOn</summary>
		MstUpdatedOn,
		///<summary>Rowguid</summary>
		Rowguid,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesParticularAttributeDetailFieldIndex. Enumerates the fields of entity VesParticularAttributeDetail.
	/// </summary>
	public enum VesParticularAttributeDetailFieldIndex {
		///<summary>CadAttributeValue</summary>
		CadAttributeValue,
		///<summary>CadCreatedBy</summary>
		CadCreatedBy,
		///<summary>CadCreatedOn</summary>
		CadCreatedOn,
		///<summary>CadId</summary>
		CadId,
		///<summary>CadIsDeleted</summary>
		CadIsDeleted,
		///<summary>CadUpdatedBy</summary>
		CadUpdatedBy,
		///<summary>CadUpdatedOn</summary>
		CadUpdatedOn,
		///<summary>MlaIdAttribute</summary>
		MlaIdAttribute,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdDataType</summary>
		VlkIdDataType,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesParticularCatalogueMappingFieldIndex. Enumerates the fields of entity VesParticularCatalogueMapping.
	/// </summary>
	public enum VesParticularCatalogueMappingFieldIndex {
		///<summary>PtrId</summary>
		PtrId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdAttribute</summary>
		VlkIdAttribute,
		///<summary>VpmCatalogCategoryId</summary>
		VpmCatalogCategoryId,
		///<summary>VpmCreatedBy</summary>
		VpmCreatedBy,
		///<summary>VpmCreatedOn</summary>
		VpmCreatedOn,
		///<summary>VpmId</summary>
		VpmId,
		///<summary>VpmIsActive</summary>
		VpmIsActive,
		///<summary>VpmIsDeleted</summary>
		VpmIsDeleted,
		///<summary>VpmUpdatedBy</summary>
		VpmUpdatedBy,
		///<summary>VpmUpdatedOn</summary>
		VpmUpdatedOn,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesParticularExtraInfoFieldIndex. Enumerates the fields of entity VesParticularExtraInfo.
	/// </summary>
	public enum VesParticularExtraInfoFieldIndex {
		///<summary>ConditionSourceId</summary>
		ConditionSourceId,
		///<summary>EncIdRefrigerantType</summary>
		EncIdRefrigerantType,
		///<summary>LfiId</summary>
		LfiId,
		///<summary>MigratedDataSrcReferenceId</summary>
		MigratedDataSrcReferenceId,
		///<summary>MlaIdConditionSourceType</summary>
		MlaIdConditionSourceType,
		///<summary>MlaIdLandingStatus</summary>
		MlaIdLandingStatus,
		///<summary>MlaIdMeterMode</summary>
		MlaIdMeterMode,
		///<summary>PeiContainingOds</summary>
		PeiContainingOds,
		///<summary>PeiCreatedBy</summary>
		PeiCreatedBy,
		///<summary>PeiCreatedOn</summary>
		PeiCreatedOn,
		///<summary>PeiMass</summary>
		PeiMass,
		///<summary>PeiOnRent</summary>
		PeiOnRent,
		///<summary>PeiRentedFrom</summary>
		PeiRentedFrom,
		///<summary>PeiSubstanceName</summary>
		PeiSubstanceName,
		///<summary>PeiUpdatedBy</summary>
		PeiUpdatedBy,
		///<summary>PeiUpdatedOn</summary>
		PeiUpdatedOn,
		///<summary>PtrDualMode</summary>
		PtrDualMode,
		///<summary>PtrEquipmentUsesLubeOil</summary>
		PtrEquipmentUsesLubeOil,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>PwcIdCondition</summary>
		PwcIdCondition,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SeatecMachineryId</summary>
		SeatecMachineryId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPaymentCardManagementFieldIndex. Enumerates the fields of entity VesPaymentCardManagement.
	/// </summary>
	public enum VesPaymentCardManagementFieldIndex {
		///<summary>BnkId</summary>
		BnkId,
		///<summary>IsCancelled</summary>
		IsCancelled,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VcmAccountCode</summary>
		VcmAccountCode,
		///<summary>VcmCreatedBy</summary>
		VcmCreatedBy,
		///<summary>VcmCreatedOn</summary>
		VcmCreatedOn,
		///<summary>VcmDistributionAccount</summary>
		VcmDistributionAccount,
		///<summary>VcmEurCompanyId</summary>
		VcmEurCompanyId,
		///<summary>VcmId</summary>
		VcmId,
		///<summary>VcmOwnerGroup</summary>
		VcmOwnerGroup,
		///<summary>VcmSegment</summary>
		VcmSegment,
		///<summary>VcmUpdatedBy</summary>
		VcmUpdatedBy,
		///<summary>VcmUpdatedOn</summary>
		VcmUpdatedOn,
		///<summary>VcmUsdCompanyId</summary>
		VcmUsdCompanyId,
		///<summary>WelnerenId</summary>
		WelnerenId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPcInventoryDriveFieldIndex. Enumerates the fields of entity VesPcInventoryDrive.
	/// </summary>
	public enum VesPcInventoryDriveFieldIndex {
		///<summary>PcdCapacity</summary>
		PcdCapacity,
		///<summary>PcdFree</summary>
		PcdFree,
		///<summary>PcdId</summary>
		PcdId,
		///<summary>PcdName</summary>
		PcdName,
		///<summary>PcdType</summary>
		PcdType,
		///<summary>PcdUpdatedBy</summary>
		PcdUpdatedBy,
		///<summary>PcdUpdatedOn</summary>
		PcdUpdatedOn,
		///<summary>PciGuId</summary>
		PciGuId,
		///<summary>PciId</summary>
		PciId,
		///<summary>Rowguid</summary>
		Rowguid,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPcInventoryFieldIndex. Enumerates the fields of entity VesPcInventory.
	/// </summary>
	public enum VesPcInventoryFieldIndex {
		///<summary>PciAuditDate</summary>
		PciAuditDate,
		///<summary>PciComments</summary>
		PciComments,
		///<summary>PciCpu</summary>
		PciCpu,
		///<summary>PciDeleted</summary>
		PciDeleted,
		///<summary>PciDisplAdapt</summary>
		PciDisplAdapt,
		///<summary>PciFile</summary>
		PciFile,
		///<summary>PciGuId</summary>
		PciGuId,
		///<summary>PciId</summary>
		PciId,
		///<summary>PciKeyboard</summary>
		PciKeyboard,
		///<summary>PciLocation</summary>
		PciLocation,
		///<summary>PciManufact</summary>
		PciManufact,
		///<summary>PciModel</summary>
		PciModel,
		///<summary>PciMonitor</summary>
		PciMonitor,
		///<summary>PciMouse</summary>
		PciMouse,
		///<summary>PciName</summary>
		PciName,
		///<summary>PciNet</summary>
		PciNet,
		///<summary>PciNetCard1</summary>
		PciNetCard1,
		///<summary>PciNetCard2</summary>
		PciNetCard2,
		///<summary>PciNetIp</summary>
		PciNetIp,
		///<summary>PciNetMac</summary>
		PciNetMac,
		///<summary>PciNetName</summary>
		PciNetName,
		///<summary>PciNetUser</summary>
		PciNetUser,
		///<summary>PciOs</summary>
		PciOs,
		///<summary>PciOsProdId</summary>
		PciOsProdId,
		///<summary>PciOsServPack</summary>
		PciOsServPack,
		///<summary>PciOsVers</summary>
		PciOsVers,
		///<summary>PciRam</summary>
		PciRam,
		///<summary>PciSerNo</summary>
		PciSerNo,
		///<summary>PciUpdatedBy</summary>
		PciUpdatedBy,
		///<summary>PciUpdatedOn</summary>
		PciUpdatedOn,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdDeviceType</summary>
		VlkIdDeviceType,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPerformanceAirCoolerFieldIndex. Enumerates the fields of entity VesPerformanceAirCooler.
	/// </summary>
	public enum VesPerformanceAirCoolerFieldIndex {
		///<summary>EacAirInletTemp</summary>
		EacAirInletTemp,
		///<summary>EacAirOutletTemp</summary>
		EacAirOutletTemp,
		///<summary>EacDeleted</summary>
		EacDeleted,
		///<summary>EacId</summary>
		EacId,
		///<summary>EacInletTemp</summary>
		EacInletTemp,
		///<summary>EacOutletTemp</summary>
		EacOutletTemp,
		///<summary>EacPressureDrop</summary>
		EacPressureDrop,
		///<summary>EacScavAirTempOutlet</summary>
		EacScavAirTempOutlet,
		///<summary>EacUpdatedBy</summary>
		EacUpdatedBy,
		///<summary>EacUpdatedOn</summary>
		EacUpdatedOn,
		///<summary>EacWaterLevel</summary>
		EacWaterLevel,
		///<summary>PtrIdMainEngine</summary>
		PtrIdMainEngine,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VmpId</summary>
		VmpId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPerformanceCylinderFieldIndex. Enumerates the fields of entity VesPerformanceCylinder.
	/// </summary>
	public enum VesPerformanceCylinderFieldIndex {
		///<summary>EcdAreaOfDiagram</summary>
		EcdAreaOfDiagram,
		///<summary>EcdCompPressure</summary>
		EcdCompPressure,
		///<summary>EcdCompPressureCorrected</summary>
		EcdCompPressureCorrected,
		///<summary>EcdCylinderNumber</summary>
		EcdCylinderNumber,
		///<summary>EcdDeleted</summary>
		EcdDeleted,
		///<summary>EcdExhaustGasTemperature</summary>
		EcdExhaustGasTemperature,
		///<summary>EcdFuelRack</summary>
		EcdFuelRack,
		///<summary>EcdFuelRackCorrected</summary>
		EcdFuelRackCorrected,
		///<summary>EcdId</summary>
		EcdId,
		///<summary>EcdIndicativePower</summary>
		EcdIndicativePower,
		///<summary>EcdIndicativePressure</summary>
		EcdIndicativePressure,
		///<summary>EcdJacketCoolingWaterOutlet</summary>
		EcdJacketCoolingWaterOutlet,
		///<summary>EcdLengthOfDiagram</summary>
		EcdLengthOfDiagram,
		///<summary>EcdMaxPressure</summary>
		EcdMaxPressure,
		///<summary>EcdMaxPressureCorrected</summary>
		EcdMaxPressureCorrected,
		///<summary>EcdMeanEffectivePower</summary>
		EcdMeanEffectivePower,
		///<summary>EcdMeanEffectivePressure</summary>
		EcdMeanEffectivePressure,
		///<summary>EcdMfioffset</summary>
		EcdMfioffset,
		///<summary>EcdPfioffset</summary>
		EcdPfioffset,
		///<summary>EcdTcexhaustCorrected</summary>
		EcdTcexhaustCorrected,
		///<summary>EcdTscavengeCorrected</summary>
		EcdTscavengeCorrected,
		///<summary>EcdUpdatedBy</summary>
		EcdUpdatedBy,
		///<summary>EcdUpdatedOn</summary>
		EcdUpdatedOn,
		///<summary>EcdVitindex</summary>
		EcdVitindex,
		///<summary>PtrIdMainEngine</summary>
		PtrIdMainEngine,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VmpId</summary>
		VmpId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPerformanceEngineReadingFieldIndex. Enumerates the fields of entity VesPerformanceEngineReading.
	/// </summary>
	public enum VesPerformanceEngineReadingFieldIndex {
		///<summary>MpeDeleted</summary>
		MpeDeleted,
		///<summary>MpeId</summary>
		MpeId,
		///<summary>MpeLookupValue</summary>
		MpeLookupValue,
		///<summary>MpeSourceId</summary>
		MpeSourceId,
		///<summary>MpeUpdatedBy</summary>
		MpeUpdatedBy,
		///<summary>MpeUpdatedOn</summary>
		MpeUpdatedOn,
		///<summary>MpeValue</summary>
		MpeValue,
		///<summary>MpeValueBit</summary>
		MpeValueBit,
		///<summary>PtrIdMainEngine</summary>
		PtrIdMainEngine,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TalIdEngineParameter</summary>
		TalIdEngineParameter,
		///<summary>TalIdEngineParameterValue</summary>
		TalIdEngineParameterValue,
		///<summary>VmpId</summary>
		VmpId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPerformanceFieldIndex. Enumerates the fields of entity VesPerformance.
	/// </summary>
	public enum VesPerformanceFieldIndex {
		///<summary>PdrId</summary>
		PdrId,
		///<summary>PgrId</summary>
		PgrId,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>PwfId</summary>
		PwfId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SwhId</summary>
		SwhId,
		///<summary>SwlId</summary>
		SwlId,
		///<summary>TalIdCargoDetail</summary>
		TalIdCargoDetail,
		///<summary>TalIdUnderwaterCurrent</summary>
		TalIdUnderwaterCurrent,
		///<summary>VesId</summary>
		VesId,
		///<summary>VmpAfterShiftDraft</summary>
		VmpAfterShiftDraft,
		///<summary>VmpComments</summary>
		VmpComments,
		///<summary>VmpDeleted</summary>
		VmpDeleted,
		///<summary>VmpDisplacement</summary>
		VmpDisplacement,
		///<summary>VmpEndLatitudeDegrees</summary>
		VmpEndLatitudeDegrees,
		///<summary>VmpEndLatitudeDirection</summary>
		VmpEndLatitudeDirection,
		///<summary>VmpEndLatitudeMinutes</summary>
		VmpEndLatitudeMinutes,
		///<summary>VmpEndLongitudeDegrees</summary>
		VmpEndLongitudeDegrees,
		///<summary>VmpEndLongitudeDirection</summary>
		VmpEndLongitudeDirection,
		///<summary>VmpEndLongitudeMinutes</summary>
		VmpEndLongitudeMinutes,
		///<summary>VmpEndTime</summary>
		VmpEndTime,
		///<summary>VmpForwardDraft</summary>
		VmpForwardDraft,
		///<summary>VmpId</summary>
		VmpId,
		///<summary>VmpMidShiftDraft</summary>
		VmpMidShiftDraft,
		///<summary>VmpPerformanceDate</summary>
		VmpPerformanceDate,
		///<summary>VmpPropellerPitch</summary>
		VmpPropellerPitch,
		///<summary>VmpShipHeading</summary>
		VmpShipHeading,
		///<summary>VmpSlip</summary>
		VmpSlip,
		///<summary>VmpSpeedOverGround</summary>
		VmpSpeedOverGround,
		///<summary>VmpSpeedOverWater</summary>
		VmpSpeedOverWater,
		///<summary>VmpStartLatitudeDegrees</summary>
		VmpStartLatitudeDegrees,
		///<summary>VmpStartLatitudeDirection</summary>
		VmpStartLatitudeDirection,
		///<summary>VmpStartLatitudeMinutes</summary>
		VmpStartLatitudeMinutes,
		///<summary>VmpStartLongitudeDegrees</summary>
		VmpStartLongitudeDegrees,
		///<summary>VmpStartLongitudeDirection</summary>
		VmpStartLongitudeDirection,
		///<summary>VmpStartLongitudeMinutes</summary>
		VmpStartLongitudeMinutes,
		///<summary>VmpStartTime</summary>
		VmpStartTime,
		///<summary>VmpTrueWindDirection</summary>
		VmpTrueWindDirection,
		///<summary>VmpTrueWindSpeed</summary>
		VmpTrueWindSpeed,
		///<summary>VmpUpdatedBy</summary>
		VmpUpdatedBy,
		///<summary>VmpUpdatedOn</summary>
		VmpUpdatedOn,
		///<summary>VmpWindDirection</summary>
		VmpWindDirection,
		///<summary>VmpWindSpeed</summary>
		VmpWindSpeed,
		///<summary>WavId</summary>
		WavId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPerformanceTrialCylinderFieldIndex. Enumerates the fields of entity VesPerformanceTrialCylinder.
	/// </summary>
	public enum VesPerformanceTrialCylinderFieldIndex {
		///<summary>LpdId</summary>
		LpdId,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VcpCompPressure</summary>
		VcpCompPressure,
		///<summary>VcpCylinderHeadOutletFwtemp</summary>
		VcpCylinderHeadOutletFwtemp,
		///<summary>VcpCylinderNumber</summary>
		VcpCylinderNumber,
		///<summary>VcpDeleted</summary>
		VcpDeleted,
		///<summary>VcpExhaustGasTemperature</summary>
		VcpExhaustGasTemperature,
		///<summary>VcpFuelRack</summary>
		VcpFuelRack,
		///<summary>VcpId</summary>
		VcpId,
		///<summary>VcpMaxPressure</summary>
		VcpMaxPressure,
		///<summary>VcpMfioffset</summary>
		VcpMfioffset,
		///<summary>VcpPfioffset</summary>
		VcpPfioffset,
		///<summary>VcpUpdatedBy</summary>
		VcpUpdatedBy,
		///<summary>VcpUpdatedOn</summary>
		VcpUpdatedOn,
		///<summary>VcpVitindex</summary>
		VcpVitindex,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}


	/// <summary>
	/// Enum VesPerformanceTurboChargerFieldIndex. Enumerates the fields of entity VesPerformanceTurboCharger.
	/// </summary>
	public enum VesPerformanceTurboChargerFieldIndex {
		///<summary>EtcBlowerInletTemp</summary>
		EtcBlowerInletTemp,
		///<summary>EtcDeleted</summary>
		EtcDeleted,
		///<summary>EtcExhGasInlet</summary>
		EtcExhGasInlet,
		///<summary>EtcExhgasOutlet</summary>
		EtcExhgasOutlet,
		///<summary>EtcId</summary>
		EtcId,
		///<summary>EtcInlet</summary>
		EtcInlet,
		///<summary>EtcOutlet</summary>
		EtcOutlet,
		///<summary>EtcRevolutionPerMinute</summary>
		EtcRevolutionPerMinute,
		///<summary>EtcUpdatedBy</summary>
		EtcUpdatedBy,
		///<summary>EtcUpdatedOn</summary>
		EtcUpdatedOn,
		///<summary>PtrIdMainEngine</summary>
		PtrIdMainEngine,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VmpId</summary>
		VmpId,
		/// <summary>The amount of elements in this enum</summary>
		AmountOfFields
	}

}
