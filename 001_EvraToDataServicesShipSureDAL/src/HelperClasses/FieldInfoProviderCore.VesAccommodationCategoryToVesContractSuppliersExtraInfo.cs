/*
 * Registers column metadata for eight entities with the LLBLGen Pro field-info store: each field's
 * name, .NET type, key flags, nullability, index, length, scale and precision. Each Init method
 * first ties its entity's field-index enum to the entity name. It then adds one entry per field,
 * always under that same name string. The methods keep no state of their own; everything goes into
 * the registries inherited from FieldInfoProviderBase. Each call passes its field index
 * explicitly, so the calls inside a method follow field-name order rather than index order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	using FieldIndex = EvraTo.DataServices.ShipSure.DAL.VesAccommodationCategoryFieldIndex;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Field information provider, provides ElementFieldInfo objects for the fields of the elements it's for.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the five fields of VesAccommodationCategoryEntity, none of them nullable. Each
		/// AddElementFieldInfo call takes the element name, field name and .NET type. Then come
		/// four flags in order: primary key, foreign key, read-only, nullable. Last come the field
		/// index, maximum length, scale and precision.
		/// </summary>
		private void InitVesAccommodationCategoryEntityInfos()
		{
			// Ties the enum type to the element name before any field is added; every Init method
			// opens with this call for its own enum and name.
			AddFieldIndexEnumForElementName(typeof(VesAccommodationCategoryFieldIndex), "VesAccommodationCategoryEntity");
			// Rowguid is a non-nullable Guid outside the key; length, scale and precision are 0
			// because none of them applies to a Guid. Every entity here has a Rowguid entry with
			// these same flags.
			AddElementFieldInfo("VesAccommodationCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesAccommodationCategoryFieldIndex.Rowguid, 0, 0, 0);
			// Non-nullable string of at most 50 characters; for strings the nullable flag is set
			// per field, not implied by string being a reference type.
			AddElementFieldInfo("VesAccommodationCategoryEntity", "VacDescription", typeof(System.String), false, false, false, false, (int)VesAccommodationCategoryFieldIndex.VacDescription, 50, 0, 0);
			// VacId is the only primary-key field of this entity: a non-nullable string of at most
			// 12 characters.
			AddElementFieldInfo("VesAccommodationCategoryEntity", "VacId", typeof(System.String), true, false, false, false, (int)VesAccommodationCategoryFieldIndex.VacId, 12, 0, 0);
			AddElementFieldInfo("VesAccommodationCategoryEntity", "VacUpdatedBy", typeof(System.String), false, false, false, false, (int)VesAccommodationCategoryFieldIndex.VacUpdatedBy, 20, 0, 0);
			// Plain DateTime with the nullable flag off. Across this class the nullable flag on a
			// value-type field always agrees with whether the type is wrapped in Nullable<T>.
			AddElementFieldInfo("VesAccommodationCategoryEntity", "VacUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesAccommodationCategoryFieldIndex.VacUpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Describes VescertifEntity, whose key is composite: ScrId and VesId both carry the
		/// primary-key flag. Apart from those two and Rowguid, every field is nullable.
		/// </summary>
		private void InitVescertifEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VescertifFieldIndex), "VescertifEntity");
			// CrtId here is a nullable string of at most 8 characters with the foreign-key flag
			// off.
			AddElementFieldInfo("VescertifEntity", "CrtId", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.CrtId, 8, 0, 0);
			// The read-only flag is off for every field registered in this class, key fields and
			// Rowguid included.
			AddElementFieldInfo("VescertifEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VescertifFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrCertificate", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrCertificate, 60, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrCode", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrCode, 6, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrCodeN", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrCodeN, 6, 0, 0);
			// ScrDeleted is a Nullable<bool>, so a row may hold null as well as true or false for
			// it.
			AddElementFieldInfo("VescertifEntity", "ScrDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertifFieldIndex.ScrDeleted, 0, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrDocumentName", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrDocumentName, 200, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrExpires", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertifFieldIndex.ScrExpires, 0, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertifFieldIndex.ScrExpiryDate, 0, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrFileName", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrFileName, 200, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrFileUploadedBy", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrFileUploadedBy, 20, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrFileUploadedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertifFieldIndex.ScrFileUploadedOn, 0, 0, 0);
			// First part of the composite primary key; not nullable, at most 12 characters.
			AddElementFieldInfo("VescertifEntity", "ScrId", typeof(System.String), true, false, false, false, (int)VescertifFieldIndex.ScrId, 12, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrIssueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertifFieldIndex.ScrIssueDate, 0, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrIssuedBy", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrIssuedBy, 30, 0, 0);
			// Short codes: ScrLiferaftNo allows 2 characters, ScrOther and ScrOtherN one each.
			AddElementFieldInfo("VescertifEntity", "ScrLiferaftNo", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrLiferaftNo, 2, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrOther", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrOther, 1, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrOtherN", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrOtherN, 1, 0, 0);
			// ScrSection and ScrSectionN allow 3 characters, ScrSubSection and ScrSubSectionN 2.
			// Each code field here has an N-suffixed twin of the same type and length.
			AddElementFieldInfo("VescertifEntity", "ScrSection", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrSection, 3, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrSectionN", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrSectionN, 3, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrSubSection", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrSubSection, 2, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrSubSectionN", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrSubSectionN, 2, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrUpdatedBy", typeof(System.String), false, false, false, true, (int)VescertifFieldIndex.ScrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VescertifEntity", "ScrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertifFieldIndex.ScrUpdatedOn, 0, 0, 0);
			// Nullable integer with scale 0 and precision 10, enough digits for any Int32, whose
			// largest value is 2,147,483,647. ScrWindow below uses the same settings.
			AddElementFieldInfo("VescertifEntity", "ScrValidity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertifFieldIndex.ScrValidity, 0, 0, 10);
			AddElementFieldInfo("VescertifEntity", "ScrWindow", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertifFieldIndex.ScrWindow, 0, 0, 10);
			// VesId is flagged as both primary key and foreign key, so it is the second part of
			// the key and also points at another entity; not nullable, at most 12 characters.
			AddElementFieldInfo("VescertifEntity", "VesId", typeof(System.String), true, true, false, false, (int)VescertifFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes VescertificateEntity: ScrId alone is the primary key. Five fields carry only
		/// the foreign-key flag: CrtId, ScrIssuedById, ScrIssuedWhereId, ScrParentId and VesId. All
		/// five are nullable, so a row can exist with none of those references set.
		/// </summary>
		private void InitVescertificateEntityInfos()
		{
			// Field indices are VescertificateFieldIndex values cast to int, so renumbering that
			// enum changes what is registered here without any edit to this method.
			AddFieldIndexEnumForElementName(typeof(VescertificateFieldIndex), "VescertificateEntity");
			// Unlike CrtId in VescertifEntity, this CrtId is 12 characters long and carries the
			// foreign-key flag.
			AddElementFieldInfo("VescertificateEntity", "CrtId", typeof(System.String), false, true, false, true, (int)VescertificateFieldIndex.CrtId, 12, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "CrtWindowAfterExpiry", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.CrtWindowAfterExpiry, 0, 0, 10);
			AddElementFieldInfo("VescertificateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VescertificateFieldIndex.Rowguid, 0, 0, 0);
			// Nullable integer; every Nullable<int> field in this class uses scale 0 and precision
			// 10.
			AddElementFieldInfo("VescertificateEntity", "ScrCertExtendedNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.ScrCertExtendedNo, 0, 0, 10);
			// At most 90 characters, wider than the 60 allowed for ScrCertificate in
			// VescertifEntity.
			AddElementFieldInfo("VescertificateEntity", "ScrCertificate", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrCertificate, 90, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrCertificateAnnotation", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrCertificateAnnotation, 100, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrCertNo", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrCertNo, 50, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrCode", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrCode, 20, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrCreatedBy", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertificateFieldIndex.ScrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertificateFieldIndex.ScrDeleted, 0, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertificateFieldIndex.ScrExpiryDate, 0, 0, 0);
			// The only primary-key field of this entity; not nullable, at most 12 characters.
			AddElementFieldInfo("VescertificateEntity", "ScrId", typeof(System.String), true, false, false, false, (int)VescertificateFieldIndex.ScrId, 12, 0, 0);
			// ScrIdVescertif has the same 12-character length as ScrId but no foreign-key flag, so
			// this metadata marks no relation for it.
			AddElementFieldInfo("VescertificateEntity", "ScrIdVescertif", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrIdVescertif, 12, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertificateFieldIndex.ScrIsActive, 0, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrIssueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertificateFieldIndex.ScrIssueDate, 0, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrIssuedBy", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrIssuedBy, 30, 0, 0);
			// ScrIssuedById and ScrIssuedWhereId are nullable 20-character foreign keys. They sit
			// beside the 30-character ScrIssuedBy and ScrIssuedWhere strings, which carry no key
			// flag.
			AddElementFieldInfo("VescertificateEntity", "ScrIssuedById", typeof(System.String), false, true, false, true, (int)VescertificateFieldIndex.ScrIssuedById, 20, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrIssuedWhere", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrIssuedWhere, 30, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrIssuedWhereId", typeof(System.String), false, true, false, true, (int)VescertificateFieldIndex.ScrIssuedWhereId, 20, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrLiferaftNo", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrLiferaftNo, 2, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrNotes", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrNotes, 250, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrOther", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrOther, 1, 0, 0);
			// ScrParentId is a nullable 12-character foreign key; a null value leaves the row with
			// no parent reference.
			AddElementFieldInfo("VescertificateEntity", "ScrParentId", typeof(System.String), false, true, false, true, (int)VescertificateFieldIndex.ScrParentId, 12, 0, 0);
			// ScrSection1 to ScrSection3 are nullable integers here, whereas VescertifEntity
			// stores its sections as short strings.
			AddElementFieldInfo("VescertificateEntity", "ScrSection1", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.ScrSection1, 0, 0, 10);
			AddElementFieldInfo("VescertificateEntity", "ScrSection2", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.ScrSection2, 0, 0, 10);
			AddElementFieldInfo("VescertificateEntity", "ScrSection3", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.ScrSection3, 0, 0, 10);
			AddElementFieldInfo("VescertificateEntity", "ScrType", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrType, 20, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrUpdatedBy", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrUpdatedBy, 20, 0, 0);
			// At most 100 characters; ScrUpdatedBy just above allows 20.
			AddElementFieldInfo("VescertificateEntity", "ScrUpdatedByDisplayName", typeof(System.String), false, false, false, true, (int)VescertificateFieldIndex.ScrUpdatedByDisplayName, 100, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertificateFieldIndex.ScrUpdatedOn, 0, 0, 0);
			// A second nullable DateTime beside ScrUpdatedOn; the metadata records only the type
			// DateTime and nothing that marks the value as UTC.
			AddElementFieldInfo("VescertificateEntity", "ScrUpdatedUtcdate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertificateFieldIndex.ScrUpdatedUtcdate, 0, 0, 0);
			AddElementFieldInfo("VescertificateEntity", "ScrValidity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.ScrValidity, 0, 0, 10);
			AddElementFieldInfo("VescertificateEntity", "ScrWindowAfterExpiry", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.ScrWindowAfterExpiry, 0, 0, 10);
			AddElementFieldInfo("VescertificateEntity", "ScrWindowBeforeExpiry", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertificateFieldIndex.ScrWindowBeforeExpiry, 0, 0, 10);
			// VesId is a nullable foreign key here, not part of the key as it is in
			// VescertifEntity.
			AddElementFieldInfo("VescertificateEntity", "VesId", typeof(System.String), false, true, false, true, (int)VescertificateFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes VesCertificateDocumentEntity: VedId is the primary key and SlgId a foreign
		/// key. Only SlgId and VedTitle are nullable, so the audit fields and both Boolean flags
		/// must always hold a value.
		/// </summary>
		private void InitVesCertificateDocumentEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesCertificateDocumentFieldIndex), "VesCertificateDocumentEntity");
			AddElementFieldInfo("VesCertificateDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesCertificateDocumentFieldIndex.Rowguid, 0, 0, 0);
			// SlgId is a nullable 12-character string and the only foreign key this entity
			// declares.
			AddElementFieldInfo("VesCertificateDocumentEntity", "SlgId", typeof(System.String), false, true, false, true, (int)VesCertificateDocumentFieldIndex.SlgId, 12, 0, 0);
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedCreatedBy", typeof(System.String), false, false, false, false, (int)VesCertificateDocumentFieldIndex.VedCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesCertificateDocumentFieldIndex.VedCreatedOn, 0, 0, 0);
			// Plain bool with the nullable flag off, so only true or false is allowed, unlike the
			// Nullable<bool> ScrDeleted fields elsewhere in this class.
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedDeleted", typeof(System.Boolean), false, false, false, false, (int)VesCertificateDocumentFieldIndex.VedDeleted, 0, 0, 0);
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedId", typeof(System.String), true, false, false, false, (int)VesCertificateDocumentFieldIndex.VedId, 12, 0, 0);
			// At 250 characters the longest string in this entity, and the only nullable field
			// besides SlgId.
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedTitle", typeof(System.String), false, false, false, true, (int)VesCertificateDocumentFieldIndex.VedTitle, 250, 0, 0);
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedTransferToOffice", typeof(System.Boolean), false, false, false, false, (int)VesCertificateDocumentFieldIndex.VedTransferToOffice, 0, 0, 0);
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedUpdatedBy", typeof(System.String), false, false, false, false, (int)VesCertificateDocumentFieldIndex.VedUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesCertificateDocumentEntity", "VedUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesCertificateDocumentFieldIndex.VedUpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Describes VescertmasterEntity: CrtId is the primary key and CrtIssuedBy its one foreign
		/// key. Every other field except Rowguid is nullable, including the many
		/// Nullable&lt;bool&gt; flags.
		/// </summary>
		private void InitVescertmasterEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VescertmasterFieldIndex), "VescertmasterEntity");
			AddElementFieldInfo("VescertmasterEntity", "CrtAllowDuplicate", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtAllowDuplicate, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtAppendCertName", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtAppendCertName, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtBulk", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtBulk, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtChemical", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtChemical, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtchildIsMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtchildIsMandatory, 0, 0, 0);
			// CrtCode allows 20 characters, CrtName below 90, and CrtGroup, CrtReference and
			// CrtRestriction 255 each.
			AddElementFieldInfo("VescertmasterEntity", "CrtCode", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtCode, 20, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtContainer", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtContainer, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtCreatedBy", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertmasterFieldIndex.CrtCreatedOn, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtDefault, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtDeleted, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtGas", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtGas, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtGeneral", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtGeneral, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtGroup", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtGroup, 255, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtHighSpeedCargo", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtHighSpeedCargo, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtHighSpeedPass", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtHighSpeedPass, 0, 0, 0);
			// Primary key, not nullable, at most 12 characters. That matches the 12-character
			// CrtId in VescertificateEntity and the ChildCrtId and ParentCrtId fields of
			// VescertrelationEntity.
			AddElementFieldInfo("VescertmasterEntity", "CrtId", typeof(System.String), true, false, false, false, (int)VescertmasterFieldIndex.CrtId, 12, 0, 0);
			// CrtimpId is a nullable 12-character string without the foreign-key flag.
			AddElementFieldInfo("VescertmasterEntity", "CrtimpId", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtimpId, 12, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtIsSire", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtIsSire, 0, 0, 0);
			// CrtIssuedBy is the only foreign key here, a nullable string of at most 30
			// characters. CrtIssuedByType and CrtIssuedWhereType are also 30 characters but carry
			// no key flag.
			AddElementFieldInfo("VescertmasterEntity", "CrtIssuedBy", typeof(System.String), false, true, false, true, (int)VescertmasterFieldIndex.CrtIssuedBy, 30, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtIssuedByType", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtIssuedByType, 30, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtIssuedWhereType", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtIssuedWhereType, 30, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtName", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtName, 90, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtOil", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtOil, 0, 0, 0);
			// One-character nullable string, the same size as ScrOther in the two certificate
			// entities.
			AddElementFieldInfo("VescertmasterEntity", "CrtOther", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtOther, 1, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtParent", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtParent, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtPassenger", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtPassenger, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtReference", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtReference, 255, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtRequireShipVisit", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtRequireShipVisit, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtRestriction", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtRestriction, 255, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtRoRo", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VescertmasterFieldIndex.CrtRoRo, 0, 0, 0);
			// CrtSection1 to CrtSection3 are nullable integers with the shared scale 0 and
			// precision 10, the same shape as ScrSection1 to ScrSection3 in VescertificateEntity.
			AddElementFieldInfo("VescertmasterEntity", "CrtSection1", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertmasterFieldIndex.CrtSection1, 0, 0, 10);
			AddElementFieldInfo("VescertmasterEntity", "CrtSection2", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertmasterFieldIndex.CrtSection2, 0, 0, 10);
			AddElementFieldInfo("VescertmasterEntity", "CrtSection3", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertmasterFieldIndex.CrtSection3, 0, 0, 10);
			// CrtSectionSire is a 20-character string, not an integer like the numbered sections.
			AddElementFieldInfo("VescertmasterEntity", "CrtSectionSire", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtSectionSire, 20, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtType", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtType, 20, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtUpdatedBy", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertmasterFieldIndex.CrtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VescertmasterEntity", "CrtValidity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertmasterFieldIndex.CrtValidity, 0, 0, 10);
			AddElementFieldInfo("VescertmasterEntity", "CrtVesselType", typeof(System.String), false, false, false, true, (int)VescertmasterFieldIndex.CrtVesselType, 20, 0, 0);
			// CrtWindowAfterExpiry and CrtWindowBeforeExpiry are nullable integers with the same
			// settings as ScrWindowAfterExpiry and ScrWindowBeforeExpiry in VescertificateEntity.
			AddElementFieldInfo("VescertmasterEntity", "CrtWindowAfterExpiry", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertmasterFieldIndex.CrtWindowAfterExpiry, 0, 0, 10);
			AddElementFieldInfo("VescertmasterEntity", "CrtWindowBeforeExpiry", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VescertmasterFieldIndex.CrtWindowBeforeExpiry, 0, 0, 10);
			// Rowguid comes last here because calls follow case-insensitive field-name order,
			// which puts it after every Crt-prefixed name.
			AddElementFieldInfo("VescertmasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VescertmasterFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes VescertrelationEntity: VcrId is the primary key, and ChildCrtId and
		/// ParentCrtId are non-nullable foreign keys, so every row must name both sides of the
		/// pair.
		/// </summary>
		private void InitVescertrelationEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VescertrelationFieldIndex), "VescertrelationEntity");
			// Both foreign keys are 12-character strings with the nullable flag off.
			AddElementFieldInfo("VescertrelationEntity", "ChildCrtId", typeof(System.String), false, true, false, false, (int)VescertrelationFieldIndex.ChildCrtId, 12, 0, 0);
			AddElementFieldInfo("VescertrelationEntity", "ParentCrtId", typeof(System.String), false, true, false, false, (int)VescertrelationFieldIndex.ParentCrtId, 12, 0, 0);
			AddElementFieldInfo("VescertrelationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VescertrelationFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VescertrelationEntity", "VcrCreatedBy", typeof(System.String), false, false, false, true, (int)VescertrelationFieldIndex.VcrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VescertrelationEntity", "VcrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertrelationFieldIndex.VcrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("VescertrelationEntity", "VcrId", typeof(System.String), true, false, false, false, (int)VescertrelationFieldIndex.VcrId, 12, 0, 0);
			AddElementFieldInfo("VescertrelationEntity", "VcrUpdatedBy", typeof(System.String), false, false, false, true, (int)VescertrelationFieldIndex.VcrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VescertrelationEntity", "VcrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertrelationFieldIndex.VcrUpdatedOn, 0, 0, 0);
			// VcrUpdatedUtcdate is a nullable DateTime kept beside VcrUpdatedOn, the same pairing
			// as in VescertificateEntity.
			AddElementFieldInfo("VescertrelationEntity", "VcrUpdatedUtcdate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VescertrelationFieldIndex.VcrUpdatedUtcdate, 0, 0, 0);
		}
		/// <summary>
		/// Describes VesContractPOValueEntity: VpvId is the primary key, VcsId a required foreign
		/// key and VlkIdPeriod an optional one. The created and updated fields are required; the
		/// amount, dates, length and current flag are nullable.
		/// </summary>
		private void InitVesContractPOValueEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesContractPOValueFieldIndex), "VesContractPOValueEntity");
			AddElementFieldInfo("VesContractPOValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesContractPOValueFieldIndex.Rowguid, 0, 0, 0);
			// VcsId carries the foreign-key flag with nullable off, so each row must hold a value
			// for it.
			AddElementFieldInfo("VesContractPOValueEntity", "VcsId", typeof(System.String), false, true, false, false, (int)VesContractPOValueFieldIndex.VcsId, 12, 0, 0);
			AddElementFieldInfo("VesContractPOValueEntity", "VlkIdPeriod", typeof(System.String), false, true, false, true, (int)VesContractPOValueFieldIndex.VlkIdPeriod, 12, 0, 0);
			// Nullable decimal with scale 2 and precision 18: up to 18 digits in all, two after
			// the point. 1234567890123456.78 has the largest allowed shape, while 12.345 has one
			// decimal too many.
			AddElementFieldInfo("VesContractPOValueEntity", "VpvAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesContractPOValueFieldIndex.VpvAmount, 0, 2, 18);
			AddElementFieldInfo("VesContractPOValueEntity", "VpvCreatedBy", typeof(System.String), false, false, false, false, (int)VesContractPOValueFieldIndex.VpvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VesContractPOValueEntity", "VpvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesContractPOValueFieldIndex.VpvCreatedOn, 0, 0, 0);
			// VpvFromDate and VpvToDate are both nullable, so either one may be null independently
			// of the other.
			AddElementFieldInfo("VesContractPOValueEntity", "VpvFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesContractPOValueFieldIndex.VpvFromDate, 0, 0, 0);
			AddElementFieldInfo("VesContractPOValueEntity", "VpvId", typeof(System.String), true, false, false, false, (int)VesContractPOValueFieldIndex.VpvId, 12, 0, 0);
			AddElementFieldInfo("VesContractPOValueEntity", "VpvIsCurrent", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesContractPOValueFieldIndex.VpvIsCurrent, 0, 0, 0);
			// Nullable integer with the shared scale 0 and precision 10 settings.
			AddElementFieldInfo("VesContractPOValueEntity", "VpvLength", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesContractPOValueFieldIndex.VpvLength, 0, 0, 10);
			AddElementFieldInfo("VesContractPOValueEntity", "VpvToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesContractPOValueFieldIndex.VpvToDate, 0, 0, 0);
			AddElementFieldInfo("VesContractPOValueEntity", "VpvUpdatedBy", typeof(System.String), false, false, false, false, (int)VesContractPOValueFieldIndex.VpvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesContractPOValueEntity", "VpvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesContractPOValueFieldIndex.VpvUpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Describes VesContractRollingPoEntity: VpoId is the primary key and VpvId a required
		/// foreign key. CoyId, OrdOrderNo and VpoIsCurrent are the only nullable fields.
		/// </summary>
		private void InitVesContractRollingPoEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesContractRollingPoFieldIndex), "VesContractRollingPoEntity");
			// CoyId allows 4 characters and OrdOrderNo 20; neither carries the foreign-key flag.
			AddElementFieldInfo("VesContractRollingPoEntity", "CoyId", typeof(System.String), false, false, false, true, (int)VesContractRollingPoFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("VesContractRollingPoEntity", "OrdOrderNo", typeof(System.String), false, false, false, true, (int)VesContractRollingPoFieldIndex.OrdOrderNo, 20, 0, 0);
			AddElementFieldInfo("VesContractRollingPoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesContractRollingPoFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesContractRollingPoEntity", "VpoCreatedBy", typeof(System.String), false, false, false, false, (int)VesContractRollingPoFieldIndex.VpoCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VesContractRollingPoEntity", "VpoCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesContractRollingPoFieldIndex.VpoCreatedOn, 0, 0, 0);
			AddElementFieldInfo("VesContractRollingPoEntity", "VpoId", typeof(System.String), true, false, false, false, (int)VesContractRollingPoFieldIndex.VpoId, 12, 0, 0);
			// VpoIsCurrent is a Nullable<bool>, like VpvIsCurrent in VesContractPOValueEntity.
			AddElementFieldInfo("VesContractRollingPoEntity", "VpoIsCurrent", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesContractRollingPoFieldIndex.VpoIsCurrent, 0, 0, 0);
			AddElementFieldInfo("VesContractRollingPoEntity", "VpoUpdatedBy", typeof(System.String), false, false, false, false, (int)VesContractRollingPoFieldIndex.VpoUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesContractRollingPoEntity", "VpoUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesContractRollingPoFieldIndex.VpoUpdatedOn, 0, 0, 0);
			// VpvId is a required 12-character foreign key, the same type and length as the
			// primary key VpvId of VesContractPOValueEntity.
			AddElementFieldInfo("VesContractRollingPoEntity", "VpvId", typeof(System.String), false, true, false, false, (int)VesContractRollingPoFieldIndex.VpvId, 12, 0, 0);
		}
		/// <summary>
		/// Describes VesContractSuppliersExtraInfoEntity: SuiId is the primary key, VcsId a
		/// required foreign key and VlkIdPeriod an optional one. The created and updated fields are
		/// required and the rest are nullable.
		/// </summary>
		private void InitVesContractSuppliersExtraInfoEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesContractSuppliersExtraInfoFieldIndex), "VesContractSuppliersExtraInfoEntity");
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesContractSuppliersExtraInfoFieldIndex.Rowguid, 0, 0, 0);
			// SiuRollingPo is a Nullable<bool>, so it may be true, false or null.
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SiuRollingPo", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesContractSuppliersExtraInfoFieldIndex.SiuRollingPo, 0, 0, 0);
			// SuiContractNo is a nullable string of at most 50 characters with no key flag.
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiContractNo", typeof(System.String), false, false, false, true, (int)VesContractSuppliersExtraInfoFieldIndex.SuiContractNo, 50, 0, 0);
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiCreatedBy", typeof(System.String), false, false, false, false, (int)VesContractSuppliersExtraInfoFieldIndex.SuiCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesContractSuppliersExtraInfoFieldIndex.SuiCreatedOn, 0, 0, 0);
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiId", typeof(System.String), true, false, false, false, (int)VesContractSuppliersExtraInfoFieldIndex.SuiId, 12, 0, 0);
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiIsAuthorised", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesContractSuppliersExtraInfoFieldIndex.SuiIsAuthorised, 0, 0, 0);
			// Nullable integer with scale 0 and precision 10, the same settings as VpvLength in
			// VesContractPOValueEntity.
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiLength", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesContractSuppliersExtraInfoFieldIndex.SuiLength, 0, 0, 10);
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiSameAsContract", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesContractSuppliersExtraInfoFieldIndex.SuiSameAsContract, 0, 0, 0);
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiUpdatedBy", typeof(System.String), false, false, false, false, (int)VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "SuiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesContractSuppliersExtraInfoFieldIndex.SuiUpdatedOn, 0, 0, 0);
			// VcsId is a required 12-character foreign key, as in VesContractPOValueEntity.
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "VcsId", typeof(System.String), false, true, false, false, (int)VesContractSuppliersExtraInfoFieldIndex.VcsId, 12, 0, 0);
			// VlkIdFrequency has no foreign-key flag, whereas VlkIdPeriod below, also 12
			// characters, has one; both are nullable.
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "VlkIdFrequency", typeof(System.String), false, false, false, true, (int)VesContractSuppliersExtraInfoFieldIndex.VlkIdFrequency, 12, 0, 0);
			// Like VlkIdPeriod in VesContractPOValueEntity, a nullable 12-character foreign key.
			AddElementFieldInfo("VesContractSuppliersExtraInfoEntity", "VlkIdPeriod", typeof(System.String), false, true, false, true, (int)VesContractSuppliersExtraInfoFieldIndex.VlkIdPeriod, 12, 0, 0);
		}
	}
}
