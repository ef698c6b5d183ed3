/*
 * Registers LLBLGen field metadata for fifteen entity types, with one private method per type in
 * this partial FieldInfoProviderCore class built on FieldInfoProviderBase. Each method first ties
 * the entity's field index enum to its element name. It then calls AddElementFieldInfo once per
 * field, passing the entity name, the field name and the CLR type. Next come four flags in
 * LLBLGen's order (primary key, foreign key, read-only, nullable), the enum index cast to int, and
 * the max length, scale and precision. The methods keep no state of their own, and everything they
 * add goes to the base class under the element name string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the PMSLibraryScheduleTaskIntervalValueEntity type.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the FieldInfo objects for the PMSLibraryScheduleTaskIntervalValueEntity Entity Type.</summary>
		private void InitPMSLibraryScheduleTaskIntervalValueEntityInfos()
		{
			// The enum is registered before any field so that the element name has an index type
			// to which every later field index belongs. The string must match the first argument
			// of each AddElementFieldInfo call below letter for letter, because the base class
			// files everything under that name.
			AddFieldIndexEnumForElementName(typeof(PMSLibraryScheduleTaskIntervalValueFieldIndex), "PMSLibraryScheduleTaskIntervalValueEntity");
			// This reads as: not a primary key, a foreign key, not read-only, and nullable, with
			// max length 12 and zero scale and precision, as for every string. PjiId and PstId are
			// both nullable foreign keys, so a row may be stored without either link set.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PjiId", typeof(System.String), false, true, false, true, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PjiId, 12, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PstId", typeof(System.String), false, true, false, true, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PstId, 12, 0, 0);
			// The created and updated audit fields of this entity are non-nullable: strings of up
			// to 20 characters and plain DateTime values. The nullable flag stays false to match
			// the non-nullable CLR types.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvCreatedBy", typeof(System.String), false, false, false, false, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedOn, 0, 0, 0);
			// A plain Boolean with the nullable flag off, so the deleted marker is always true or
			// false and never unknown. Compare PtsDeleted further down, which allows null.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvDeleted", typeof(System.Boolean), false, false, false, false, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDeleted, 0, 0, 0);
			// The only free-text field here, nullable and capped at 255 characters. Lengths apply
			// only to strings; numeric and date fields pass 0.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvDescription", typeof(System.String), false, false, false, true, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDescription, 255, 0, 0);
			// PtvId is the entity's single primary key (first flag true), a 12-character string
			// that is not flagged read-only and so stays writable through the entity.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvId", typeof(System.String), true, false, false, false, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvId, 12, 0, 0);
			// For Nullable<Int32> the nullable flag is set. Precision 10 is the digit count of
			// Int32.MaxValue, 2147483647, while max length and scale stay 0 as for any integer
			// field.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvIntervalToValue", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalToValue, 0, 0, 10);
			// This has the same shape as PtvIntervalToValue: an optional whole number of up to 10
			// digits, so either bound of the interval can be left empty independently.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalValue, 0, 0, 10);
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvUpdatedBy", typeof(System.String), false, false, false, false, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "PtvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid. Every entity registered here carries one except
			// ChaseSettingEntity.
			AddElementFieldInfo("PMSLibraryScheduleTaskIntervalValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PMSLibraryScheduleTaskMappedRankEntity type.</summary>
		private void InitPMSLibraryScheduleTaskMappedRankEntityInfos()
		{
			// This follows the same registration order as above, keyed by
			// "PMSLibraryScheduleTaskMappedRankEntity".
			AddFieldIndexEnumForElementName(typeof(PMSLibraryScheduleTaskMappedRankFieldIndex), "PMSLibraryScheduleTaskMappedRankEntity");
			// CurId is capped at 3 characters, unlike the 12-character ids. CurId, PstId and RnkId
			// are all nullable foreign keys, so any of these links may be missing.
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "CurId", typeof(System.String), false, true, false, true, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "PstId", typeof(System.String), false, true, false, true, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "RnkId", typeof(System.String), false, true, false, true, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.Rowguid, 0, 0, 0);
			// A nullable decimal with scale 4 and precision 19 allows 19 significant digits with 4
			// after the point. That leaves 15 before it, so 123456789012345.6789 is the widest
			// value that fits.
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCost, 0, 4, 19);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrCreatedBy", typeof(System.String), false, false, false, false, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrDeleted", typeof(System.Boolean), false, false, false, false, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrDeleted, 0, 0, 0);
			// TmrId is the single primary key of this entity, separate from the three foreign keys
			// above.
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrId", typeof(System.String), true, false, false, false, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrId, 12, 0, 0);
			// Man hours are held as an optional Int32, so they are whole numbers only, with
			// precision 10 like the other integer fields.
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrManHours", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrManHours, 0, 0, 10);
			// This optional text is capped at 500 characters, the longest bounded string in this
			// entity.
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrThirdPartyPosition", typeof(System.String), false, false, false, true, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrThirdPartyPosition, 500, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrUpdatedBy", typeof(System.String), false, false, false, false, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskMappedRankEntity", "TmrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PMSLibraryScheduleTaskPartsConsumableEntity type.</summary>
		private void InitPMSLibraryScheduleTaskPartsConsumableEntityInfos()
		{
			// Registers the index enum for "PMSLibraryScheduleTaskPartsConsumableEntity" before
			// its fields, as in each method here.
			AddFieldIndexEnumForElementName(typeof(PMSLibraryScheduleTaskPartsConsumableFieldIndex), "PMSLibraryScheduleTaskPartsConsumableEntity");
			// Unlike the other PstId fields in the PMS entities, this foreign key is non-nullable
			// (last flag false), so every parts row must name a PstId. VivId, at the end, stays
			// optional.
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PstId", typeof(System.String), false, true, false, false, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PstId, 12, 0, 0);
			// The audit fields here are non-nullable like those of the other PMS entities:
			// 20-character strings and plain DateTime.
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsCreatedBy", typeof(System.String), false, false, false, false, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedOn, 0, 0, 0);
			// This deleted marker is Nullable<Boolean> with the nullable flag set. It therefore
			// has three states (true, false, null), whereas PtvDeleted and TmrDeleted are strictly
			// two-valued.
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsDeleted, 0, 0, 0);
			// PtsId is the primary key, a 12-character string.
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsId", typeof(System.String), true, false, false, false, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsId, 12, 0, 0);
			// The quantity is an optional Int32 of precision 10. Null means no quantity is stored,
			// which is distinct from 0.
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsQuantityNeeded", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsQuantityNeeded, 0, 0, 10);
			// An optional Boolean, so like PtsDeleted it may hold null besides true and false.
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsRenewSpares", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsRenewSpares, 0, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsUpdatedBy", typeof(System.String), false, false, false, false, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "PtsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.Rowguid, 0, 0, 0);
			// VivId is a nullable 12-character foreign key, so a parts row can exist without this
			// link while PstId stays required.
			AddElementFieldInfo("PMSLibraryScheduleTaskPartsConsumableEntity", "VivId", typeof(System.String), false, true, false, true, (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PortAlertEntity type.</summary>
		private void InitPortAlertEntityInfos()
		{
			// Registers "PortAlertEntity". The port entities that follow differ from the PMS ones
			// in that their audit fields are nullable.
			AddFieldIndexEnumForElementName(typeof(PortAlertFieldIndex), "PortAlertEntity");
			// CntId is a nullable foreign key capped at 4 characters. Together with PrtId below it
			// is one of the two optional links of an alert.
			AddElementFieldInfo("PortAlertEntity", "CntId", typeof(System.String), false, true, false, true, (int)PortAlertFieldIndex.CntId, 4, 0, 0);
			// PatActive and PatDelete are both non-nullable Booleans, so each alert always carries
			// a definite active and deleted state.
			AddElementFieldInfo("PortAlertEntity", "PatActive", typeof(System.Boolean), false, false, false, false, (int)PortAlertFieldIndex.PatActive, 0, 0, 0);
			// Here the CreatedBy string is nullable and the dates are Nullable<DateTime>, unlike
			// the non-nullable audit fields of the PMS and PTOM entities.
			AddElementFieldInfo("PortAlertEntity", "PatCreatedBy", typeof(System.String), false, false, false, true, (int)PortAlertFieldIndex.PatCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PortAlertEntity", "PatCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortAlertFieldIndex.PatCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PortAlertEntity", "PatDelete", typeof(System.Boolean), false, false, false, false, (int)PortAlertFieldIndex.PatDelete, 0, 0, 0);
			// The max length 2147483647 is Int32.MaxValue, so the description has no practical
			// length cap, in contrast to PatTitle's 250.
			AddElementFieldInfo("PortAlertEntity", "PatDescription", typeof(System.String), false, false, false, true, (int)PortAlertFieldIndex.PatDescription, 2147483647, 0, 0);
			// PatId is the single primary key, a 12-character string.
			AddElementFieldInfo("PortAlertEntity", "PatId", typeof(System.String), true, false, false, false, (int)PortAlertFieldIndex.PatId, 12, 0, 0);
			// The high-alert marker is an optional Boolean, so an alert may leave it unset rather
			// than false.
			AddElementFieldInfo("PortAlertEntity", "PatIsHighAlert", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PortAlertFieldIndex.PatIsHighAlert, 0, 0, 0);
			// The title is optional and capped at 250 characters.
			AddElementFieldInfo("PortAlertEntity", "PatTitle", typeof(System.String), false, false, false, true, (int)PortAlertFieldIndex.PatTitle, 250, 0, 0);
			AddElementFieldInfo("PortAlertEntity", "PatUpdatedBy", typeof(System.String), false, false, false, true, (int)PortAlertFieldIndex.PatUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PortAlertEntity", "PatUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortAlertFieldIndex.PatUpdatedOn, 0, 0, 0);
			// PrtId is a nullable 12-character foreign key, the second optional link of an alert
			// next to CntId.
			AddElementFieldInfo("PortAlertEntity", "PrtId", typeof(System.String), false, true, false, true, (int)PortAlertFieldIndex.PrtId, 12, 0, 0);
			// A non-nullable Guid, as in the other entities that have one.
			AddElementFieldInfo("PortAlertEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PortAlertFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PortServiceEntity type.</summary>
		private void InitPortServiceEntityInfos()
		{
			// Registers "PortServiceEntity", which has only nine fields: two links, an active
			// marker, audit fields, the key and Rowguid.
			AddFieldIndexEnumForElementName(typeof(PortServiceFieldIndex), "PortServiceEntity");
			// PrtId and PstId (further down) are both nullable foreign keys, the two optional
			// links a port service row carries.
			AddElementFieldInfo("PortServiceEntity", "PrtId", typeof(System.String), false, true, false, true, (int)PortServiceFieldIndex.PrtId, 12, 0, 0);
			// A non-nullable Boolean, so every row is either active or inactive.
			AddElementFieldInfo("PortServiceEntity", "PsmActive", typeof(System.Boolean), false, false, false, false, (int)PortServiceFieldIndex.PsmActive, 0, 0, 0);
			// Nullable audit fields, matching the other port entities.
			AddElementFieldInfo("PortServiceEntity", "PsmCreatedBy", typeof(System.String), false, false, false, true, (int)PortServiceFieldIndex.PsmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PortServiceEntity", "PsmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortServiceFieldIndex.PsmCreatedOn, 0, 0, 0);
			// PsmId is the single primary key of the entity.
			AddElementFieldInfo("PortServiceEntity", "PsmId", typeof(System.String), true, false, false, false, (int)PortServiceFieldIndex.PsmId, 12, 0, 0);
			AddElementFieldInfo("PortServiceEntity", "PsmUpdatedBy", typeof(System.String), false, false, false, true, (int)PortServiceFieldIndex.PsmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PortServiceEntity", "PsmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortServiceFieldIndex.PsmUpdatedOn, 0, 0, 0);
			// PstId is the second nullable foreign key of the row.
			AddElementFieldInfo("PortServiceEntity", "PstId", typeof(System.String), false, true, false, true, (int)PortServiceFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("PortServiceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PortServiceFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PortServiceTypeEntity type.</summary>
		private void InitPortServiceTypeEntityInfos()
		{
			// Registers "PortServiceTypeEntity" ahead of its field infos.
			AddFieldIndexEnumForElementName(typeof(PortServiceTypeFieldIndex), "PortServiceTypeEntity");
			AddElementFieldInfo("PortServiceTypeEntity", "PstActive", typeof(System.Boolean), false, false, false, false, (int)PortServiceTypeFieldIndex.PstActive, 0, 0, 0);
			AddElementFieldInfo("PortServiceTypeEntity", "PstCreatedBy", typeof(System.String), false, false, false, true, (int)PortServiceTypeFieldIndex.PstCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PortServiceTypeEntity", "PstCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortServiceTypeFieldIndex.PstCreatedOn, 0, 0, 0);
			// PstId is this entity's primary key. Elsewhere here, PstId fields appear as foreign
			// keys.
			AddElementFieldInfo("PortServiceTypeEntity", "PstId", typeof(System.String), true, false, false, false, (int)PortServiceTypeFieldIndex.PstId, 12, 0, 0);
			// PstIdParent is a nullable foreign key, so a row may have no parent value at all.
			AddElementFieldInfo("PortServiceTypeEntity", "PstIdParent", typeof(System.String), false, true, false, true, (int)PortServiceTypeFieldIndex.PstIdParent, 12, 0, 0);
			// The name is optional and capped at 500 characters.
			AddElementFieldInfo("PortServiceTypeEntity", "PstName", typeof(System.String), false, false, false, true, (int)PortServiceTypeFieldIndex.PstName, 500, 0, 0);
			// A nullable decimal with scale 2 and precision 18 keeps two digits after the point
			// and up to 16 before it. For example, 1.5 is stored as 1.50.
			AddElementFieldInfo("PortServiceTypeEntity", "PstSortOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PortServiceTypeFieldIndex.PstSortOrder, 0, 2, 18);
			AddElementFieldInfo("PortServiceTypeEntity", "PstUpdatedBy", typeof(System.String), false, false, false, true, (int)PortServiceTypeFieldIndex.PstUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PortServiceTypeEntity", "PstUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortServiceTypeFieldIndex.PstUpdatedOn, 0, 0, 0);
			// A non-nullable Guid, as with the other Rowguid fields.
			AddElementFieldInfo("PortServiceTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PortServiceTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PTOMCategoryEntity type.</summary>
		private void InitPTOMCategoryEntityInfos()
		{
			// Registers "PTOMCategoryEntity". The PTOM entities use non-nullable audit fields,
			// like the PMS entities.
			AddFieldIndexEnumForElementName(typeof(PTOMCategoryFieldIndex), "PTOMCategoryEntity");
			AddElementFieldInfo("PTOMCategoryEntity", "CatCreatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryFieldIndex.CatCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryEntity", "CatCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryFieldIndex.CatCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PTOMCategoryEntity", "CatId", typeof(System.String), true, false, false, false, (int)PTOMCategoryFieldIndex.CatId, 12, 0, 0);
			// CatLevel is a non-nullable Int32 (precision 10), so every category always has a
			// level number.
			AddElementFieldInfo("PTOMCategoryEntity", "CatLevel", typeof(System.Int32), false, false, false, false, (int)PTOMCategoryFieldIndex.CatLevel, 0, 0, 10);
			// CatName is non-nullable with the Int32.MaxValue length, so it is required text
			// without a practical cap.
			AddElementFieldInfo("PTOMCategoryEntity", "CatName", typeof(System.String), false, false, false, false, (int)PTOMCategoryFieldIndex.CatName, 2147483647, 0, 0);
			// CatParentId is the one nullable foreign key here, so a category may be stored
			// without a parent value.
			AddElementFieldInfo("PTOMCategoryEntity", "CatParentId", typeof(System.String), false, true, false, true, (int)PTOMCategoryFieldIndex.CatParentId, 12, 0, 0);
			// A non-nullable Boolean status.
			AddElementFieldInfo("PTOMCategoryEntity", "CatStatus", typeof(System.Boolean), false, false, false, false, (int)PTOMCategoryFieldIndex.CatStatus, 0, 0, 0);
			AddElementFieldInfo("PTOMCategoryEntity", "CatUpdatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryFieldIndex.CatUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryEntity", "CatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryFieldIndex.CatUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PTOMCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PTOMCategoryFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PTOMCategoryRoleEntity type.</summary>
		private void InitPTOMCategoryRoleEntityInfos()
		{
			// Registers "PTOMCategoryRoleEntity" ahead of its fields.
			AddFieldIndexEnumForElementName(typeof(PTOMCategoryRoleFieldIndex), "PTOMCategoryRoleEntity");
			// CatId and TroId are both foreign keys with the nullable flag off, so every row must
			// carry both values.
			AddElementFieldInfo("PTOMCategoryRoleEntity", "CatId", typeof(System.String), false, true, false, false, (int)PTOMCategoryRoleFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("PTOMCategoryRoleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PTOMCategoryRoleFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PTOMCategoryRoleEntity", "TcrCreatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryRoleFieldIndex.TcrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryRoleEntity", "TcrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryRoleFieldIndex.TcrCreatedOn, 0, 0, 0);
			// The primary key is TcrId, a separate 12-character id, not the CatId and TroId pair.
			AddElementFieldInfo("PTOMCategoryRoleEntity", "TcrId", typeof(System.String), true, false, false, false, (int)PTOMCategoryRoleFieldIndex.TcrId, 12, 0, 0);
			AddElementFieldInfo("PTOMCategoryRoleEntity", "TcrUpdatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryRoleFieldIndex.TcrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryRoleEntity", "TcrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryRoleFieldIndex.TcrUpdatedOn, 0, 0, 0);
			// The second required foreign key of the row.
			AddElementFieldInfo("PTOMCategoryRoleEntity", "TroId", typeof(System.String), false, true, false, false, (int)PTOMCategoryRoleFieldIndex.TroId, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PTOMCategoryTypeToPpmvesComponentEntity type.</summary>
		private void InitPTOMCategoryTypeToPpmvesComponentEntityInfos()
		{
			// Registers "PTOMCategoryTypeToPpmvesComponentEntity".
			AddFieldIndexEnumForElementName(typeof(PTOMCategoryTypeToPpmvesComponentFieldIndex), "PTOMCategoryTypeToPpmvesComponentEntity");
			// CatId and TypId are nullable foreign keys, while PgrId is a foreign key with the
			// nullable flag off. So only PgrId must always be present.
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "CatId", typeof(System.String), false, true, false, true, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.CatId, 12, 0, 0);
			// This is the required link of the row: a non-nullable 12-character foreign key.
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "PgrId", typeof(System.String), false, true, false, false, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "TcmCreatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "TcmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedOn, 0, 0, 0);
			// TcmId is the single primary key, independent of the three foreign keys.
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "TcmId", typeof(System.String), true, false, false, false, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmId, 12, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "TcmUpdatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "TcmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedOn, 0, 0, 0);
			// TypId is the second optional foreign key.
			AddElementFieldInfo("PTOMCategoryTypeToPpmvesComponentEntity", "TypId", typeof(System.String), false, true, false, true, (int)PTOMCategoryTypeToPpmvesComponentFieldIndex.TypId, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PTOMCategoryTypeToVesInventoryEquipEntity type.</summary>
		private void InitPTOMCategoryTypeToVesInventoryEquipEntityInfos()
		{
			// Registers "PTOMCategoryTypeToVesInventoryEquipEntity". It has the same shape as the
			// previous entity, with VaiId as the required link in place of PgrId.
			AddFieldIndexEnumForElementName(typeof(PTOMCategoryTypeToVesInventoryEquipFieldIndex), "PTOMCategoryTypeToVesInventoryEquipEntity");
			// CatId is a nullable foreign key, as in the previous entity.
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "CatId", typeof(System.String), false, true, false, true, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.CatId, 12, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "TimCreatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "TimCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedOn, 0, 0, 0);
			// TimId is the single primary key.
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "TimId", typeof(System.String), true, false, false, false, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimId, 12, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "TimUpdatedBy", typeof(System.String), false, false, false, false, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "TimUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedOn, 0, 0, 0);
			// TypId is an optional foreign key.
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "TypId", typeof(System.String), false, true, false, true, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.TypId, 12, 0, 0);
			// VaiId is the only required foreign key here (nullable flag off).
			AddElementFieldInfo("PTOMCategoryTypeToVesInventoryEquipEntity", "VaiId", typeof(System.String), false, true, false, false, (int)PTOMCategoryTypeToVesInventoryEquipFieldIndex.VaiId, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PTOMRoleEntity type.</summary>
		private void InitPTOMRoleEntityInfos()
		{
			// Registers "PTOMRoleEntity", a small entity with no foreign keys.
			AddFieldIndexEnumForElementName(typeof(PTOMRoleFieldIndex), "PTOMRoleEntity");
			AddElementFieldInfo("PTOMRoleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PTOMRoleFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PTOMRoleEntity", "TroCreatedBy", typeof(System.String), false, false, false, false, (int)PTOMRoleFieldIndex.TroCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMRoleEntity", "TroCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMRoleFieldIndex.TroCreatedOn, 0, 0, 0);
			// TroId is the primary key. The same field name appears as a required foreign key in
			// the role mapping entities here.
			AddElementFieldInfo("PTOMRoleEntity", "TroId", typeof(System.String), true, false, false, false, (int)PTOMRoleFieldIndex.TroId, 12, 0, 0);
			// A non-nullable Boolean, so each role is definitely active or inactive.
			AddElementFieldInfo("PTOMRoleEntity", "TroIsActive", typeof(System.Boolean), false, false, false, false, (int)PTOMRoleFieldIndex.TroIsActive, 0, 0, 0);
			// The role name is required and capped at 100 characters.
			AddElementFieldInfo("PTOMRoleEntity", "TroName", typeof(System.String), false, false, false, false, (int)PTOMRoleFieldIndex.TroName, 100, 0, 0);
			AddElementFieldInfo("PTOMRoleEntity", "TroUpdatedBy", typeof(System.String), false, false, false, false, (int)PTOMRoleFieldIndex.TroUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMRoleEntity", "TroUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMRoleFieldIndex.TroUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PTOMRoleUserEntity type.</summary>
		private void InitPTOMRoleUserEntityInfos()
		{
			// Registers "PTOMRoleUserEntity" ahead of its fields.
			AddFieldIndexEnumForElementName(typeof(PTOMRoleUserFieldIndex), "PTOMRoleUserEntity");
			AddElementFieldInfo("PTOMRoleUserEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PTOMRoleUserFieldIndex.Rowguid, 0, 0, 0);
			// TroId is a required foreign key (nullable flag off).
			AddElementFieldInfo("PTOMRoleUserEntity", "TroId", typeof(System.String), false, true, false, false, (int)PTOMRoleUserFieldIndex.TroId, 12, 0, 0);
			AddElementFieldInfo("PTOMRoleUserEntity", "TruCreatedBy", typeof(System.String), false, false, false, false, (int)PTOMRoleUserFieldIndex.TruCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMRoleUserEntity", "TruCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMRoleUserFieldIndex.TruCreatedOn, 0, 0, 0);
			// TruId is the single primary key, not the TroId and UsrId pair.
			AddElementFieldInfo("PTOMRoleUserEntity", "TruId", typeof(System.String), true, false, false, false, (int)PTOMRoleUserFieldIndex.TruId, 12, 0, 0);
			AddElementFieldInfo("PTOMRoleUserEntity", "TruUpdatedBy", typeof(System.String), false, false, false, false, (int)PTOMRoleUserFieldIndex.TruUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMRoleUserEntity", "TruUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMRoleUserFieldIndex.TruUpdatedOn, 0, 0, 0);
			// UsrId is a required foreign key capped at 20 characters rather than the usual 12,
			// the same cap the CreatedBy and UpdatedBy strings use.
			AddElementFieldInfo("PTOMRoleUserEntity", "UsrId", typeof(System.String), false, true, false, false, (int)PTOMRoleUserFieldIndex.UsrId, 20, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the PTOMTypeEntity type.</summary>
		private void InitPTOMTypeEntityInfos()
		{
			// Registers "PTOMTypeEntity", another entity with no foreign keys.
			AddFieldIndexEnumForElementName(typeof(PTOMTypeFieldIndex), "PTOMTypeEntity");
			AddElementFieldInfo("PTOMTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PTOMTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PTOMTypeEntity", "TypCreatedBy", typeof(System.String), false, false, false, false, (int)PTOMTypeFieldIndex.TypCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMTypeEntity", "TypCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMTypeFieldIndex.TypCreatedOn, 0, 0, 0);
			// TypId is the primary key, a 12-character string.
			AddElementFieldInfo("PTOMTypeEntity", "TypId", typeof(System.String), true, false, false, false, (int)PTOMTypeFieldIndex.TypId, 12, 0, 0);
			// A non-nullable Boolean active marker.
			AddElementFieldInfo("PTOMTypeEntity", "TypIsActive", typeof(System.Boolean), false, false, false, false, (int)PTOMTypeFieldIndex.TypIsActive, 0, 0, 0);
			// The type name is required and capped at 50 characters.
			AddElementFieldInfo("PTOMTypeEntity", "TypName", typeof(System.String), false, false, false, false, (int)PTOMTypeFieldIndex.TypName, 50, 0, 0);
			AddElementFieldInfo("PTOMTypeEntity", "TypUpdatedBy", typeof(System.String), false, false, false, false, (int)PTOMTypeFieldIndex.TypUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PTOMTypeEntity", "TypUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PTOMTypeFieldIndex.TypUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the ChaseSettingEntity type.</summary>
		private void InitChaseSettingEntityInfos()
		{
			// Registers "ChaseSettingEntity", the only entity here without a Rowguid field. Its
			// audit fields are nullable.
			AddFieldIndexEnumForElementName(typeof(ChaseSettingFieldIndex), "ChaseSettingEntity");
			// A non-nullable Boolean, so every setting row is definitely active or inactive.
			AddElementFieldInfo("ChaseSettingEntity", "ChsActive", typeof(System.Boolean), false, false, false, false, (int)ChaseSettingFieldIndex.ChsActive, 0, 0, 0);
			// The buffer is a non-nullable Int16. Precision 5 is the digit count of
			// Int16.MaxValue, 32767.
			AddElementFieldInfo("ChaseSettingEntity", "ChsChaseBuffer", typeof(System.Int16), false, false, false, false, (int)ChaseSettingFieldIndex.ChsChaseBuffer, 0, 0, 5);
			// Nullable audit fields, as in the port entities.
			AddElementFieldInfo("ChaseSettingEntity", "ChsCreatedBy", typeof(System.String), false, false, false, true, (int)ChaseSettingFieldIndex.ChsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ChaseSettingEntity", "ChsCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsCreatedOn, 0, 0, 0);
			// Each chased item is an optional Boolean switch followed by optional Int32 day
			// settings. Enquiry has Days, From and To, Freight, Invoice and Order have Days and
			// From, and Omnidocs and Vessel have only the switch.
			AddElementFieldInfo("ChaseSettingEntity", "ChsEnquiry", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsEnquiry, 0, 0, 0);
			AddElementFieldInfo("ChaseSettingEntity", "ChsEnquiryDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsEnquiryDays, 0, 0, 10);
			AddElementFieldInfo("ChaseSettingEntity", "ChsEnquiryFrom", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsEnquiryFrom, 0, 0, 10);
			// ChsEnquiryTo is the only To bound among the chase groups.
			AddElementFieldInfo("ChaseSettingEntity", "ChsEnquiryTo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsEnquiryTo, 0, 0, 10);
			// This group has a switch plus optional Days and From values.
			AddElementFieldInfo("ChaseSettingEntity", "ChsFreight", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsFreight, 0, 0, 0);
			AddElementFieldInfo("ChaseSettingEntity", "ChsFreightDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsFreightDays, 0, 0, 10);
			AddElementFieldInfo("ChaseSettingEntity", "ChsFreightFrom", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsFreightFrom, 0, 0, 10);
			// This group has the same switch, Days and From shape as Freight.
			AddElementFieldInfo("ChaseSettingEntity", "ChsInvoice", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsInvoice, 0, 0, 0);
			AddElementFieldInfo("ChaseSettingEntity", "ChsInvoiceDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsInvoiceDays, 0, 0, 10);
			AddElementFieldInfo("ChaseSettingEntity", "ChsInvoiceFrom", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsInvoiceFrom, 0, 0, 10);
			// An optional note capped at 100 characters.
			AddElementFieldInfo("ChaseSettingEntity", "ChsNote", typeof(System.String), false, false, false, true, (int)ChaseSettingFieldIndex.ChsNote, 100, 0, 0);
			// This switch has no day or range fields of its own.
			AddElementFieldInfo("ChaseSettingEntity", "ChsOmnidocs", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsOmnidocs, 0, 0, 0);
			// This group has a switch plus optional Days and From values.
			AddElementFieldInfo("ChaseSettingEntity", "ChsOrder", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsOrder, 0, 0, 0);
			AddElementFieldInfo("ChaseSettingEntity", "ChsOrderDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsOrderDays, 0, 0, 10);
			AddElementFieldInfo("ChaseSettingEntity", "ChsOrderFrom", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsOrderFrom, 0, 0, 10);
			AddElementFieldInfo("ChaseSettingEntity", "ChsUpdatedBy", typeof(System.String), false, false, false, true, (int)ChaseSettingFieldIndex.ChsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ChaseSettingEntity", "ChsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsUpdatedOn, 0, 0, 0);
			// An optional Boolean switch with no accompanying day fields.
			AddElementFieldInfo("ChaseSettingEntity", "ChsVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChaseSettingFieldIndex.ChsVessel, 0, 0, 0);
			// CmpId is the primary key with the foreign-key flag off, so at this level it is not
			// marked as a link to another entity.
			AddElementFieldInfo("ChaseSettingEntity", "CmpId", typeof(System.String), true, false, false, false, (int)ChaseSettingFieldIndex.CmpId, 12, 0, 0);
			// An optional 100-character company name held next to the key.
			AddElementFieldInfo("ChaseSettingEntity", "CmpName", typeof(System.String), false, false, false, true, (int)ChaseSettingFieldIndex.CmpName, 100, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the CompanyRejectionReasonEntity type.</summary>
		private void InitCompanyRejectionReasonEntityInfos()
		{
			// Registers "CompanyRejectionReasonEntity", the last entity set up here.
			AddFieldIndexEnumForElementName(typeof(CompanyRejectionReasonFieldIndex), "CompanyRejectionReasonEntity");
			// The reason text is required and capped at 100 characters.
			AddElementFieldInfo("CompanyRejectionReasonEntity", "ReasonDesc", typeof(System.String), false, false, false, false, (int)CompanyRejectionReasonFieldIndex.ReasonDesc, 100, 0, 0);
			// A non-nullable Guid.
			AddElementFieldInfo("CompanyRejectionReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CompanyRejectionReasonFieldIndex.Rowguid, 0, 0, 0);
			// SNo is the only primary key here that is not a 12-character string, and the only
			// field with the read-only flag (third flag) set. It is a non-nullable Int32 with
			// precision 10.
			AddElementFieldInfo("CompanyRejectionReasonEntity", "SNo", typeof(System.Int32), true, false, true, false, (int)CompanyRejectionReasonFieldIndex.SNo, 0, 0, 10);
			// A required string capped at 10 characters.
			AddElementFieldInfo("CompanyRejectionReasonEntity", "Type", typeof(System.String), false, false, false, false, (int)CompanyRejectionReasonFieldIndex.Type, 10, 0, 0);
		}
	}
}
