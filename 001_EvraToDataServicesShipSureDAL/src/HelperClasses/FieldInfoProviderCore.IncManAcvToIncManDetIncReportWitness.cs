/*
 * Registers the field metadata for nine incident-management entities that the LLBLGen Pro runtime
 * reads through FieldInfoProviderBase. Each private Init method does two things. First it links an
 * entity name to that entity's FieldIndex enum. Then it adds one entry per field, giving the
 * field's .NET type, key flags, nullability, position, maximum length, scale and precision. Within
 * a method the index argument counts up from zero in the order the entries appear, and that order
 * is alphabetical by field name. The methods share no state beyond the provider's own tables, none
 * calls another, and as private members they run only when some other member of this partial class
 * invokes them.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which holds the meta information for the entity objects contained in project ShipSure </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits IncManAcvEntity's FieldInfo objects</summary>
		private void InitIncManAcvEntityInfos()
		{
			// The enum is linked to the entity name before any field entry is added. The
			// entity-name string here must be the same as the first argument of every
			// AddElementFieldInfo call below. Because entries are keyed by that name, a misspelt
			// copy would file the field under a different entity.
			this.AddFieldIndexEnumForElementName(typeof(IncManAcvFieldIndex), "IncManAcvEntity");
			// After the type, the arguments follow LLBLGen's order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, max length, scale, precision. For AcvCrew that
			// means: not a key, not read-only, nullable, index 0, no length limit, scale 0 and
			// precision 24. The value 24 matches the 24-bit significand of System.Single.
			this.AddElementFieldInfo("IncManAcvEntity", "AcvCrew", typeof(System.Nullable<System.Single>), false, false, false, true,  0, 0, 0, 24);
			this.AddElementFieldInfo("IncManAcvEntity", "AcvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  1, 0, 0, 0);
			this.AddElementFieldInfo("IncManAcvEntity", "AcvFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			// AcvId is this entity's only primary key, since the first flag is true only here. It
			// is non-nullable and limited to 12 characters. Every entity in this file is keyed by
			// a single 12-character string field of this kind.
			this.AddElementFieldInfo("IncManAcvEntity", "AcvId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("IncManAcvEntity", "AcvMonth", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			this.AddElementFieldInfo("IncManAcvEntity", "AcvTo", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			this.AddElementFieldInfo("IncManAcvEntity", "AcvUpdatedBy", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			this.AddElementFieldInfo("IncManAcvEntity", "AcvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			// AcvVisitor repeats AcvCrew's settings: a nullable Single with precision 24 and no
			// length. Only the index differs.
			this.AddElementFieldInfo("IncManAcvEntity", "AcvVisitor", typeof(System.Nullable<System.Single>), false, false, false, true,  8, 0, 0, 24);
			// Rowguid is a non-nullable Guid here. IncManAuditLog and IncManClassification declare
			// it as Nullable<Guid>, so a change to one entity's Rowguid says nothing about the
			// others.
			this.AddElementFieldInfo("IncManAcvEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			// VesId is required (isNullable false) and capped at 12 characters. Unlike the ImrId
			// fields further down, it carries no foreign-key flag.
			this.AddElementFieldInfo("IncManAcvEntity", "VesId", typeof(System.String), false, false, false, false,  10, 12, 0, 0);
		}

		/// <summary>Inits IncManAuditLogEntity's FieldInfo objects</summary>
		private void InitIncManAuditLogEntityInfos()
		{
			// In the audit-log entity, three fields are flagged as foreign keys: IalUpdatedBy,
			// IetId and ImrId. Of these, only ImrId is non-nullable.
			this.AddFieldIndexEnumForElementName(typeof(IncManAuditLogFieldIndex), "IncManAuditLogEntity");
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalEvent", typeof(System.String), false, false, false, true,  0, 1000, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalFieldName", typeof(System.String), false, false, false, true,  1, 500, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalLog", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			// The length 2147483647 is Int32.MaxValue. For IalNewValue and IalOldValue the length
			// check therefore puts no practical cap on the stored string, unlike the fixed 1000
			// and 500 limits on IalEvent and IalFieldName.
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalNewValue", typeof(System.String), false, false, false, true,  4, 2147483647, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalOldValue", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			// IalUpdatedBy has the foreign-key flag set and is still nullable, so an audit row may
			// leave it empty. It is limited to 50 characters, while the UpdatedBy fields of the
			// other entities allow 20.
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalUpdatedBy", typeof(System.String), false, true, false, true,  6, 50, 0, 0);
			// IalUpdatedOn is a required DateTime, while IalUpdatedUtc, the next entry, is
			// Nullable<DateTime> and may be left unset.
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalUpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "IalUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "IetId", typeof(System.String), false, true, false, true,  9, 12, 0, 0);
			// ImrId is both a foreign key and non-nullable, so the metadata requires every
			// audit-log row to carry a value for it.
			this.AddElementFieldInfo("IncManAuditLogEntity", "ImrId", typeof(System.String), false, true, false, false,  10, 12, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  11, 20, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  12, 0, 0, 0);
		}

		/// <summary>Inits IncManAuditLogEventTypeEntity's FieldInfo objects</summary>
		private void InitIncManAuditLogEventTypeEntityInfos()
		{
			// All eight entries of the event-type entity pass false for isNullable, Rowguid
			// included. It is the only entity in this file with no optional field, so both the
			// created and the updated audit pairs are required.
			this.AddFieldIndexEnumForElementName(typeof(IncManAuditLogEventTypeFieldIndex), "IncManAuditLogEventTypeEntity");
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "IetCreatedBy", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "IetCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "IetDeleted", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			// IetId is the primary key of this entity. The audit-log entity has a foreign-key
			// field with the same name and the same 12-character limit.
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "IetId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "IetName", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "IetUpdatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "IetUpdatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("IncManAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
		}

		/// <summary>Inits IncManClassificationEntity's FieldInfo objects</summary>
		private void InitIncManClassificationEntityInfos()
		{
			// The classification entity has no foreign-key flags. Its optional fields are
			// ImcReportTypeId, ImcText, ImcTextPax, ImcVesType, ImvId and Rowguid.
			this.AddFieldIndexEnumForElementName(typeof(IncManClassificationFieldIndex), "IncManClassificationEntity");
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcAbbr", typeof(System.String), false, false, false, false,  0, 10, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcClass", typeof(System.String), false, false, false, false,  1, 60, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcDeleted", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcReportTypeId", typeof(System.String), false, false, false, true,  4, 500, 0, 0);
			// ImcSeverity is a required Int32 with precision 10. That is the number of decimal
			// digits in Int32.MaxValue, 2147483647.
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcSeverity", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			// ImcText and ImcTextPax share the same 2000-character limit and are both optional.
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcText", typeof(System.String), false, false, false, true,  6, 2000, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcTextPax", typeof(System.String), false, false, false, true,  7, 2000, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcUpdatedBy", typeof(System.String), false, false, false, false,  8, 20, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcUpdatedOn", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			// ImcVesType is limited to 3 characters, the shortest limit in this entity.
			this.AddElementFieldInfo("IncManClassificationEntity", "ImcVesType", typeof(System.String), false, false, false, true,  10, 3, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "ImvId", typeof(System.String), false, false, false, true,  11, 12, 0, 0);
			this.AddElementFieldInfo("IncManClassificationEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  12, 0, 0, 0);
		}

		/// <summary>Inits IncManDetAccReportEntity's FieldInfo objects</summary>
		private void InitIncManDetAccReportEntityInfos()
		{
			// At 55 entries with indices 0 to 54, this is the largest entity here. Its five
			// foreign-key flags are on CrwIdTp, IdaOffSignedPort, IdaPlanningAuthByCrwIdTp,
			// IdaTreatedPort and ImrId.
			this.AddFieldIndexEnumForElementName(typeof(IncManDetAccReportFieldIndex), "IncManDetAccReportEntity");
			// CrwId carries no foreign-key flag, while CrwIdTp on the next line does. Both are
			// optional 12-character strings.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "CrwId", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaAddress", typeof(System.String), false, false, false, true,  2, 255, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaAttachments", typeof(System.String), false, false, false, true,  3, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaBookNo", typeof(System.String), false, false, false, true,  4, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaCompliant", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaCrewNotFound", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			// IdaDaysOff is a nullable Decimal with scale 1 and precision 5. That allows five
			// digits in total with one after the point, so the largest value is 9999.9.
			// IdaLightDutyDays uses the same settings.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaDaysOff", typeof(System.Nullable<System.Decimal>), false, false, false, true,  8, 0, 1, 5);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaDob", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaDrugsAlcohol", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaDrugsAlcoholRptAtt", typeof(System.Nullable<System.Boolean>), false, false, false, true,  11, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaEnvComments", typeof(System.String), false, false, false, true,  12, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaFirstAidDet", typeof(System.String), false, false, false, true,  13, 300, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaFirstAidReq", typeof(System.Nullable<System.Boolean>), false, false, false, true,  14, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaForename", typeof(System.String), false, false, false, true,  15, 60, 0, 0);
			// IdaGender is limited to a single character, as is IdaMaritalStatus.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaGender", typeof(System.String), false, false, false, true,  16, 1, 0, 0);
			// IdaId is the primary key at index 17. Its index reflects its alphabetical position,
			// not the fact that it is the key.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaId", typeof(System.String), true, false, false, false,  17, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaInjuryDet", typeof(System.String), false, false, false, true,  18, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaJobComments", typeof(System.String), false, false, false, true,  19, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaJobFactors", typeof(System.String), false, false, false, true,  20, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaLightDutyDays", typeof(System.Nullable<System.Decimal>), false, false, false, true,  21, 0, 1, 5);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaMaritalStatus", typeof(System.String), false, false, false, true,  22, 1, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaNationality", typeof(System.String), false, false, false, true,  23, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaNegInvolved", typeof(System.Nullable<System.Boolean>), false, false, false, true,  24, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaNegIvolvedDet", typeof(System.String), false, false, false, true,  25, 300, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaOffSigned", typeof(System.Nullable<System.Boolean>), false, false, false, true,  26, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaOffSignedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  27, 0, 0, 0);
			// IdaOffSignedPort and IdaTreatedPort are flagged as foreign keys and are optional
			// 12-character strings. By contrast, IdaOffSignedDate and IdaTreatedDate are plain
			// nullable dates.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaOffSignedPort", typeof(System.String), false, true, false, true,  28, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPassPortNo", typeof(System.String), false, false, false, true,  29, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPcn", typeof(System.String), false, false, false, true,  30, 100, 0, 0);
			// IdaPlanninAuthbyUserId is kept under this exact name. The string must match the
			// entity's field name as spelled, not a corrected form.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPlanninAuthbyUserId", typeof(System.String), false, false, false, true,  31, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPlanningAuthBy", typeof(System.String), false, false, false, true,  32, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPlanningAuthByCrwIdTp", typeof(System.String), false, true, false, true,  33, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPlanningAuthRank", typeof(System.String), false, false, false, true,  34, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPlanningComments", typeof(System.String), false, false, false, true,  35, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaPreventionComments", typeof(System.String), false, false, false, true,  36, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaRank", typeof(System.String), false, false, false, true,  37, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaRankName", typeof(System.String), false, false, false, true,  38, 255, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaResumedWorkDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  39, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaResumedWorkImm", typeof(System.Nullable<System.Boolean>), false, false, false, true,  40, 0, 0, 0);
			// IdaSupervisionLevel is a nullable Byte with precision 3. That is the number of
			// digits in Byte.MaxValue, 255.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaSupervisionLevel", typeof(System.Nullable<System.Byte>), false, false, false, true,  41, 0, 0, 3);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaSurname", typeof(System.String), false, false, false, true,  42, 60, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaTrainingComments", typeof(System.String), false, false, false, true,  43, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaTreated", typeof(System.Nullable<System.Boolean>), false, false, false, true,  44, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaTreatedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  45, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaTreatedPort", typeof(System.String), false, true, false, true,  46, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaTreatmentDetails", typeof(System.String), false, false, false, true,  47, 5000, 0, 0);
			// Apart from the key and Rowguid, IdaUpdatedBy and IdaUpdatedOn are the only required
			// fields in this entity.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaUpdatedBy", typeof(System.String), false, false, false, false,  48, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaUpdatedOn", typeof(System.DateTime), false, false, false, false,  49, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaUserId", typeof(System.String), false, false, false, true,  50, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaUserRoleId", typeof(System.String), false, false, false, true,  51, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "IdaVesEquipComments", typeof(System.String), false, false, false, true,  52, 5000, 0, 0);
			// Here ImrId is a nullable foreign key. In the audit-log, condition, injured-party and
			// witness entities it is required, while the incident-report entity also leaves it
			// nullable.
			this.AddElementFieldInfo("IncManDetAccReportEntity", "ImrId", typeof(System.String), false, true, false, true,  53, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetAccReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  54, 0, 0, 0);
		}

		/// <summary>Inits IncManDetConditionEntity's FieldInfo objects</summary>
		private void InitIncManDetConditionEntityInfos()
		{
			// The condition entity holds five fields. IadId and ImrId are both required foreign
			// keys, so a condition row must reference two parent keys.
			this.AddFieldIndexEnumForElementName(typeof(IncManDetConditionFieldIndex), "IncManDetConditionEntity");
			this.AddElementFieldInfo("IncManDetConditionEntity", "IadId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetConditionEntity", "IdcId", typeof(System.String), true, false, false, false,  1, 12, 0, 0);
			// IdcValue is the only optional field in this entity: a nullable Int32 with precision
			// 10, matching ImcSeverity.
			this.AddElementFieldInfo("IncManDetConditionEntity", "IdcValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			this.AddElementFieldInfo("IncManDetConditionEntity", "ImrId", typeof(System.String), false, true, false, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetConditionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
		}

		/// <summary>Inits IncManDetIncReportEntity's FieldInfo objects</summary>
		private void InitIncManDetIncReportEntityInfos()
		{
			// The incident-report entity has one foreign key, ImrId, which is nullable. Its
			// required fields are the key, IdiUpdatedBy, IdiUpdatedOn and Rowguid.
			this.AddFieldIndexEnumForElementName(typeof(IncManDetIncReportFieldIndex), "IncManDetIncReportEntity");
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiDamageDesc", typeof(System.String), false, false, false, true,  0, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiEnvironComments", typeof(System.String), false, false, false, true,  1, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiPlanningComments", typeof(System.String), false, false, false, true,  3, 5000, 0, 0);
			// IdiProtestNote is the entity's only Boolean field, and it is nullable, so it can
			// hold three states: true, false or unset.
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiProtestNote", typeof(System.Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiUpdatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiUpdatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportEntity", "IdiVesEquipComments", typeof(System.String), false, false, false, true,  7, 5000, 0, 0);
			// ImrId comes at index 8, just before Rowguid, because indices follow alphabetical
			// order. Capital letters sort ahead of the Idi-prefixed names' lower-case second
			// letters only after "I", so "Im" falls after "Id".
			this.AddElementFieldInfo("IncManDetIncReportEntity", "ImrId", typeof(System.String), false, true, false, true,  8, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
		}

		/// <summary>Inits IncManDetIncReportInjuredPartyEntity's FieldInfo objects</summary>
		private void InitIncManDetIncReportInjuredPartyEntityInfos()
		{
			// The injured-party entity uses the same Icw field prefix as the witness entity below.
			// It is registered under its own name and enum, so identical field names in the two
			// entities never collide.
			this.AddFieldIndexEnumForElementName(typeof(IncManDetIncReportInjuredPartyFieldIndex), "IncManDetIncReportInjuredPartyEntity");
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwAccidentLocation", typeof(System.String), false, false, false, true,  0, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwAddress", typeof(System.String), false, false, false, true,  1, 250, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwBookNo", typeof(System.String), false, false, false, true,  2, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwCrewNo", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			// IcwId sits at index 6 here but at index 9 in the witness entity. Each index counts
			// only within its own entity's enum, so it cannot be copied between the two.
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwId", typeof(System.String), true, false, false, false,  6, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwName", typeof(System.String), false, false, false, true,  7, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwNationality", typeof(System.String), false, false, false, true,  8, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwOccupation", typeof(System.String), false, false, false, true,  9, 50, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwOccurrenceDetails", typeof(System.String), false, false, false, true,  10, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwPassportNo", typeof(System.String), false, false, false, true,  11, 100, 0, 0);
			// IcwRank is an optional 100-character string with no foreign-key flag. In the witness
			// entity the same name is flagged as a foreign key.
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwRank", typeof(System.String), false, false, false, true,  12, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwStatement", typeof(System.String), false, false, false, true,  13, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwUpdatedBy", typeof(System.String), false, false, false, false,  14, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "IcwUpdatedOn", typeof(System.DateTime), false, false, false, false,  15, 0, 0, 0);
			// ImrId is a required foreign key. It is the only key reference this entity has.
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "ImrId", typeof(System.String), false, true, false, false,  16, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportInjuredPartyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  17, 0, 0, 0);
		}

		/// <summary>Inits IncManDetIncReportWitnessEntity's FieldInfo objects</summary>
		private void InitIncManDetIncReportWitnessEntityInfos()
		{
			// The witness entity has 27 entries, indices 0 to 26. It extends the injured-party
			// field set with crew identifiers, split forename and surname fields, investigation
			// comments and role fields, and a rank-name field.
			this.AddFieldIndexEnumForElementName(typeof(IncManDetIncReportWitnessFieldIndex), "IncManDetIncReportWitnessEntity");
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwAccidentLocation", typeof(System.String), false, false, false, true,  0, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwAddress", typeof(System.String), false, false, false, true,  1, 250, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwBookNo", typeof(System.String), false, false, false, true,  2, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwCrewNo", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// IcwCrwId has no foreign-key flag while IcwCrwIdTp has one. This follows the same
			// CrwId/CrwIdTp pattern as the accident-report entity.
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwCrwId", typeof(System.String), false, false, false, true,  4, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwCrwIdTp", typeof(System.String), false, true, false, true,  5, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  7, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwForename", typeof(System.String), false, false, false, true,  8, 50, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwId", typeof(System.String), true, false, false, false,  9, 12, 0, 0);
			// IcwInjPersonStatement is a nullable Boolean. It is the only Boolean here besides
			// IcwDeleted.
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwInjPersonStatement", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwInvComments", typeof(System.String), false, false, false, true,  11, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwInvUserRole", typeof(System.String), false, false, false, true,  12, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwName", typeof(System.String), false, false, false, true,  13, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwNationality", typeof(System.String), false, false, false, true,  14, 12, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwObsRaisedByUserId", typeof(System.String), false, false, false, true,  15, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwOccupation", typeof(System.String), false, false, false, true,  16, 50, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwOccurrenceDetails", typeof(System.String), false, false, false, true,  17, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwPassportNo", typeof(System.String), false, false, false, true,  18, 100, 0, 0);
			// IcwRank is flagged as a foreign key in this entity but not in the injured-party
			// entity, even though both share the name and the 100-character limit.
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwRank", typeof(System.String), false, true, false, true,  19, 100, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwRankName", typeof(System.String), false, false, false, true,  20, 200, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwStatement", typeof(System.String), false, false, false, true,  21, 5000, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwSurname", typeof(System.String), false, false, false, true,  22, 50, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwUpdatedBy", typeof(System.String), false, false, false, false,  23, 20, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "IcwUpdatedOn", typeof(System.DateTime), false, false, false, false,  24, 0, 0, 0);
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "ImrId", typeof(System.String), false, true, false, false,  25, 12, 0, 0);
			// This last entry takes index 26. Each index must line up with the member of
			// IncManDetIncReportWitnessFieldIndex registered at the top of this method, so adding
			// a field here shifts every later index by one.
			this.AddElementFieldInfo("IncManDetIncReportWitnessEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  26, 0, 0, 0);
		}
	}
}
