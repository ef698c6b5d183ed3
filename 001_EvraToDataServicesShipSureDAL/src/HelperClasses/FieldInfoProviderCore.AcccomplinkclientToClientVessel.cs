/*
 * Fills the field metadata that an LLBLGen Pro FieldInfoProviderBase subclass holds, with one
 * private method per entity. Each method first links the entity's element name to its FieldIndex
 * enum using AddFieldIndexEnumForElementName. It then calls AddElementFieldInfo once per field,
 * repeating the same element name string. The arguments after the CLR type are, in order: the
 * primary-key, foreign-key, read-only and nullable flags, the field's FieldIndex member, then
 * maximum length, scale and precision. In each call the element name string and the enum type must
 * belong to the same entity, because the index places the metadata at that enum member's position.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the Core library.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits AcccomplinkclientEntity's FieldInfo objects</summary>
		private void InitAcccomplinkclientEntityInfos()
		{
			// Registers AcccomplinkclientFieldIndex under the element name that every call below
			// repeats. The literal must match exactly as written, or the field infos are filed
			// under a different element name than the enum.
			this.AddFieldIndexEnumForElementName(typeof(AcccomplinkclientFieldIndex), "AcccomplinkclientEntity");
			// AlcId is the only field here with the primary-key flag set. It is a required string
			// capped at 12 characters. Scale and precision are 0, as they are for every string
			// field in this file.
			this.AddElementFieldInfo("AcccomplinkclientEntity", "AlcId", typeof(System.String), true, false, false, false,  (int)AcccomplinkclientFieldIndex.AlcId, 12, 0, 0);
			// This updated-by/on pair is flagged nullable, and the date is typed
			// Nullable<DateTime> to match. AddressMaster, AirportCode and BookmarkLookup instead
			// register their pair as required, with a plain DateTime.
			this.AddElementFieldInfo("AcccomplinkclientEntity", "AlcUpdatedBy", typeof(System.String), false, false, false, true,  (int)AcccomplinkclientFieldIndex.AlcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AcccomplinkclientEntity", "AlcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)AcccomplinkclientFieldIndex.AlcUpdatedOn, 0, 0, 0);
			// ClhId and CoyId carry the foreign-key flag, are not part of the key, and are not
			// nullable, so every row holds both. Their caps are 12 and 4 characters;
			// ClientVessel's CoyId is registered with 12.
			this.AddElementFieldInfo("AcccomplinkclientEntity", "ClhId", typeof(System.String), false, true, false, false,  (int)AcccomplinkclientFieldIndex.ClhId, 12, 0, 0);
			this.AddElementFieldInfo("AcccomplinkclientEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)AcccomplinkclientFieldIndex.CoyId, 4, 0, 0);
			// Rowguid is a required Guid with no length, scale or precision. Most entities in this
			// file carry one. ApiCallStatistic and AuditLog have none, and AttributeDefinition
			// registers it as nullable.
			this.AddElementFieldInfo("AcccomplinkclientEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AcccomplinkclientFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits AccsplitauxtransactionEntity's FieldInfo objects</summary>
		private void InitAccsplitauxtransactionEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(AccsplitauxtransactionFieldIndex), "AccsplitauxtransactionEntity");
			this.AddElementFieldInfo("AccsplitauxtransactionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccsplitauxtransactionFieldIndex.Rowguid, 0, 0, 0);
			// Numeric fields pass length 0 and put a digit count in the last argument. For this
			// Int32 that count is 10, the digits in 2147483647. The Byte priority below gets 3,
			// the digits in 255.
			this.AddElementFieldInfo("AccsplitauxtransactionEntity", "SatAuxCodeType", typeof(System.Int32), false, false, false, false,  (int)AccsplitauxtransactionFieldIndex.SatAuxCodeType, 0, 0, 10);
			this.AddElementFieldInfo("AccsplitauxtransactionEntity", "SatAuxPriority", typeof(System.Byte), false, false, false, false,  (int)AccsplitauxtransactionFieldIndex.SatAuxPriority, 0, 0, 3);
			// Calls run in alphabetical order of field name, so the key SatId is not the first one
			// registered. Each call passes its FieldIndex member explicitly, so the field's
			// position comes from the enum, not from call order.
			this.AddElementFieldInfo("AccsplitauxtransactionEntity", "SatId", typeof(System.String), true, false, false, false,  (int)AccsplitauxtransactionFieldIndex.SatId, 12, 0, 0);
			this.AddElementFieldInfo("AccsplitauxtransactionEntity", "SatUpdatedBy", typeof(System.String), false, false, false, true,  (int)AccsplitauxtransactionFieldIndex.SatUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AccsplitauxtransactionEntity", "SatUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)AccsplitauxtransactionFieldIndex.SatUpdatedOn, 0, 0, 0);
			// SatVesselEntityType is a required string limited to a single character (length 1).
			this.AddElementFieldInfo("AccsplitauxtransactionEntity", "SatVesselEntityType", typeof(System.String), false, false, false, false,  (int)AccsplitauxtransactionFieldIndex.SatVesselEntityType, 1, 0, 0);
		}
		/// <summary>Inits AddressMasterEntity's FieldInfo objects</summary>
		private void InitAddressMasterEntityInfos()
		{
			// Registers AddressMasterFieldIndex for the 24 field calls that follow.
			this.AddFieldIndexEnumForElementName(typeof(AddressMasterFieldIndex), "AddressMasterEntity");
			// AddAddline1 is the one required address line; AddAddLine2 and AddAddLine3 are
			// nullable. Most text fields have an N-suffixed twin of the same length. AddCountry
			// has no twin, and AddAddLine1N is nullable even though AddAddline1 is required.
			this.AddElementFieldInfo("AddressMasterEntity", "AddAddline1", typeof(System.String), false, false, false, false,  (int)AddressMasterFieldIndex.AddAddline1, 100, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddAddLine1N", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddAddLine1N, 100, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddAddLine2", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddAddLine2, 40, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddAddLine2N", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddAddLine2N, 40, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddAddLine3", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddAddLine3, 40, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddAddLine3N", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddAddLine3N, 40, 0, 0);
			// AddCancelled is a required Boolean, so unlike ClientVessel's IsDeleted it has no
			// unset state.
			this.AddElementFieldInfo("AddressMasterEntity", "AddCancelled", typeof(System.Boolean), false, false, false, false,  (int)AddressMasterFieldIndex.AddCancelled, 0, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddComments", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddComments, 200, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddCommentsN", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddCommentsN, 200, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddCountry", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddCountry, 100, 0, 0);
			// AddId is the key, a 12-character string sorted among the data fields rather than
			// placed first.
			this.AddElementFieldInfo("AddressMasterEntity", "AddId", typeof(System.String), true, false, false, false,  (int)AddressMasterFieldIndex.AddId, 12, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddPhoneNo", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddPhoneNo, 30, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddPhoneNoN", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddPhoneNoN, 30, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddPostCode", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddPostCode, 15, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddPostCodeN", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddPostCodeN, 15, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddRegion", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddRegion, 30, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddRegionN", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddRegionN, 30, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddTown", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddTown, 30, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddTownN", typeof(System.String), false, false, false, true,  (int)AddressMasterFieldIndex.AddTownN, 30, 0, 0);
			// Here the updated-by/on pair is required, and the date is a plain DateTime rather
			// than the nullable pair used on Acccomplinkclient.
			this.AddElementFieldInfo("AddressMasterEntity", "AddUpdatedBy", typeof(System.String), false, false, false, false,  (int)AddressMasterFieldIndex.AddUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "AddUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AddressMasterFieldIndex.AddUpdatedOn, 0, 0, 0);
			// CntId and SdcId both have the foreign-key and nullable flags set, so an address row
			// may leave either empty. Their caps are 4 and 12 characters.
			this.AddElementFieldInfo("AddressMasterEntity", "CntId", typeof(System.String), false, true, false, true,  (int)AddressMasterFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AddressMasterFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("AddressMasterEntity", "SdcId", typeof(System.String), false, true, false, true,  (int)AddressMasterFieldIndex.SdcId, 12, 0, 0);
		}
		/// <summary>Inits AirportCodeEntity's FieldInfo objects</summary>
		private void InitAirportCodeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(AirportCodeFieldIndex), "AirportCodeEntity");
			// AicAirportName is required and capped at 60 characters. AicExtendedDesc and AicState
			// are the optional text fields, each capped at 100.
			this.AddElementFieldInfo("AirportCodeEntity", "AicAirportName", typeof(System.String), false, false, false, false,  (int)AirportCodeFieldIndex.AicAirportName, 60, 0, 0);
			this.AddElementFieldInfo("AirportCodeEntity", "AicExtendedDesc", typeof(System.String), false, false, false, true,  (int)AirportCodeFieldIndex.AicExtendedDesc, 100, 0, 0);
			this.AddElementFieldInfo("AirportCodeEntity", "AicId", typeof(System.String), true, false, false, false,  (int)AirportCodeFieldIndex.AicId, 12, 0, 0);
			// AicOpen is registered as a Byte with precision 3 rather than as a Boolean. The
			// metadata records only the type and size, not which values are stored.
			this.AddElementFieldInfo("AirportCodeEntity", "AicOpen", typeof(System.Byte), false, false, false, false,  (int)AirportCodeFieldIndex.AicOpen, 0, 0, 3);
			this.AddElementFieldInfo("AirportCodeEntity", "AicState", typeof(System.String), false, false, false, true,  (int)AirportCodeFieldIndex.AicState, 100, 0, 0);
			this.AddElementFieldInfo("AirportCodeEntity", "AicUpdatedBy", typeof(System.String), false, false, false, false,  (int)AirportCodeFieldIndex.AicUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AirportCodeEntity", "AicUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AirportCodeFieldIndex.AicUpdatedOn, 0, 0, 0);
			// CntId is an optional 4-character foreign key, the same shape as AddressMaster's
			// CntId.
			this.AddElementFieldInfo("AirportCodeEntity", "CntId", typeof(System.String), false, true, false, true,  (int)AirportCodeFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("AirportCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AirportCodeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits ApiCallStatisticEntity's FieldInfo objects</summary>
		private void InitApiCallStatisticEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ApiCallStatisticFieldIndex), "ApiCallStatisticEntity");
			// AcsId is a 64-bit key with the read-only flag (third boolean) set. That flag is set
			// on only three fields in this file: AcsId, AesId and AuditLogId. Precision 19 is the
			// digit count of Int64.MaxValue, 9223372036854775807.
			this.AddElementFieldInfo("ApiCallStatisticEntity", "AcsId", typeof(System.Int64), true, false, true, false,  (int)ApiCallStatisticFieldIndex.AcsId, 0, 0, 19);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "Action", typeof(System.String), false, false, false, false,  (int)ApiCallStatisticFieldIndex.Action, 150, 0, 0);
			// A maximum length of 2147483647 is Int32.MaxValue, so these text fields record no
			// practical cap. AdditionalInfo, ExceptionCategory, ExceptionMessage, InnerException,
			// MethodParameters and StackTrace all use it.
			this.AddElementFieldInfo("ApiCallStatisticEntity", "AdditionalInfo", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.AdditionalInfo, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "ApiName", typeof(System.String), false, false, false, false,  (int)ApiCallStatisticFieldIndex.ApiName, 150, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "Controller", typeof(System.String), false, false, false, false,  (int)ApiCallStatisticFieldIndex.Controller, 150, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "DateRecordedUtc", typeof(System.DateTime), false, false, false, false,  (int)ApiCallStatisticFieldIndex.DateRecordedUtc, 0, 0, 0);
			// Duration is a required Double registered with precision 38 and scale 0.
			this.AddElementFieldInfo("ApiCallStatisticEntity", "Duration", typeof(System.Double), false, false, false, false,  (int)ApiCallStatisticFieldIndex.Duration, 0, 0, 38);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "ExceptionCategory", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.ExceptionCategory, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "ExceptionMessage", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.ExceptionMessage, 2147483647, 0, 0);
			// ExecutionStartTime and ExecutionEndTime are both nullable, so a row may lack either.
			// DateRecordedUtc is required.
			this.AddElementFieldInfo("ApiCallStatisticEntity", "ExecutionEndTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApiCallStatisticFieldIndex.ExecutionEndTime, 0, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "ExecutionStartTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApiCallStatisticFieldIndex.ExecutionStartTime, 0, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "Host", typeof(System.String), false, false, false, false,  (int)ApiCallStatisticFieldIndex.Host, 250, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "Identifier", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.Identifier, 250, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "InnerException", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.InnerException, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "MethodParameters", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.MethodParameters, 2147483647, 0, 0);
			// Port is held as a required 12-character string, not as a number.
			this.AddElementFieldInfo("ApiCallStatisticEntity", "Port", typeof(System.String), false, false, false, false,  (int)ApiCallStatisticFieldIndex.Port, 12, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "SitId", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.SitId, 12, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "StackTrace", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.StackTrace, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApiCallStatisticEntity", "UllId", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.UllId, 12, 0, 0);
			// UserId, UllId and SitId are optional and have no foreign-key flag, so the metadata
			// records no key role for them.
			this.AddElementFieldInfo("ApiCallStatisticEntity", "UserId", typeof(System.String), false, false, false, true,  (int)ApiCallStatisticFieldIndex.UserId, 20, 0, 0);
		}
		/// <summary>Inits ApiErrorLogEntity's FieldInfo objects</summary>
		private void InitApiErrorLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ApiErrorLogFieldIndex), "ApiErrorLogEntity");
			this.AddElementFieldInfo("ApiErrorLogEntity", "Action", typeof(System.String), false, false, false, false,  (int)ApiErrorLogFieldIndex.Action, 150, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "AdditionalInfo", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.AdditionalInfo, 2147483647, 0, 0);
			// AesId has the same shape as AcsId: an Int64 key flagged read-only, with precision
			// 19. Unlike ApiCallStatistic, this entity also registers a required Rowguid.
			this.AddElementFieldInfo("ApiErrorLogEntity", "AesId", typeof(System.Int64), true, false, true, false,  (int)ApiErrorLogFieldIndex.AesId, 0, 0, 19);
			this.AddElementFieldInfo("ApiErrorLogEntity", "ApiName", typeof(System.String), false, false, false, false,  (int)ApiErrorLogFieldIndex.ApiName, 150, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "Controller", typeof(System.String), false, false, false, false,  (int)ApiErrorLogFieldIndex.Controller, 150, 0, 0);
			// DatabaseVersion and ExceptionType appear here but not in ApiCallStatistic. Both are
			// optional and capped at 100 characters.
			this.AddElementFieldInfo("ApiErrorLogEntity", "DatabaseVersion", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.DatabaseVersion, 100, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "DateRecordedUtc", typeof(System.DateTime), false, false, false, false,  (int)ApiErrorLogFieldIndex.DateRecordedUtc, 0, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "ExceptionCategory", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.ExceptionCategory, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "ExceptionMessage", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.ExceptionMessage, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "ExceptionType", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.ExceptionType, 100, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "Host", typeof(System.String), false, false, false, false,  (int)ApiErrorLogFieldIndex.Host, 250, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "InnerException", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.InnerException, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "Port", typeof(System.String), false, false, false, false,  (int)ApiErrorLogFieldIndex.Port, 12, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApiErrorLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "SitId", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.SitId, 12, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "SourceApplication", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.SourceApplication, 250, 0, 0);
			// StackTrace here is capped at 1000 characters, while ApiCallStatistic's StackTrace
			// records Int32.MaxValue. The same text can therefore fit one entity's recorded limit
			// and exceed the other's.
			this.AddElementFieldInfo("ApiErrorLogEntity", "StackTrace", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.StackTrace, 1000, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "UllId", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.UllId, 12, 0, 0);
			this.AddElementFieldInfo("ApiErrorLogEntity", "UserId", typeof(System.String), false, false, false, true,  (int)ApiErrorLogFieldIndex.UserId, 20, 0, 0);
		}
		/// <summary>Inits ApplicationListEntity's FieldInfo objects</summary>
		private void InitApplicationListEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ApplicationListFieldIndex), "ApplicationListEntity");
			// AppId is the 12-character key. Apart from it and Rowguid, ApplicationName is the
			// only required field; every other field is nullable.
			this.AddElementFieldInfo("ApplicationListEntity", "AppId", typeof(System.String), true, false, false, false,  (int)ApplicationListFieldIndex.AppId, 12, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "AppIdentifier", typeof(System.String), false, false, false, true,  (int)ApplicationListFieldIndex.AppIdentifier, 150, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "ApplicationName", typeof(System.String), false, false, false, false,  (int)ApplicationListFieldIndex.ApplicationName, 250, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)ApplicationListFieldIndex.CreatedBy, 250, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApplicationListFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "DisplayName", typeof(System.String), false, false, false, true,  (int)ApplicationListFieldIndex.DisplayName, 250, 0, 0);
			// These two flags are Nullable<Boolean>, which gives three states: true, false and
			// unset.
			this.AddElementFieldInfo("ApplicationListEntity", "IsApplicablForDocUpload", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApplicationListFieldIndex.IsApplicablForDocUpload, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "IsCheckVersionForDownload", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApplicationListFieldIndex.IsCheckVersionForDownload, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApplicationListFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)ApplicationListFieldIndex.UpdatedBy, 250, 0, 0);
			this.AddElementFieldInfo("ApplicationListEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApplicationListFieldIndex.UpdatedOn, 0, 0, 0);
			// VectorIcon uses the Int32.MaxValue length, so icon text of any size stays within the
			// recorded limit.
			this.AddElementFieldInfo("ApplicationListEntity", "VectorIcon", typeof(System.String), false, false, false, true,  (int)ApplicationListFieldIndex.VectorIcon, 2147483647, 0, 0);
		}
		/// <summary>Inits ApplicationVersionHistoryEntity's FieldInfo objects</summary>
		private void InitApplicationVersionHistoryEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ApplicationVersionHistoryFieldIndex), "ApplicationVersionHistoryEntity");
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "ClientUpdatePath", typeof(System.String), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.ClientUpdatePath, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "ClientUpdateReceivedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.ClientUpdateReceivedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "IsClientUpdateReadyToInstall", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.IsClientUpdateReadyToInstall, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "IsServerUpdateReadyToInstall", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.IsServerUpdateReadyToInstall, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "Param1", typeof(System.String), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.Param1, 255, 0, 0);
			// The required fields are ReleasedOn, VersionId, VersionNumber and Rowguid. Every
			// path, ready flag and received-on date is nullable, so a version row can exist before
			// any client or server update is recorded against it.
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "ReleasedOn", typeof(System.DateTime), false, false, false, false,  (int)ApplicationVersionHistoryFieldIndex.ReleasedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApplicationVersionHistoryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "ServerUpdatePath", typeof(System.String), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.ServerUpdatePath, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "ServerUpdateReceivedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.ServerUpdateReceivedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "UpdateDescription", typeof(System.String), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.UpdateDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "UpdatePathOnHub", typeof(System.String), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.UpdatePathOnHub, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "UpgradeToVersion", typeof(System.String), false, false, false, true,  (int)ApplicationVersionHistoryFieldIndex.UpgradeToVersion, 255, 0, 0);
			// VersionId is the 12-character key. VersionNumber is a separate required
			// 255-character string, so the key is not the version number.
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "VersionId", typeof(System.String), true, false, false, false,  (int)ApplicationVersionHistoryFieldIndex.VersionId, 12, 0, 0);
			this.AddElementFieldInfo("ApplicationVersionHistoryEntity", "VersionNumber", typeof(System.String), false, false, false, false,  (int)ApplicationVersionHistoryFieldIndex.VersionNumber, 255, 0, 0);
		}
		/// <summary>Inits AttributeDefinitionEntity's FieldInfo objects</summary>
		private void InitAttributeDefinitionEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(AttributeDefinitionFieldIndex), "AttributeDefinitionEntity");
			this.AddElementFieldInfo("AttributeDefinitionEntity", "AttributeDesc", typeof(System.String), false, false, false, true,  (int)AttributeDefinitionFieldIndex.AttributeDesc, 2147483647, 0, 0);
			// Both AttributeName and TableName carry the primary-key flag, so this entity's key is
			// the pair. Dropping the flag from either one would describe a different key.
			this.AddElementFieldInfo("AttributeDefinitionEntity", "AttributeName", typeof(System.String), true, false, false, false,  (int)AttributeDefinitionFieldIndex.AttributeName, 48, 0, 0);
			// BitValue is a required Int32 with precision 10.
			this.AddElementFieldInfo("AttributeDefinitionEntity", "BitValue", typeof(System.Int32), false, false, false, false,  (int)AttributeDefinitionFieldIndex.BitValue, 0, 0, 10);
			// Rowguid is optional here and typed Nullable<Guid>, unlike the required Guid used in
			// the other entities.
			this.AddElementFieldInfo("AttributeDefinitionEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)AttributeDefinitionFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("AttributeDefinitionEntity", "TableName", typeof(System.String), true, false, false, false,  (int)AttributeDefinitionFieldIndex.TableName, 48, 0, 0);
		}
		/// <summary>Inits AuditLogEntity's FieldInfo objects</summary>
		private void InitAuditLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(AuditLogFieldIndex), "AuditLogEntity");
			// AuditLogId is a 32-bit key flagged read-only, with precision 10. This entity
			// registers no Rowguid.
			this.AddElementFieldInfo("AuditLogEntity", "AuditLogId", typeof(System.Int32), true, false, true, false,  (int)AuditLogFieldIndex.AuditLogId, 0, 0, 10);
			this.AddElementFieldInfo("AuditLogEntity", "EventDate", typeof(System.DateTime), false, false, false, false,  (int)AuditLogFieldIndex.EventDate, 0, 0, 0);
			this.AddElementFieldInfo("AuditLogEntity", "EventType", typeof(System.String), false, false, false, false,  (int)AuditLogFieldIndex.EventType, 64, 0, 0);
			// JsonObject is required and capped at 1024 characters. That is a fixed limit, not the
			// Int32.MaxValue used for long text elsewhere.
			this.AddElementFieldInfo("AuditLogEntity", "JsonObject", typeof(System.String), false, false, false, false,  (int)AuditLogFieldIndex.JsonObject, 1024, 0, 0);
			this.AddElementFieldInfo("AuditLogEntity", "SourceSystem", typeof(System.String), false, false, false, false,  (int)AuditLogFieldIndex.SourceSystem, 64, 0, 0);
		}
		/// <summary>Inits BookmarkLookupEntity's FieldInfo objects</summary>
		private void InitBookmarkLookupEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(BookmarkLookupFieldIndex), "BookmarkLookupEntity");
			// BklDeleted is a nullable Boolean, so a bookmark can be left unmarked as well as set
			// to true or false.
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BookmarkLookupFieldIndex.BklDeleted, 0, 0, 0);
			// BklDocumentUrl and BklTitle are required and capped at 1000 characters each.
			// BklNumber is the only optional text field in this entity.
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklDocumentUrl", typeof(System.String), false, false, false, false,  (int)BookmarkLookupFieldIndex.BklDocumentUrl, 1000, 0, 0);
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklId", typeof(System.String), true, false, false, false,  (int)BookmarkLookupFieldIndex.BklId, 12, 0, 0);
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklNumber", typeof(System.String), false, false, false, true,  (int)BookmarkLookupFieldIndex.BklNumber, 20, 0, 0);
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklTitle", typeof(System.String), false, false, false, false,  (int)BookmarkLookupFieldIndex.BklTitle, 1000, 0, 0);
			// BklType is a required 12-character string, the same length as the key, but it has no
			// foreign-key flag.
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklType", typeof(System.String), false, false, false, false,  (int)BookmarkLookupFieldIndex.BklType, 12, 0, 0);
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklUpdatedBy", typeof(System.String), false, false, false, false,  (int)BookmarkLookupFieldIndex.BklUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BookmarkLookupEntity", "BklUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)BookmarkLookupFieldIndex.BklUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("BookmarkLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BookmarkLookupFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits ClientUpdateErrorLogEntity's FieldInfo objects</summary>
		private void InitClientUpdateErrorLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ClientUpdateErrorLogFieldIndex), "ClientUpdateErrorLogEntity");
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)ClientUpdateErrorLogFieldIndex.CreatedBy, 250, 0, 0);
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientUpdateErrorLogFieldIndex.CreatedOn, 0, 0, 0);
			// CuelId is the key. Error is required text with the Int32.MaxValue length, and
			// IpAddress is a required 50-character string.
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "CuelId", typeof(System.String), true, false, false, false,  (int)ClientUpdateErrorLogFieldIndex.CuelId, 12, 0, 0);
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "Error", typeof(System.String), false, false, false, false,  (int)ClientUpdateErrorLogFieldIndex.Error, 2147483647, 0, 0);
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "IpAddress", typeof(System.String), false, false, false, false,  (int)ClientUpdateErrorLogFieldIndex.IpAddress, 50, 0, 0);
			// IsDeleted is a required Boolean here, while ClientVessel registers its IsDeleted as
			// nullable.
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)ClientUpdateErrorLogFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ClientUpdateErrorLogFieldIndex.Rowguid, 0, 0, 0);
			// SitId allows 20 characters in both client-update entities, compared with 12 in the
			// two API log entities.
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "SitId", typeof(System.String), false, false, false, true,  (int)ClientUpdateErrorLogFieldIndex.SitId, 20, 0, 0);
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)ClientUpdateErrorLogFieldIndex.UpdatedBy, 250, 0, 0);
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientUpdateErrorLogFieldIndex.UpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "User", typeof(System.String), false, false, false, false,  (int)ClientUpdateErrorLogFieldIndex.User, 250, 0, 0);
			// VcurId is an optional foreign key here, so an error row can omit it. In
			// ClientUpdateFileDetail the same field is a required foreign key.
			this.AddElementFieldInfo("ClientUpdateErrorLogEntity", "VcurId", typeof(System.String), false, true, false, true,  (int)ClientUpdateErrorLogFieldIndex.VcurId, 12, 0, 0);
		}
		/// <summary>Inits ClientUpdateFileDetailEntity's FieldInfo objects</summary>
		private void InitClientUpdateFileDetailEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ClientUpdateFileDetailFieldIndex), "ClientUpdateFileDetailEntity");
			// ChecksumValue is required and uses the Int32.MaxValue length.
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "ChecksumValue", typeof(System.String), false, false, false, false,  (int)ClientUpdateFileDetailFieldIndex.ChecksumValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)ClientUpdateFileDetailFieldIndex.CreatedBy, 250, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientUpdateFileDetailFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "CufdId", typeof(System.String), true, false, false, false,  (int)ClientUpdateFileDetailFieldIndex.CufdId, 12, 0, 0);
			// FileName is required but capped at 20 characters, while FilePath uses the
			// Int32.MaxValue length. A name longer than 20 exceeds the recorded limit even when
			// its path does not.
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "FileName", typeof(System.String), false, false, false, false,  (int)ClientUpdateFileDetailFieldIndex.FileName, 20, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "FilePath", typeof(System.String), false, false, false, true,  (int)ClientUpdateFileDetailFieldIndex.FilePath, 2147483647, 0, 0);
			// FileSizeInKb is a required Int32 with precision 10, as is every Int32 in this file.
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "FileSizeInKb", typeof(System.Int32), false, false, false, false,  (int)ClientUpdateFileDetailFieldIndex.FileSizeInKb, 0, 0, 10);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)ClientUpdateFileDetailFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ClientUpdateFileDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "SitId", typeof(System.String), false, false, false, true,  (int)ClientUpdateFileDetailFieldIndex.SitId, 20, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)ClientUpdateFileDetailFieldIndex.UpdatedBy, 250, 0, 0);
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientUpdateFileDetailFieldIndex.UpdatedOn, 0, 0, 0);
			// VcurId has the foreign-key flag set and the nullable flag clear, so each file detail
			// row must hold a value for it.
			this.AddElementFieldInfo("ClientUpdateFileDetailEntity", "VcurId", typeof(System.String), false, true, false, false,  (int)ClientUpdateFileDetailFieldIndex.VcurId, 12, 0, 0);
		}
		/// <summary>Inits ClientVesselEntity's FieldInfo objects</summary>
		private void InitClientVesselEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ClientVesselFieldIndex), "ClientVesselEntity");
			// CoyId and UsrId both carry the primary-key flag, so a row is identified by the pair.
			// VesId is required but is neither a key nor a foreign key.
			this.AddElementFieldInfo("ClientVesselEntity", "CoyId", typeof(System.String), true, false, false, false,  (int)ClientVesselFieldIndex.CoyId, 12, 0, 0);
			this.AddElementFieldInfo("ClientVesselEntity", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ClientVesselFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("ClientVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ClientVesselFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ClientVesselEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)ClientVesselFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ClientVesselEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientVesselFieldIndex.UpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ClientVesselEntity", "UsrId", typeof(System.String), true, false, false, false,  (int)ClientVesselFieldIndex.UsrId, 12, 0, 0);
			this.AddElementFieldInfo("ClientVesselEntity", "VesId", typeof(System.String), false, false, false, false,  (int)ClientVesselFieldIndex.VesId, 12, 0, 0);
			// VesName is optional and capped at 50 characters, while VesId is a required
			// 12-character string.
			this.AddElementFieldInfo("ClientVesselEntity", "VesName", typeof(System.String), false, false, false, true,  (int)ClientVesselFieldIndex.VesName, 50, 0, 0);
		}
	}
}
