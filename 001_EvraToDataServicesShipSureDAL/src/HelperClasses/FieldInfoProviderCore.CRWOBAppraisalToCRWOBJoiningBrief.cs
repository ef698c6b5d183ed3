/*
 * Registers per-field metadata with the LLBLGen Pro field info provider for ten entities, one
 * private method per entity. Each method first ties a field-index enum type to the entity's
 * element name, then adds one entry per field. Each entry gives the field's name, .NET type,
 * primary-key, foreign-key, read-only and nullable flags, its index, and its maximum length, scale
 * and precision. No method reads what another adds, and each writes only under its own entity name
 * string, so the methods can run in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Provider for the entities and their fields used in the project. Is used to resolve the entityname and fieldname to a specific EntityFieldCore object</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBAppraisalEntityInfos()
		{
			// The enum type is registered under the same element name that every following call
			// repeats, so renaming the entity means changing all 39 strings in this method
			// together.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAppraisalFieldIndex), "CRWOBAppraisalEntity");
			// The arguments after the type are, in order: primary key, foreign key, read-only,
			// nullable, field index, max length, scale and precision. Here that reads as not a
			// key, not read-only, nullable, index 0, up to 12 characters.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "AalIdAppraisalConfirmationType", typeof(string), false, false, false, true,  0, 12, 0, 0);
			// The second flag is true here, so this 12-character string is marked as a foreign
			// key. Compared with the line above, it differs only in that flag and in index 1.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "AalIdAppraisalType", typeof(string), false, true, false, true,  1, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "AalIdStatus", typeof(string), false, true, false, true,  2, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "AfmId", typeof(string), false, true, false, true,  3, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "AprId", typeof(string), false, true, false, true,  4, 12, 0, 0);
			// Integer fields get length 0 and precision 10, which is enough digits for any Int32
			// value. Text fields instead carry their limit in the length slot and leave precision
			// at 0.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahApparisalSource", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahAppraiseeComment", typeof(string), false, false, false, true,  6, 1000, 0, 0);
			// The audit columns for created and updated, both user and time, are marked not
			// nullable. Code that saves this entity is expected to supply them; the user strings
			// are limited to 20 characters.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahCreatedBy", typeof(string), false, false, false, false,  7, 20, 0, 0);
			// DateTime is a value type here, not Nullable<DateTime>, and the nullable flag is
			// false to match. Fields declared as Nullable<T> in this method all carry true.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahCreatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			// This is the method's only primary-key entry. As a key it is also marked not
			// nullable, and it keeps the same 12-character length used by the foreign-key strings.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahId", typeof(string), true, false, false, false,  9, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahIsAgreedBySeaferer", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahIsConsiderForPromotion", typeof(System.Nullable<System.Boolean>), false, false, false, true,  11, 0, 0, 0);
			// The soft-delete flag is a plain Boolean with nullable false, unlike the
			// Nullable<Boolean> flags around it, so every row must carry a value.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahIsDeleted", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahIsSelfAppraisal", typeof(System.Nullable<System.Boolean>), false, false, false, true,  13, 0, 0, 0);
			// A length of 2147483647 is Int32.MaxValue, so no practical length bound is recorded
			// for this text. Compare that with the fixed 1000 and 256 limits given to the other
			// comment fields in this method.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahMasterComment", typeof(string), false, false, false, true,  14, 2147483647, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahReportDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  15, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahReviewedBy", typeof(string), false, false, false, true,  16, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahReviewedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  17, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahReviewEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  18, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahReviewerComment", typeof(string), false, false, false, true,  19, 256, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahReviewStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  20, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahSeafarerAgreedOnDateTimeUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  21, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahSeafarerAgreedOnMetaData", typeof(string), false, false, false, true,  22, 2147483647, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahSubmittedToOfficeDateUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  23, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahSubmittedToOfficeUser", typeof(string), false, false, false, true,  24, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahSuperintendentId", typeof(string), false, false, false, true,  25, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahUpdatedBy", typeof(string), false, false, false, false,  26, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CahUpdatedOn", typeof(System.DateTime), false, false, false, false,  27, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CrwIdAppraisee", typeof(string), false, false, false, true,  28, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CrwIdAppraiser", typeof(string), false, false, false, true,  29, 12, 0, 0);
			// Three consecutive entries, at indices 30 to 32, are marked as foreign keys. The two
			// appraiser and appraisee identifiers before them, at 28 and 29, are not.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CrwIdSubmittedBy", typeof(string), false, true, false, true,  30, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CrwIdTpAppraiser", typeof(string), false, true, false, true,  31, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "CrwIdTpSubmittedBy", typeof(string), false, true, false, true,  32, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "RnkIdAppraisee", typeof(string), false, false, false, true,  33, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "RnkIdAppraiser", typeof(string), false, false, false, true,  34, 12, 0, 0);
			// The row GUID is a non-nullable value type, and it appears in every method in this
			// file.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  35, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "SetIdAppraisee", typeof(string), false, false, false, true,  36, 12, 0, 0);
			// This is the last entry, index 37, which gives 38 fields numbered from 0 with no gap.
			// A field added here needs the next free index.
			base.AddElementFieldInfo("CRWOBAppraisalEntity", "VesId", typeof(string), false, true, false, true,  37, 12, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBAppraisalCommentsDetailEntityInfos()
		{
			// Thirteen fields follow, indexed 0 to 12.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAppraisalCommentsDetailFieldIndex), "CRWOBAppraisalCommentsDetailEntity");
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "ActId", typeof(string), false, true, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CadCreatedBy", typeof(string), false, false, false, false,  1, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CadCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CadDescription", typeof(string), false, false, false, true,  3, 2000, 0, 0);
			// This is the primary key for this entity.
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CadId", typeof(string), true, false, false, false,  4, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CadIsDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CadUpdatedBy", typeof(string), false, false, false, false,  6, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CadUpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			// CahId is a foreign key here but the primary key in InitCRWOBAppraisalEntityInfos.
			// Both entries declare it as a string of length 12, so the two definitions agree in
			// type and size.
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CahId", typeof(string), false, true, false, true,  8, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CrwId", typeof(string), false, true, false, true,  9, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "CrwIdTp", typeof(string), false, true, false, true,  10, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "RnkId", typeof(string), false, true, false, true,  11, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalCommentsDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBAppraisalItemEntityInfos()
		{
			// Ten fields follow, indexed 0 to 9. Only the first two are marked as foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAppraisalItemFieldIndex), "CRWOBAppraisalItemEntity");
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "AidId", typeof(string), false, true, false, true,  0, 12, 0, 0);
			// This is another foreign-key copy of the 12-character key defined in the appraisal
			// method. As there, it is nullable.
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CahId", typeof(string), false, true, false, true,  1, 12, 0, 0);
			// Free-text comments are capped at 2000 characters, the same cap used for the
			// description and notes fields elsewhere in this file.
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CaiComments", typeof(string), false, false, false, true,  2, 2000, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CaiCreatedBy", typeof(string), false, false, false, false,  3, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CaiCreatedOn", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CaiId", typeof(string), true, false, false, false,  5, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CaiIsDeleted", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CaiUpdatedBy", typeof(string), false, false, false, false,  7, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "CaiUpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAppraisalItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBAttributeLookupEntityInfos()
		{
			// Eleven fields follow, indexed 0 to 10. None of them is marked as a foreign key, so
			// this entity only ever appears as the target side.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAttributeLookupFieldIndex), "CRWOBAttributeLookupEntity");
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblCreatedBy", typeof(string), false, false, false, false,  0, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			// Unlike the IsDeleted flags in the other methods, this deletion flag is
			// Nullable<Boolean> with nullable set to true. Code reading it must therefore handle
			// null as well as true and false.
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblDescription", typeof(string), false, false, false, true,  3, 500, 0, 0);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblId", typeof(string), true, false, false, false,  4, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblLookupCode", typeof(string), false, false, false, true,  5, 200, 0, 0);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblName", typeof(string), false, false, false, true,  6, 200, 0, 0);
			// The sort order is a nullable Int32, given precision 10 and length 0 like the other
			// integer fields.
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblUpdatedBy", typeof(string), false, false, false, false,  8, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "OblUpdatedOn", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBAuditEventLogEntityInfos()
		{
			// Seventeen fields follow, indexed 0 to 16. Several field names also occur in
			// InitCRWOBAttributeLookupEntityInfos. The two sets stay apart only because the
			// element name string differs.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAuditEventLogFieldIndex), "CRWOBAuditEventLogEntity");
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OahId", typeof(string), false, true, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "ObaId", typeof(string), false, true, false, true,  1, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblCreatedBy", typeof(string), false, false, false, false,  2, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblDescription", typeof(string), false, false, false, true,  4, 2000, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblId", typeof(string), true, false, false, false,  5, 12, 0, 0);
			// Four foreign keys appear in this entity (indices 0, 1, 6 and 13), plus a fifth at
			// index 16. Together, five of its seventeen fields are foreign keys.
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblIdTable", typeof(string), false, true, false, true,  6, 12, 0, 0);
			// Both the old and the new value use the Int32.MaxValue length, so stored values are
			// not truncated by a declared limit. The primary-key text beside them, by contrast, is
			// capped at 12.
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblNewValue", typeof(string), false, false, false, true,  7, 2147483647, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblOldValue", typeof(string), false, false, false, true,  8, 2147483647, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblPrimKey", typeof(string), false, false, false, true,  9, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblUpdatedBy", typeof(string), false, false, false, false,  10, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblUpdatedOn", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			// A non-nullable UTC timestamp is kept alongside the local UpdatedOn. Both must be set
			// before a save.
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "OblUpdatedOnUtc", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			// This foreign key has the same name, type and length as the primary key declared in
			// InitCRWOBAuditEventTypeEntityInfos.
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "ObtId", typeof(string), false, true, false, true,  13, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "RoleIndetifier", typeof(string), false, false, false, true,  14, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventLogEntity", "VesId", typeof(string), false, true, false, true,  16, 12, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBAuditEventTypeEntityInfos()
		{
			// Seven fields follow, indexed 0 to 6. Only the identifier at index 2 is a key.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAuditEventTypeFieldIndex), "CRWOBAuditEventTypeEntity");
			base.AddElementFieldInfo("CRWOBAuditEventTypeEntity", "ObtCreatedBy", typeof(string), false, false, false, false,  0, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventTypeEntity", "ObtCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventTypeEntity", "ObtId", typeof(string), true, false, false, false,  2, 12, 0, 0);
			// The name is nullable and limited to 100 characters.
			base.AddElementFieldInfo("CRWOBAuditEventTypeEntity", "ObtName", typeof(string), false, false, false, true,  3, 100, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventTypeEntity", "ObtUpdatedBy", typeof(string), false, false, false, false,  4, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventTypeEntity", "ObtUpdatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBCrewMidTermReviewEntityInfos()
		{
			// Twelve fields follow, indexed 0 to 11.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBCrewMidTermReviewFieldIndex), "CRWOBCrewMidTermReviewEntity");
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrCreatedBy", typeof(string), false, false, false, false,  0, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrId", typeof(string), true, false, false, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrIsDeleted", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrNotes", typeof(string), false, false, false, true,  4, 2000, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrReviewDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrUpdatedBy", typeof(string), false, false, false, false,  6, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CmrUpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			// The reviewer is the only foreign key in this entity. The reviewee and reviewer set
			// identifiers at 10 and 11 are plain nullable strings.
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "CrwIdReviewer", typeof(string), false, true, false, true,  8, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "SetIdReviewee", typeof(string), false, false, false, true,  10, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewMidTermReviewEntity", "SetIdReviewer", typeof(string), false, false, false, true,  11, 12, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBCrewObjectivesEntityInfos()
		{
			// Fifteen fields follow, indexed 0 to 14. The primary key sits at index 6 because
			// entries are ordered by name, not by role.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBCrewObjectivesFieldIndex), "CRWOBCrewObjectivesEntity");
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "AalIdStatus", typeof(string), false, true, false, true,  0, 12, 0, 0);
			// This is a foreign key of the same 12-character form as the appraisal primary key. It
			// is nullable, so an objective row may have no value here.
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CahId", typeof(string), false, true, false, true,  1, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojCreatedBy", typeof(string), false, false, false, false,  2, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojDescription", typeof(string), false, false, false, true,  4, 2000, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojId", typeof(string), true, false, false, false,  6, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojIsAgreed", typeof(System.Nullable<System.Boolean>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojIsDeleted", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			// This nullable integer follows the same 0-length, precision-10 pattern as the other
			// Int32 fields.
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojSourceTypeId", typeof(System.Nullable<System.Int32>), false, false, false, true,  9, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojUpdatedBy", typeof(string), false, false, false, false,  10, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CojUpdatedOn", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			// CrwId is not marked as a foreign key here, while a field of the same name is marked
			// as one in InitCRWOBAppraisalCommentsDetailEntityInfos.
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "CrwId", typeof(string), false, false, false, true,  12, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesEntity", "SetId", typeof(string), false, false, false, true,  14, 12, 0, 0);

		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBCrewObjectivesHistoryEntityInfos()
		{
			// Fourteen fields follow, indexed 0 to 13.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBCrewObjectivesHistoryFieldIndex), "CRWOBCrewObjectivesHistoryEntity");
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "AalIdReviewedBy", typeof(string), false, true, false, true, 0, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohCreatedBy", typeof(string), false, false, false, false, 1, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohCreatedOn", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohId", typeof(string), true, false, false, false, 3, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohIsDeleted", typeof(System.Boolean), false, false, false, false, 4, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohNotes", typeof(string), false, false, false, true, 5, 2000, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohReviewDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 6, 0, 0, 0);
			// This reviewer name is free text of up to 100 characters. It is separate from the
			// foreign keys at indices 0 and 12.
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohReviewedBy", typeof(string), false, false, false, true, 7, 100, 0, 0);
			// This foreign key is 20 characters long, not 12, which matches the length of the
			// user-name audit fields rather than the other keys.
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohSupdtUsrId", typeof(string), false, true, false, true, 8, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohUpdatedBy", typeof(string), false, false, false, false, 9, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CohUpdatedOn", typeof(System.DateTime), false, false, false, false, 10, 0, 0, 0);
			// CojId is a foreign key here and the primary key in
			// InitCRWOBCrewObjectivesEntityInfos, with matching type and length.
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CojId", typeof(string), false, true, false, true, 11, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "CrwIdReviewBy", typeof(string), false, true, false, true, 12, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBCrewObjectivesHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 13, 0, 0, 0);
		}


		/// <summary>Method which initializes all entity infos</summary>
		private void InitCRWOBJoiningBriefEntityInfos()
		{
			// Twenty fields follow, indexed 0 to 19.
			base.AddFieldIndexEnumForElementName(typeof(CRWOBJoiningBriefFieldIndex), "CRWOBJoiningBriefEntity");
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "AalIdReviewedBy", typeof(string), false, true, false, true,  0, 12, 0, 0);
			// Both integer fields in this entity, at indices 1 and 13, use precision 10 and are
			// nullable.
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbAttendanceType", typeof(System.Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbBreifingByName", typeof(string), false, false, false, true,  2, 100, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbBreifingDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbCreatedBy", typeof(string), false, false, false, false,  4, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbCreatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbId", typeof(string), true, false, false, false,  6, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbIsAddedInOffice", typeof(System.Nullable<System.Boolean>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbIsDeleted", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbIsVcmsdiscussed", typeof(System.Nullable<System.Boolean>), false, false, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbNotes", typeof(string), false, false, false, true,  10, 2000, 0, 0);
			// Of the two type fields, only this string one is marked as a foreign key. The integer
			// type field at index 13 is not.
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbSubTypeId", typeof(string), false, true, false, true,  11, 12, 0, 0);
			// This is another 20-character foreign key, like CohSupdtUsrId in the history method.
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbSupdtUsrId", typeof(string), false, true, false, true,  12, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbTypeId", typeof(System.Nullable<System.Int32>), false, false, false, true,  13, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbUpdatedBy", typeof(string), false, false, false, false,  14, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CjbUpdatedOn", typeof(System.DateTime), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "CrwIdBreifingBy", typeof(string), false, true, false, true,  16, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "RnkIdBriefingBy", typeof(string), false, true, false, true,  17, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  18, 0, 0, 0);
			// This is the final entry, index 19. Adding a field means either using index 20 or
			// renumbering every entry that sorts after it.
			base.AddElementFieldInfo("CRWOBJoiningBriefEntity", "SetId", typeof(string), false, false, false, true,  19, 12, 0, 0);
		}
	}
}
