/*
 * Registers field metadata with the LLBLGen field-info provider base for eleven entities. Each
 * private Init method first ties an entity's field-index enum to its element name, then adds one
 * entry per field giving the CLR type, the key, read-only and nullable flags, the field index, the
 * maximum length, the scale and the precision. The methods share no state of their own. They write
 * only into the base class's registry, through two base calls keyed by the element name string.
 * Field entries are added in alphabetical order by field name, but each carries an explicit index
 * taken from its enum, so the call order does not decide a field's position.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Initialization methods

		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaAuditEventTypeEntityInfos()
		{
			// Links the enum type to the element name before any field of that entity is added.
			// The same name string is the first argument of every following call in this method,
			// and it is the key that groups those field entries with this enum.
			base.AddFieldIndexEnumForElementName(typeof(JsaAuditEventTypeFieldIndex), "JsaAuditEventTypeEntity");
			// The arguments follow the base method's order: element name, field name, CLR type,
			// isPrimaryKey, isForeignKey, isReadOnly, isNullable, field index, max length, scale,
			// precision. Here JetCreatedBy is a string that is not a key, not read-only and not
			// nullable, with a maximum length of 20 and a scale and precision of 0. The read-only
			// flag is false for every field in this file.
			base.AddElementFieldInfo("JsaAuditEventTypeEntity", "JetCreatedBy", typeof(System.String), false, false, false, false, (int)JsaAuditEventTypeFieldIndex.JetCreatedBy, 20, 0, 0);
			// Non-string fields pass 0 as the maximum length; in this file length is set only for
			// strings. CreatedOn and UpdatedOn are plain DateTime and not nullable, so a value
			// must always be present.
			base.AddElementFieldInfo("JsaAuditEventTypeEntity", "JetCreatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaAuditEventTypeFieldIndex.JetCreatedOn, 0, 0, 0);
			// The single primary key of this entity is a 12-character string that is not nullable.
			// Every entity in this file has exactly one primary key field, and each one is a
			// non-nullable string of length 12.
			base.AddElementFieldInfo("JsaAuditEventTypeEntity", "JetId", typeof(System.String), true, false, false, false, (int)JsaAuditEventTypeFieldIndex.JetId, 12, 0, 0);
			// JetName is the only nullable field of this entity; its other six fields are marked
			// not nullable.
			base.AddElementFieldInfo("JsaAuditEventTypeEntity", "JetName", typeof(System.String), false, false, false, true, (int)JsaAuditEventTypeFieldIndex.JetName, 100, 0, 0);
			base.AddElementFieldInfo("JsaAuditEventTypeEntity", "JetUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaAuditEventTypeFieldIndex.JetUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaAuditEventTypeEntity", "JetUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaAuditEventTypeFieldIndex.JetUpdatedOn, 0, 0, 0);
			// Every entity in this file ends its list with a Rowguid field that is a non-nullable
			// Guid and not a key, with a length, scale and precision of 0.
			base.AddElementFieldInfo("JsaAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaBookmarkEntityInfos()
		{
			// Bookmark metadata. Its five foreign keys (BklId, JahId, JraId, RahId, RavId) are all
			// nullable, so a row may fill any subset of them.
			base.AddFieldIndexEnumForElementName(typeof(JsaBookmarkFieldIndex), "JsaBookmarkEntity");
			// The second flag, true here, marks a foreign key. Combined with isNullable true and a
			// length of 12, this field may be left empty while still matching the 12-character ids
			// used as primary keys elsewhere in this file.
			base.AddElementFieldInfo("JsaBookmarkEntity", "BklId", typeof(System.String), false, true, false, true, (int)JsaBookmarkFieldIndex.BklId, 12, 0, 0);
			// Deleted flags typed Nullable<bool> are paired with isNullable true, so they hold
			// three states: true, false and null.
			base.AddElementFieldInfo("JsaBookmarkEntity", "JabDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaBookmarkFieldIndex.JabDeleted, 0, 0, 0);
			// The primary key is not the first field added. Entries follow alphabetical order, and
			// the index comes from the enum value, not from the position of the call.
			base.AddElementFieldInfo("JsaBookmarkEntity", "JabId", typeof(System.String), true, false, false, false, (int)JsaBookmarkFieldIndex.JabId, 12, 0, 0);
			// UpdatedBy strings are 20 characters and non-nullable in every entity that has one.
			// UpdatedOn, on the next line, is a required DateTime.
			base.AddElementFieldInfo("JsaBookmarkEntity", "JabUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaBookmarkFieldIndex.JabUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaBookmarkEntity", "JabUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaBookmarkFieldIndex.JabUpdatedOn, 0, 0, 0);
			// UpdatedSite fields are one-character nullable strings wherever they appear in this
			// file.
			base.AddElementFieldInfo("JsaBookmarkEntity", "JabUpdatedSite", typeof(System.String), false, false, false, true, (int)JsaBookmarkFieldIndex.JabUpdatedSite, 1, 0, 0);
			base.AddElementFieldInfo("JsaBookmarkEntity", "JahId", typeof(System.String), false, true, false, true, (int)JsaBookmarkFieldIndex.JahId, 12, 0, 0);
			base.AddElementFieldInfo("JsaBookmarkEntity", "JraId", typeof(System.String), false, true, false, true, (int)JsaBookmarkFieldIndex.JraId, 12, 0, 0);
			base.AddElementFieldInfo("JsaBookmarkEntity", "RahId", typeof(System.String), false, true, false, true, (int)JsaBookmarkFieldIndex.RahId, 12, 0, 0);
			base.AddElementFieldInfo("JsaBookmarkEntity", "RavId", typeof(System.String), false, true, false, true, (int)JsaBookmarkFieldIndex.RavId, 12, 0, 0);
			base.AddElementFieldInfo("JsaBookmarkEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaBookmarkFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaComponentDetailEntityInfos()
		{
			// Component detail metadata has four nullable foreign keys: JjdId, PtrId, PwhId and
			// PwoId.
			base.AddFieldIndexEnumForElementName(typeof(JsaComponentDetailFieldIndex), "JsaComponentDetailEntity");
			base.AddElementFieldInfo("JsaComponentDetailEntity", "JcdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaComponentDetailFieldIndex.JcdDeleted, 0, 0, 0);
			// JcdId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("JsaComponentDetailEntity", "JcdId", typeof(System.String), true, false, false, false, (int)JsaComponentDetailFieldIndex.JcdId, 12, 0, 0);
			base.AddElementFieldInfo("JsaComponentDetailEntity", "JcdUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaComponentDetailFieldIndex.JcdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaComponentDetailEntity", "JcdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaComponentDetailFieldIndex.JcdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaComponentDetailEntity", "JcdUpdatedSite", typeof(System.String), false, false, false, true, (int)JsaComponentDetailFieldIndex.JcdUpdatedSite, 1, 0, 0);
			// This row links back to the job detail entity's key, JjdId, through a nullable
			// foreign key of the same length, 12.
			base.AddElementFieldInfo("JsaComponentDetailEntity", "JjdId", typeof(System.String), false, true, false, true, (int)JsaComponentDetailFieldIndex.JjdId, 12, 0, 0);
			base.AddElementFieldInfo("JsaComponentDetailEntity", "PtrId", typeof(System.String), false, true, false, true, (int)JsaComponentDetailFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("JsaComponentDetailEntity", "PwhId", typeof(System.String), false, true, false, true, (int)JsaComponentDetailFieldIndex.PwhId, 12, 0, 0);
			base.AddElementFieldInfo("JsaComponentDetailEntity", "PwoId", typeof(System.String), false, true, false, true, (int)JsaComponentDetailFieldIndex.PwoId, 12, 0, 0);
			// Rowguid closes the list with the same flags as in every other entity here.
			base.AddElementFieldInfo("JsaComponentDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaComponentDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaCrewHazardEntityInfos()
		{
			// Crew hazard metadata has 13 fields. Both audit pairs are present:
			// CreatedBy/CreatedOn and UpdatedBy/UpdatedOn.
			base.AddFieldIndexEnumForElementName(typeof(JsaCrewHazardFieldIndex), "JsaCrewHazardEntity");
			// JahId matches the primary key name of the hazard entity below and is marked as a
			// nullable foreign key.
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JahId", typeof(System.String), false, true, false, true, (int)JsaCrewHazardFieldIndex.JahId, 12, 0, 0);
			// Free-text comment, capped at 1000 characters and nullable.
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchComment", typeof(System.String), false, false, false, true, (int)JsaCrewHazardFieldIndex.JchComment, 1000, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchCreatedBy", typeof(System.String), false, false, false, false, (int)JsaCrewHazardFieldIndex.JchCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchCreatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaCrewHazardFieldIndex.JchCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaCrewHazardFieldIndex.JchDeleted, 0, 0, 0);
			// JchId is the primary key, registered here under its own enum index even though it
			// sits after JchDeleted alphabetically.
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchId", typeof(System.String), true, false, false, false, (int)JsaCrewHazardFieldIndex.JchId, 12, 0, 0);
			// JchLikelihood and JchSeverity are flagged as foreign keys. The similar fields
			// JahInitialLikelihood and JahInitialSeverity in the hazard entity use the same length
			// of 12 but are not flagged as keys.
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchLikelihood", typeof(System.String), false, true, false, true, (int)JsaCrewHazardFieldIndex.JchLikelihood, 12, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchSeverity", typeof(System.String), false, true, false, true, (int)JsaCrewHazardFieldIndex.JchSeverity, 12, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaCrewHazardFieldIndex.JchUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JchUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaCrewHazardFieldIndex.JchUpdatedOn, 0, 0, 0);
			// JclId matches the primary key name of the crew list entity and is a nullable foreign
			// key here.
			base.AddElementFieldInfo("JsaCrewHazardEntity", "JclId", typeof(System.String), false, true, false, true, (int)JsaCrewHazardFieldIndex.JclId, 12, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "RhtId", typeof(System.String), false, true, false, true, (int)JsaCrewHazardFieldIndex.RhtId, 12, 0, 0);
			base.AddElementFieldInfo("JsaCrewHazardEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaCrewHazardFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaCrewListEntityInfos()
		{
			// Crew list metadata has 20 fields, including four nullable three-state booleans that
			// record meeting attendance and acknowledgements.
			base.AddFieldIndexEnumForElementName(typeof(JsaCrewListFieldIndex), "JsaCrewListEntity");
			base.AddElementFieldInfo("JsaCrewListEntity", "CrwId", typeof(System.String), false, true, false, true, (int)JsaCrewListFieldIndex.CrwId, 12, 0, 0);
			// CrwId and CrwIdTp are two separate nullable foreign keys of length 12, so either,
			// both or neither may be set.
			base.AddElementFieldInfo("JsaCrewListEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)JsaCrewListFieldIndex.CrwIdTp, 12, 0, 0);
			// DepId is a foreign key of length 6, not the 12 used by most id fields in this file.
			base.AddElementFieldInfo("JsaCrewListEntity", "DepId", typeof(System.String), false, true, false, true, (int)JsaCrewListFieldIndex.DepId, 6, 0, 0);
			// Company, crew name and position are nullable text fields capped at 1000 characters;
			// identity number, two lines below, is capped at 500.
			base.AddElementFieldInfo("JsaCrewListEntity", "JclCompany", typeof(System.String), false, false, false, true, (int)JsaCrewListFieldIndex.JclCompany, 1000, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclCrewName", typeof(System.String), false, false, false, true, (int)JsaCrewListFieldIndex.JclCrewName, 1000, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaCrewListFieldIndex.JclDeleted, 0, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclId", typeof(System.String), true, false, false, false, (int)JsaCrewListFieldIndex.JclId, 12, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclIdentityNo", typeof(System.String), false, false, false, true, (int)JsaCrewListFieldIndex.JclIdentityNo, 500, 0, 0);
			// Nullable<bool> with isNullable true: null is kept distinct from false, so "not
			// answered" and "no" can differ.
			base.AddElementFieldInfo("JsaCrewListEntity", "JclMeetingAttended", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaCrewListFieldIndex.JclMeetingAttended, 0, 0, 0);
			// Notes allow up to 2000 characters, the largest string limit in this entity.
			base.AddElementFieldInfo("JsaCrewListEntity", "JclNotes", typeof(System.String), false, false, false, true, (int)JsaCrewListFieldIndex.JclNotes, 2000, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclPosition", typeof(System.String), false, false, false, true, (int)JsaCrewListFieldIndex.JclPosition, 1000, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclSatisfiedWithPrecautions", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaCrewListFieldIndex.JclSatisfiedWithPrecautions, 0, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaCrewListFieldIndex.JclUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaCrewListFieldIndex.JclUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclUpdatedSite", typeof(System.String), false, false, false, true, (int)JsaCrewListFieldIndex.JclUpdatedSite, 1, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JclWorkInstructionUnderstood", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaCrewListFieldIndex.JclWorkInstructionUnderstood, 0, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "JjdId", typeof(System.String), false, true, false, true, (int)JsaCrewListFieldIndex.JjdId, 12, 0, 0);
			// RnkId and SetId, two lines below, are further nullable 12-character foreign keys, so
			// a crew list row may reference up to six other rows.
			base.AddElementFieldInfo("JsaCrewListEntity", "RnkId", typeof(System.String), false, true, false, true, (int)JsaCrewListFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaCrewListFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("JsaCrewListEntity", "SetId", typeof(System.String), false, true, false, true, (int)JsaCrewListFieldIndex.SetId, 12, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaDocumentEntityInfos()
		{
			// Document metadata. Unlike most entities here, its title, description, deleted flag
			// and office-transfer flag are all marked not nullable.
			base.AddFieldIndexEnumForElementName(typeof(JsaDocumentFieldIndex), "JsaDocumentEntity");
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtCreatedBy", typeof(System.String), false, false, false, false, (int)JsaDocumentFieldIndex.JdtCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaDocumentFieldIndex.JdtCreatedOn, 0, 0, 0);
			// JdtDescription has a maximum length of 5000, the largest in this file, and is marked
			// not nullable.
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtDescription", typeof(System.String), false, false, false, false, (int)JsaDocumentFieldIndex.JdtDescription, 5000, 0, 0);
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtId", typeof(System.String), true, false, false, false, (int)JsaDocumentFieldIndex.JdtId, 12, 0, 0);
			// JdtIsDeleted is a plain bool, not Nullable<bool> as the deleted flags of the other
			// entities are, so it has only two states.
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtIsDeleted", typeof(System.Boolean), false, false, false, false, (int)JsaDocumentFieldIndex.JdtIsDeleted, 0, 0, 0);
			// Title is limited to 255 characters and is required.
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtTitle", typeof(System.String), false, false, false, false, (int)JsaDocumentFieldIndex.JdtTitle, 255, 0, 0);
			// The transfer flag is likewise a plain, non-nullable bool.
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtTransferToOffice", typeof(System.Boolean), false, false, false, false, (int)JsaDocumentFieldIndex.JdtTransferToOffice, 0, 0, 0);
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaDocumentFieldIndex.JdtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaDocumentEntity", "JdtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaDocumentFieldIndex.JdtUpdatedOn, 0, 0, 0);
			// JjdId is a foreign key marked not nullable here, while every other JjdId foreign key
			// in this file is nullable. A document entry therefore always carries a job detail
			// reference in this metadata.
			base.AddElementFieldInfo("JsaDocumentEntity", "JjdId", typeof(System.String), false, true, false, false, (int)JsaDocumentFieldIndex.JjdId, 12, 0, 0);
			base.AddElementFieldInfo("JsaDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaDocumentFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaFurtherControlMeasureEntityInfos()
		{
			// Metadata for further control measures, each tied to a hazard through the nullable
			// JahId foreign key.
			base.AddFieldIndexEnumForElementName(typeof(JsaFurtherControlMeasureFieldIndex), "JsaFurtherControlMeasureEntity");
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JahId", typeof(System.String), false, true, false, true, (int)JsaFurtherControlMeasureFieldIndex.JahId, 12, 0, 0);
			// Action and review dates are Nullable<DateTime> with isNullable true, so either may
			// be left unset.
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmActionDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaFurtherControlMeasureFieldIndex.JfmActionDate, 0, 0, 0);
			// JfmFurtherRisk is free text of up to 2000 characters.
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmFurtherRisk", typeof(System.String), false, false, false, true, (int)JsaFurtherControlMeasureFieldIndex.JfmFurtherRisk, 2000, 0, 0);
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmId", typeof(System.String), true, false, false, false, (int)JsaFurtherControlMeasureFieldIndex.JfmId, 12, 0, 0);
			// JfmNo is a string of at most two characters, not a numeric type, and is nullable.
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmNo", typeof(System.String), false, false, false, true, (int)JsaFurtherControlMeasureFieldIndex.JfmNo, 2, 0, 0);
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmReviewDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaFurtherControlMeasureFieldIndex.JfmReviewDate, 0, 0, 0);
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "JfmUpdatedSite", typeof(System.String), false, false, false, true, (int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedSite, 1, 0, 0);
			// RahId is not flagged as a foreign key here, although the bookmark and hazard
			// entities flag a field of the same name as one. It remains a nullable 12-character
			// string.
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "RahId", typeof(System.String), false, false, false, true, (int)JsaFurtherControlMeasureFieldIndex.RahId, 12, 0, 0);
			base.AddElementFieldInfo("JsaFurtherControlMeasureEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaFurtherControlMeasureFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaHazardEntityInfos()
		{
			// Hazard metadata has 25 fields and seven nullable foreign keys: JjdId, JraId, RagId,
			// RahId, RavId, RghId and RhtId.
			base.AddFieldIndexEnumForElementName(typeof(JsaHazardFieldIndex), "JsaHazardEntity");
			base.AddElementFieldInfo("JsaHazardEntity", "JahActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaHazardFieldIndex.JahActive, 0, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahComments", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahComments, 1000, 0, 0);
			// Consequences, controls and description, on the lines around this one, share a
			// 2000-character nullable limit. Comments are capped at 1000.
			base.AddElementFieldInfo("JsaHazardEntity", "JahConsequences", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahConsequences, 2000, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahControls", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahControls, 2000, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaHazardFieldIndex.JahDeleted, 0, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahDescription", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahDescription, 2000, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahId", typeof(System.String), true, false, false, false, (int)JsaHazardFieldIndex.JahId, 12, 0, 0);
			// The initial and current likelihood and severity fields are plain nullable strings of
			// length 12. None of the four is flagged as a foreign key in this entity.
			base.AddElementFieldInfo("JsaHazardEntity", "JahInitialLikelihood", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahInitialLikelihood, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahInitialSeverity", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahInitialSeverity, 12, 0, 0);
			// A three-state flag, stored as Nullable<bool> and marked nullable.
			base.AddElementFieldInfo("JsaHazardEntity", "JahIsAdditionalHazard", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaHazardFieldIndex.JahIsAdditionalHazard, 0, 0, 0);
			// Int32 fields pass a precision of 10 and a scale of 0, with length 0. Ten digits
			// cover Int32.MaxValue, 2147483647. The same pattern appears for JahNo, JjdRefNo and
			// JdeRefNo.
			base.AddElementFieldInfo("JsaHazardEntity", "JahLevel", typeof(Nullable<System.Int32>), false, false, false, true, (int)JsaHazardFieldIndex.JahLevel, 0, 0, 10);
			base.AddElementFieldInfo("JsaHazardEntity", "JahLikelihood", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahLikelihood, 12, 0, 0);
			// JahNo is a nullable integer, while JfmNo in the further-control-measure entity is a
			// two-character string.
			base.AddElementFieldInfo("JsaHazardEntity", "JahNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)JsaHazardFieldIndex.JahNo, 0, 0, 10);
			base.AddElementFieldInfo("JsaHazardEntity", "JahSeverity", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahSeverity, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaHazardFieldIndex.JahUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaHazardFieldIndex.JahUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JahUpdatedSite", typeof(System.String), false, false, false, true, (int)JsaHazardFieldIndex.JahUpdatedSite, 1, 0, 0);
			// The hazard's link to job detail is a nullable foreign key, like the matching fields
			// in the component detail and crew list entities.
			base.AddElementFieldInfo("JsaHazardEntity", "JjdId", typeof(System.String), false, true, false, true, (int)JsaHazardFieldIndex.JjdId, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "JraId", typeof(System.String), false, true, false, true, (int)JsaHazardFieldIndex.JraId, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "RagId", typeof(System.String), false, true, false, true, (int)JsaHazardFieldIndex.RagId, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "RahId", typeof(System.String), false, true, false, true, (int)JsaHazardFieldIndex.RahId, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "RavId", typeof(System.String), false, true, false, true, (int)JsaHazardFieldIndex.RavId, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "RghId", typeof(System.String), false, true, false, true, (int)JsaHazardFieldIndex.RghId, 12, 0, 0);
			base.AddElementFieldInfo("JsaHazardEntity", "RhtId", typeof(System.String), false, true, false, true, (int)JsaHazardFieldIndex.RhtId, 12, 0, 0);
			// Rowguid is registered last because entries are added alphabetically, and its index
			// still comes from the enum.
			base.AddElementFieldInfo("JsaHazardEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaHazardFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJSAJobApproverDetailEntityInfos()
		{
			// The element name and enum keep the upper-case JSA prefix, unlike the other entities
			// in this file. Entries are keyed by this string exactly as written.
			base.AddFieldIndexEnumForElementName(typeof(JSAJobApproverDetailFieldIndex), "JSAJobApproverDetailEntity");
			// JjdId is a nullable foreign key here, so an approver row may exist without a job
			// detail reference in the metadata.
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjdId", typeof(System.String), false, true, false, true, (int)JSAJobApproverDetailFieldIndex.JjdId, 12, 0, 0);
			// JjpCancelled is a plain, non-nullable bool, so it is always true or false.
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjpCancelled", typeof(System.Boolean), false, false, false, false, (int)JSAJobApproverDetailFieldIndex.JjpCancelled, 0, 0, 0);
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjpCreatedBy", typeof(System.String), false, false, false, false, (int)JSAJobApproverDetailFieldIndex.JjpCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)JSAJobApproverDetailFieldIndex.JjpCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjpId", typeof(System.String), true, false, false, false, (int)JSAJobApproverDetailFieldIndex.JjpId, 12, 0, 0);
			// Remarks are optional text of up to 2000 characters.
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjpRemarks", typeof(System.String), false, false, false, true, (int)JSAJobApproverDetailFieldIndex.JjpRemarks, 2000, 0, 0);
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjpUpdatedBy", typeof(System.String), false, false, false, false, (int)JSAJobApproverDetailFieldIndex.JjpUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JjpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JSAJobApproverDetailFieldIndex.JjpUpdatedOn, 0, 0, 0);
			// JslIdTorvalixStatus is a nullable 12-character foreign key. JobDetail's JslIdStatus
			// below has the same shape.
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "JslIdTorvalixStatus", typeof(System.String), false, true, false, true, (int)JSAJobApproverDetailFieldIndex.JslIdTorvalixStatus, 12, 0, 0);
			// RoleIdentifier is a foreign key of length 20, not 12, matching the 20-character role
			// identifier used for acknowledgement in the job detail entity.
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)JSAJobApproverDetailFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("JSAJobApproverDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JSAJobApproverDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaJobDetailEntityInfos()
		{
			// Job detail metadata has 34 fields, the most of any entity in this file. Twelve of
			// them are nullable foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(JsaJobDetailFieldIndex), "JsaJobDetailEntity");
			// Four crew foreign keys follow: CrwId and CrwIdTp, plus their WorkAuthority
			// counterparts. All four are nullable and independent of one another.
			base.AddElementFieldInfo("JsaJobDetailEntity", "CrwId", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.CrwIdTp, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "CrwIdTpWorkAuthority", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.CrwIdTpWorkAuthority, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "CrwIdWorkAuthority", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.CrwIdWorkAuthority, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdComment", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdComment, 2000, 0, 0);
			// The acknowledgement role, user id and date are plain nullable values, not flagged as
			// foreign keys. The role and user strings are 20 characters, the same length as the
			// CreatedBy and UpdatedBy fields.
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdControlMeasureAcknowledgedByRoleIdentifier", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgedByRoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdControlMeasureAcknowledgedByUserId", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgedByUserId, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdControlMeasureAcknowledgementDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgementDate, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdCreatedBy", typeof(System.String), false, false, false, false, (int)JsaJobDetailFieldIndex.JjdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaJobDetailFieldIndex.JjdCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdDeleted, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdDetail", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdDetail, 2000, 0, 0);
			// End and start date-times are both Nullable<DateTime>, so either may be null
			// independently. No ordering between them is expressed in this metadata.
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdEndDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdEndDateTime, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdId", typeof(System.String), true, false, false, false, (int)JsaJobDetailFieldIndex.JjdId, 12, 0, 0);
			// Three three-state flags (critical, RA adequately defined, work authority with
			// responsible person) use Nullable<bool> with isNullable true.
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdIsCritical", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdIsCritical, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdIsRaAdequatelyDefined", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdIsRaAdequatelyDefined, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdIsWorkAuthorityWithResponsiblePerson", typeof(Nullable<System.Boolean>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdIsWorkAuthorityWithResponsiblePerson, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdMeetingDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdMeetingDate, 0, 0, 0);
			// The job name allows 200 characters and is nullable.
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdName", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdName, 200, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdOfficeComments", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdOfficeComments, 2000, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdReason", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdReason, 2000, 0, 0);
			// Nullable integer reference number with precision 10 and scale 0, the same shape as
			// JdeRefNo in the extension entity.
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdRefNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdRefNo, 0, 0, 10);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdRemark", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdRemark, 2000, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdStartDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdStartDateTime, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaJobDetailFieldIndex.JjdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaJobDetailFieldIndex.JjdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "JjdUpdatedSite", typeof(System.String), false, false, false, true, (int)JsaJobDetailFieldIndex.JjdUpdatedSite, 1, 0, 0);
			// Status is a nullable 12-character foreign key.
			base.AddElementFieldInfo("JsaJobDetailEntity", "JslIdStatus", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.JslIdStatus, 12, 0, 0);
			// NtyId is a 6-character foreign key, the same length as DepId in the crew list
			// entity.
			base.AddElementFieldInfo("JsaJobDetailEntity", "NtyId", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.NtyId, 6, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "PgrId", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "RnkId", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.RnkId, 12, 0, 0);
			// RnkIdWorkAuthority pairs with CrwIdWorkAuthority and CrwIdTpWorkAuthority as
			// nullable foreign keys.
			base.AddElementFieldInfo("JsaJobDetailEntity", "RnkIdWorkAuthority", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.RnkIdWorkAuthority, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaJobDetailFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key. The extension entity's JdeVesselId has the same
			// length but is not flagged as a key.
			base.AddElementFieldInfo("JsaJobDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)JsaJobDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the datastructures of the FieldInfoProviderCore and its members</summary>
		private void InitJsaJobDetailExtensionEntityInfos()
		{
			// Job detail extension metadata. JjdId is its only foreign key; the other id-like
			// fields are plain strings.
			base.AddFieldIndexEnumForElementName(typeof(JsaJobDetailExtensionFieldIndex), "JsaJobDetailExtensionEntity");
			// Approval and arrival dates are Nullable<DateTime> and optional.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeApprovalDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeApprovalDate, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeArrivalDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeArrivalDate, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeCreatedBy", typeof(System.String), false, false, false, false, (int)JsaJobDetailExtensionFieldIndex.JdeCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaJobDetailExtensionFieldIndex.JdeCreatedOn, 0, 0, 0);
			// JdeId is this entity's own 12-character primary key, separate from the JjdId link
			// further down.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeId", typeof(System.String), true, false, false, false, (int)JsaJobDetailExtensionFieldIndex.JdeId, 12, 0, 0);
			// Manager and superintendent fields are nullable 20-character strings and are not
			// flagged as keys.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeMobilisationManager", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeMobilisationManager, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdePlanningManager", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdePlanningManager, 20, 0, 0);
			// Planning office, technical office, port id and vessel id are nullable 12-character
			// strings, and none of them is flagged as a foreign key.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdePlanningOffice", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdePlanningOffice, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdePortId", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdePortId, 12, 0, 0);
			// Nullable Int32 with precision 10 and scale 0, the same pattern as the other integer
			// fields.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeRefNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeRefNo, 0, 0, 10);
			// JdeRiskfactor is stored as a nullable 12-character string, not as a number.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeRiskfactor", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeRiskfactor, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeSuperintendent", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeSuperintendent, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeTechnicalOffice", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeTechnicalOffice, 12, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeUpdatedBy", typeof(System.String), false, false, false, false, (int)JsaJobDetailExtensionFieldIndex.JdeUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)JsaJobDetailExtensionFieldIndex.JdeUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JdeVesselId", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.JdeVesselId, 12, 0, 0);
			// The link to job detail is a nullable foreign key, so the metadata allows an
			// extension row with no JjdId.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "JjdId", typeof(System.String), false, true, false, true, (int)JsaJobDetailExtensionFieldIndex.JjdId, 12, 0, 0);
			// LnpId is a plain nullable string of length 12 and is not flagged as a foreign key.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "LnpId", typeof(System.String), false, false, false, true, (int)JsaJobDetailExtensionFieldIndex.LnpId, 12, 0, 0);
			// Rowguid is the last entry added for this entity and the last in this file. Like
			// every other Rowguid here, it is a required Guid that is not a key.
			base.AddElementFieldInfo("JsaJobDetailExtensionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)JsaJobDetailExtensionFieldIndex.Rowguid, 0, 0, 0);
		}

		#endregion
	}
}
