/*
 * Registers with the LLBLGen Pro runtime the field metadata for a family of report-related
 * entities, with one private method per entity. Each method first pairs the entity's field-index
 * enum with its element name. It then records, for every field, the CLR type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum index, the maximum length, the scale and the
 * precision. Every call writes into state held by FieldInfoProviderBase under the element-name
 * string passed as the first argument, so that string must be identical across all calls in a
 * method. Each method touches only its own element name.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProvider. This class is not intended to be used directly.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses

		/// <summary>Inits ReportDownloadHistoryEntity's FieldInfo objects</summary>
		private void InitReportDownloadHistoryEntityInfos()
		{
			// Pairs ReportDownloadHistoryFieldIndex with the element name, so the integer indexes
			// cast from that enum below are read as positions within this entity. If a later call
			// spelled the name differently, its field would be recorded under a separate element
			// and this entity would lack it.
			base.AddFieldIndexEnumForElementName(typeof(ReportDownloadHistoryFieldIndex), "ReportDownloadHistoryEntity");
			// After the CLR type, the arguments follow LLBLGen's order: isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, maximum length, scale, precision.
			// Traced here, DownloadBy is a non-key, writable, non-nullable string limited to 12
			// characters, with scale and precision both 0.
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "DownloadBy", typeof(System.String), false, false, false, false,  (int)ReportDownloadHistoryFieldIndex.DownloadBy, 12, 0, 0);
			// The nullable flag is true and the type is Nullable<DateTime>, so the two agree and a
			// missing download date can be held as null. The length is 0 because a date has no
			// character length.
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "DownloadDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ReportDownloadHistoryFieldIndex.DownloadDate, 0, 0, 0);
			// DownloadMode is a required string limited to 60 characters. It carries no key flag,
			// so the runtime treats it as plain data.
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "DownloadMode", typeof(System.String), false, false, false, false,  (int)ReportDownloadHistoryFieldIndex.DownloadMode, 60, 0, 0);
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "FileName", typeof(System.String), false, false, false, false,  (int)ReportDownloadHistoryFieldIndex.FileName, 250, 0, 0);
			// RdhId is the only field in this method with the primary-key flag set. The entity's
			// identity is therefore this 12-character string and not the Guid registered in
			// Rowguid.
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "RdhId", typeof(System.String), true, false, false, false,  (int)ReportDownloadHistoryFieldIndex.RdhId, 12, 0, 0);
			// Rowguid is a non-nullable Guid with every key flag false, so the runtime handles it
			// as an ordinary value column and never uses it for identity.
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportDownloadHistoryFieldIndex.Rowguid, 0, 0, 0);
			// SitId has its foreign-key flag false here and a length of 12. In
			// ReportGroupLocationEntity further down, the field of the same name is flagged as a
			// foreign key and has a length of 20.
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "SitId", typeof(System.String), false, false, false, false,  (int)ReportDownloadHistoryFieldIndex.SitId, 12, 0, 0);
			// TaskMessageId, unlike Rowguid, is registered as Nullable<Guid> with the nullable
			// flag set, so rows without a task message reference are allowed.
			base.AddElementFieldInfo("ReportDownloadHistoryEntity", "TaskMessageId", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)ReportDownloadHistoryFieldIndex.TaskMessageId, 0, 0, 0);
		}
		/// <summary>Inits ReportExportTypeEntity's FieldInfo objects</summary>
		private void InitReportExportTypeEntityInfos()
		{
			// Binds ReportExportTypeFieldIndex to "ReportExportTypeEntity". This entity carries
			// the CreatedBy/CreatedOn/UpdatedBy/UpdatedOn group, and every field in that group is
			// registered as nullable.
			base.AddFieldIndexEnumForElementName(typeof(ReportExportTypeFieldIndex), "ReportExportTypeEntity");
			// CreatedBy is a string whose nullable flag is true. For reference types, nullability
			// is expressed only through the flag, because System.String itself is already
			// nullable.
			base.AddElementFieldInfo("ReportExportTypeEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)ReportExportTypeFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("ReportExportTypeEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ReportExportTypeFieldIndex.CreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ReportExportTypeEntity", "Description", typeof(System.String), false, false, false, false,  (int)ReportExportTypeFieldIndex.Description, 100, 0, 0);
			base.AddElementFieldInfo("ReportExportTypeEntity", "ExportType", typeof(System.String), false, false, false, false,  (int)ReportExportTypeFieldIndex.ExportType, 50, 0, 0);
			// IsDeleted is a non-nullable Boolean, so every row must hold an explicit true or
			// false value.
			base.AddElementFieldInfo("ReportExportTypeEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)ReportExportTypeFieldIndex.IsDeleted, 0, 0, 0);
			// RetId is the primary key. RptExportTypeFileEntity registers a field named RetId with
			// the same string type and the same length of 12, flagged there as a foreign key.
			base.AddElementFieldInfo("ReportExportTypeEntity", "RetId", typeof(System.String), true, false, false, false,  (int)ReportExportTypeFieldIndex.RetId, 12, 0, 0);
			base.AddElementFieldInfo("ReportExportTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportExportTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ReportExportTypeEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)ReportExportTypeFieldIndex.UpdatedBy, 250, 0, 0);
			// UpdatedOn mirrors CreatedOn: the type is Nullable<DateTime>, the nullable flag is
			// true and the length is 0.
			base.AddElementFieldInfo("ReportExportTypeEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ReportExportTypeFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits ReportFavouriteEntity's FieldInfo objects</summary>
		private void InitReportFavouriteEntityInfos()
		{
			// Binds ReportFavouriteFieldIndex to "ReportFavouriteEntity". This entity is the one
			// in this method set with two primary-key fields.
			base.AddFieldIndexEnumForElementName(typeof(ReportFavouriteFieldIndex), "ReportFavouriteEntity");
			// Rowguid here is Nullable<Guid> with the nullable flag set, while every other Rowguid
			// in these methods is a required Guid.
			base.AddElementFieldInfo("ReportFavouriteEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)ReportFavouriteFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ReportFavouriteEntity", "RpmUpdatedBy", typeof(System.String), false, false, false, false,  (int)ReportFavouriteFieldIndex.RpmUpdatedBy, 20, 0, 0);
			// RpmUpdatedOn is a plain DateTime with nullable false. A value is therefore expected
			// on every row, unlike the nullable audit dates used by the Rpt* entities.
			base.AddElementFieldInfo("ReportFavouriteEntity", "RpmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ReportFavouriteFieldIndex.RpmUpdatedOn, 0, 0, 0);
			// RptId sets both the primary-key and the foreign-key flags. Together with UsrId
			// below, which is also flagged as a key, it forms a two-part key, so a favourite is
			// identified by the pair of values and not by either one alone.
			base.AddElementFieldInfo("ReportFavouriteEntity", "RptId", typeof(System.String), true, true, false, false,  (int)ReportFavouriteFieldIndex.RptId, 12, 0, 0);
			// UsrId is the second key field, limited to 20 characters. Its foreign-key flag is
			// false, so only RptId of the pair is registered as a foreign key.
			base.AddElementFieldInfo("ReportFavouriteEntity", "UsrId", typeof(System.String), true, false, false, false,  (int)ReportFavouriteFieldIndex.UsrId, 20, 0, 0);
		}
		/// <summary>Inits ReportGroupEntity's FieldInfo objects</summary>
		private void InitReportGroupEntityInfos()
		{
			// Binds ReportGroupFieldIndex to "ReportGroupEntity". RpgId is the key, and
			// RpgParentNode refers to a value of the same shape.
			base.AddFieldIndexEnumForElementName(typeof(ReportGroupFieldIndex), "ReportGroupEntity");
			base.AddElementFieldInfo("ReportGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportGroupFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ReportGroupEntity", "RpgDeleted", typeof(System.Boolean), false, false, false, false,  (int)ReportGroupFieldIndex.RpgDeleted, 0, 0, 0);
			base.AddElementFieldInfo("ReportGroupEntity", "RpgDescription", typeof(System.String), false, false, false, false,  (int)ReportGroupFieldIndex.RpgDescription, 50, 0, 0);
			// RpgDisplayOrder is an Int32 with scale 0 and precision 10. Ten digits is enough for
			// the largest Int32, 2147483647, and an integer column has no fractional digits.
			base.AddElementFieldInfo("ReportGroupEntity", "RpgDisplayOrder", typeof(System.Int32), false, false, false, false,  (int)ReportGroupFieldIndex.RpgDisplayOrder, 0, 0, 10);
			// RpgId is the primary key, a 12-character string. The same name and length reappear
			// as foreign keys in ReportGroupLocationEntity and ReportGroupPermissionEntity.
			base.AddElementFieldInfo("ReportGroupEntity", "RpgId", typeof(System.String), true, false, false, false,  (int)ReportGroupFieldIndex.RpgId, 12, 0, 0);
			base.AddElementFieldInfo("ReportGroupEntity", "RpgIsGlobal", typeof(System.Boolean), false, false, false, false,  (int)ReportGroupFieldIndex.RpgIsGlobal, 0, 0, 0);
			base.AddElementFieldInfo("ReportGroupEntity", "RpgIsHidden", typeof(System.Boolean), false, false, false, false,  (int)ReportGroupFieldIndex.RpgIsHidden, 0, 0, 0);
			// RpgParentNode is flagged both as a foreign key and as nullable, and it has the same
			// type and length of 12 as RpgId. A group may therefore hold no parent value.
			base.AddElementFieldInfo("ReportGroupEntity", "RpgParentNode", typeof(System.String), false, true, false, true,  (int)ReportGroupFieldIndex.RpgParentNode, 12, 0, 0);
			base.AddElementFieldInfo("ReportGroupEntity", "RpgUpdatedBy", typeof(System.String), false, false, false, false,  (int)ReportGroupFieldIndex.RpgUpdatedBy, 20, 0, 0);
			// RpgUpdatedOn is a required DateTime, in line with the required RpgUpdatedBy string
			// registered above.
			base.AddElementFieldInfo("ReportGroupEntity", "RpgUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ReportGroupFieldIndex.RpgUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits ReportGroupLocationEntity's FieldInfo objects</summary>
		private void InitReportGroupLocationEntityInfos()
		{
			// Binds ReportGroupLocationFieldIndex to "ReportGroupLocationEntity". This entity has
			// one key field, RglId, and two required foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(ReportGroupLocationFieldIndex), "ReportGroupLocationEntity");
			base.AddElementFieldInfo("ReportGroupLocationEntity", "RglId", typeof(System.String), true, false, false, false,  (int)ReportGroupLocationFieldIndex.RglId, 12, 0, 0);
			base.AddElementFieldInfo("ReportGroupLocationEntity", "RglUpdatedBy", typeof(System.String), false, false, false, false,  (int)ReportGroupLocationFieldIndex.RglUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ReportGroupLocationEntity", "RglUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ReportGroupLocationFieldIndex.RglUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ReportGroupLocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportGroupLocationFieldIndex.Rowguid, 0, 0, 0);
			// RpgId is a foreign key with nullable false, so every location row must carry a group
			// value of up to 12 characters.
			base.AddElementFieldInfo("ReportGroupLocationEntity", "RpgId", typeof(System.String), false, true, false, false,  (int)ReportGroupLocationFieldIndex.RpgId, 12, 0, 0);
			// SitId is a required foreign key limited to 20 characters, which is longer than the
			// 12 used by the SitId field in ReportDownloadHistoryEntity.
			base.AddElementFieldInfo("ReportGroupLocationEntity", "SitId", typeof(System.String), false, true, false, false,  (int)ReportGroupLocationFieldIndex.SitId, 20, 0, 0);
		}
		/// <summary>Inits ReportGroupPermissionEntity's FieldInfo objects</summary>
		private void InitReportGroupPermissionEntityInfos()
		{
			// Binds ReportGroupPermissionFieldIndex to "ReportGroupPermissionEntity". The key is
			// RpgpermissionId, and both of its foreign keys are optional.
			base.AddFieldIndexEnumForElementName(typeof(ReportGroupPermissionFieldIndex), "ReportGroupPermissionEntity");
			// RoleIdentifier is a foreign key but nullable here. In RptReportRolePermissionEntity,
			// the field of the same name is a non-nullable foreign key.
			base.AddElementFieldInfo("ReportGroupPermissionEntity", "RoleIdentifier", typeof(System.String), false, true, false, true,  (int)ReportGroupPermissionFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("ReportGroupPermissionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportGroupPermissionFieldIndex.Rowguid, 0, 0, 0);
			// RpgId is a nullable foreign key here, unlike the required RpgId in
			// ReportGroupLocationEntity.
			base.AddElementFieldInfo("ReportGroupPermissionEntity", "RpgId", typeof(System.String), false, true, false, true,  (int)ReportGroupPermissionFieldIndex.RpgId, 12, 0, 0);
			base.AddElementFieldInfo("ReportGroupPermissionEntity", "RpgpermissionId", typeof(System.String), true, false, false, false,  (int)ReportGroupPermissionFieldIndex.RpgpermissionId, 12, 0, 0);
			// SubGroupAccess is Nullable<Boolean>, so it holds three states (true, false or null)
			// and not just two.
			base.AddElementFieldInfo("ReportGroupPermissionEntity", "SubGroupAccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ReportGroupPermissionFieldIndex.SubGroupAccess, 0, 0, 0);
		}
		/// <summary>Inits ReportParameterEntity's FieldInfo objects</summary>
		private void InitReportParameterEntityInfos()
		{
			// Binds ReportParameterFieldIndex to "ReportParameterEntity", the largest entity in
			// this method set. It has RrpId as its key and several foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(ReportParameterFieldIndex), "ReportParameterEntity");
			// IctId, NcvId and PvmId share the same pattern: each is a nullable foreign key of up
			// to 12 characters, so any of them may be left empty.
			base.AddElementFieldInfo("ReportParameterEntity", "IctId", typeof(System.String), false, true, false, true,  (int)ReportParameterFieldIndex.IctId, 12, 0, 0);
			// The maximum length is 2147483647, which is int.MaxValue, so the registered length
			// puts no practical cap on the JSON text. The field is also nullable.
			base.AddElementFieldInfo("ReportParameterEntity", "JsonParameters", typeof(System.String), false, false, false, true,  (int)ReportParameterFieldIndex.JsonParameters, 2147483647, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "NcvId", typeof(System.String), false, true, false, true,  (int)ReportParameterFieldIndex.NcvId, 12, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "PvmId", typeof(System.String), false, true, false, true,  (int)ReportParameterFieldIndex.PvmId, 12, 0, 0);
			// RdtId is a required 12-character string with its foreign-key flag false. It is
			// registered as plain data, unlike the neighbouring *Id fields.
			base.AddElementFieldInfo("ReportParameterEntity", "RdtId", typeof(System.String), false, false, false, false,  (int)ReportParameterFieldIndex.RdtId, 12, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportParameterFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RptControlName", typeof(System.String), false, false, false, true,  (int)ReportParameterFieldIndex.RptControlName, 100, 0, 0);
			// RptFetchImplementation and RptFilterImplementation, on the next line, are both
			// optional strings of up to 250 characters.
			base.AddElementFieldInfo("ReportParameterEntity", "RptFetchImplementation", typeof(System.String), false, false, false, true,  (int)ReportParameterFieldIndex.RptFetchImplementation, 250, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RptFilterImplementation", typeof(System.String), false, false, false, true,  (int)ReportParameterFieldIndex.RptFilterImplementation, 250, 0, 0);
			// RptId is a required foreign key. Each parameter row must name a report value,
			// whereas the other foreign keys in this entity are optional.
			base.AddElementFieldInfo("ReportParameterEntity", "RptId", typeof(System.String), false, true, false, false,  (int)ReportParameterFieldIndex.RptId, 12, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpDefault", typeof(System.String), false, false, false, true,  (int)ReportParameterFieldIndex.RrpDefault, 128, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpDeleted", typeof(System.Boolean), false, false, false, false,  (int)ReportParameterFieldIndex.RrpDeleted, 0, 0, 0);
			// RrpDisplaySequence uses the same Int32 scale 0 and precision 10 registration as
			// RpgDisplayOrder.
			base.AddElementFieldInfo("ReportParameterEntity", "RrpDisplaySequence", typeof(System.Int32), false, false, false, false,  (int)ReportParameterFieldIndex.RrpDisplaySequence, 0, 0, 10);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpGenMultiSelect", typeof(System.Boolean), false, false, false, false,  (int)ReportParameterFieldIndex.RrpGenMultiSelect, 0, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpHidden", typeof(System.Boolean), false, false, false, false,  (int)ReportParameterFieldIndex.RrpHidden, 0, 0, 0);
			// RrpId is the only primary-key field of this entity.
			base.AddElementFieldInfo("ReportParameterEntity", "RrpId", typeof(System.String), true, false, false, false,  (int)ReportParameterFieldIndex.RrpId, 12, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpIsNullable", typeof(System.Boolean), false, false, false, false,  (int)ReportParameterFieldIndex.RrpIsNullable, 0, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpParameterName", typeof(System.String), false, false, false, false,  (int)ReportParameterFieldIndex.RrpParameterName, 50, 0, 0);
			// RrpSpparam is a required Boolean. Like RrpDeleted, RrpGenMultiSelect, RrpHidden and
			// RrpIsNullable, it is registered with nullable false.
			base.AddElementFieldInfo("ReportParameterEntity", "RrpSpparam", typeof(System.Boolean), false, false, false, false,  (int)ReportParameterFieldIndex.RrpSpparam, 0, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpTitle", typeof(System.String), false, false, false, false,  (int)ReportParameterFieldIndex.RrpTitle, 50, 0, 0);
			// RrpUpdatedBy allows 23 characters, while most *UpdatedBy fields in these methods are
			// registered with 20 or 250.
			base.AddElementFieldInfo("ReportParameterEntity", "RrpUpdatedBy", typeof(System.String), false, false, false, false,  (int)ReportParameterFieldIndex.RrpUpdatedBy, 23, 0, 0);
			base.AddElementFieldInfo("ReportParameterEntity", "RrpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ReportParameterFieldIndex.RrpUpdatedOn, 0, 0, 0);
			// RrtId is a nullable foreign key with the same type and length of 12 as the RrtId key
			// of RPTReportParameterTypeEntity.
			base.AddElementFieldInfo("ReportParameterEntity", "RrtId", typeof(System.String), false, true, false, true,  (int)ReportParameterFieldIndex.RrtId, 12, 0, 0);
		}
		/// <summary>Inits ReportSetupEntity's FieldInfo objects</summary>
		private void InitReportSetupEntityInfos()
		{
			// Binds ReportSetupFieldIndex to "ReportSetupEntity". The key is RptsetupId, and CmpId
			// is the single foreign key.
			base.AddFieldIndexEnumForElementName(typeof(ReportSetupFieldIndex), "ReportSetupEntity");
			// CmpId is a required foreign key of up to 12 characters.
			base.AddElementFieldInfo("ReportSetupEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)ReportSetupFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("ReportSetupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ReportSetupFieldIndex.Rowguid, 0, 0, 0);
			// RptFileName is optional and limited to 200 characters. The field of the same name in
			// RptExportTypeFileEntity allows 255.
			base.AddElementFieldInfo("ReportSetupEntity", "RptFileName", typeof(System.String), false, false, false, true,  (int)ReportSetupFieldIndex.RptFileName, 200, 0, 0);
			base.AddElementFieldInfo("ReportSetupEntity", "RptsetupId", typeof(System.String), true, false, false, false,  (int)ReportSetupFieldIndex.RptsetupId, 12, 0, 0);
			base.AddElementFieldInfo("ReportSetupEntity", "RptsetupUpdatedBy", typeof(System.String), false, false, false, false,  (int)ReportSetupFieldIndex.RptsetupUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ReportSetupEntity", "RptsetupUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ReportSetupFieldIndex.RptsetupUpdatedOn, 0, 0, 0);
			// RptType is a required string of up to 200 characters with no key flags.
			base.AddElementFieldInfo("ReportSetupEntity", "RptType", typeof(System.String), false, false, false, false,  (int)ReportSetupFieldIndex.RptType, 200, 0, 0);
			// UserEmail is nullable with a 50-character limit, so a setup row may exist with no
			// address.
			base.AddElementFieldInfo("ReportSetupEntity", "UserEmail", typeof(System.String), false, false, false, true,  (int)ReportSetupFieldIndex.UserEmail, 50, 0, 0);
		}
		/// <summary>Inits RptAuditEventLogEntity's FieldInfo objects</summary>
		private void InitRptAuditEventLogEntityInfos()
		{
			// Binds RptAuditEventLogFieldIndex to "RptAuditEventLogEntity". This entity uses the
			// nullable Created/Updated audit fields and has one key, RelId.
			base.AddFieldIndexEnumForElementName(typeof(RptAuditEventLogFieldIndex), "RptAuditEventLogEntity");
			base.AddElementFieldInfo("RptAuditEventLogEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)RptAuditEventLogFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptAuditEventLogEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptAuditEventLogFieldIndex.CreatedOn, 0, 0, 0);
			// LogDescription is required and allows up to 2000 characters, the longest fixed limit
			// in this method.
			base.AddElementFieldInfo("RptAuditEventLogEntity", "LogDescription", typeof(System.String), false, false, false, false,  (int)RptAuditEventLogFieldIndex.LogDescription, 2000, 0, 0);
			base.AddElementFieldInfo("RptAuditEventLogEntity", "RelId", typeof(System.String), true, false, false, false,  (int)RptAuditEventLogFieldIndex.RelId, 12, 0, 0);
			// RoleIdentifier is a nullable foreign key of up to 20 characters, so a log entry need
			// not name a role.
			base.AddElementFieldInfo("RptAuditEventLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, true,  (int)RptAuditEventLogFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("RptAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptAuditEventLogFieldIndex.Rowguid, 0, 0, 0);
			// RptId is a required foreign key, so every log entry carries a report value.
			base.AddElementFieldInfo("RptAuditEventLogEntity", "RptId", typeof(System.String), false, true, false, false,  (int)RptAuditEventLogFieldIndex.RptId, 12, 0, 0);
			base.AddElementFieldInfo("RptAuditEventLogEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)RptAuditEventLogFieldIndex.UpdatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptAuditEventLogEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptAuditEventLogFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits RptDependentParameterEntity's FieldInfo objects</summary>
		private void InitRptDependentParameterEntityInfos()
		{
			// Binds RptDependentParameterFieldIndex to "RptDependentParameterEntity". DpdId is the
			// key, and ParameterId is the only field flagged as a foreign key.
			base.AddFieldIndexEnumForElementName(typeof(RptDependentParameterFieldIndex), "RptDependentParameterEntity");
			base.AddElementFieldInfo("RptDependentParameterEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)RptDependentParameterFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptDependentParameterEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptDependentParameterFieldIndex.CreatedOn, 0, 0, 0);
			// DependentOnId is required and 12 characters long, but its foreign-key flag is false,
			// unlike ParameterId.
			base.AddElementFieldInfo("RptDependentParameterEntity", "DependentOnId", typeof(System.String), false, false, false, false,  (int)RptDependentParameterFieldIndex.DependentOnId, 12, 0, 0);
			// DependentOnProperty is optional and allows up to 500 characters.
			base.AddElementFieldInfo("RptDependentParameterEntity", "DependentOnProperty", typeof(System.String), false, false, false, true,  (int)RptDependentParameterFieldIndex.DependentOnProperty, 500, 0, 0);
			base.AddElementFieldInfo("RptDependentParameterEntity", "DpdId", typeof(System.String), true, false, false, false,  (int)RptDependentParameterFieldIndex.DpdId, 12, 0, 0);
			base.AddElementFieldInfo("RptDependentParameterEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)RptDependentParameterFieldIndex.IsDeleted, 0, 0, 0);
			// ParameterId is a required foreign key of up to 12 characters.
			base.AddElementFieldInfo("RptDependentParameterEntity", "ParameterId", typeof(System.String), false, true, false, false,  (int)RptDependentParameterFieldIndex.ParameterId, 12, 0, 0);
			base.AddElementFieldInfo("RptDependentParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptDependentParameterFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("RptDependentParameterEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)RptDependentParameterFieldIndex.UpdatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptDependentParameterEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptDependentParameterFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits RptExportTypeFileEntity's FieldInfo objects</summary>
		private void InitRptExportTypeFileEntityInfos()
		{
			// Binds RptExportTypeFileFieldIndex to "RptExportTypeFileEntity". Its key is RefId,
			// and it carries two required foreign keys, RetId and RptId.
			base.AddFieldIndexEnumForElementName(typeof(RptExportTypeFileFieldIndex), "RptExportTypeFileEntity");
			base.AddElementFieldInfo("RptExportTypeFileEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)RptExportTypeFileFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptExportTypeFileEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptExportTypeFileFieldIndex.CreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("RptExportTypeFileEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)RptExportTypeFileFieldIndex.IsDeleted, 0, 0, 0);
			// RefId is the primary key, a 12-character string.
			base.AddElementFieldInfo("RptExportTypeFileEntity", "RefId", typeof(System.String), true, false, false, false,  (int)RptExportTypeFileFieldIndex.RefId, 12, 0, 0);
			// RetId is a required foreign key whose shape matches the RetId key of
			// ReportExportTypeEntity.
			base.AddElementFieldInfo("RptExportTypeFileEntity", "RetId", typeof(System.String), false, true, false, false,  (int)RptExportTypeFileFieldIndex.RetId, 12, 0, 0);
			base.AddElementFieldInfo("RptExportTypeFileEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptExportTypeFileFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("RptExportTypeFileEntity", "RptFileName", typeof(System.String), false, false, false, true,  (int)RptExportTypeFileFieldIndex.RptFileName, 255, 0, 0);
			// RptId is also a required foreign key, so each row holds both an export-type value
			// and a report value.
			base.AddElementFieldInfo("RptExportTypeFileEntity", "RptId", typeof(System.String), false, true, false, false,  (int)RptExportTypeFileFieldIndex.RptId, 12, 0, 0);
			base.AddElementFieldInfo("RptExportTypeFileEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)RptExportTypeFileFieldIndex.UpdatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptExportTypeFileEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptExportTypeFileFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits RptReportLocationEntity's FieldInfo objects</summary>
		private void InitRptReportLocationEntityInfos()
		{
			// Binds RptReportLocationFieldIndex to "RptReportLocationEntity". None of its fields
			// has the foreign-key flag set.
			base.AddFieldIndexEnumForElementName(typeof(RptReportLocationFieldIndex), "RptReportLocationEntity");
			base.AddElementFieldInfo("RptReportLocationEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)RptReportLocationFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptReportLocationEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptReportLocationFieldIndex.CreatedOn, 0, 0, 0);
			// IsActive and IsPrimaryForSource, on the next line, are required Booleans with
			// nullable false.
			base.AddElementFieldInfo("RptReportLocationEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  (int)RptReportLocationFieldIndex.IsActive, 0, 0, 0);
			base.AddElementFieldInfo("RptReportLocationEntity", "IsPrimaryForSource", typeof(System.Boolean), false, false, false, false,  (int)RptReportLocationFieldIndex.IsPrimaryForSource, 0, 0, 0);
			// ReportLocation is a required string of up to 500 characters.
			base.AddElementFieldInfo("RptReportLocationEntity", "ReportLocation", typeof(System.String), false, false, false, false,  (int)RptReportLocationFieldIndex.ReportLocation, 500, 0, 0);
			base.AddElementFieldInfo("RptReportLocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptReportLocationFieldIndex.Rowguid, 0, 0, 0);
			// RrlId is the sole primary key of this entity.
			base.AddElementFieldInfo("RptReportLocationEntity", "RrlId", typeof(System.String), true, false, false, false,  (int)RptReportLocationFieldIndex.RrlId, 12, 0, 0);
			base.AddElementFieldInfo("RptReportLocationEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)RptReportLocationFieldIndex.UpdatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptReportLocationEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptReportLocationFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits RptReportModuleDetailEntity's FieldInfo objects</summary>
		private void InitRptReportModuleDetailEntityInfos()
		{
			// Binds RptReportModuleDetailFieldIndex to "RptReportModuleDetailEntity". Its key is
			// RmdId, and it has two required foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(RptReportModuleDetailFieldIndex), "RptReportModuleDetailEntity");
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)RptReportModuleDetailFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptReportModuleDetailFieldIndex.CreatedOn, 0, 0, 0);
			// HasAccess is Nullable<Boolean>, so true, false and null are each distinct stored
			// states.
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "HasAccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RptReportModuleDetailFieldIndex.HasAccess, 0, 0, 0);
			// ModuleIdentifier is a required foreign key limited to 20 characters.
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "ModuleIdentifier", typeof(System.String), false, true, false, false,  (int)RptReportModuleDetailFieldIndex.ModuleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "RmdId", typeof(System.String), true, false, false, false,  (int)RptReportModuleDetailFieldIndex.RmdId, 12, 0, 0);
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptReportModuleDetailFieldIndex.Rowguid, 0, 0, 0);
			// RptId is a required 12-character foreign key, registered the same way as in the
			// other Rpt* entities.
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "RptId", typeof(System.String), false, true, false, false,  (int)RptReportModuleDetailFieldIndex.RptId, 12, 0, 0);
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)RptReportModuleDetailFieldIndex.UpdatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptReportModuleDetailEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptReportModuleDetailFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits RptreportParameterBaseTypeEntity's FieldInfo objects</summary>
		private void InitRptreportParameterBaseTypeEntityInfos()
		{
			// Binds RptreportParameterBaseTypeFieldIndex to the element name, which is spelled
			// with a lower-case "report". Every call in this method must repeat that exact
			// spelling.
			base.AddFieldIndexEnumForElementName(typeof(RptreportParameterBaseTypeFieldIndex), "RptreportParameterBaseTypeEntity");
			base.AddElementFieldInfo("RptreportParameterBaseTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptreportParameterBaseTypeFieldIndex.Rowguid, 0, 0, 0);
			// RpbId is the primary key. RPTReportParameterTypeEntity registers a field named RpbId
			// with the same type and length, flagged there as a nullable foreign key.
			base.AddElementFieldInfo("RptreportParameterBaseTypeEntity", "RpbId", typeof(System.String), true, false, false, false,  (int)RptreportParameterBaseTypeFieldIndex.RpbId, 12, 0, 0);
			// RpbNameSql is nullable, while RpbNameVb on the next line is required. Both are
			// limited to 50 characters.
			base.AddElementFieldInfo("RptreportParameterBaseTypeEntity", "RpbNameSql", typeof(System.String), false, false, false, true,  (int)RptreportParameterBaseTypeFieldIndex.RpbNameSql, 50, 0, 0);
			base.AddElementFieldInfo("RptreportParameterBaseTypeEntity", "RpbNameVb", typeof(System.String), false, false, false, false,  (int)RptreportParameterBaseTypeFieldIndex.RpbNameVb, 50, 0, 0);
			// RpbUpdateBy allows 30 characters and is required. Note that its name is written
			// without the "d" used in RpbUpdatedOn.
			base.AddElementFieldInfo("RptreportParameterBaseTypeEntity", "RpbUpdateBy", typeof(System.String), false, false, false, false,  (int)RptreportParameterBaseTypeFieldIndex.RpbUpdateBy, 30, 0, 0);
			base.AddElementFieldInfo("RptreportParameterBaseTypeEntity", "RpbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RptreportParameterBaseTypeFieldIndex.RpbUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits RPTReportParameterTypeEntity's FieldInfo objects</summary>
		private void InitRPTReportParameterTypeEntityInfos()
		{
			// Binds RPTReportParameterTypeFieldIndex to "RPTReportParameterTypeEntity". The name
			// is written with an upper-case RPT, and every call below repeats that exact casing.
			base.AddFieldIndexEnumForElementName(typeof(RPTReportParameterTypeFieldIndex), "RPTReportParameterTypeEntity");
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.Rowguid, 0, 0, 0);
			// RpbId is a nullable foreign key, so a parameter type may have no base-type value.
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RpbId", typeof(System.String), false, true, false, true,  (int)RPTReportParameterTypeFieldIndex.RpbId, 12, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtAllowdefault", typeof(System.Boolean), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtAllowdefault, 0, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtAltDialog", typeof(System.String), false, false, false, true,  (int)RPTReportParameterTypeFieldIndex.RrtAltDialog, 50, 0, 0);
			// RrtBaseParamId is a nullable 12-character string with its foreign-key flag false, so
			// the runtime does not treat it as a relation.
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtBaseParamId", typeof(System.String), false, false, false, true,  (int)RPTReportParameterTypeFieldIndex.RrtBaseParamId, 12, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtBaseType", typeof(System.Boolean), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtBaseType, 0, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtDefault", typeof(System.String), false, false, false, true,  (int)RPTReportParameterTypeFieldIndex.RrtDefault, 128, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtEnabled", typeof(System.Boolean), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtEnabled, 0, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtFullDesc", typeof(System.String), false, false, false, true,  (int)RPTReportParameterTypeFieldIndex.RrtFullDesc, 100, 0, 0);
			// RrtId is the primary key of this entity.
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtId", typeof(System.String), true, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtId, 12, 0, 0);
			// RrtSpindex is Nullable<Int32> with precision 10 and scale 0, the same sizing as the
			// non-nullable display-order integers elsewhere in this file.
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtSpindex", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)RPTReportParameterTypeFieldIndex.RrtSpindex, 0, 0, 10);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtSpparameter", typeof(System.String), false, false, false, true,  (int)RPTReportParameterTypeFieldIndex.RrtSpparameter, 20, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtSubType", typeof(System.Boolean), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtSubType, 0, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtType", typeof(System.String), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtType, 30, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtUpdatedBy", typeof(System.String), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RrtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RrtUpdatedOn, 0, 0, 0);
			// RtBaseType is a separate field from RrtBaseType above, with its own enum index. The
			// two names differ by a single letter, so check which field a change is meant for.
			base.AddElementFieldInfo("RPTReportParameterTypeEntity", "RtBaseType", typeof(System.Boolean), false, false, false, false,  (int)RPTReportParameterTypeFieldIndex.RtBaseType, 0, 0, 0);
		}
		/// <summary>Inits RptReportRolePermissionEntity's FieldInfo objects</summary>
		private void InitRptReportRolePermissionEntityInfos()
		{
			// Binds RptReportRolePermissionFieldIndex to "RptReportRolePermissionEntity". Its key
			// is RrpermissionId, and it has two required foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(RptReportRolePermissionFieldIndex), "RptReportRolePermissionEntity");
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)RptReportRolePermissionFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptReportRolePermissionFieldIndex.CreatedOn, 0, 0, 0);
			// HasAccess is a nullable Boolean here, just as in RptReportModuleDetailEntity.
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "HasAccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RptReportRolePermissionFieldIndex.HasAccess, 0, 0, 0);
			// RoleIdentifier is a required foreign key here, while ReportGroupPermissionEntity
			// registers a field of the same name as nullable.
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "RoleIdentifier", typeof(System.String), false, true, false, false,  (int)RptReportRolePermissionFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptReportRolePermissionFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "RptId", typeof(System.String), false, true, false, false,  (int)RptReportRolePermissionFieldIndex.RptId, 12, 0, 0);
			// RrpermissionId is the only field with the primary-key flag set.
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "RrpermissionId", typeof(System.String), true, false, false, false,  (int)RptReportRolePermissionFieldIndex.RrpermissionId, 12, 0, 0);
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)RptReportRolePermissionFieldIndex.UpdatedBy, 250, 0, 0);
			base.AddElementFieldInfo("RptReportRolePermissionEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RptReportRolePermissionFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits RptReportTypeEntity's FieldInfo objects</summary>
		private void InitRptReportTypeEntityInfos()
		{
			// Binds RptReportTypeFieldIndex to "RptReportTypeEntity". This small entity has RtyId
			// as its key and no foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(RptReportTypeFieldIndex), "RptReportTypeEntity");
			base.AddElementFieldInfo("RptReportTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RptReportTypeFieldIndex.Rowguid, 0, 0, 0);
			// RtyDescription is optional and limited to 255 characters, while RtyType below is
			// required and limited to 50.
			base.AddElementFieldInfo("RptReportTypeEntity", "RtyDescription", typeof(System.String), false, false, false, true,  (int)RptReportTypeFieldIndex.RtyDescription, 255, 0, 0);
			// RtyId is the primary key, a 12-character string.
			base.AddElementFieldInfo("RptReportTypeEntity", "RtyId", typeof(System.String), true, false, false, false,  (int)RptReportTypeFieldIndex.RtyId, 12, 0, 0);
			base.AddElementFieldInfo("RptReportTypeEntity", "RtyType", typeof(System.String), false, false, false, false,  (int)RptReportTypeFieldIndex.RtyType, 50, 0, 0);
			base.AddElementFieldInfo("RptReportTypeEntity", "RtyUpdatedBy", typeof(System.String), false, false, false, false,  (int)RptReportTypeFieldIndex.RtyUpdatedBy, 20, 0, 0);
			// RtyUpdatedOn is a required DateTime, paired with the required 20-character
			// RtyUpdatedBy above.
			base.AddElementFieldInfo("RptReportTypeEntity", "RtyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RptReportTypeFieldIndex.RtyUpdatedOn, 0, 0, 0);
		}

		#endregion
	}
}
