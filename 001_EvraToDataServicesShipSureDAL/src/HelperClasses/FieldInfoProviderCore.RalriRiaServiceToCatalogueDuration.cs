/*
 * Registers field metadata for twelve entities with the LLBLGen Pro field-info base class, so the
 * ORM can map each entity's field-index enum to field names, .NET types, key flags and column
 * limits. Each private Init method first ties one field-index enum type to an entity name, then
 * adds one entry per field. Each entry gives the entity name, field name, type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum index, and the maximum length, scale and
 * precision. The methods touch nothing but the collections the base class keeps, and none depends
 * on another. In every entity exactly one field, a 12-character string, is the primary key, and no
 * field is flagged read-only.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProviderCore class. Used for mapping enum values to field names per entity.</summary>
	internal partial class FieldInfoProviderCore: FieldInfoProviderBase
	{
		/// <summary>Will add the EntityInfo objects for the elements of the enum RalriRiaServiceFieldIndex.</summary>
		private void InitRalriRiaServiceEntityInfos()
		{
			// Links the RalriRiaServiceFieldIndex enum to the element name used by every entry
			// below. The name string here and in each AddElementFieldInfo call must match exactly,
			// because the entries are grouped under that name.
			AddFieldIndexEnumForElementName(typeof(RalriRiaServiceFieldIndex), "RalriRiaServiceEntity");
			// Rowguid is registered as a nullable Guid here, with the nullable flag set. In the
			// other eleven entities Rowguid is a plain Guid with the flag cleared, so code that
			// reads this field must handle a missing value.
			AddElementFieldInfo("RalriRiaServiceEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)RalriRiaServiceFieldIndex.Rowguid, 0, 0, 0);
			// The index argument comes from the enum rather than from the call's position in this
			// list, so the alphabetical order of these calls can change without renumbering
			// fields. A maximum length of 5 limits VmsAbbr to five characters; a length of 0, as
			// on the previous line, is used for types that have no length.
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsAbbr", typeof(System.String), false, false, false, true,  (int)RalriRiaServiceFieldIndex.VmsAbbr, 5, 0, 0);
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsBudgetDisplayName", typeof(System.String), false, false, false, true,  (int)RalriRiaServiceFieldIndex.VmsBudgetDisplayName, 60, 0, 0);
			// VmsDeleted is a non-nullable Boolean, so every row must carry an explicit true or
			// false rather than leaving it unset.
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsDeleted", typeof(System.Boolean), false, false, false, false,  (int)RalriRiaServiceFieldIndex.VmsDeleted, 0, 0, 0);
			// The first flag marks VmsId as this entity's only primary key. It is a 12-character
			// string, the same shape as the key of every other entity in this class.
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsId", typeof(System.String), true, false, false, false,  (int)RalriRiaServiceFieldIndex.VmsId, 12, 0, 0);
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsIsForBudget", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RalriRiaServiceFieldIndex.VmsIsForBudget, 0, 0, 0);
			// For an Int32, the last argument is precision 10 with scale 0. Ten digits covers the
			// full Int32 range of up to 2147483647.
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsOrder", typeof(System.Int32), false, false, false, false,  (int)RalriRiaServiceFieldIndex.VmsOrder, 0, 0, 10);
			// VmsServiceName is required, with the nullable flag cleared, and its maximum length
			// is 150. VmsBudgetDisplayName above is capped at 60 and may be null.
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsServiceName", typeof(System.String), false, false, false, false,  (int)RalriRiaServiceFieldIndex.VmsServiceName, 150, 0, 0);
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsUpdatedBy", typeof(System.String), false, false, false, true,  (int)RalriRiaServiceFieldIndex.VmsUpdatedBy, 20, 0, 0);
			// VmsUpdatedOn is a nullable DateTime, unlike the required audit dates in the catalog
			// entities below.
			AddElementFieldInfo("RalriRiaServiceEntity", "VmsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RalriRiaServiceFieldIndex.VmsUpdatedOn, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogAuditLogFieldIndex.</summary>
		private void InitCatalogAuditLogEntityInfos()
		{
			// This audit-log registration has the same field names, types, flags and lengths as
			// the CatalogueAuditLogEntity one further down. They are still separate entries, so a
			// change to one does not carry over to the other.
			AddFieldIndexEnumForElementName(typeof(CatalogAuditLogFieldIndex), "CatalogAuditLogEntity");
			// CaeId is flagged as a nullable foreign key. It has the same name and 12-character
			// length as the primary key of CatalogAuditLogEventTypeEntity.
			AddElementFieldInfo("CatalogAuditLogEntity", "CaeId", typeof(System.String), false, true, false, true,  (int)CatalogAuditLogFieldIndex.CaeId, 12, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEntity", "CalCreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogAuditLogFieldIndex.CalCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEntity", "CalCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogAuditLogFieldIndex.CalCreatedOn, 0, 0, 0);
			// CalDescription is required and holds up to 1000 characters, the longest limit in
			// this entity.
			AddElementFieldInfo("CatalogAuditLogEntity", "CalDescription", typeof(System.String), false, false, false, false,  (int)CatalogAuditLogFieldIndex.CalDescription, 1000, 0, 0);
			// CalId is the primary key of this entity. Its name differs from the CaeId and CatId
			// foreign-key fields, which only reference other records.
			AddElementFieldInfo("CatalogAuditLogEntity", "CalId", typeof(System.String), true, false, false, false,  (int)CatalogAuditLogFieldIndex.CalId, 12, 0, 0);
			// CalRoleIdentifier is a nullable foreign key but is 20 characters long, not the 12
			// used by the ID-style keys.
			AddElementFieldInfo("CatalogAuditLogEntity", "CalRoleIdentifier", typeof(System.String), false, true, false, true,  (int)CatalogAuditLogFieldIndex.CalRoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEntity", "CalUpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogAuditLogFieldIndex.CalUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEntity", "CalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogAuditLogFieldIndex.CalUpdatedOn, 0, 0, 0);
			// CalUpdatedUtc is a third required DateTime next to CalUpdatedOn. All three
			// timestamps in this entity must be supplied before a row is complete.
			AddElementFieldInfo("CatalogAuditLogEntity", "CalUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)CatalogAuditLogFieldIndex.CalUpdatedUtc, 0, 0, 0);
			// CatId is a foreign key that cannot be null, so every audit-log row must refer to
			// some record. It has the same name and length as the CatalogHeaderEntity primary key.
			AddElementFieldInfo("CatalogAuditLogEntity", "CatId", typeof(System.String), false, true, false, false,  (int)CatalogAuditLogFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogAuditLogEventTypeFieldIndex.</summary>
		private void InitCatalogAuditLogEventTypeEntityInfos()
		{
			// The event-type entity has no foreign keys: every field except CaeId has both the
			// primary-key and foreign-key flags cleared.
			AddFieldIndexEnumForElementName(typeof(CatalogAuditLogEventTypeFieldIndex), "CatalogAuditLogEventTypeEntity");
			AddElementFieldInfo("CatalogAuditLogEventTypeEntity", "CaeCreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogAuditLogEventTypeFieldIndex.CaeCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEventTypeEntity", "CaeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogAuditLogEventTypeFieldIndex.CaeCreatedOn, 0, 0, 0);
			// CaeId is this entity's primary key. The audit-log entities refer to it through their
			// own CaeId fields.
			AddElementFieldInfo("CatalogAuditLogEventTypeEntity", "CaeId", typeof(System.String), true, false, false, false,  (int)CatalogAuditLogEventTypeFieldIndex.CaeId, 12, 0, 0);
			// CaeName is required, with up to 100 characters.
			AddElementFieldInfo("CatalogAuditLogEventTypeEntity", "CaeName", typeof(System.String), false, false, false, false,  (int)CatalogAuditLogEventTypeFieldIndex.CaeName, 100, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEventTypeEntity", "CaeUpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogAuditLogEventTypeFieldIndex.CaeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEventTypeEntity", "CaeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogAuditLogEventTypeFieldIndex.CaeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CatalogAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogEquipmentFieldIndex.</summary>
		private void InitCatalogEquipmentEntityInfos()
		{
			// Equipment records carry two non-nullable foreign keys, CatId and PtrId, so each row
			// refers to one record through each key.
			AddFieldIndexEnumForElementName(typeof(CatalogEquipmentFieldIndex), "CatalogEquipmentEntity");
			// CatId is a required foreign key of 12 characters, matching the CatalogHeaderEntity
			// primary key by name and length.
			AddElementFieldInfo("CatalogEquipmentEntity", "CatId", typeof(System.String), false, true, false, false,  (int)CatalogEquipmentFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("CatalogEquipmentEntity", "CetCreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogEquipmentFieldIndex.CetCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogEquipmentEntity", "CetCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogEquipmentFieldIndex.CetCreatedOn, 0, 0, 0);
			// CetDeleted is a required Boolean. Setting it to true is an explicit flag on the row
			// and does not remove the row.
			AddElementFieldInfo("CatalogEquipmentEntity", "CetDeleted", typeof(System.Boolean), false, false, false, false,  (int)CatalogEquipmentFieldIndex.CetDeleted, 0, 0, 0);
			// CetId is the primary key, separate from the two foreign keys that link the row to
			// other records.
			AddElementFieldInfo("CatalogEquipmentEntity", "CetId", typeof(System.String), true, false, false, false,  (int)CatalogEquipmentFieldIndex.CetId, 12, 0, 0);
			AddElementFieldInfo("CatalogEquipmentEntity", "CetUpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogEquipmentFieldIndex.CetUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogEquipmentEntity", "CetUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogEquipmentFieldIndex.CetUpdatedOn, 0, 0, 0);
			// PtrId is the second required foreign key, with the nullable flag cleared.
			AddElementFieldInfo("CatalogEquipmentEntity", "PtrId", typeof(System.String), false, true, false, false,  (int)CatalogEquipmentFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("CatalogEquipmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogEquipmentFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogHeaderFieldIndex.</summary>
		private void InitCatalogHeaderEntityInfos()
		{
			// This is the largest header registration, with nineteen fields. Only CatId is a key
			// of the entity itself; CatMaker and CatPtomcategoryId are nullable foreign keys.
			AddFieldIndexEnumForElementName(typeof(CatalogHeaderFieldIndex), "CatalogHeaderEntity");
			// CatCatalogueUrl may be null and holds up to 500 characters.
			AddElementFieldInfo("CatalogHeaderEntity", "CatCatalogueUrl", typeof(System.String), false, false, false, true,  (int)CatalogHeaderFieldIndex.CatCatalogueUrl, 500, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CatEquipmentName", typeof(System.String), false, false, false, true,  (int)CatalogHeaderFieldIndex.CatEquipmentName, 60, 0, 0);
			// CatFromDate and CatToDate further down are both nullable DateTimes, so a header may
			// have an open start, an open end, or neither.
			AddElementFieldInfo("CatalogHeaderEntity", "CatFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CatalogHeaderFieldIndex.CatFromDate, 0, 0, 0);
			// CatGoToMarketPlace is a nullable Boolean, so it has three states: true, false or
			// unset. CatIsActive and CatIsContract below are non-nullable and allow only two.
			AddElementFieldInfo("CatalogHeaderEntity", "CatGoToMarketPlace", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CatalogHeaderFieldIndex.CatGoToMarketPlace, 0, 0, 0);
			// CatId is the primary key here. Several other entities in this class carry a field
			// with the same name and length, flagged as a foreign key.
			AddElementFieldInfo("CatalogHeaderEntity", "CatId", typeof(System.String), true, false, false, false,  (int)CatalogHeaderFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CatIsActive", typeof(System.Boolean), false, false, false, false,  (int)CatalogHeaderFieldIndex.CatIsActive, 0, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CatIsContract", typeof(System.Boolean), false, false, false, false,  (int)CatalogHeaderFieldIndex.CatIsContract, 0, 0, 0);
			// CatMaker is a nullable foreign key, so a header can exist without a maker reference.
			AddElementFieldInfo("CatalogHeaderEntity", "CatMaker", typeof(System.String), false, true, false, true,  (int)CatalogHeaderFieldIndex.CatMaker, 12, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CatModel", typeof(System.String), false, false, false, true,  (int)CatalogHeaderFieldIndex.CatModel, 30, 0, 0);
			// CatName is the only required text field in the header apart from CatType and the
			// audit columns, and it is limited to 100 characters.
			AddElementFieldInfo("CatalogHeaderEntity", "CatName", typeof(System.String), false, false, false, false,  (int)CatalogHeaderFieldIndex.CatName, 100, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CatPtomcategoryId", typeof(System.String), false, true, false, true,  (int)CatalogHeaderFieldIndex.CatPtomcategoryId, 12, 0, 0);
			// CatRepToAllVes is a required Boolean with no length, scale or precision.
			AddElementFieldInfo("CatalogHeaderEntity", "CatRepToAllVes", typeof(System.Boolean), false, false, false, false,  (int)CatalogHeaderFieldIndex.CatRepToAllVes, 0, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CatSerial", typeof(System.String), false, false, false, true,  (int)CatalogHeaderFieldIndex.CatSerial, 30, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CatToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CatalogHeaderFieldIndex.CatToDate, 0, 0, 0);
			// CatType is required and 12 characters long, but it is not flagged as a foreign key,
			// unlike the other 12-character ID-style fields.
			AddElementFieldInfo("CatalogHeaderEntity", "CatType", typeof(System.String), false, false, false, false,  (int)CatalogHeaderFieldIndex.CatType, 12, 0, 0);
			// The four audit columns CreatedBy, CreatedOn, UpdatedBy and UpdatedOn are all
			// required. The user fields hold 20 characters, and the date fields take no length.
			AddElementFieldInfo("CatalogHeaderEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogHeaderFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogHeaderFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogHeaderFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogHeaderFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogHeaderEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogHeaderFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogItemFieldIndex.</summary>
		private void InitCatalogItemEntityInfos()
		{
			// Catalog items have the most fields in this class: thirty-nine entries. Most are
			// nullable, and the foreign keys CgsId, DglId and MlaIdShelfLifeDuration may be left
			// unset.
			AddFieldIndexEnumForElementName(typeof(CatalogItemFieldIndex), "CatalogItemEntity");
			// CatId is a required foreign key, so every item refers to a record with the
			// CatalogHeaderEntity key shape.
			AddElementFieldInfo("CatalogItemEntity", "CatId", typeof(System.String), false, true, false, false,  (int)CatalogItemFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "CertificateName", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.CertificateName, 90, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "CertificateRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CatalogItemFieldIndex.CertificateRequired, 0, 0, 0);
			// CgsId is a nullable foreign key, with the same name and length as the
			// CatalogSectionEntity primary key, so an item may have no section.
			AddElementFieldInfo("CatalogItemEntity", "CgsId", typeof(System.String), false, true, false, true,  (int)CatalogItemFieldIndex.CgsId, 12, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "CidDiscontinued", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CatalogItemFieldIndex.CidDiscontinued, 0, 0, 0);
			// CidEanNo allows up to 13 characters.
			AddElementFieldInfo("CatalogItemEntity", "CidEanNo", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.CidEanNo, 13, 0, 0);
			// A maximum length of 2147483647 equals int.MaxValue. It leaves
			// CidEquipmentPartDescription without a practical length cap, unlike the
			// 5000-character Description field.
			AddElementFieldInfo("CatalogItemEntity", "CidEquipmentPartDescription", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.CidEquipmentPartDescription, 2147483647, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "CidEquivalentNumber", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.CidEquivalentNumber, 50, 0, 0);
			// Decimal fields give scale then precision. Scale 2 with precision 18 allows 16 digits
			// before the point and 2 after, so the largest value is 9999999999999999.99, and a
			// value such as 1.234 cannot be kept at full precision.
			AddElementFieldInfo("CatalogItemEntity", "CidHeight", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogItemFieldIndex.CidHeight, 0, 2, 18);
			// CidId is the primary key. CatalogSupItemEntity refers to it through its own CidId
			// foreign key.
			AddElementFieldInfo("CatalogItemEntity", "CidId", typeof(System.String), true, false, false, false,  (int)CatalogItemFieldIndex.CidId, 12, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "CidImageUrl", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.CidImageUrl, 255, 0, 0);
			// CidLebgth has the same decimal shape as CidHeight and CidWidth: nullable, scale 2,
			// precision 18.
			AddElementFieldInfo("CatalogItemEntity", "CidLebgth", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogItemFieldIndex.CidLebgth, 0, 2, 18);
			AddElementFieldInfo("CatalogItemEntity", "CidPackSize", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogItemFieldIndex.CidPackSize, 0, 2, 18);
			// CidShelfLifeDuration is a nullable Int32 with precision 10. The unit it is measured
			// in is held separately in MlaIdShelfLifeDuration below.
			AddElementFieldInfo("CatalogItemEntity", "CidShelfLifeDuration", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CatalogItemFieldIndex.CidShelfLifeDuration, 0, 0, 10);
			AddElementFieldInfo("CatalogItemEntity", "CidVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogItemFieldIndex.CidVolume, 0, 2, 18);
			AddElementFieldInfo("CatalogItemEntity", "CidWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogItemFieldIndex.CidWeight, 0, 2, 18);
			AddElementFieldInfo("CatalogItemEntity", "CidWidth", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogItemFieldIndex.CidWidth, 0, 2, 18);
			AddElementFieldInfo("CatalogItemEntity", "ComponentName", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.ComponentName, 60, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogItemFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogItemFieldIndex.CreatedOn, 0, 0, 0);
			// Description may be null and holds up to 5000 characters.
			AddElementFieldInfo("CatalogItemEntity", "Description", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.Description, 5000, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "DglId", typeof(System.String), false, true, false, true,  (int)CatalogItemFieldIndex.DglId, 12, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "DrawingPos", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.DrawingPos, 50, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "HarmonizedNumber", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.HarmonizedNumber, 20, 0, 0);
			// HarmonizedWeight has scale 0 and precision 18, so it holds whole numbers only. A
			// value of 2.5 is outside that scale, unlike CidWeight, which keeps two decimals.
			AddElementFieldInfo("CatalogItemEntity", "HarmonizedWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogItemFieldIndex.HarmonizedWeight, 0, 0, 18);
			AddElementFieldInfo("CatalogItemEntity", "InternalRefNo", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.InternalRefNo, 50, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "IsDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CatalogItemFieldIndex.IsDangerousGoods, 0, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CatalogItemFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "MakersRef", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.MakersRef, 50, 0, 0);
			// MlaIdShelfLifeDuration is a nullable 12-character foreign key.
			AddElementFieldInfo("CatalogItemEntity", "MlaIdShelfLifeDuration", typeof(System.String), false, true, false, true,  (int)CatalogItemFieldIndex.MlaIdShelfLifeDuration, 12, 0, 0);
			// MunId is a required 12-character string but is not flagged as a foreign key.
			AddElementFieldInfo("CatalogItemEntity", "MunId", typeof(System.String), false, false, false, false,  (int)CatalogItemFieldIndex.MunId, 12, 0, 0);
			// The MunId fields for dimensions, pack size, volume and weight are nullable and only
			// 6 characters long, shorter than the 12 of MunId above, and none of them is flagged
			// as a foreign key.
			AddElementFieldInfo("CatalogItemEntity", "MunIdLengthWidthHeight", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.MunIdLengthWidthHeight, 6, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "MunIdPackSize", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.MunIdPackSize, 6, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "MunIdVolume", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.MunIdVolume, 6, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "MunIdWeight", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.MunIdWeight, 6, 0, 0);
			// PartName is required and holds up to 100 characters. ComponentName above is optional
			// and capped at 60.
			AddElementFieldInfo("CatalogItemEntity", "PartName", typeof(System.String), false, false, false, false,  (int)CatalogItemFieldIndex.PartName, 100, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "PlateSheetNumber", typeof(System.String), false, false, false, true,  (int)CatalogItemFieldIndex.PlateSheetNumber, 50, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogItemFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogItemFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogItemEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogItemFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogSectionFieldIndex.</summary>
		private void InitCatalogSectionEntityInfos()
		{
			// Sections carry one required and one optional foreign key. The optional one,
			// CgsParentId, shares the 12-character shape of this entity's own primary key.
			AddFieldIndexEnumForElementName(typeof(CatalogSectionFieldIndex), "CatalogSectionEntity");
			AddElementFieldInfo("CatalogSectionEntity", "CatId", typeof(System.String), false, true, false, false,  (int)CatalogSectionFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("CatalogSectionEntity", "CgsCreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogSectionFieldIndex.CgsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogSectionEntity", "CgsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogSectionFieldIndex.CgsCreatedOn, 0, 0, 0);
			// CgsDeleted is a required Boolean, so every section row sets it explicitly.
			AddElementFieldInfo("CatalogSectionEntity", "CgsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CatalogSectionFieldIndex.CgsDeleted, 0, 0, 0);
			// CgsDescription is the only nullable descriptive field here and holds up to 100
			// characters.
			AddElementFieldInfo("CatalogSectionEntity", "CgsDescription", typeof(System.String), false, false, false, true,  (int)CatalogSectionFieldIndex.CgsDescription, 100, 0, 0);
			// CgsId is the primary key. CatalogItemEntity refers to it through its nullable CgsId
			// field.
			AddElementFieldInfo("CatalogSectionEntity", "CgsId", typeof(System.String), true, false, false, false,  (int)CatalogSectionFieldIndex.CgsId, 12, 0, 0);
			// CgsParentId is flagged as a foreign key and is nullable, so a section row may leave
			// it unset.
			AddElementFieldInfo("CatalogSectionEntity", "CgsParentId", typeof(System.String), false, true, false, true,  (int)CatalogSectionFieldIndex.CgsParentId, 12, 0, 0);
			AddElementFieldInfo("CatalogSectionEntity", "CgsUpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogSectionFieldIndex.CgsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogSectionEntity", "CgsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogSectionFieldIndex.CgsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CatalogSectionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogSectionFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogSupItemFieldIndex.</summary>
		private void InitCatalogSupItemEntityInfos()
		{
			// Supplier items link an item record and a supplier record through two required
			// foreign keys, CidId and CsId. They also add pricing, ordering and availability
			// fields, most of them nullable.
			AddFieldIndexEnumForElementName(typeof(CatalogSupItemFieldIndex), "CatalogSupItemEntity");
			// CidId is required and 12 characters long, matching CatalogItemEntity's primary key
			// by name and length.
			AddElementFieldInfo("CatalogSupItemEntity", "CidId", typeof(System.String), false, true, false, false,  (int)CatalogSupItemFieldIndex.CidId, 12, 0, 0);
			// CntIdOrigin is a nullable foreign key only 4 characters long, the same length as
			// ExWorksCntId in CatalogSupplierEntity.
			AddElementFieldInfo("CatalogSupItemEntity", "CntIdOrigin", typeof(System.String), false, true, false, true,  (int)CatalogSupItemFieldIndex.CntIdOrigin, 4, 0, 0);
			AddElementFieldInfo("CatalogSupItemEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogSupItemFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogSupItemEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogSupItemFieldIndex.CreatedOn, 0, 0, 0);
			// CsiAvailability is a nullable Boolean, so availability can be true, false or unset.
			AddElementFieldInfo("CatalogSupItemEntity", "CsiAvailability", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CatalogSupItemFieldIndex.CsiAvailability, 0, 0, 0);
			AddElementFieldInfo("CatalogSupItemEntity", "CsiBrand", typeof(System.String), false, false, false, true,  (int)CatalogSupItemFieldIndex.CsiBrand, 500, 0, 0);
			// CsId is a required foreign key with the same name and length as the
			// CatalogSupplierEntity primary key.
			AddElementFieldInfo("CatalogSupItemEntity", "CsId", typeof(System.String), false, true, false, false,  (int)CatalogSupItemFieldIndex.CsId, 12, 0, 0);
			// CsiId is the primary key. It is distinct from CsId on the line above, which is only
			// a reference.
			AddElementFieldInfo("CatalogSupItemEntity", "CsiId", typeof(System.String), true, false, false, false,  (int)CatalogSupItemFieldIndex.CsiId, 12, 0, 0);
			AddElementFieldInfo("CatalogSupItemEntity", "CsiSupplierRemarks", typeof(System.String), false, false, false, true,  (int)CatalogSupItemFieldIndex.CsiSupplierRemarks, 500, 0, 0);
			// ExWorks and MinOrderQty are nullable Int32 values with precision 10 and scale 0, so
			// they accept whole numbers only.
			AddElementFieldInfo("CatalogSupItemEntity", "ExWorks", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CatalogSupItemFieldIndex.ExWorks, 0, 0, 10);
			// IsDeleted is a required Boolean here, while CatalogItemEntity registers a nullable
			// IsDeleted.
			AddElementFieldInfo("CatalogSupItemEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CatalogSupItemFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo("CatalogSupItemEntity", "MinOrderQty", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CatalogSupItemFieldIndex.MinOrderQty, 0, 0, 10);
			AddElementFieldInfo("CatalogSupItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogSupItemFieldIndex.Rowguid, 0, 0, 0);
			// UnitCost uses scale 4 and precision 19, so 15 digits fit before the point and 4
			// after. A cost of 12.34567 exceeds that scale, while 12.3456 fits.
			AddElementFieldInfo("CatalogSupItemEntity", "UnitCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CatalogSupItemFieldIndex.UnitCost, 0, 4, 19);
			AddElementFieldInfo("CatalogSupItemEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogSupItemFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogSupItemEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogSupItemFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogSupplierFieldIndex.</summary>
		private void InitCatalogSupplierEntityInfos()
		{
			// The supplier entity has the most foreign keys in this class: seven entries carry the
			// foreign-key flag. CatId, CmpId and CurId must be set, and the rest may be null.
			AddFieldIndexEnumForElementName(typeof(CatalogSupplierFieldIndex), "CatalogSupplierEntity");
			AddElementFieldInfo("CatalogSupplierEntity", "CatId", typeof(System.String), false, true, false, false,  (int)CatalogSupplierFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CatalogSupplierFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogSupplierFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogSupplierFieldIndex.CreatedOn, 0, 0, 0);
			// CsId is the primary key. CatalogSupItemEntity refers to it through a CsId foreign
			// key.
			AddElementFieldInfo("CatalogSupplierEntity", "CsId", typeof(System.String), true, false, false, false,  (int)CatalogSupplierFieldIndex.CsId, 12, 0, 0);
			// CurId is a required foreign key limited to 3 characters, the same length as CurId in
			// CatalogueDurationEntity.
			AddElementFieldInfo("CatalogSupplierEntity", "CurId", typeof(System.String), false, true, false, false,  (int)CatalogSupplierFieldIndex.CurId, 3, 0, 0);
			// ExpiryDate and StartDate are both nullable, so a supplier record may have no
			// validity window.
			AddElementFieldInfo("CatalogSupplierEntity", "ExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CatalogSupplierFieldIndex.ExpiryDate, 0, 0, 0);
			// ExWorksCntId is a nullable foreign key limited to 4 characters.
			AddElementFieldInfo("CatalogSupplierEntity", "ExWorksCntId", typeof(System.String), false, true, false, true,  (int)CatalogSupplierFieldIndex.ExWorksCntId, 4, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CatalogSupplierFieldIndex.IsDeleted, 0, 0, 0);
			// IsReplicateAllOffice is a nullable Boolean, while IsDeleted above is required.
			AddElementFieldInfo("CatalogSupplierEntity", "IsReplicateAllOffice", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CatalogSupplierFieldIndex.IsReplicateAllOffice, 0, 0, 0);
			// PatIdQuality, PrtId and SptId are all nullable 12-character foreign keys and may
			// each be left unset.
			AddElementFieldInfo("CatalogSupplierEntity", "PatIdQuality", typeof(System.String), false, true, false, true,  (int)CatalogSupplierFieldIndex.PatIdQuality, 12, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "PrtId", typeof(System.String), false, true, false, true,  (int)CatalogSupplierFieldIndex.PrtId, 12, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogSupplierFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "SptId", typeof(System.String), false, true, false, true,  (int)CatalogSupplierFieldIndex.SptId, 12, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CatalogSupplierFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogSupplierFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogSupplierEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogSupplierFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogueAuditLogFieldIndex.</summary>
		private void InitCatalogueAuditLogEntityInfos()
		{
			// The fields here mirror the CatalogAuditLogEntity registration above, one for one.
			// Both are registered, each under its own enum and element name.
			AddFieldIndexEnumForElementName(typeof(CatalogueAuditLogFieldIndex), "CatalogueAuditLogEntity");
			// CaeId is a nullable foreign key. It has the same name and length as the primary key
			// of CatalogueAuditLogEventTypeEntity below.
			AddElementFieldInfo("CatalogueAuditLogEntity", "CaeId", typeof(System.String), false, true, false, true,  (int)CatalogueAuditLogFieldIndex.CaeId, 12, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalCreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogueAuditLogFieldIndex.CalCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogueAuditLogFieldIndex.CalCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalDescription", typeof(System.String), false, false, false, false,  (int)CatalogueAuditLogFieldIndex.CalDescription, 1000, 0, 0);
			// CalId is the only primary key in this entity. CatId and CaeId are references only.
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalId", typeof(System.String), true, false, false, false,  (int)CatalogueAuditLogFieldIndex.CalId, 12, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalRoleIdentifier", typeof(System.String), false, true, false, true,  (int)CatalogueAuditLogFieldIndex.CalRoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalUpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogueAuditLogFieldIndex.CalUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogueAuditLogFieldIndex.CalUpdatedOn, 0, 0, 0);
			// CalUpdatedUtc is required, in the same way as CalCreatedOn and CalUpdatedOn.
			AddElementFieldInfo("CatalogueAuditLogEntity", "CalUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)CatalogueAuditLogFieldIndex.CalUpdatedUtc, 0, 0, 0);
			// CatId is a required foreign key, so each row must refer to a record with the
			// CatalogHeaderEntity key shape.
			AddElementFieldInfo("CatalogueAuditLogEntity", "CatId", typeof(System.String), false, true, false, false,  (int)CatalogueAuditLogFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogueAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogueAuditLogEventTypeFieldIndex.</summary>
		private void InitCatalogueAuditLogEventTypeEntityInfos()
		{
			// Like the earlier event-type entity, this one has a single primary key and no foreign
			// keys, and every field is required.
			AddFieldIndexEnumForElementName(typeof(CatalogueAuditLogEventTypeFieldIndex), "CatalogueAuditLogEventTypeEntity");
			AddElementFieldInfo("CatalogueAuditLogEventTypeEntity", "CaeCreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogueAuditLogEventTypeFieldIndex.CaeCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEventTypeEntity", "CaeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogueAuditLogEventTypeFieldIndex.CaeCreatedOn, 0, 0, 0);
			// CaeId is the primary key that CatalogueAuditLogEntity refers to by name and length.
			AddElementFieldInfo("CatalogueAuditLogEventTypeEntity", "CaeId", typeof(System.String), true, false, false, false,  (int)CatalogueAuditLogEventTypeFieldIndex.CaeId, 12, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEventTypeEntity", "CaeName", typeof(System.String), false, false, false, false,  (int)CatalogueAuditLogEventTypeFieldIndex.CaeName, 100, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEventTypeEntity", "CaeUpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEventTypeEntity", "CaeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CatalogueAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogueAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Will add the EntityInfo objects for the elements of the enum CatalogueDurationFieldIndex.</summary>
		private void InitCatalogueDurationEntityInfos()
		{
			// Duration rows carry three required foreign keys, CatId, CurId and Status, along with
			// a validity window whose dates are nullable.
			AddFieldIndexEnumForElementName(typeof(CatalogueDurationFieldIndex), "CatalogueDurationEntity");
			AddElementFieldInfo("CatalogueDurationEntity", "CatId", typeof(System.String), false, true, false, false,  (int)CatalogueDurationFieldIndex.CatId, 12, 0, 0);
			// CduId is the primary key.
			AddElementFieldInfo("CatalogueDurationEntity", "CduId", typeof(System.String), true, false, false, false,  (int)CatalogueDurationFieldIndex.CduId, 12, 0, 0);
			AddElementFieldInfo("CatalogueDurationEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CatalogueDurationFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogueDurationEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogueDurationFieldIndex.CreatedOn, 0, 0, 0);
			// CurId is a required 3-character foreign key.
			AddElementFieldInfo("CatalogueDurationEntity", "CurId", typeof(System.String), false, true, false, false,  (int)CatalogueDurationFieldIndex.CurId, 3, 0, 0);
			// ExpiryDate and StartDate may both be null, so a duration can be open-ended on either
			// side.
			AddElementFieldInfo("CatalogueDurationEntity", "ExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CatalogueDurationFieldIndex.ExpiryDate, 0, 0, 0);
			// IsDeleted is required, so each duration row states explicitly whether it is flagged.
			AddElementFieldInfo("CatalogueDurationEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CatalogueDurationFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo("CatalogueDurationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CatalogueDurationFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CatalogueDurationEntity", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CatalogueDurationFieldIndex.StartDate, 0, 0, 0);
			// Status is flagged as a required 12-character foreign key, so it holds a reference
			// value rather than free text.
			AddElementFieldInfo("CatalogueDurationEntity", "Status", typeof(System.String), false, true, false, false,  (int)CatalogueDurationFieldIndex.Status, 12, 0, 0);
			AddElementFieldInfo("CatalogueDurationEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CatalogueDurationFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CatalogueDurationEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CatalogueDurationFieldIndex.UpdatedOn, 0, 0, 0);
		}

	}
}
