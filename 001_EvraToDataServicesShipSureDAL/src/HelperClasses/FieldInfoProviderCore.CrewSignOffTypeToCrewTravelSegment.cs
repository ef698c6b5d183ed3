/*
 * Registers the field metadata that LLBLGen Pro's ORMSupportClasses use for ten entities of the
 * 'ShipSure' schema. Each Init…EntityInfos method first links the entity's field-index enum to an
 * element-name string. It then adds one entry per field: name, .NET type, primary-key,
 * foreign-key, read-only and nullable flags, enum index, maximum length, scale and precision.
 * Entries are keyed by the element-name string, so every call in a method must repeat exactly the
 * literal used in its AddFieldIndexEnumForElementName call. The methods share only the provider's
 * field store and do not read each other's entries.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field information provider implementation for the 'ShipSure' schema.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewSignOffTypeEntityInfos() {
			// Links CrewSignOffTypeFieldIndex to "CrewSignOffTypeEntity". Every following call
			// passes the same literal and casts its index from this enum, so a misspelt name or a
			// mismatched enum would file a field under the wrong element.
			AddFieldIndexEnumForElementName(typeof(CrewSignOffTypeFieldIndex), "CrewSignOffTypeEntity");
			// After the type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale and precision. Rowguid is a non-nullable
			// Guid, and a length of 0 means no length is recorded because the type has a fixed
			// size.
			AddElementFieldInfo("CrewSignOffTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewSignOffTypeFieldIndex.Rowguid, 0, 0, 0);
			// SgtDesc is a non-nullable string capped at 40 characters. Text longer than that
			// exceeds the length recorded here for the column.
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtDesc", typeof(System.String), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtDesc, 40, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtGroupSignoffType", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtGroupSignoffType, 0, 0, 0);
			// SgtId is the only field in this entity with the primary-key flag (the first bool)
			// set. It is a 12-character string, the key length every primary key in this file
			// uses.
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtId", typeof(System.String), true, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtId, 12, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsForSignOn", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsForSignOn, 0, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsValidForCrewChange", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsValidForCrewChange, 0, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsValidForDemotion", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsValidForDemotion, 0, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsValidForLeftManagement", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsValidForLeftManagement, 0, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsValidForPromotion", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsValidForPromotion, 0, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsValidForSuperN", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsValidForSuperN, 0, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsValidForTransfer", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsValidForTransfer, 0, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtIsValidForVesselCrewChange", typeof(System.Boolean), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtIsValidForVesselCrewChange, 0, 0, 0);
			// SgtSeqNum is registered as Nullable<int> with the nullable flag true, matching the
			// C# type. Its precision of 10 is the digit count of Int32's largest value,
			// 2,147,483,647, and the same precision is given to every Int32 field below.
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtSeqNum", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewSignOffTypeFieldIndex.SgtSeqNum, 0, 0, 10);
			// SgtShortCode is nullable and limited to 5 characters, so callers may leave it null
			// but not exceed that length.
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtShortCode", typeof(System.String), false, false, false, true, (int)CrewSignOffTypeFieldIndex.SgtShortCode, 5, 0, 0);
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtUpdatedBy, 20, 0, 0);
			// Both audit fields here are non-nullable (a string of 20 and a plain DateTime), so a
			// record must carry updater and update time. The next entity makes the same fields
			// nullable.
			AddElementFieldInfo("CrewSignOffTypeEntity", "SgtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewSignOffTypeFieldIndex.SgtUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewStatusColorCodeEntityInfos() {
			// Links CrewStatusColorCodeFieldIndex to "CrewStatusColorCodeEntity". In this entity
			// every field except CccId and Rowguid has the nullable flag set.
			AddFieldIndexEnumForElementName(typeof(CrewStatusColorCodeFieldIndex), "CrewStatusColorCodeEntity");
			// The three colour fields (background, border, foreground) share a maximum length of 9
			// and are all nullable.
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccBackgroundColor", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccBackgroundColor, 9, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccBorderColor", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccBorderColor, 9, 0, 0);
			// CccCancelled is a Nullable<bool>, so it has three states (true, false, null), unlike
			// the plain bool flags in CrewSignOffType.
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccCategory", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccCategory, 20, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccCreatedBy", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccDescription", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccDescription, 50, 0, 0);
			// CccFkmatch has its foreign-key flag false despite its name, so it is registered as
			// an ordinary 20-character string column.
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccFkmatch", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccFkmatch, 20, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccForegroundColor", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccForegroundColor, 9, 0, 0);
			// CccId is the primary key: 12 characters, not nullable. Rowguid, registered last, is
			// the only other non-nullable field.
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccId", typeof(System.String), true, false, false, false, (int)CrewStatusColorCodeFieldIndex.CccId, 12, 0, 0);
			// CccType is a Nullable<int> with precision 10. The values it may take are not
			// constrained here.
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccType, 0, 0, 10);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "CccUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewStatusColorCodeFieldIndex.CccUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewStatusColorCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewStatusColorCodeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTrainingMatrixComplianceDetailsChangeLogEntityInfos() {
			// Links CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex to the change-log
			// element name. Its fields pair an audit creator and timestamp with description, old
			// value and new value columns.
			AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex), "CrewTrainingMatrixComplianceDetailsChangeLogEntity");
			// CdlCreatedBy and CdlCreatedOn are both non-nullable, so every change-log row must
			// carry creator and creation time. There are no updated-by or updated-on fields in
			// this entity.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CdlCreatedBy", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CdlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedOn, 0, 0, 0);
			// A length of 2147483647 is int.MaxValue, the largest length an int argument can hold,
			// so CdlDescription has no practical length limit. It is still non-nullable.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CdlDescription", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlDescription, 2147483647, 0, 0);
			// CdlId is the primary key, the usual 12-character string.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CdlId", typeof(System.String), true, false, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlId, 12, 0, 0);
			// CdlNewValue and CdlOldValue use the same int.MaxValue length but are nullable. A log
			// row can therefore record a change from or to null.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CdlNewValue", typeof(System.String), false, false, false, true, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlNewValue, 2147483647, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CdlOldValue", typeof(System.String), false, false, false, true, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlOldValue, 2147483647, 0, 0);
			// CdlUserRoleIdentifier is both a foreign key and nullable, and at 20 characters it is
			// longer than the 12-character key fields elsewhere in this file.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CdlUserRoleIdentifier", typeof(System.String), false, true, false, true, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlUserRoleIdentifier, 20, 0, 0);
			// CleId is a foreign key that is not nullable, so each change-log row must reference a
			// value for it.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "CleId", typeof(System.String), false, true, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CleId, 12, 0, 0);
			
			// FkMatchId and FkMatchType have the foreign-key flag false. They are plain
			// non-nullable 12-character strings, not registered relations.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "FkMatchId", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "FkMatchType", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchType, 12, 0, 0);
			
			// Rowguid is the last field of this entity, as non-nullable as in the other entities.
			AddElementFieldInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTrainingMatrixExcludeRankMappingEntityInfos() {
			// Links CrewTrainingMatrixExcludeRankMappingFieldIndex to its element name. Besides
			// its own key TmeId, the entity carries two non-nullable foreign keys, RnkId and
			// TmhId.
			AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixExcludeRankMappingFieldIndex), "CrewTrainingMatrixExcludeRankMappingEntity");
			// RnkId has the foreign-key flag set and the nullable flag clear, so a mapping row
			// cannot exist without it.
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "RnkId", typeof(System.String), false, true, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.Rowguid, 0, 0, 0);
			// TmeCancelled is a non-nullable bool, so it is always either true or false. That
			// differs from the nullable cancelled flags in other entities here.
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "TmeCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCancelled, 0, 0, 0);
			// Every audit field in this entity (created and updated, by and on) is non-nullable,
			// with 20-character user strings.
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "TmeCreatedBy", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "TmeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedOn, 0, 0, 0);
			// TmeId is the primary key.
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "TmeId", typeof(System.String), true, false, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "TmeUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "TmeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedOn, 0, 0, 0);
			// TmhId is the second required foreign key, another 12-character string.
			AddElementFieldInfo("CrewTrainingMatrixExcludeRankMappingEntity", "TmhId", typeof(System.String), false, true, false, false, (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmhId, 12, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTrainingMatrixHeaderTemplateExclusionEntityInfos() {
			// Links CrewTrainingMatrixHeaderTemplateExclusionFieldIndex to its element name. TmtId
			// and VesId are non-nullable foreign keys, and VteId is the key.
			AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixHeaderTemplateExclusionFieldIndex), "CrewTrainingMatrixHeaderTemplateExclusionEntity");
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.Rowguid, 0, 0, 0);
			// TmtId has the foreign-key flag and is required. The same field name appears, also as
			// a required foreign key, in the template-values mapping entity below.
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "TmtId", typeof(System.String), false, true, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.TmtId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VesId", typeof(System.String), false, true, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VesId, 12, 0, 0);
			// VteActive and VteIsPermanentExclude are plain non-nullable bools.
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteActive", typeof(System.Boolean), false, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteActive, 0, 0, 0);
			// VteComments is an optional string capped at 2000 characters.
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteComments", typeof(System.String), false, false, false, true, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteComments, 2000, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteCreatedBy", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedOn, 0, 0, 0);
			// VteId is the primary key.
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteId", typeof(System.String), true, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteIsPermanentExclude", typeof(System.Boolean), false, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteIsPermanentExclude, 0, 0, 0);
			// VteToDate is the only nullable date in this entity, and its Nullable<DateTime> type
			// matches the nullable flag. The created and updated dates are plain DateTime and are
			// required.
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteToDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteToDate, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", "VteUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTrainingMatrixTemplateValuesMappingEntityInfos() {
			// Links CrewTrainingMatrixTemplateValuesMappingFieldIndex to its element name. Only
			// TmtId is flagged as a foreign key, and every field in this entity is non-nullable.
			AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixTemplateValuesMappingFieldIndex), "CrewTrainingMatrixTemplateValuesMappingEntity");
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmtId", typeof(System.String), false, true, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmtId, 12, 0, 0);
			// TmvCancelled is a required bool, like TmeCancelled above.
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvCreatedBy", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedOn, 0, 0, 0);
			// TmvFkmatchId and TmvFkmatchType are registered without the foreign-key flag. They
			// are required 12-character strings, the same shape as FkMatchId and FkMatchType in
			// the change-log entity.
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvFkmatchId", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvFkmatchType", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchType, 12, 0, 0);
			// TmvId is the primary key.
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvId", typeof(System.String), true, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingMatrixTemplateValuesMappingEntity", "TmvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTrainingNeedEntityInfos() {
			// Links CrewTrainingNeedFieldIndex to its element name. This entity sets the
			// foreign-key flag on eight fields: AppId, CahId, CmpId, CouId, CrwId, DocId, SetId
			// and TstId. Only CrwId and TstId are non-nullable.
			AddFieldIndexEnumForElementName(typeof(CrewTrainingNeedFieldIndex), "CrewTrainingNeedEntity");
			// AppId is a nullable foreign key, so a training need may be saved with no value for
			// it. The same holds for CahId, CmpId, CouId, DocId and SetId.
			AddElementFieldInfo("CrewTrainingNeedEntity", "AppId", typeof(System.String), false, true, false, true, (int)CrewTrainingNeedFieldIndex.AppId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "CahId", typeof(System.String), false, true, false, true, (int)CrewTrainingNeedFieldIndex.CahId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "CmpId", typeof(System.String), false, true, false, true, (int)CrewTrainingNeedFieldIndex.CmpId, 12, 0, 0);
			// CouDeliveryMode and CouValidationStatus are Nullable<int> with precision 10, and
			// neither is flagged as a key.
			AddElementFieldInfo("CrewTrainingNeedEntity", "CouDeliveryMode", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.CouDeliveryMode, 0, 0, 10);
			AddElementFieldInfo("CrewTrainingNeedEntity", "CouId", typeof(System.String), false, true, false, true, (int)CrewTrainingNeedFieldIndex.CouId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "CouValidationStatus", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.CouValidationStatus, 0, 0, 10);
			// CrwId is a required foreign key. Together with TstId it is one of the two relations
			// every training-need row must fill.
			AddElementFieldInfo("CrewTrainingNeedEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewTrainingNeedFieldIndex.CrwId, 12, 0, 0);
			
			AddElementFieldInfo("CrewTrainingNeedEntity", "DocId", typeof(System.String), false, true, false, true, (int)CrewTrainingNeedFieldIndex.DocId, 12, 0, 0);
			// MandatoryRequirement is a Nullable<bool>, so an unset requirement is distinct from
			// false.
			AddElementFieldInfo("CrewTrainingNeedEntity", "MandatoryRequirement", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.MandatoryRequirement, 0, 0, 0);
			// ProId has the same 12-character shape as the key fields but its foreign-key flag is
			// false, so it is registered as a plain nullable string.
			AddElementFieldInfo("CrewTrainingNeedEntity", "ProId", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.ProId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTrainingNeedFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewTrainingNeedFieldIndex.SetId, 12, 0, 0);
			// TndActualTrainDate and TndSchTrainDate are nullable dates, so either can be left
			// empty.
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndActualTrainDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndActualTrainDate, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndCmUsrId", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndCmUsrId, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndCourseRecommended", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndCourseRecommended, 50, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndCreatedBy", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndDesc", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndDesc, 60, 0, 0);
			// TndId is the primary key.
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndId", typeof(System.String), true, false, false, false, (int)CrewTrainingNeedFieldIndex.TndId, 12, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndIsAddedByVessel", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndIsAddedByVessel, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndRaisedBy", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndRaisedBy, 50, 0, 0);
			// TndRaisedOn is a plain DateTime and required. The created and updated dates in this
			// entity are all nullable.
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndRaisedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTrainingNeedFieldIndex.TndRaisedOn, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndSchTrainDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndSchTrainDate, 0, 0, 0);
			// TndTrainingComments is nullable and capped at 1024 characters.
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndTrainingComments", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndTrainingComments, 1024, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingNeedEntity", "TndUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTrainingNeedFieldIndex.TndUpdatedOn, 0, 0, 0);
			// TstId is the second non-nullable foreign key. CrewTrainingStatus below has a primary
			// key with the same name and length.
			AddElementFieldInfo("CrewTrainingNeedEntity", "TstId", typeof(System.String), false, true, false, false, (int)CrewTrainingNeedFieldIndex.TstId, 12, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTrainingStatusEntityInfos() {
			// Links CrewTrainingStatusFieldIndex to its element name. This is a small entity of
			// description, sequence number, cancelled flag and audit fields around the key TstId.
			AddFieldIndexEnumForElementName(typeof(CrewTrainingStatusFieldIndex), "CrewTrainingStatusEntity");
			AddElementFieldInfo("CrewTrainingStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTrainingStatusFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewTrainingStatusFieldIndex.TstCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstCreatedBy", typeof(System.String), false, false, false, true, (int)CrewTrainingStatusFieldIndex.TstCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTrainingStatusFieldIndex.TstCreatedOn, 0, 0, 0);
			// TstDesc is required and capped at 40 characters, the same limit as SgtDesc above.
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstDesc", typeof(System.String), false, false, false, false, (int)CrewTrainingStatusFieldIndex.TstDesc, 40, 0, 0);
			// TstId is the primary key: 12 characters, required.
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstId", typeof(System.String), true, false, false, false, (int)CrewTrainingStatusFieldIndex.TstId, 12, 0, 0);
			// TstSeqNo is a required Int32 with precision 10, unlike the nullable SgtSeqNum in
			// CrewSignOffType.
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstSeqNo", typeof(System.Int32), false, false, false, false, (int)CrewTrainingStatusFieldIndex.TstSeqNo, 0, 0, 10);
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewTrainingStatusFieldIndex.TstUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTrainingStatusEntity", "TstUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTrainingStatusFieldIndex.TstUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTravelMainEntityInfos() {
			// Links CrewTravelMainFieldIndex to its element name. The entity has foreign-key flags
			// on CrwId, CurId, LnpId, SetId, SgtId and TriTravelCluster. Only CrwId is
			// non-nullable.
			AddFieldIndexEnumForElementName(typeof(CrewTravelMainFieldIndex), "CrewTravelMainEntity");
			// CrwId is the required foreign key of a travel record.
			AddElementFieldInfo("CrewTravelMainEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewTravelMainFieldIndex.CrwId, 12, 0, 0);
			// CurId is a nullable foreign key only 3 characters long, unlike the 12-character keys
			// elsewhere in this file.
			AddElementFieldInfo("CrewTravelMainEntity", "CurId", typeof(System.String), false, true, false, true, (int)CrewTravelMainFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "LnpId", typeof(System.String), false, true, false, true, (int)CrewTravelMainFieldIndex.LnpId, 12, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTravelMainFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewTravelMainFieldIndex.SetId, 12, 0, 0);
			// SgtId is a nullable 12-character foreign key. CrewSignOffType above has a primary
			// key with the same name and length.
			AddElementFieldInfo("CrewTravelMainEntity", "SgtId", typeof(System.String), false, true, false, true, (int)CrewTravelMainFieldIndex.SgtId, 12, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriAcceptedBy", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriAcceptedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriAcceptedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriAcceptedOn, 0, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriApprovedBy", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriApprovedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriArrivalDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriArrivalDate, 0, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriBookingRef", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriBookingRef, 32, 0, 0);
			// TriCancelled is a required bool, as are TriHasLoungeAccess, TriIsOkayToBoard and
			// TriOfficeVisit below.
			AddElementFieldInfo("CrewTravelMainEntity", "TriCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewTravelMainFieldIndex.TriCancelled, 0, 0, 0);
			// TriCost is a Nullable<decimal> with scale 2 and precision 18: 18 digits in total, 2
			// after the point. The largest magnitude is therefore 9,999,999,999,999,999.99, with
			// 16 digits before the point.
			AddElementFieldInfo("CrewTravelMainEntity", "TriCost", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriCost, 0, 2, 18);
			// TriCostInUsd uses the same scale and precision as TriCost and is nullable
			// independently of it.
			AddElementFieldInfo("CrewTravelMainEntity", "TriCostInUsd", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriCostInUsd, 0, 2, 18);
			AddElementFieldInfo("CrewTravelMainEntity", "TriCreatedBy", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriDepartureDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriDepartureDate, 0, 0, 0);
			// TriFrom and TriTo are optional 64-character strings. The segment entity below allows
			// 128 characters for its own from and to.
			AddElementFieldInfo("CrewTravelMainEntity", "TriFrom", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriFrom, 64, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriHasLoungeAccess", typeof(System.Boolean), false, false, false, false, (int)CrewTravelMainFieldIndex.TriHasLoungeAccess, 0, 0, 0);
			// TriId is the primary key.
			AddElementFieldInfo("CrewTravelMainEntity", "TriId", typeof(System.String), true, false, false, false, (int)CrewTravelMainFieldIndex.TriId, 12, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriIsOkayToBoard", typeof(System.Boolean), false, false, false, false, (int)CrewTravelMainFieldIndex.TriIsOkayToBoard, 0, 0, 0);
			// Several int fields, such as TriNumberOfFlights, TriResponseStatus, TriStatus,
			// TriTravelProvider and TriTravelType, are Nullable<int> with precision 10. Their
			// allowed values are not constrained here.
			AddElementFieldInfo("CrewTravelMainEntity", "TriNumberOfFlights", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriNumberOfFlights, 0, 0, 10);
			AddElementFieldInfo("CrewTravelMainEntity", "TriOfficeVisit", typeof(System.Boolean), false, false, false, false, (int)CrewTravelMainFieldIndex.TriOfficeVisit, 0, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriReadDateUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriReadDateUtc, 0, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriRejectReason", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriRejectReason, 255, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriResponseStatus", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriResponseStatus, 0, 0, 10);
			// TriResponsibleForTravel is 12 characters long like a key, but its foreign-key flag
			// is false.
			AddElementFieldInfo("CrewTravelMainEntity", "TriResponsibleForTravel", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriResponsibleForTravel, 12, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriStatus", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriStatus, 0, 0, 10);
			AddElementFieldInfo("CrewTravelMainEntity", "TriTo", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriTo, 64, 0, 0);
			// TriTravelCluster is the only Tri-prefixed field with the foreign-key flag set. It is
			// nullable, so a travel record need not belong to a cluster.
			AddElementFieldInfo("CrewTravelMainEntity", "TriTravelCluster", typeof(System.String), false, true, false, true, (int)CrewTravelMainFieldIndex.TriTravelCluster, 12, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriTravelPic", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriTravelPic, 20, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriTravelProvider", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriTravelProvider, 0, 0, 10);
			AddElementFieldInfo("CrewTravelMainEntity", "TriTravelProviderName", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriTravelProviderName, 64, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriTravelRequestedBy", typeof(System.String), false, false, false, true, (int)CrewTravelMainFieldIndex.TriTravelRequestedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriTravelRequestedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriTravelRequestedOn, 0, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriTravelType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTravelMainFieldIndex.TriTravelType, 0, 0, 10);
			// TriUpdatedBy and TriUpdatedOn are required, while TriCreatedBy and TriCreatedOn
			// above are nullable. A record can lack creation details but not update details.
			AddElementFieldInfo("CrewTravelMainEntity", "TriUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewTravelMainFieldIndex.TriUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTravelMainEntity", "TriUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTravelMainFieldIndex.TriUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Method which initializes the static structure with field information for the entity with the name specified.
		/// </summary>
		private void InitCrewTravelSegmentEntityInfos() {
			// Links CrewTravelSegmentFieldIndex to its element name. Each segment has its own key
			// TseId and a required foreign key TriId.
			AddFieldIndexEnumForElementName(typeof(CrewTravelSegmentFieldIndex), "CrewTravelSegmentEntity");
			AddElementFieldInfo("CrewTravelSegmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTravelSegmentFieldIndex.Rowguid, 0, 0, 0);
			// TriId is a required foreign key, so every segment must carry a value for it. It has
			// the same name and length as CrewTravelMain's primary key.
			AddElementFieldInfo("CrewTravelSegmentEntity", "TriId", typeof(System.String), false, true, false, false, (int)CrewTravelSegmentFieldIndex.TriId, 12, 0, 0);
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseArrivalDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelSegmentFieldIndex.TseArrivalDate, 0, 0, 0);
			// TseCancelled is a required bool, matching TriCancelled in CrewTravelMain.
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewTravelSegmentFieldIndex.TseCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseDepartureDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelSegmentFieldIndex.TseDepartureDate, 0, 0, 0);
			// TseDetails is nullable with length int.MaxValue, so it has no practical length cap.
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseDetails", typeof(System.String), false, false, false, true, (int)CrewTravelSegmentFieldIndex.TseDetails, 2147483647, 0, 0);
			// TseFrom and TseTo are optional 128-character strings.
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseFrom", typeof(System.String), false, false, false, true, (int)CrewTravelSegmentFieldIndex.TseFrom, 128, 0, 0);
			// TseId is the primary key of a segment.
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseId", typeof(System.String), true, false, false, false, (int)CrewTravelSegmentFieldIndex.TseId, 12, 0, 0);
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseTo", typeof(System.String), false, false, false, true, (int)CrewTravelSegmentFieldIndex.TseTo, 128, 0, 0);
			// TseType is a Nullable<int> with precision 10, like the other int fields in this
			// file.
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewTravelSegmentFieldIndex.TseType, 0, 0, 10);
			// TseUpdatedBy and TseUpdatedOn are required. This entity registers no created-by or
			// created-on fields.
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewTravelSegmentFieldIndex.TseUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewTravelSegmentEntity", "TseUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTravelSegmentFieldIndex.TseUpdatedOn, 0, 0, 0);
		}
	}
}
