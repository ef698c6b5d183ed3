using SD.LLBLGen.Pro.ORMSupportClasses;
using System;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields returned from Udf_ssftpGetVesselDetailsForSelectedMenuType</summary>
	public enum UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex
	{
		///<summary>VesselId</summary>
		VesselId,
		///<summary>VesselName</summary>
		VesselName,
		///<summary>VesselTypeDescription</summary>
		VesselTypeDescription,
		///<summary>VesselBuiltDate</summary>
		VesselBuiltDate,
		///<summary>IsNextPositionAvailable</summary>
		IsNextPositionAvailable,
		/// <summary>
		/// Members take the implicit values 0, 1, 2 and so on, so this value equals the field
		/// count: VesselId is 0, IsNextPositionAvailable is 4, and AmountOfFields is 5. It must
		/// stay the last member. Any field added above it moves its value, and with it the size of
		/// any array sized from it.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UnitOfMeasure</summary>
	public enum UnitOfMeasureFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UomClassification</summary>
		UomClassification,
		///<summary>UomDesc</summary>
		UomDesc,
		///<summary>UomFormat</summary>
		UomFormat,
		///<summary>UomId</summary>
		UomId,
		///<summary>UomInvoicingIsValid</summary>
		UomInvoicingIsValid,
		///<summary>UomIsoShortCode</summary>
		UomIsoShortCode,
		///<summary>UomPurchasingIsValid</summary>
		UomPurchasingIsValid,
		///<summary>UomShortCode</summary>
		UomShortCode,
		///<summary>UomUpdatedBy</summary>
		UomUpdatedBy,
		///<summary>UomUpdatedOn</summary>
		UomUpdatedOn,
		///<summary>UomUsedInMarine</summary>
		UomUsedInMarine,
		///<summary>UomUseForShipYard</summary>
		UomUseForShipYard,
		/// <summary>
		/// The thirteen fields hold indexes 0 to 12, so this is 13. Inserting a member in the
		/// middle would move every later index by one and send stored indexes to the wrong column.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UnlockPayPeriodsProjection</summary>
	public enum UnlockPayPeriodsProjectionFieldIndex
	{
		///<summary>Payid</summary>
		Payid,
		///<summary>PpcId</summary>
		PpcId,
		///<summary>ErrorType</summary>
		ErrorType,
		///<summary>InvalidCrewName</summary>
		InvalidCrewName,
		///<summary>ErrorMessage</summary>
		ErrorMessage,
		/// <summary>
		/// The five fields take 0 to 4 (Payid 0, ErrorMessage 4), so this is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserAccountingCompany</summary>
	public enum UserAccountingCompanyFieldIndex
	{
		///<summary>CoyId</summary>
		CoyId,
		///<summary>FltId</summary>
		FltId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UacId</summary>
		UacId,
		///<summary>UacValidFrom</summary>
		UacValidFrom,
		///<summary>UacValidTo</summary>
		UacValidTo,
		///<summary>UsrId</summary>
		UsrId,
		/// <summary>
		/// The seven fields take 0 to 6, so this is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserAuditEventLog</summary>
	public enum UserAuditEventLogFieldIndex
	{
		///<summary>RoleIdentifier</summary>
		RoleIdentifier,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UalCreatedBy</summary>
		UalCreatedBy,
		///<summary>UalCreatedOn</summary>
		UalCreatedOn,
		///<summary>UalEvent</summary>
		UalEvent,
		///<summary>UalId</summary>
		UalId,
		///<summary>UalNewValue</summary>
		UalNewValue,
		///<summary>UalOldValue</summary>
		UalOldValue,
		///<summary>UalUpdatedBy</summary>
		UalUpdatedBy,
		///<summary>UalUpdatedOn</summary>
		UalUpdatedOn,
		///<summary>UalUpdatedUtc</summary>
		UalUpdatedUtc,
		///<summary>UatId</summary>
		UatId,
		///<summary>UsrId</summary>
		UsrId,
		/// <summary>
		/// The thirteen fields take 0 to 12 (RoleIdentifier 0, UsrId 12), so this is 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserAuditEventType</summary>
	public enum UserAuditEventTypeFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UatCreatedBy</summary>
		UatCreatedBy,
		///<summary>UatCreatedOn</summary>
		UatCreatedOn,
		///<summary>UatId</summary>
		UatId,
		///<summary>UatName</summary>
		UatName,
		///<summary>UatUpdatedBy</summary>
		UatUpdatedBy,
		///<summary>UatUpdatedOn</summary>
		UatUpdatedOn,
		/// <summary>
		/// The seven fields take 0 to 6, so this is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserCrewTracker</summary>
	public enum UserCrewTrackerFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TkcId</summary>
		TkcId,
		///<summary>TrkId</summary>
		TrkId,
		///<summary>TrkPkid</summary>
		TrkPkid,
		///<summary>TrkSubType</summary>
		TrkSubType,
		///<summary>TrkUpdatedOn</summary>
		TrkUpdatedOn,
		///<summary>UsrId</summary>
		UsrId,
		/// <summary>
		/// The eight fields take 0 to 7, so this is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserCrewTrackerType</summary>
	public enum UserCrewTrackerTypeFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TkcDescription</summary>
		TkcDescription,
		///<summary>TkcId</summary>
		TkcId,
		///<summary>TkcUpdatedBy</summary>
		TkcUpdatedBy,
		///<summary>TkcUpdatedOn</summary>
		TkcUpdatedOn,
		/// <summary>
		/// The five fields take 0 to 4, so this is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserDetail</summary>
	public enum UserDetailFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CrwId</summary>
		CrwId,
		///<summary>CrwIdTp</summary>
		CrwIdTp,
		///<summary>DepId</summary>
		DepId,
		///<summary>FltId</summary>
		FltId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SitId</summary>
		SitId,
		///<summary>SitLocCode</summary>
		SitLocCode,
		///<summary>UsrBussNo1</summary>
		UsrBussNo1,
		///<summary>UsrBussNo2</summary>
		UsrBussNo2,
		///<summary>UsrDefaultCmp</summary>
		UsrDefaultCmp,
		///<summary>UsrDeleted</summary>
		UsrDeleted,
		///<summary>UsrDisplayName</summary>
		UsrDisplayName,
		///<summary>UsrEmail</summary>
		UsrEmail,
		///<summary>UsrFaxNo1</summary>
		UsrFaxNo1,
		///<summary>UsrForename</summary>
		UsrForename,
		///<summary>UsrHomeNo1</summary>
		UsrHomeNo1,
		///<summary>UsrHomeNo2</summary>
		UsrHomeNo2,
		///<summary>UsrId</summary>
		UsrId,
		///<summary>UsrInetViewer</summary>
		UsrInetViewer,
		///<summary>UsrIsDefaultPass</summary>
		UsrIsDefaultPass,
		///<summary>UsrIsEmailUseForLogin</summary>
		UsrIsEmailUseForLogin,
		///<summary>UsrLoginid</summary>
		UsrLoginid,
		///<summary>UsrMobileNo1</summary>
		UsrMobileNo1,
		///<summary>UsrNewId</summary>
		UsrNewId,
		///<summary>UsrOffice</summary>
		UsrOffice,
		///<summary>UsrPassword</summary>
		UsrPassword,
		///<summary>UsrPcn</summary>
		UsrPcn,
		///<summary>UsrProfType</summary>
		UsrProfType,
		///<summary>UsrSecAdmin</summary>
		UsrSecAdmin,
		///<summary>UsrSecEqu</summary>
		UsrSecEqu,
		///<summary>UsrSecurityKey</summary>
		UsrSecurityKey,
		///<summary>UsrSurname</summary>
		UsrSurname,
		///<summary>UsrTitle</summary>
		UsrTitle,
		///<summary>UsrUpdatedBy</summary>
		UsrUpdatedBy,
		///<summary>UsrUpdatedOn</summary>
		UsrUpdatedOn,
		///<summary>UsrUserPasswordHashed</summary>
		UsrUserPasswordHashed,
		///<summary>VesOwnerGrp</summary>
		VesOwnerGrp,
		///<summary>UserOfficeDetail</summary>
		UserOfficeDetail,
		/// <summary>
		/// The 39 fields take 0 to 38, with CmpId at 0 and UserOfficeDetail at 38, so this is 39.
		/// Positions follow the order written here, so reordering members changes which column each
		/// index reads.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserFleet</summary>
	public enum UserFleetFieldIndex
	{
		///<summary>FltId</summary>
		FltId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UftId</summary>
		UftId,
		///<summary>UftUpdatedBy</summary>
		UftUpdatedBy,
		///<summary>UftUpdatedOn</summary>
		UftUpdatedOn,
		///<summary>UsrId</summary>
		UsrId,
		/// <summary>
		/// The six fields take 0 to 5, so this is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserIdExt</summary>
	public enum UserIdExtFieldIndex
	{
		///<summary>ChsId</summary>
		ChsId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UsrId</summary>
		UsrId,
		///<summary>UstCancelled</summary>
		UstCancelled,
		///<summary>UstCreatedBy</summary>
		UstCreatedBy,
		///<summary>UstCreatedOn</summary>
		UstCreatedOn,
		///<summary>UstId</summary>
		UstId,
		///<summary>UstIsManager</summary>
		UstIsManager,
		///<summary>UstIsTempPass</summary>
		UstIsTempPass,
		///<summary>UstManager</summary>
		UstManager,
		///<summary>UstManagerRank</summary>
		UstManagerRank,
		///<summary>UstOtHours</summary>
		UstOtHours,
		///<summary>UstPassword</summary>
		UstPassword,
		///<summary>UstSvlId</summary>
		UstSvlId,
		///<summary>UstUid</summary>
		UstUid,
		///<summary>UstUpdatedBy</summary>
		UstUpdatedBy,
		///<summary>UstUpdatedOn</summary>
		UstUpdatedOn,
		///<summary>UstWorkingHours</summary>
		UstWorkingHours,
		///<summary>VesId</summary>
		VesId,
		/// <summary>
		/// The nineteen fields take 0 to 18, with VesId at 18, so this is 19.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserLastLoginLog</summary>
	public enum UserLastLoginLogFieldIndex
	{
		///<summary>AppId</summary>
		AppId,
		///<summary>ConnectionId</summary>
		ConnectionId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UlgClientAppVersion</summary>
		UlgClientAppVersion,
		///<summary>UlgClientDeviceName</summary>
		UlgClientDeviceName,
		///<summary>UlgClientExtraDetails</summary>
		UlgClientExtraDetails,
		///<summary>UlgClientIpAddress</summary>
		UlgClientIpAddress,
		///<summary>UlgClientOs</summary>
		UlgClientOs,
		///<summary>UlgId</summary>
		UlgId,
		///<summary>UlgIsSuccess</summary>
		UlgIsSuccess,
		///<summary>UlgLogInAttemptedOn</summary>
		UlgLogInAttemptedOn,
		///<summary>UlgLoginUserId</summary>
		UlgLoginUserId,
		///<summary>UlgLoginUserName</summary>
		UlgLoginUserName,
		///<summary>UlgSiteId</summary>
		UlgSiteId,
		///<summary>UlgUserPrimaryRole</summary>
		UlgUserPrimaryRole,
		/// <summary>
		/// The fifteen fields take 0 to 14, so this is 15. This list has no failure message member,
		/// so its indexes after UlgLogInAttemptedOn do not line up with UserLoginLogFieldIndex.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserLoginLog</summary>
	public enum UserLoginLogFieldIndex
	{
		///<summary>AppId</summary>
		AppId,
		///<summary>ConnectionId</summary>
		ConnectionId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UllClientAppVersion</summary>
		UllClientAppVersion,
		///<summary>UllClientDeviceName</summary>
		UllClientDeviceName,
		///<summary>UllClientExtraDetails</summary>
		UllClientExtraDetails,
		///<summary>UllClientIpAddress</summary>
		UllClientIpAddress,
		///<summary>UllClientOs</summary>
		UllClientOs,
		///<summary>UllId</summary>
		UllId,
		///<summary>UllIsSuccess</summary>
		UllIsSuccess,
		///<summary>UllLogInAttemptedOn</summary>
		UllLogInAttemptedOn,
		///<summary>UllLogInFailureMessage</summary>
		UllLogInFailureMessage,
		///<summary>UllLoginUserId</summary>
		UllLoginUserId,
		///<summary>UllLoginUserName</summary>
		UllLoginUserName,
		///<summary>UllSiteId</summary>
		UllSiteId,
		///<summary>UllUserPrimaryRole</summary>
		UllUserPrimaryRole,
		/// <summary>
		/// The sixteen fields take 0 to 15, so this is 16. UllLogInFailureMessage sits at 11, which
		/// moves UllLoginUserId and the later members one step past their counterparts in
		/// UserLastLoginLogFieldIndex.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserOfficeDetail</summary>
	public enum UserOfficeDetailFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SitBlockLookup</summary>
		SitBlockLookup,
		///<summary>SitCaseSetting</summary>
		SitCaseSetting,
		///<summary>SitCrewDocs</summary>
		SitCrewDocs,
		///<summary>SitCrwobAccountsIsAutoApproval</summary>
		SitCrwobAccountsIsAutoApproval,
		///<summary>SitDevEnviron</summary>
		SitDevEnviron,
		///<summary>SitDirectLogon</summary>
		SitDirectLogon,
		///<summary>SitDocsScanLocation</summary>
		SitDocsScanLocation,
		///<summary>SitExpire</summary>
		SitExpire,
		///<summary>SitId</summary>
		SitId,
		///<summary>SitLocCode</summary>
		SitLocCode,
		///<summary>SitManAgreem</summary>
		SitManAgreem,
		///<summary>SitModAlert</summary>
		SitModAlert,
		///<summary>SitModBud</summary>
		SitModBud,
		///<summary>SitModChart</summary>
		SitModChart,
		///<summary>SitModCmpAcc</summary>
		SitModCmpAcc,
		///<summary>SitModCrew</summary>
		SitModCrew,
		///<summary>SitModInvStock</summary>
		SitModInvStock,
		///<summary>SitModMca</summary>
		SitModMca,
		///<summary>SitModPlanMaint</summary>
		SitModPlanMaint,
		///<summary>SitModPo</summary>
		SitModPo,
		///<summary>SitModShipMan</summary>
		SitModShipMan,
		///<summary>SitModVessAcc</summary>
		SitModVessAcc,
		///<summary>SitName</summary>
		SitName,
		///<summary>SitRemoteUpdateDir</summary>
		SitRemoteUpdateDir,
		///<summary>SitReplicatorPassword</summary>
		SitReplicatorPassword,
		///<summary>SitRepLocation</summary>
		SitRepLocation,
		///<summary>SitSerialNo</summary>
		SitSerialNo,
		///<summary>SitServerName</summary>
		SitServerName,
		///<summary>SitSettings</summary>
		SitSettings,
		///<summary>SitType</summary>
		SitType,
		///<summary>SitUpdatedBy</summary>
		SitUpdatedBy,
		///<summary>SitUpdatedOn</summary>
		SitUpdatedOn,
		///<summary>SitValKey</summary>
		SitValKey,
		/// <summary>
		/// The 34 fields take 0 to 33, with SitValKey at 33, so this is 34.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserPreferenceCategoryDetail</summary>
	public enum UserPreferenceCategoryDetailFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CntId</summary>
		CntId,
		///<summary>PcdCreatedBy</summary>
		PcdCreatedBy,
		///<summary>PcdCreatedOn</summary>
		PcdCreatedOn,
		///<summary>PcdId</summary>
		PcdId,
		///<summary>PcdIsDeleted</summary>
		PcdIsDeleted,
		///<summary>PcdName</summary>
		PcdName,
		///<summary>PcdParameterValue</summary>
		PcdParameterValue,
		///<summary>PcdPriority</summary>
		PcdPriority,
		///<summary>PcdUpdatedBy</summary>
		PcdUpdatedBy,
		///<summary>PcdUpdatedOn</summary>
		PcdUpdatedOn,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpcAllowNotification</summary>
		UpcAllowNotification,
		///<summary>UpcId</summary>
		UpcId,
		///<summary>UpcIdentifier</summary>
		UpcIdentifier,
		///<summary>UpcNotificationDetails</summary>
		UpcNotificationDetails,
		///<summary>UsrId</summary>
		UsrId,
		///<summary>VesId</summary>
		VesId,
		/// <summary>
		/// The eighteen fields take 0 to 17, so this is 18.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserPreferenceCategory</summary>
	public enum UserPreferenceCategoryFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpcAllowMultiple</summary>
		UpcAllowMultiple,
		///<summary>UpcCreatedBy</summary>
		UpcCreatedBy,
		///<summary>UpcCreatedOn</summary>
		UpcCreatedOn,
		///<summary>UpcId</summary>
		UpcId,
		///<summary>UpcIdentifier</summary>
		UpcIdentifier,
		///<summary>UpcIsDeleted</summary>
		UpcIsDeleted,
		///<summary>UpcName</summary>
		UpcName,
		///<summary>UpcUpdatedBy</summary>
		UpcUpdatedBy,
		///<summary>UpcUpdatedOn</summary>
		UpcUpdatedOn,
		/// <summary>
		/// The ten fields take 0 to 9, so this is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserProfileType</summary>
	public enum UserProfileTypeFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UprDeleted</summary>
		UprDeleted,
		///<summary>UprDescription</summary>
		UprDescription,
		///<summary>UprUpdatedBy</summary>
		UprUpdatedBy,
		///<summary>UprUpdatedOn</summary>
		UprUpdatedOn,
		///<summary>UsrProfType</summary>
		UsrProfType,
		/// <summary>
		/// The six fields take 0 to 5, so this is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserSecurityProfile</summary>
	public enum UserSecurityProfileFieldIndex
	{
		///<summary>GspId</summary>
		GspId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UspId</summary>
		UspId,
		///<summary>UspUpdatedBy</summary>
		UspUpdatedBy,
		///<summary>UspUpdatedOn</summary>
		UspUpdatedOn,
		///<summary>UsrId</summary>
		UsrId,
		/// <summary>
		/// The six fields take 0 to 5, so this is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskAdditionalData</summary>
	public enum UserTaskAdditionalDataFieldIndex
	{
		///<summary>Content</summary>
		Content,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Id</summary>
		Id,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TaskId</summary>
		TaskId,
		///<summary>TypeId</summary>
		TypeId,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		/// <summary>
		/// The nine fields take 0 to 8, so this is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskDataType</summary>
	public enum UserTaskDataTypeFieldIndex
	{
		///<summary>Active</summary>
		Active,
		///<summary>CanBeAdditional</summary>
		CanBeAdditional,
		///<summary>CanBeResponse</summary>
		CanBeResponse,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Description</summary>
		Description,
		///<summary>Id</summary>
		Id,
		///<summary>JsonLayout</summary>
		JsonLayout,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TypeId</summary>
		TypeId,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		/// <summary>
		/// The twelve fields take 0 to 11, so this is 12.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskDetail</summary>
	public enum UserTaskDetailFieldIndex
	{
		///<summary>AffectedCrewId</summary>
		AffectedCrewId,
		///<summary>CplId</summary>
		CplId,
		///<summary>CrdId</summary>
		CrdId,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>DeleteAfterUtc</summary>
		DeleteAfterUtc,
		///<summary>DueDateUtc</summary>
		DueDateUtc,
		///<summary>Id</summary>
		Id,
		///<summary>IsCancelled</summary>
		IsCancelled,
		///<summary>OutcomeDocumentGroupTypeId</summary>
		OutcomeDocumentGroupTypeId,
		///<summary>OutcomeDocumentName</summary>
		OutcomeDocumentName,
		///<summary>OutcomeDocumentTypeId</summary>
		OutcomeDocumentTypeId,
		///<summary>OutcomeType</summary>
		OutcomeType,
		///<summary>PriorityId</summary>
		PriorityId,
		///<summary>ResponseDataTypeId</summary>
		ResponseDataTypeId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>ServiceRecordId</summary>
		ServiceRecordId,
		///<summary>TaskCanBeMarkedAsCompleteByUser</summary>
		TaskCanBeMarkedAsCompleteByUser,
		///<summary>Title</summary>
		Title,
		///<summary>TskOwnerId</summary>
		TskOwnerId,
		///<summary>TskParentTskId</summary>
		TskParentTskId,
		///<summary>TypeId</summary>
		TypeId,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UtcId</summary>
		UtcId,
		///<summary>VesselId</summary>
		VesselId,
		/// <summary>
		/// The 26 fields take 0 to 25, with AffectedCrewId at 0 and VesselId at 25, so this is 26.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskDocAdditionalData</summary>
	public enum UserTaskDocAdditionalDataFieldIndex
	{
		///<summary>AdditionalDataContent</summary>
		AdditionalDataContent,
		///<summary>AdditionalDataTypeId</summary>
		AdditionalDataTypeId,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Id</summary>
		Id,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UserTaskDocMasterId</summary>
		UserTaskDocMasterId,
		/// <summary>
		/// The nine fields take 0 to 8, so this is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskDocMaster</summary>
	public enum UserTaskDocMasterFieldIndex
	{
		///<summary>Active</summary>
		Active,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>DocId</summary>
		DocId,
		///<summary>Id</summary>
		Id,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UserTaskTypeId</summary>
		UserTaskTypeId,
		///<summary>UserTaskValidationId</summary>
		UserTaskValidationId,
		/// <summary>
		/// The ten fields take 0 to 9, so this is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskDocumentTracker</summary>
	public enum UserTaskDocumentTrackerFieldIndex
	{
		///<summary>CrdId</summary>
		CrdId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TskId</summary>
		TskId,
		///<summary>UtaCreatedBy</summary>
		UtaCreatedBy,
		///<summary>UtaCreatedOn</summary>
		UtaCreatedOn,
		///<summary>UtaId</summary>
		UtaId,
		///<summary>UtaType</summary>
		UtaType,
		/// <summary>
		/// The seven fields take 0 to 6, so this is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskHistory</summary>
	public enum UserTaskHistoryFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TskId</summary>
		TskId,
		///<summary>UthCreatedBy</summary>
		UthCreatedBy,
		///<summary>UthCreatedOn</summary>
		UthCreatedOn,
		///<summary>UthDescription</summary>
		UthDescription,
		///<summary>UthEvent</summary>
		UthEvent,
		///<summary>UthId</summary>
		UthId,
		/// <summary>
		/// The seven fields take 0 to 6, so this is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskNote</summary>
	public enum UserTaskNoteFieldIndex
	{
		///<summary>Content</summary>
		Content,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Id</summary>
		Id,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>RecipientId</summary>
		RecipientId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		/// <summary>
		/// The nine fields take 0 to 8, so this is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskRecipient</summary>
	public enum UserTaskRecipientFieldIndex
	{
		///<summary>ApiClientId</summary>
		ApiClientId,
		///<summary>ApiUserId</summary>
		ApiUserId,
		///<summary>CplId</summary>
		CplId,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Id</summary>
		Id,
		///<summary>PotId</summary>
		PotId,
		///<summary>ReadDateUtc</summary>
		ReadDateUtc,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>ShipsureUserId</summary>
		ShipsureUserId,
		///<summary>StatusChangedBy</summary>
		StatusChangedBy,
		///<summary>StatusChangedDateUtc</summary>
		StatusChangedDateUtc,
		///<summary>StatusId</summary>
		StatusId,
		///<summary>TaskId</summary>
		TaskId,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		/// <summary>
		/// The sixteen fields take 0 to 15, so this is 16.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskResponseData</summary>
	public enum UserTaskResponseDataFieldIndex
	{
		///<summary>Content</summary>
		Content,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Id</summary>
		Id,
		///<summary>RecipientId</summary>
		RecipientId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>TaskId</summary>
		TaskId,
		///<summary>TypeId</summary>
		TypeId,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		/// <summary>
		/// The ten fields take 0 to 9, so this is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskTemplate</summary>
	public enum UserTaskTemplateFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SitId</summary>
		SitId,
		///<summary>UtpDesc</summary>
		UtpDesc,
		///<summary>UtpId</summary>
		UtpId,
		///<summary>UtpSiteSpecific</summary>
		UtpSiteSpecific,
		///<summary>UtpUpdatedBy</summary>
		UtpUpdatedBy,
		///<summary>UtpUpdatedOn</summary>
		UtpUpdatedOn,
		/// <summary>
		/// The seven fields take 0 to 6, so this is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskTemplateMap</summary>
	public enum UserTaskTemplateMapFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UtmCancelled</summary>
		UtmCancelled,
		///<summary>UtmId</summary>
		UtmId,
		///<summary>UtmUpdatedBy</summary>
		UtmUpdatedBy,
		///<summary>UtmUpdatedOn</summary>
		UtmUpdatedOn,
		///<summary>UtpId</summary>
		UtpId,
		///<summary>UttId</summary>
		UttId,
		/// <summary>
		/// The seven fields take 0 to 6, so this is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskTypeAdditionalData</summary>
	public enum UserTaskTypeAdditionalDataFieldIndex
	{
		///<summary>Active</summary>
		Active,
		///<summary>AdditionalDataContent</summary>
		AdditionalDataContent,
		///<summary>AdditionalDataTypeId</summary>
		AdditionalDataTypeId,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Id</summary>
		Id,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UserTaskTypeId</summary>
		UserTaskTypeId,
		/// <summary>
		/// The ten fields take 0 to 9, so this is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskType</summary>
	public enum UserTaskTypeFieldIndex
	{
		///<summary>Active</summary>
		Active,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Description</summary>
		Description,
		///<summary>Id</summary>
		Id,
		///<summary>OutcomeType</summary>
		OutcomeType,
		///<summary>ResponseDataTypeId</summary>
		ResponseDataTypeId,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>StatusId</summary>
		StatusId,
		///<summary>TaskBeMarkedCompleteByUser</summary>
		TaskBeMarkedCompleteByUser,
		///<summary>Title</summary>
		Title,
		///<summary>ToBeCompletedIn</summary>
		ToBeCompletedIn,
		///<summary>TypeId</summary>
		TypeId,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UtgId</summary>
		UtgId,
		///<summary>UttCustomTitleId</summary>
		UttCustomTitleId,
		///<summary>UttInitialStatusOpen</summary>
		UttInitialStatusOpen,
		///<summary>UttNotificationPriority</summary>
		UttNotificationPriority,
		///<summary>UttTaskTypeGroupId</summary>
		UttTaskTypeGroupId,
		/// <summary>
		/// The twenty fields take 0 to 19, with UttTaskTypeGroupId at 19, so this is 20.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskTypeRelationship</summary>
	public enum UserTaskTypeRelationshipFieldIndex
	{
		///<summary>Active</summary>
		Active,
		///<summary>ChildTaskId</summary>
		ChildTaskId,
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>Id</summary>
		Id,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>Sequence</summary>
		Sequence,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UserTaskTypeId</summary>
		UserTaskTypeId,
		/// <summary>
		/// The ten fields take 0 to 9, so this is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserTaskValidation</summary>
	public enum UserTaskValidationFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>ValidationTypeDescription</summary>
		ValidationTypeDescription,
		///<summary>ValidationTypeId</summary>
		ValidationTypeId,
		/// <summary>
		/// The four fields take 0 to 3, so this is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from UserVettingCategory</summary>
	public enum UserVettingCategoryFieldIndex
	{
		///<summary>CreatedBy</summary>
		CreatedBy,
		///<summary>CreatedOn</summary>
		CreatedOn,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>UpdatedBy</summary>
		UpdatedBy,
		///<summary>UpdatedOn</summary>
		UpdatedOn,
		///<summary>UscId</summary>
		UscId,
		///<summary>UsrId</summary>
		UsrId,
		///<summary>VcId</summary>
		VcId,
		/// <summary>
		/// The nine fields take 0 to 8, so this is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VAMQueueNotificationSent</summary>
	public enum VAMQueueNotificationSentFieldIndex
	{
		///<summary>ClientId</summary>
		ClientId,
		///<summary>CorrelationId</summary>
		CorrelationId,
		///<summary>DateRecorded</summary>
		DateRecorded,
		///<summary>ExceptionDetail</summary>
		ExceptionDetail,
		///<summary>FriendlyFileName</summary>
		FriendlyFileName,
		///<summary>GeneratedFilename</summary>
		GeneratedFilename,
		///<summary>Id</summary>
		Id,
		///<summary>MessageContent</summary>
		MessageContent,
		///<summary>MessageSource</summary>
		MessageSource,
		///<summary>Success</summary>
		Success,
		///<summary>TaskResponseIdentifier</summary>
		TaskResponseIdentifier,
		///<summary>UllId</summary>
		UllId,
		///<summary>UserEmailId</summary>
		UserEmailId,
		///<summary>UserId</summary>
		UserId,
		/// <summary>
		/// The fourteen fields take 0 to 13, so this is 14. This list has no MessageSent or
		/// MessageSentTime members, so from MessageSource onward its indexes differ from
		/// VamQueueNotificationPendingFieldIndex.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VDocMobileAppDoc</summary>
	public enum VDocMobileAppDocFieldIndex
	{
		///<summary>DocId</summary>
		DocId,
		///<summary>DocDesc</summary>
		DocDesc,
		///<summary>DocSeq</summary>
		DocSeq,
		///<summary>CdtId</summary>
		CdtId,
		///<summary>DocShortName</summary>
		DocShortName,
		///<summary>DocRef</summary>
		DocRef,
		///<summary>DocMultipleAllowed</summary>
		DocMultipleAllowed,
		///<summary>DocMultipleCountry</summary>
		DocMultipleCountry,
		///<summary>DocNumberCheck</summary>
		DocNumberCheck,
		///<summary>DocActive</summary>
		DocActive,
		///<summary>DocValidPrimary</summary>
		DocValidPrimary,
		///<summary>MaxImages</summary>
		MaxImages,
		///<summary>Guidelines</summary>
		Guidelines,
		///<summary>RequiresCountry</summary>
		RequiresCountry,
		///<summary>RequiresIssueDate</summary>
		RequiresIssueDate,
		///<summary>RequiresIssueExpiry</summary>
		RequiresIssueExpiry,
		///<summary>RequiresPlace</summary>
		RequiresPlace,
		///<summary>RequiresIssuedBy</summary>
		RequiresIssuedBy,
		///<summary>RequiresName</summary>
		RequiresName,
		///<summary>RequiresNumber</summary>
		RequiresNumber,
		/// <summary>
		/// The twenty fields take 0 to 19, so this is 20. They are not sorted by name, so an index
		/// here is the column position in the order written, not an alphabetical rank.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESDatabaseAttributeLookup</summary>
	public enum VESDatabaseAttributeLookupFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VdaActive</summary>
		VdaActive,
		///<summary>VdaCreatedBy</summary>
		VdaCreatedBy,
		///<summary>VdaCreatedOn</summary>
		VdaCreatedOn,
		///<summary>VdaDescription</summary>
		VdaDescription,
		///<summary>VdaId</summary>
		VdaId,
		///<summary>VdaLookupCode</summary>
		VdaLookupCode,
		///<summary>VdaName</summary>
		VdaName,
		///<summary>VdaParam1</summary>
		VdaParam1,
		///<summary>VdaShortCode</summary>
		VdaShortCode,
		///<summary>VdaSortIndex</summary>
		VdaSortIndex,
		///<summary>VdaUpdatedBy</summary>
		VdaUpdatedBy,
		///<summary>VdaUpdatedOn</summary>
		VdaUpdatedOn,
		/// <summary>
		/// The thirteen fields take 0 to 12, so this is 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESDatabaseAuditLogDetail</summary>
	public enum VESDatabaseAuditLogDetailFieldIndex
	{
		///<summary>RoleIdentifier</summary>
		RoleIdentifier,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>ValId</summary>
		ValId,
		///<summary>ValLogDesc</summary>
		ValLogDesc,
		///<summary>ValNewValue</summary>
		ValNewValue,
		///<summary>ValOldValue</summary>
		ValOldValue,
		///<summary>ValUpdatedBy</summary>
		ValUpdatedBy,
		///<summary>ValUpdatedOn</summary>
		ValUpdatedOn,
		///<summary>ValUpdatedOnUtc</summary>
		ValUpdatedOnUtc,
		///<summary>VdaIdEvent</summary>
		VdaIdEvent,
		///<summary>VdaIdStatus</summary>
		VdaIdStatus,
		///<summary>VddId</summary>
		VddId,
		///<summary>VesId</summary>
		VesId,
		/// <summary>
		/// The thirteen fields take 0 to 12, so this is 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESDatabaseDetail</summary>
	public enum VESDatabaseDetailFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VdaIdDatabaseType</summary>
		VdaIdDatabaseType,
		///<summary>VdaIdLinkedServer</summary>
		VdaIdLinkedServer,
		///<summary>VdaIdSsversion</summary>
		VdaIdSsversion,
		///<summary>VdaIdStatus</summary>
		VdaIdStatus,
		///<summary>VddCreatedBy</summary>
		VddCreatedBy,
		///<summary>VddCreatedOn</summary>
		VddCreatedOn,
		///<summary>VddDatabaseName</summary>
		VddDatabaseName,
		///<summary>VddDelete</summary>
		VddDelete,
		///<summary>VddId</summary>
		VddId,
		///<summary>VddIdParent</summary>
		VddIdParent,
		///<summary>VddLinkedServer</summary>
		VddLinkedServer,
		///<summary>VddUpdatedBy</summary>
		VddUpdatedBy,
		///<summary>VddUpdatedOn</summary>
		VddUpdatedOn,
		///<summary>VesId</summary>
		VesId,
		/// <summary>
		/// The fifteen fields take 0 to 14, so this is 15.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESDrillCampaignTreeNodeMapping</summary>
	public enum VESDrillCampaignTreeNodeMappingFieldIndex
	{
		///<summary>DcdId</summary>
		DcdId,
		///<summary>DclIdCategoy</summary>
		DclIdCategoy,
		///<summary>DcmCreatedBy</summary>
		DcmCreatedBy,
		///<summary>DcmCreatedOn</summary>
		DcmCreatedOn,
		///<summary>DcmId</summary>
		DcmId,
		///<summary>DcmIsDeleted</summary>
		DcmIsDeleted,
		///<summary>DcmSubCategory</summary>
		DcmSubCategory,
		///<summary>DcmUpdatedBy</summary>
		DcmUpdatedBy,
		///<summary>DcmUpdatedOn</summary>
		DcmUpdatedOn,
		///<summary>Rowguid</summary>
		Rowguid,
		/// <summary>
		/// The ten fields take 0 to 9, so this is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESINVNumber</summary>
	public enum VESINVNumberFieldIndex
	{
		///<summary>CoyId</summary>
		CoyId,
		///<summary>InvId</summary>
		InvId,
		///<summary>InvNumberLen</summary>
		InvNumberLen,
		///<summary>InvPrefix</summary>
		InvPrefix,
		///<summary>InvSeed</summary>
		InvSeed,
		///<summary>Rowguid</summary>
		Rowguid,
		/// <summary>
		/// The six fields take 0 to 5, so this is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESInspectionTypeRestriction</summary>
	public enum VESInspectionTypeRestrictionFieldIndex
	{
		///<summary>IalIdMathematicalOperator</summary>
		IalIdMathematicalOperator,
		///<summary>IalIdRestrictionType</summary>
		IalIdRestrictionType,
		///<summary>ItrCreatedBy</summary>
		ItrCreatedBy,
		///<summary>ItrCreatedOn</summary>
		ItrCreatedOn,
		///<summary>ItrDate</summary>
		ItrDate,
		///<summary>ItrDeleted</summary>
		ItrDeleted,
		///<summary>ItrId</summary>
		ItrId,
		///<summary>ItrUpdatedBy</summary>
		ItrUpdatedBy,
		///<summary>ItrUpdatedOn</summary>
		ItrUpdatedOn,
		///<summary>ItrValue</summary>
		ItrValue,
		///<summary>ItrValueBit</summary>
		ItrValueBit,
		///<summary>ItrValueText</summary>
		ItrValueText,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VgtId</summary>
		VgtId,
		///<summary>VrpId</summary>
		VrpId,
		///<summary>VtyId</summary>
		VtyId,
		/// <summary>
		/// The sixteen fields take 0 to 15, so this is 16.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESMaintainerAuditEventLog</summary>
	public enum VESMaintainerAuditEventLogFieldIndex
	{
		///<summary>RecId</summary>
		RecId,
		///<summary>RoleIdentifier</summary>
		RoleIdentifier,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VatId</summary>
		VatId,
		///<summary>VlkId</summary>
		VlkId,
		///<summary>VmlCreatedBy</summary>
		VmlCreatedBy,
		///<summary>VmlCreatedOn</summary>
		VmlCreatedOn,
		///<summary>VmlEvent</summary>
		VmlEvent,
		///<summary>VmlId</summary>
		VmlId,
		///<summary>VmlNewId</summary>
		VmlNewId,
		///<summary>VmlNewValue</summary>
		VmlNewValue,
		///<summary>VmlOldId</summary>
		VmlOldId,
		///<summary>VmlOldValue</summary>
		VmlOldValue,
		///<summary>VmlUpdatedBy</summary>
		VmlUpdatedBy,
		///<summary>VmlUpdatedOn</summary>
		VmlUpdatedOn,
		///<summary>VmlUpdatedUtc</summary>
		VmlUpdatedUtc,
		/// <summary>
		/// The sixteen fields take 0 to 15, so this is 16.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESMaintainerAuditEventType</summary>
	public enum VESMaintainerAuditEventTypeFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VatCreatedBy</summary>
		VatCreatedBy,
		///<summary>VatCreatedOn</summary>
		VatCreatedOn,
		///<summary>VatId</summary>
		VatId,
		///<summary>VatName</summary>
		VatName,
		///<summary>VatUpdatedBy</summary>
		VatUpdatedBy,
		///<summary>VatUpdatedOn</summary>
		VatUpdatedOn,
		/// <summary>
		/// The seven fields take 0 to 6, so this is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESModuleAssociation</summary>
	public enum VESModuleAssociationFieldIndex
	{
		///<summary>CoyId</summary>
		CoyId,
		///<summary>OrdOrderNo</summary>
		OrdOrderNo,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdAssociationType</summary>
		VlkIdAssociationType,
		///<summary>VmaCreatedBy</summary>
		VmaCreatedBy,
		///<summary>VmaCreatedOn</summary>
		VmaCreatedOn,
		///<summary>VmaDeleted</summary>
		VmaDeleted,
		///<summary>VmaId</summary>
		VmaId,
		///<summary>VmaRelatedPkId</summary>
		VmaRelatedPkId,
		///<summary>VmaRelatedTo</summary>
		VmaRelatedTo,
		///<summary>VmaSource</summary>
		VmaSource,
		///<summary>VmaSourcePkId</summary>
		VmaSourcePkId,
		///<summary>VmaUpdatedBy</summary>
		VmaUpdatedBy,
		///<summary>VmaUpdatedOn</summary>
		VmaUpdatedOn,
		/// <summary>
		/// The fifteen fields take 0 to 14, so this is 15.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESModuleTreeNodeMapping</summary>
	public enum VESModuleTreeNodeMappingFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VlkIdCategory</summary>
		VlkIdCategory,
		///<summary>VlkIdMappingSource</summary>
		VlkIdMappingSource,
		///<summary>VmtCreatedBy</summary>
		VmtCreatedBy,
		///<summary>VmtCreatedOn</summary>
		VmtCreatedOn,
		///<summary>VmtId</summary>
		VmtId,
		///<summary>VmtIsDeleted</summary>
		VmtIsDeleted,
		///<summary>VmtSourceId</summary>
		VmtSourceId,
		///<summary>VmtSubCategory</summary>
		VmtSubCategory,
		///<summary>VmtUpdatedBy</summary>
		VmtUpdatedBy,
		///<summary>VmtUpdatedOn</summary>
		VmtUpdatedOn,
		/// <summary>
		/// The eleven fields take 0 to 10, so this is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESRespOfficeServiceHistory</summary>
	public enum VESRespOfficeServiceHistoryFieldIndex
	{
		///<summary>RoleIdentifier</summary>
		RoleIdentifier,
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdEventType</summary>
		VlkIdEventType,
		///<summary>VlkIdServiceType</summary>
		VlkIdServiceType,
		///<summary>WelnerenId</summary>
		WelnerenId,
		///<summary>VroAction</summary>
		VroAction,
		///<summary>VroCreatedBy</summary>
		VroCreatedBy,
		///<summary>VroCreatedOn</summary>
		VroCreatedOn,
		///<summary>VroId</summary>
		VroId,
		///<summary>VroNewServiceFromDate</summary>
		VroNewServiceFromDate,
		///<summary>VroNewServiceToDate</summary>
		VroNewServiceToDate,
		///<summary>VroNewServiceValue</summary>
		VroNewServiceValue,
		///<summary>VroPreviousServiceFromDate</summary>
		VroPreviousServiceFromDate,
		///<summary>VroPreviousServiceToDate</summary>
		VroPreviousServiceToDate,
		///<summary>VroPreviousServiceValue</summary>
		VroPreviousServiceValue,
		///<summary>VroServiceId</summary>
		VroServiceId,
		///<summary>VroUpdatedBy</summary>
		VroUpdatedBy,
		///<summary>VroUpdatedOn</summary>
		VroUpdatedOn,
		///<summary>VroUpdatedOnUtc</summary>
		VroUpdatedOnUtc,
		/// <summary>
		/// The twenty fields take 0 to 19, with VroUpdatedOnUtc at 19, so this is 20.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VESSpecificAttribute</summary>
	public enum VESSpecificAttributeFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>SsmId</summary>
		SsmId,
		///<summary>VesId</summary>
		VesId,
		///<summary>VlkIdLookupCode</summary>
		VlkIdLookupCode,
		///<summary>WelnerenId</summary>
		WelnerenId,
		///<summary>VseAttribute</summary>
		VseAttribute,
		///<summary>VseCreatedBy</summary>
		VseCreatedBy,
		///<summary>VseCreatedOn</summary>
		VseCreatedOn,
		///<summary>VseDeleted</summary>
		VseDeleted,
		///<summary>VseId</summary>
		VseId,
		///<summary>VseRefId</summary>
		VseRefId,
		///<summary>VseUpdatedBy</summary>
		VseUpdatedBy,
		///<summary>VseUpdatedOn</summary>
		VseUpdatedOn,
		///<summary>VseValueBit</summary>
		VseValueBit,
		///<summary>VseValueDate</summary>
		VseValueDate,
		///<summary>VseValueInt</summary>
		VseValueInt,
		/// <summary>
		/// The sixteen fields take 0 to 15, so this is 16.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VEntityClient</summary>
	public enum VEntityClientFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CmpHeadOffice</summary>
		CmpHeadOffice,
		///<summary>CntId</summary>
		CntId,
		///<summary>CmpName</summary>
		CmpName,
		///<summary>CmpAuxiliaryCode</summary>
		CmpAuxiliaryCode,
		///<summary>CmpTelephone</summary>
		CmpTelephone,
		///<summary>CmpAddr</summary>
		CmpAddr,
		///<summary>CmpTown</summary>
		CmpTown,
		///<summary>CmpState</summary>
		CmpState,
		///<summary>CmpPostCode</summary>
		CmpPostCode,
		///<summary>CmpFax</summary>
		CmpFax,
		///<summary>CmpEmail</summary>
		CmpEmail,
		///<summary>CmpMobile</summary>
		CmpMobile,
		///<summary>CmpTelex</summary>
		CmpTelex,
		///<summary>CmpNote</summary>
		CmpNote,
		///<summary>CmpWww</summary>
		CmpWww,
		///<summary>CmpIso9000</summary>
		CmpIso9000,
		///<summary>CmpRatingId</summary>
		CmpRatingId,
		///<summary>CmpLocCode</summary>
		CmpLocCode,
		///<summary>CmpUpdatedOn</summary>
		CmpUpdatedOn,
		///<summary>CmpUpdatedBy</summary>
		CmpUpdatedBy,
		///<summary>CopCreditDays</summary>
		CopCreditDays,
		///<summary>CopPayName</summary>
		CopPayName,
		///<summary>CopPayAddress</summary>
		CopPayAddress,
		///<summary>CopPayTown</summary>
		CopPayTown,
		///<summary>CopPayPostCode</summary>
		CopPayPostCode,
		///<summary>CopPayCntId</summary>
		CopPayCntId,
		///<summary>CmpSupType</summary>
		CmpSupType,
		///<summary>CmpLocalOffice</summary>
		CmpLocalOffice,
		///<summary>CmpAlternateCode</summary>
		CmpAlternateCode,
		///<summary>CmpTitle</summary>
		CmpTitle,
		///<summary>CmpCoyId</summary>
		CmpCoyId,
		///<summary>CmpAuxCode</summary>
		CmpAuxCode,
		/// <summary>
		/// The 33 fields take 0 to 32, so this is 33. This list has the same members in the same
		/// order as VEntityGroupFieldIndex and VEntityVesselFieldIndex, so the three give equal
		/// numbers for the same name only while all three stay in step.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VEntityGroup</summary>
	public enum VEntityGroupFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CmpHeadOffice</summary>
		CmpHeadOffice,
		///<summary>CntId</summary>
		CntId,
		///<summary>CmpName</summary>
		CmpName,
		///<summary>CmpAuxiliaryCode</summary>
		CmpAuxiliaryCode,
		///<summary>CmpTelephone</summary>
		CmpTelephone,
		///<summary>CmpAddr</summary>
		CmpAddr,
		///<summary>CmpTown</summary>
		CmpTown,
		///<summary>CmpState</summary>
		CmpState,
		///<summary>CmpPostCode</summary>
		CmpPostCode,
		///<summary>CmpFax</summary>
		CmpFax,
		///<summary>CmpEmail</summary>
		CmpEmail,
		///<summary>CmpMobile</summary>
		CmpMobile,
		///<summary>CmpTelex</summary>
		CmpTelex,
		///<summary>CmpNote</summary>
		CmpNote,
		///<summary>CmpWww</summary>
		CmpWww,
		///<summary>CmpIso9000</summary>
		CmpIso9000,
		///<summary>CmpRatingId</summary>
		CmpRatingId,
		///<summary>CmpLocCode</summary>
		CmpLocCode,
		///<summary>CmpUpdatedOn</summary>
		CmpUpdatedOn,
		///<summary>CmpUpdatedBy</summary>
		CmpUpdatedBy,
		///<summary>CopCreditDays</summary>
		CopCreditDays,
		///<summary>CopPayName</summary>
		CopPayName,
		///<summary>CopPayAddress</summary>
		CopPayAddress,
		///<summary>CopPayTown</summary>
		CopPayTown,
		///<summary>CopPayPostCode</summary>
		CopPayPostCode,
		///<summary>CopPayCntId</summary>
		CopPayCntId,
		///<summary>CmpSupType</summary>
		CmpSupType,
		///<summary>CmpLocalOffice</summary>
		CmpLocalOffice,
		///<summary>CmpAlternateCode</summary>
		CmpAlternateCode,
		///<summary>CmpTitle</summary>
		CmpTitle,
		///<summary>CmpCoyId</summary>
		CmpCoyId,
		///<summary>CmpAuxCode</summary>
		CmpAuxCode,
		/// <summary>
		/// The 33 fields take 0 to 32, so this is 33. A member added here but not to the client and
		/// vessel lists breaks their shared numbering.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VEntityVessel</summary>
	public enum VEntityVesselFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CmpHeadOffice</summary>
		CmpHeadOffice,
		///<summary>CntId</summary>
		CntId,
		///<summary>CmpName</summary>
		CmpName,
		///<summary>CmpAuxiliaryCode</summary>
		CmpAuxiliaryCode,
		///<summary>CmpTelephone</summary>
		CmpTelephone,
		///<summary>CmpAddr</summary>
		CmpAddr,
		///<summary>CmpTown</summary>
		CmpTown,
		///<summary>CmpState</summary>
		CmpState,
		///<summary>CmpPostCode</summary>
		CmpPostCode,
		///<summary>CmpFax</summary>
		CmpFax,
		///<summary>CmpEmail</summary>
		CmpEmail,
		///<summary>CmpMobile</summary>
		CmpMobile,
		///<summary>CmpTelex</summary>
		CmpTelex,
		///<summary>CmpNote</summary>
		CmpNote,
		///<summary>CmpWww</summary>
		CmpWww,
		///<summary>CmpIso9000</summary>
		CmpIso9000,
		///<summary>CmpRatingId</summary>
		CmpRatingId,
		///<summary>CmpLocCode</summary>
		CmpLocCode,
		///<summary>CmpUpdatedOn</summary>
		CmpUpdatedOn,
		///<summary>CmpUpdatedBy</summary>
		CmpUpdatedBy,
		///<summary>CopCreditDays</summary>
		CopCreditDays,
		///<summary>CopPayName</summary>
		CopPayName,
		///<summary>CopPayAddress</summary>
		CopPayAddress,
		///<summary>CopPayTown</summary>
		CopPayTown,
		///<summary>CopPayPostCode</summary>
		CopPayPostCode,
		///<summary>CopPayCntId</summary>
		CopPayCntId,
		///<summary>CmpSupType</summary>
		CmpSupType,
		///<summary>CmpLocalOffice</summary>
		CmpLocalOffice,
		///<summary>CmpAlternateCode</summary>
		CmpAlternateCode,
		///<summary>CmpTitle</summary>
		CmpTitle,
		///<summary>CmpCoyId</summary>
		CmpCoyId,
		///<summary>CmpAuxCode</summary>
		CmpAuxCode,
		/// <summary>
		/// The 33 fields take 0 to 32, so this is 33, the same as the client and group lists.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VIRSectionRatingDocumentDetailProjection</summary>
	public enum VIRSectionRatingDocumentDetailProjectionFieldIndex
	{
		///<summary>VisId</summary>
		VisId,
		///<summary>SecId</summary>
		SecId,
		///<summary>SectionName</summary>
		SectionName,
		///<summary>SectionSequence</summary>
		SectionSequence,
		///<summary>VsdId</summary>
		VsdId,
		///<summary>SdlId</summary>
		SdlId,
		///<summary>ImageTypeDescription</summary>
		ImageTypeDescription,
		///<summary>DatId</summary>
		DatId,
		///<summary>DctId</summary>
		DctId,
		///<summary>CategoryName</summary>
		CategoryName,
		///<summary>SsmId</summary>
		SsmId,
		///<summary>SourceId</summary>
		SourceId,
		///<summary>AttachmentTitle</summary>
		AttachmentTitle,
		///<summary>AttachmentDescription</summary>
		AttachmentDescription,
		///<summary>Originator</summary>
		Originator,
		///<summary>TransferToOffice</summary>
		TransferToOffice,
		///<summary>EttId</summary>
		EttId,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>ThbId</summary>
		ThbId,
		///<summary>ThbFileData</summary>
		ThbFileData,
		///<summary>CloudFileName</summary>
		CloudFileName,
		///<summary>DocumentType</summary>
		DocumentType,
		///<summary>WebAddress</summary>
		WebAddress,
		///<summary>IsDestSync</summary>
		IsDestSync,
		///<summary>CloudDocumentStatus</summary>
		CloudDocumentStatus,
		///<summary>VseId</summary>
		VseId,
		///<summary>VlkId</summary>
		VlkId,
		///<summary>IncludeInReport</summary>
		IncludeInReport,
		///<summary>IsCoverPhotograph</summary>
		IsCoverPhotograph,
		///<summary>TotalRecords</summary>
		TotalRecords,
		/// <summary>
		/// The thirty fields take 0 to 29, with TotalRecords last at 29, so this is 30.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VOffice</summary>
	public enum VOfficeFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CmpHeadOffice</summary>
		CmpHeadOffice,
		///<summary>CntId</summary>
		CntId,
		///<summary>CmpName</summary>
		CmpName,
		///<summary>CmpTelephone</summary>
		CmpTelephone,
		///<summary>CmpAddr</summary>
		CmpAddr,
		///<summary>CmpTown</summary>
		CmpTown,
		///<summary>CmpState</summary>
		CmpState,
		///<summary>CmpPostCode</summary>
		CmpPostCode,
		///<summary>CmpFax</summary>
		CmpFax,
		///<summary>CmpEmail</summary>
		CmpEmail,
		///<summary>CmpMobile</summary>
		CmpMobile,
		///<summary>CmpTelex</summary>
		CmpTelex,
		///<summary>CmpNote</summary>
		CmpNote,
		///<summary>CmpWww</summary>
		CmpWww,
		///<summary>CmpIso9000</summary>
		CmpIso9000,
		///<summary>CmpRatingId</summary>
		CmpRatingId,
		///<summary>CmpLocCode</summary>
		CmpLocCode,
		///<summary>CmpUpdatedOn</summary>
		CmpUpdatedOn,
		///<summary>CmpUpdatedBy</summary>
		CmpUpdatedBy,
		///<summary>CmpAuxcode</summary>
		CmpAuxcode,
		///<summary>CmpLocalOffice</summary>
		CmpLocalOffice,
		/// <summary>
		/// The 22 fields take 0 to 21, so this is 22. It lacks CmpAuxiliaryCode, so from
		/// CmpTelephone onward its indexes are one less than in the VEntity lists, for example
		/// CmpTelephone is 4 here and 5 there.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VOwner</summary>
	public enum VOwnerFieldIndex
	{
		///<summary>CmpId</summary>
		CmpId,
		///<summary>CntId</summary>
		CntId,
		///<summary>CmpName</summary>
		CmpName,
		///<summary>CmpTelephone</summary>
		CmpTelephone,
		///<summary>CmpAddr</summary>
		CmpAddr,
		///<summary>CmpTown</summary>
		CmpTown,
		///<summary>CmpState</summary>
		CmpState,
		///<summary>CmpFax</summary>
		CmpFax,
		///<summary>CmpPostCode</summary>
		CmpPostCode,
		///<summary>CmpEmail</summary>
		CmpEmail,
		///<summary>CmpTelex</summary>
		CmpTelex,
		///<summary>CmpNote</summary>
		CmpNote,
		///<summary>CmpUpdatedOn</summary>
		CmpUpdatedOn,
		///<summary>CmpUpdatedBy</summary>
		CmpUpdatedBy,
		///<summary>CmpHeadOffice</summary>
		CmpHeadOffice,
		///<summary>CmpLocCode</summary>
		CmpLocCode,
		///<summary>CmpMobile</summary>
		CmpMobile,
		///<summary>CmpWww</summary>
		CmpWww,
		///<summary>CmpIso9000</summary>
		CmpIso9000,
		///<summary>CmpRatingId</summary>
		CmpRatingId,
		///<summary>CmpAuxcode</summary>
		CmpAuxcode,
		///<summary>CmpLocalOffice</summary>
		CmpLocalOffice,
		/// <summary>
		/// The 22 fields take 0 to 21, so this is 22. The count matches VOfficeFieldIndex, but the
		/// order does not: CntId is 1 here and 2 there, CmpHeadOffice is 14 here and 1 there.
		/// Indexes of the two lists cannot be swapped.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VPQVesTypeQuestionMapping</summary>
	public enum VPQVesTypeQuestionMappingFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VgtId</summary>
		VgtId,
		///<summary>ViqId</summary>
		ViqId,
		///<summary>VqmCreatedBy</summary>
		VqmCreatedBy,
		///<summary>VqmCreatedOn</summary>
		VqmCreatedOn,
		///<summary>VqmDeleted</summary>
		VqmDeleted,
		///<summary>VqmId</summary>
		VqmId,
		///<summary>VqmUpdatedBy</summary>
		VqmUpdatedBy,
		///<summary>VqmUpdatedOn</summary>
		VqmUpdatedOn,
		///<summary>VtyId</summary>
		VtyId,
		/// <summary>
		/// The ten fields take 0 to 9, so this is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VPortdetail</summary>
	public enum VPortdetailFieldIndex
	{
		///<summary>PrtId</summary>
		PrtId,
		///<summary>PrtName</summary>
		PrtName,
		///<summary>CntId</summary>
		CntId,
		///<summary>CntDesc</summary>
		CntDesc,
		/// <summary>
		/// The four fields take 0 to 3 (PrtId 0, CntDesc 3), so this is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from ValidateCatalogueProjection</summary>
	public enum ValidateCatalogueProjectionFieldIndex
	{
		///<summary>CatalogueItemId</summary>
		CatalogueItemId,
		///<summary>CatalogueItemName</summary>
		CatalogueItemName,
		///<summary>CatMakerReference</summary>
		CatMakerReference,
		///<summary>CatDrawingPosition</summary>
		CatDrawingPosition,
		///<summary>CatPlateSheetNumber</summary>
		CatPlateSheetNumber,
		///<summary>CatMeasurementUnitId</summary>
		CatMeasurementUnitId,
		///<summary>VivId</summary>
		VivId,
		///<summary>VivName</summary>
		VivName,
		///<summary>MakerReference</summary>
		MakerReference,
		///<summary>DrawingPosition</summary>
		DrawingPosition,
		///<summary>PlateSheetNumber</summary>
		PlateSheetNumber,
		///<summary>MeasurementUnitId</summary>
		MeasurementUnitId,
		///<summary>PotentialMatchScore</summary>
		PotentialMatchScore,
		///<summary>PtrId</summary>
		PtrId,
		///<summary>ComponentName</summary>
		ComponentName,
		///<summary>EttId</summary>
		EttId,
		///<summary>CloudStatus</summary>
		CloudStatus,
		///<summary>TotalRecords</summary>
		TotalRecords,
		/// <summary>
		/// The eighteen fields take 0 to 17, with TotalRecords at 17, so this is 18.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from ValidateVesselInspectionReportProjection</summary>
	public enum ValidateVesselInspectionReportProjectionFieldIndex
	{
		///<summary>IsFindingMissing</summary>
		IsFindingMissing,
		///<summary>IsRatingMissing</summary>
		IsRatingMissing,
		///<summary>ExecutiveSummary</summary>
		ExecutiveSummary,
		///<summary>IsPhotographMissing</summary>
		IsPhotographMissing,
		///<summary>AllRequiredQuestionsAnswered</summary>
		AllRequiredQuestionsAnswered,
		/// <summary>
		/// The five fields take 0 to 4, so this is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VamQueueNotificationPending</summary>
	public enum VamQueueNotificationPendingFieldIndex
	{
		///<summary>ClientId</summary>
		ClientId,
		///<summary>CorrelationId</summary>
		CorrelationId,
		///<summary>DateRecorded</summary>
		DateRecorded,
		///<summary>ExceptionDetail</summary>
		ExceptionDetail,
		///<summary>FriendlyFileName</summary>
		FriendlyFileName,
		///<summary>GeneratedFilename</summary>
		GeneratedFilename,
		///<summary>Id</summary>
		Id,
		///<summary>MessageContent</summary>
		MessageContent,
		///<summary>MessageSent</summary>
		MessageSent,
		///<summary>MessageSentTime</summary>
		MessageSentTime,
		///<summary>MessageSource</summary>
		MessageSource,
		///<summary>Success</summary>
		Success,
		///<summary>TaskResponseIdentifier</summary>
		TaskResponseIdentifier,
		///<summary>UllId</summary>
		UllId,
		///<summary>UserEmailId</summary>
		UserEmailId,
		///<summary>UserId</summary>
		UserId,
		/// <summary>
		/// The sixteen fields take 0 to 15, so this is 16. MessageSent and MessageSentTime at 8 and
		/// 9 push MessageSource to 10, where the sent list has it at 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VatReportAccCompany</summary>
	public enum VatReportAccCompanyFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VraCoyid</summary>
		VraCoyid,
		///<summary>VraCreatedBy</summary>
		VraCreatedBy,
		///<summary>VraCreatedOn</summary>
		VraCreatedOn,
		///<summary>VraId</summary>
		VraId,
		///<summary>VraIsDeleted</summary>
		VraIsDeleted,
		///<summary>VraUpdatedBy</summary>
		VraUpdatedBy,
		///<summary>VraUpdatedOn</summary>
		VraUpdatedOn,
		/// <summary>
		/// The eight fields take 0 to 7, so this is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enum definition for the fields returned from VatReportAccDetail</summary>
	public enum VatReportAccDetailFieldIndex
	{
		///<summary>Rowguid</summary>
		Rowguid,
		///<summary>VrdAccId</summary>
		VrdAccId,
		///<summary>VrdCreatedBy</summary>
		VrdCreatedBy,
		///<summary>VrdCreatedOn</summary>
		VrdCreatedOn,
		///<summary>VrdId</summary>
		VrdId,
		///<summary>VrdIsDeleted</summary>
		VrdIsDeleted,
		///<summary>VrdUpdatedBy</summary>
		VrdUpdatedBy,
		///<summary>VrdUpdatedOn</summary>
		VrdUpdatedOn,
		/// <summary>
		/// The eight fields take 0 to 7, so this is 8. The layout mirrors
		/// VatReportAccCompanyFieldIndex position by position, with Vrd in place of Vra.
		/// </summary>
		AmountOfFields
	}
}
