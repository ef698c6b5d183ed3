/*
 * Registers, for six entities, the per-field metadata that the LLBLGen Pro runtime reads for each
 * entity: the .NET type, primary-key, foreign-key, read-only and nullable flags, field index,
 * maximum length, scale and precision. Each Init method first ties the entity's field-index enum
 * to an element name, then adds one entry per field under that same name. The methods share only
 * the lookup tables kept by FieldInfoProviderBase, keyed by element name. A renamed entity
 * therefore needs every string in its method changed together. Keys line up across entities by
 * name, type and length, such as the 12-character string ids and the Int32 QueueTypeId.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
/// <summary>Class which is used for providing information about entity fields. </summary>
/// <remarks>Generated code.</remarks>
internal partial class FieldInfoProviderCore : FieldInfoProviderBase
{
	/// <summary>Inits VesAppUpdateReleaseEntity's FieldInfo objects</summary>
	private void InitVesAppUpdateReleaseEntityInfos()
	{
		// The enum is registered before any field entry, and this order is kept in every Init
		// method, so that the name-to-index mapping exists for the element name used in all calls
		// that follow.
		base.AddFieldIndexEnumForElementName(typeof(VesAppUpdateReleaseFieldIndex), "VesAppUpdateReleaseEntity");
		// After the type, the arguments are in order: primary key, foreign key, read-only,
		// nullable, field index, maximum length, scale, precision. So AppId is a required
		// 12-character foreign key. Scale and precision stay 0 for strings because they only
		// describe numeric types.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "AppId", typeof(System.String), false, true, false, false,  (int)VesAppUpdateReleaseFieldIndex.AppId, 12, 0, 0);
		// Most fields of this entity pass true as the last flag, so they may hold null. The length
		// of 250 gives the column limit that string values are measured against.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "ChecksumValue", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.ChecksumValue, 250, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.CreatedBy, 250, 0, 0);
		// DateTime fields carry a length of 0, because a length is meaningful only for
		// variable-size types. The nullable flag matches the Nullable<DateTime> type given here.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.CreatedOn, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "DisplayFriendlyName", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.DisplayFriendlyName, 200, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "ExecutableFileName", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.ExecutableFileName, 50, 0, 0);
		// An Int32 has precision 10, the number of decimal digits in Int32.MaxValue (2147483647),
		// and scale 0 because it holds whole numbers only.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "FileCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.FileCount, 0, 0, 10);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "FileName", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.FileName, 250, 0, 0);
		// Decimal is recorded with precision 18 and scale 0, so the metadata describes up to 18
		// digits with none after the decimal point.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "FileSizeInKb", typeof(System.Nullable<decimal>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.FileSizeInKb, 0, 0, 18);
		// A length of 2147483647 (Int32.MaxValue) marks a text column with no practical length
		// limit, unlike the fixed limits of 12 to 250 used elsewhere.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "FolderPath", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.FolderPath, 2147483647, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.IsDeleted, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "IsForAllVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.IsForAllVessel, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "IsFullInstallation", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.IsFullInstallation, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "IsManualVesInstallRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.IsManualVesInstallRequired, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "IsPatchInstallable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.IsPatchInstallable, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "ReleasedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.ReleasedOn, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "ReleaseNotes", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.ReleaseNotes, 2147483647, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "RequiredShipsureVersionNumber", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.RequiredShipsureVersionNumber, 60, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "RequiredVersionNumber", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.RequiredVersionNumber, 60, 0, 0);
		// Rowguid is the only non-key field here that is not nullable. Its Guid type is a value
		// type with no maximum length.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesAppUpdateReleaseFieldIndex.Rowguid, 0, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.UpdatedBy, 250, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.UpdatedOn, 0, 0, 0);
		// VaurId is the primary key (first flag true): a 12-character string that may not be null
		// and is not read-only. Its value is therefore set by the caller rather than generated by
		// the database.
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "VaurId", typeof(System.String), true, false, false, false,  (int)VesAppUpdateReleaseFieldIndex.VaurId, 12, 0, 0);
		base.AddElementFieldInfo("VesAppUpdateReleaseEntity", "VersionNumber", typeof(System.String), false, false, false, true,  (int)VesAppUpdateReleaseFieldIndex.VersionNumber, 60, 0, 0);
	}
	/// <summary>Inits VesClientUpdateReleaseEntity's FieldInfo objects</summary>
	private void InitVesClientUpdateReleaseEntityInfos()
	{
		// Same pattern for a second entity. This one keeps its own enum, so its field indexes are
		// independent of the previous entity even where field names repeat.
		base.AddFieldIndexEnumForElementName(typeof(VesClientUpdateReleaseFieldIndex), "VesClientUpdateReleaseEntity");
		// AppId is again a non-nullable 12-character foreign key, with the same shape as in
		// VesAppUpdateReleaseEntity.
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "AppId", typeof(System.String), false, true, false, false,  (int)VesClientUpdateReleaseFieldIndex.AppId, 12, 0, 0);
		// Unlike the previous entity, CreatedBy here is required (nullable false) and limited to
		// 20 characters instead of 250.
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)VesClientUpdateReleaseFieldIndex.CreatedBy, 20, 0, 0);
		// CreatedOn is a plain DateTime, not Nullable<DateTime>, and its nullable flag is false.
		// The two must agree, or a null read from the column would have no CLR value to map to.
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesClientUpdateReleaseFieldIndex.CreatedOn, 0, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "CurrentVersionNumber", typeof(System.String), false, false, false, true,  (int)VesClientUpdateReleaseFieldIndex.CurrentVersionNumber, 60, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "FolderPath", typeof(System.String), false, false, false, true,  (int)VesClientUpdateReleaseFieldIndex.FolderPath, 2147483647, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "IsUpdateReadyToInstall", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesClientUpdateReleaseFieldIndex.IsUpdateReadyToInstall, 0, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "Param1", typeof(System.String), false, false, false, true,  (int)VesClientUpdateReleaseFieldIndex.Param1, 255, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesClientUpdateReleaseFieldIndex.Rowguid, 0, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "TargetedOs", typeof(System.String), false, false, false, true,  (int)VesClientUpdateReleaseFieldIndex.TargetedOs, 60, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)VesClientUpdateReleaseFieldIndex.UpdatedBy, 20, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "UpdateDescription", typeof(System.String), false, false, false, true,  (int)VesClientUpdateReleaseFieldIndex.UpdateDescription, 2147483647, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesClientUpdateReleaseFieldIndex.UpdatedOn, 0, 0, 0);
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "UpgradeToVersion", typeof(System.String), false, false, false, true,  (int)VesClientUpdateReleaseFieldIndex.UpgradeToVersion, 60, 0, 0);
		// VaurId appears here as a foreign key with the same type and 12-character length as the
		// primary key of VesAppUpdateReleaseEntity registered above.
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "VaurId", typeof(System.String), false, true, false, false,  (int)VesClientUpdateReleaseFieldIndex.VaurId, 12, 0, 0);
		// VcurId is this entity's primary key: a caller-supplied 12-character string, neither
		// nullable nor read-only.
		base.AddElementFieldInfo("VesClientUpdateReleaseEntity", "VcurId", typeof(System.String), true, false, false, false,  (int)VesClientUpdateReleaseFieldIndex.VcurId, 12, 0, 0);
	}
	/// <summary>Inits VesInventoryValueHistoryEntity's FieldInfo objects</summary>
	private void InitVesInventoryValueHistoryEntityInfos()
	{
		// Every field of this entity except the four 12-character foreign keys carries the Ivh
		// prefix.
		base.AddFieldIndexEnumForElementName(typeof(VesInventoryValueHistoryFieldIndex), "VesInventoryValueHistoryEntity");
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhCreatedBy", typeof(System.String), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhCreatedBy, 20, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhCreatedOn, 0, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VesInventoryValueHistoryFieldIndex.IvhDeleted, 0, 0, 0);
		// IvhId is the primary key, a 12-character string the caller must supply, since it is not
		// read-only.
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhId", typeof(System.String), true, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhId, 12, 0, 0);
		// The three quantity fields are non-nullable Int32 with precision 10. A row therefore
		// always carries a before, adjusted and after value.
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhQuantityAdjusted", typeof(System.Int32), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhQuantityAdjusted, 0, 0, 10);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhQuantityAfter", typeof(System.Int32), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhQuantityAfter, 0, 0, 10);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhQuantityBefore", typeof(System.Int32), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhQuantityBefore, 0, 0, 10);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhSourceId", typeof(System.String), false, false, false, true,  (int)VesInventoryValueHistoryFieldIndex.IvhSourceId, 12, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhUpdatedBy, 20, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "IvhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.IvhUpdatedOn, 0, 0, 0);
		// Four fields of this entity are flagged as foreign keys (MlaIdCondition, MlaIdSource,
		// VesId, VivId). All are required 12-character strings.
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "MlaIdCondition", typeof(System.String), false, true, false, false,  (int)VesInventoryValueHistoryFieldIndex.MlaIdCondition, 12, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "MlaIdSource", typeof(System.String), false, true, false, false,  (int)VesInventoryValueHistoryFieldIndex.MlaIdSource, 12, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesInventoryValueHistoryFieldIndex.Rowguid, 0, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "VesId", typeof(System.String), false, true, false, false,  (int)VesInventoryValueHistoryFieldIndex.VesId, 12, 0, 0);
		base.AddElementFieldInfo("VesInventoryValueHistoryEntity", "VivId", typeof(System.String), false, true, false, false,  (int)VesInventoryValueHistoryFieldIndex.VivId, 12, 0, 0);
	}
	/// <summary>Inits VesselQueueEntity's FieldInfo objects</summary>
	private void InitVesselQueueEntityInfos()
	{
		// Every field of VesselQueueEntity is registered as non-nullable, so a row must have
		// values for all six.
		base.AddFieldIndexEnumForElementName(typeof(VesselQueueFieldIndex), "VesselQueueEntity");
		base.AddElementFieldInfo("VesselQueueEntity", "ActionedByService", typeof(System.Boolean), false, false, false, false,  (int)VesselQueueFieldIndex.ActionedByService, 0, 0, 0);
		base.AddElementFieldInfo("VesselQueueEntity", "InsertDate", typeof(System.DateTime), false, false, false, false,  (int)VesselQueueFieldIndex.InsertDate, 0, 0, 0);
		// Message uses the unbounded length (Int32.MaxValue), while Route is capped at 250
		// characters.
		base.AddElementFieldInfo("VesselQueueEntity", "Message", typeof(System.String), false, false, false, false,  (int)VesselQueueFieldIndex.Message, 2147483647, 0, 0);
		// QueueId is a Guid primary key that is not read-only. Its value comes from the caller,
		// not from a database identity.
		base.AddElementFieldInfo("VesselQueueEntity", "QueueId", typeof(System.Guid), true, false, false, false,  (int)VesselQueueFieldIndex.QueueId, 0, 0, 0);
		// QueueTypeId is an Int32 foreign key with precision 10, matching the type of the primary
		// key of VesselQueueTypeEntity registered next.
		base.AddElementFieldInfo("VesselQueueEntity", "QueueTypeId", typeof(System.Int32), false, true, false, false,  (int)VesselQueueFieldIndex.QueueTypeId, 0, 0, 10);
		base.AddElementFieldInfo("VesselQueueEntity", "Route", typeof(System.String), false, false, false, false,  (int)VesselQueueFieldIndex.Route, 250, 0, 0);
	}
	/// <summary>Inits VesselQueueTypeEntity's FieldInfo objects</summary>
	private void InitVesselQueueTypeEntityInfos()
	{
		// A small lookup entity with three required fields.
		base.AddFieldIndexEnumForElementName(typeof(VesselQueueTypeFieldIndex), "VesselQueueTypeEntity");
		// Both the primary-key flag and the read-only flag are true. The key value is therefore
		// produced on the database side (an identity) and cannot be set through the entity.
		base.AddElementFieldInfo("VesselQueueTypeEntity", "QueueTypeId", typeof(System.Int32), true, false, true, false,  (int)VesselQueueTypeFieldIndex.QueueTypeId, 0, 0, 10);
		base.AddElementFieldInfo("VesselQueueTypeEntity", "QueueTypeName", typeof(System.String), false, false, false, false,  (int)VesselQueueTypeFieldIndex.QueueTypeName, 150, 0, 0);
		base.AddElementFieldInfo("VesselQueueTypeEntity", "RoutingKey", typeof(System.String), false, false, false, false,  (int)VesselQueueTypeFieldIndex.RoutingKey, 150, 0, 0);
	}
	/// <summary>Inits WCFCallStatisticEntity's FieldInfo objects</summary>
	private void InitWCFCallStatisticEntityInfos()
	{
		// Most fields here are nullable. Only DateRecordedUtc, Identifier, MethodName, Rowguid and
		// the WcsId key are required.
		base.AddFieldIndexEnumForElementName(typeof(WCFCallStatisticFieldIndex), "WCFCallStatisticEntity");
		// Exception and detail texts (AdditionalInfo, ExceptionCategory, ExceptionMessage,
		// InnerException, MethodParameters, StackTrace) all use the unbounded Int32.MaxValue
		// length.
		base.AddElementFieldInfo("WCFCallStatisticEntity", "AdditionalInfo", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.AdditionalInfo, 2147483647, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "CallSource", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.CallSource, 250, 0, 0);
		// DateRecordedUtc is a required plain DateTime, while ExecutionStartTime and
		// ExecutionEndTime are Nullable<DateTime> and may be left empty.
		base.AddElementFieldInfo("WCFCallStatisticEntity", "DateRecordedUtc", typeof(System.DateTime), false, false, false, false,  (int)WCFCallStatisticFieldIndex.DateRecordedUtc, 0, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "ExceptionCategory", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.ExceptionCategory, 2147483647, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "ExceptionMessage", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.ExceptionMessage, 2147483647, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "ExecutionEndTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WCFCallStatisticFieldIndex.ExecutionEndTime, 0, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "ExecutionStartTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WCFCallStatisticFieldIndex.ExecutionStartTime, 0, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "Host", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.Host, 250, 0, 0);
		// Identifier is one of the few required strings in this entity, limited to 250 characters.
		base.AddElementFieldInfo("WCFCallStatisticEntity", "Identifier", typeof(System.String), false, false, false, false,  (int)WCFCallStatisticFieldIndex.Identifier, 250, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "InnerException", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.InnerException, 2147483647, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "MethodName", typeof(System.String), false, false, false, false,  (int)WCFCallStatisticFieldIndex.MethodName, 150, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "MethodParameters", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.MethodParameters, 2147483647, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "Port", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.Port, 12, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WCFCallStatisticFieldIndex.Rowguid, 0, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "ServiceName", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.ServiceName, 150, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "SitId", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.SitId, 20, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "StackTrace", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.StackTrace, 2147483647, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "UllId", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.UllId, 12, 0, 0);
		base.AddElementFieldInfo("WCFCallStatisticEntity", "UserId", typeof(System.String), false, false, false, true,  (int)WCFCallStatisticFieldIndex.UserId, 20, 0, 0);
		// WcsId is an Int64 identity primary key: flagged read-only and given precision 19, the
		// digit count of Int64.MaxValue (9223372036854775807).
		base.AddElementFieldInfo("WCFCallStatisticEntity", "WcsId", typeof(System.Int64), true, false, true, false,  (int)WCFCallStatisticFieldIndex.WcsId, 0, 0, 19);
	}
}
}
