/*
 * Registers, for nine entity types, the per-field metadata that the LLBLGen Pro runtime uses to
 * describe each mapped column: its CLR type, primary-key, foreign-key, read-only and nullable
 * flags, field index, maximum length, scale and precision. Each private Init method first binds
 * one field-index enum to an element name, then adds one entry per field under that same name,
 * with the field's place taken from the enum value it passes. The methods keep no state of their
 * own; all registrations go into the collections held by FieldInfoProviderBase. Because the
 * methods are private, they can be run only from inside this partial class, and every field here
 * is registered with the read-only flag set to false.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the ShipSure database</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Method which initializes the EntityFieldInfoObjects for the TaskSparePartEntity Entity Type.</summary>
		private void InitTaskSparePartEntityInfos()
		{
			// Ties the TaskSparePartFieldIndex enum to the element name "TaskSparePartEntity". The
			// same string is repeated in every AddElementFieldInfo call below, so a spelling
			// difference in any of them would file that field under an element this enum is not
			// bound to.
			base.AddFieldIndexEnumForElementName(typeof(TaskSparePartFieldIndex), "TaskSparePartEntity");
			// The arguments after the CLR type follow the base signature: primary key, foreign
			// key, read-only, nullable, field index, maximum length, scale and precision. Read
			// that way, MlaIdSourceType is an optional foreign key holding a string of at most 12
			// characters, with no primary-key role.
			base.AddElementFieldInfo("TaskSparePartEntity", "MlaIdSourceType", typeof(System.String), false, true, false, true, (int)TaskSparePartFieldIndex.MlaIdSourceType, 12, 0, 0);
			base.AddElementFieldInfo("TaskSparePartEntity", "PstId", typeof(System.String), false, true, false, true, (int)TaskSparePartFieldIndex.PstId, 12, 0, 0);
			// A Nullable<Boolean> type goes together with nullable true. Keeping the CLR type and
			// the flag in step matters, because a database NULL has no place to land in a plain
			// bool.
			base.AddElementFieldInfo("TaskSparePartEntity", "PtsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)TaskSparePartFieldIndex.PtsDeleted, 0, 0, 0);
			// PtsId is this entity's only primary-key field. It is neither nullable nor a foreign
			// key, and like the other identifier strings in this class it is limited to 12
			// characters.
			base.AddElementFieldInfo("TaskSparePartEntity", "PtsId", typeof(System.String), true, false, false, false, (int)TaskSparePartFieldIndex.PtsId, 12, 0, 0);
			// For Int32 fields, precision is 10, which is the number of digits in Int32.MaxValue
			// (2147483647), and scale is 0. Length stays 0 because only strings carry a length.
			// The nullable flag is false, so every row must have a quantity.
			base.AddElementFieldInfo("TaskSparePartEntity", "PtsQuantityNeeded", typeof(System.Int32), false, false, false, false, (int)TaskSparePartFieldIndex.PtsQuantityNeeded, 0, 0, 10);
			base.AddElementFieldInfo("TaskSparePartEntity", "PtsRenewSpares", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)TaskSparePartFieldIndex.PtsRenewSpares, 0, 0, 0);
			base.AddElementFieldInfo("TaskSparePartEntity", "PtsSourceId", typeof(System.String), false, false, false, true, (int)TaskSparePartFieldIndex.PtsSourceId, 12, 0, 0);
			// Every CreatedBy and UpdatedBy field in this class is a non-nullable string capped at
			// 20 characters, so a longer user name exceeds the recorded column width in all nine
			// entities alike.
			base.AddElementFieldInfo("TaskSparePartEntity", "PtsUpdatedBy", typeof(System.String), false, false, false, false, (int)TaskSparePartFieldIndex.PtsUpdatedBy, 20, 0, 0);
			// Date-time fields need no size metadata, so length, scale and precision are all 0.
			// This value is not nullable, so every row carries an update time.
			base.AddElementFieldInfo("TaskSparePartEntity", "PtsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)TaskSparePartFieldIndex.PtsUpdatedOn, 0, 0, 0);
			// Each of the nine entities registers a non-nullable Guid Rowguid. It is never flagged
			// as a primary or foreign key, so it takes no part in the key that identifies a row.
			base.AddElementFieldInfo("TaskSparePartEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)TaskSparePartFieldIndex.Rowguid, 0, 0, 0);
			// VivId is a foreign key flagged as non-nullable. Unlike the optional MlaIdSourceType
			// and PstId foreign keys above, it must be set on every task spare part row.
			base.AddElementFieldInfo("TaskSparePartEntity", "VivId", typeof(System.String), false, true, false, false, (int)TaskSparePartFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the VesInventoryExtraInfoEntity Entity Type.</summary>
		private void InitVesInventoryExtraInfoEntityInfos()
		{
			// Binds VesInventoryExtraInfoFieldIndex to "VesInventoryExtraInfoEntity". In this
			// entity the primary key VivId is also a foreign key, so key values are shared with
			// the referenced rows, and at most one row exists per key value.
			base.AddFieldIndexEnumForElementName(typeof(VesInventoryExtraInfoFieldIndex), "VesInventoryExtraInfoEntity");
			// A 50-character optional string with no foreign-key flag. The mapping implies no
			// relation for this field, even though its name ends in Id.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "CatalogItemSourceId", typeof(System.String), false, false, false, true, (int)VesInventoryExtraInfoFieldIndex.CatalogItemSourceId, 50, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "CmpIdRentedFrom", typeof(System.String), false, true, false, true, (int)VesInventoryExtraInfoFieldIndex.CmpIdRentedFrom, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "EncIdGasType", typeof(System.String), false, true, false, true, (int)VesInventoryExtraInfoFieldIndex.EncIdGasType, 12, 0, 0);
			// GrdId has the same 12-character width as the key fields, but it is registered
			// without a foreign-key flag. MlaIdOperationtype on the next line is registered the
			// same way.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "GrdId", typeof(System.String), false, false, false, true, (int)VesInventoryExtraInfoFieldIndex.GrdId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "MlaIdOperationtype", typeof(System.String), false, false, false, true, (int)VesInventoryExtraInfoFieldIndex.MlaIdOperationtype, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "MlaIdType", typeof(System.String), false, true, false, true, (int)VesInventoryExtraInfoFieldIndex.MlaIdType, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesInventoryExtraInfoFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesInventoryExtraInfoFieldIndex.VesId, 12, 0, 0);
			// This Boolean is not nullable, so it always holds true or false. VivRented below is
			// registered the same way.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivApplicableForSerialNo", typeof(System.Boolean), false, false, false, false, (int)VesInventoryExtraInfoFieldIndex.VivApplicableForSerialNo, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivCreatedBy", typeof(System.String), false, false, false, false, (int)VesInventoryExtraInfoFieldIndex.VivCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesInventoryExtraInfoFieldIndex.VivCreatedOn, 0, 0, 0);
			// Both key flags are true here, which makes VivId this entity's identity as well as
			// its link to another entity. As a primary key, it is not nullable.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivId", typeof(System.String), true, true, false, false, (int)VesInventoryExtraInfoFieldIndex.VivId, 12, 0, 0);
			// A nullable Int32 still keeps the integer precision of 10. Here a missing maximum
			// reorder level is stored as NULL instead of 0.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivMaxReorderLevel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryExtraInfoFieldIndex.VivMaxReorderLevel, 0, 0, 10);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivRented", typeof(System.Boolean), false, false, false, false, (int)VesInventoryExtraInfoFieldIndex.VivRented, 0, 0, 0);
			// This is a free-text field of up to 500 characters, kept alongside the optional
			// CmpIdRentedFrom foreign key. Both are nullable, so a rented item may record either
			// one, both or neither.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivRentedFrom", typeof(System.String), false, false, false, true, (int)VesInventoryExtraInfoFieldIndex.VivRentedFrom, 500, 0, 0);
			// VivSubstance allows up to 250 characters and may be null.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivSubstance", typeof(System.String), false, false, false, true, (int)VesInventoryExtraInfoFieldIndex.VivSubstance, 250, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivUpdatedBy", typeof(System.String), false, false, false, false, (int)VesInventoryExtraInfoFieldIndex.VivUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VivUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesInventoryExtraInfoFieldIndex.VivUpdatedOn, 0, 0, 0);
			// VlkIdCatalogSource is an optional foreign key. It closes the list in alphabetical
			// order, the same order used for the field names in every method here.
			base.AddElementFieldInfo("VesInventoryExtraInfoEntity", "VlkIdCatalogSource", typeof(System.String), false, true, false, true, (int)VesInventoryExtraInfoFieldIndex.VlkIdCatalogSource, 12, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the VesInventoryValueEntity Entity Type.</summary>
		private void InitVesInventoryValueEntityInfos()
		{
			// Binds VesInventoryValueFieldIndex to "VesInventoryValueEntity". This entity mixes
			// required foreign keys, stock figures and two decimal cost fields.
			base.AddFieldIndexEnumForElementName(typeof(VesInventoryValueFieldIndex), "VesInventoryValueEntity");
			// CoyId is the narrowest string in this class, at 4 characters. It is an optional
			// foreign key.
			base.AddElementFieldInfo("VesInventoryValueEntity", "CoyId", typeof(System.String), false, true, false, true, (int)VesInventoryValueFieldIndex.CoyId, 4, 0, 0);
			// MlaIdCondition, MlaIdReportType and MlaIdSource are all required foreign keys, so
			// each value row must carry all three.
			base.AddElementFieldInfo("VesInventoryValueEntity", "MlaIdCondition", typeof(System.String), false, true, false, false, (int)VesInventoryValueFieldIndex.MlaIdCondition, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "MlaIdReportType", typeof(System.String), false, true, false, false, (int)VesInventoryValueFieldIndex.MlaIdReportType, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "MlaIdSource", typeof(System.String), false, true, false, false, (int)VesInventoryValueFieldIndex.MlaIdSource, 12, 0, 0);
			// OrdOrderNo is an optional 20-character string and carries no foreign-key flag.
			base.AddElementFieldInfo("VesInventoryValueEntity", "OrdOrderNo", typeof(System.String), false, false, false, true, (int)VesInventoryValueFieldIndex.OrdOrderNo, 20, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesInventoryValueFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesInventoryValueFieldIndex.VesId, 12, 0, 0);
			// VinAdjustedFromId is an optional 12-character identifier string that is not
			// registered as a foreign key.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinAdjustedFromId", typeof(System.String), false, false, false, true, (int)VesInventoryValueFieldIndex.VinAdjustedFromId, 12, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinCreatedBy", typeof(System.String), false, false, false, false, (int)VesInventoryValueFieldIndex.VinCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesInventoryValueFieldIndex.VinCreatedOn, 0, 0, 0);
			// Deletion is a nullable Boolean in this entity, so null, false and true are three
			// distinct stored states.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryValueFieldIndex.VinDeleted, 0, 0, 0);
			// A Nullable<DateTime> matches nullable true, so an item without an expiry date is
			// stored as NULL.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesInventoryValueFieldIndex.VinExpiryDate, 0, 0, 0);
			// VinId is the sole primary key. It is not nullable and is not a foreign key.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinId", typeof(System.String), true, false, false, false, (int)VesInventoryValueFieldIndex.VinId, 12, 0, 0);
			// VinQuantityAdjusted is a required Int32 with precision 10. VinStock below has the
			// same shape, so both must always hold a number.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinQuantityAdjusted", typeof(System.Int32), false, false, false, false, (int)VesInventoryValueFieldIndex.VinQuantityAdjusted, 0, 0, 10);
			// VinRemarks is free text of up to 1000 characters and may be null.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinRemarks", typeof(System.String), false, false, false, true, (int)VesInventoryValueFieldIndex.VinRemarks, 1000, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinSourceId", typeof(System.String), false, false, false, true, (int)VesInventoryValueFieldIndex.VinSourceId, 12, 0, 0);
			// VinStock is a required Int32, so a stock level must be present on every row, even
			// when it is 0.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinStock", typeof(System.Int32), false, false, false, false, (int)VesInventoryValueFieldIndex.VinStock, 0, 0, 10);
			// Scale 4 and precision 19 allow 19 digits in total, 4 of them after the decimal
			// point, which leaves 15 before it. For example, 123456789012345.6789 fits, but a
			// 16-digit whole part does not.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinUnitCost", typeof(System.Decimal), false, false, false, false, (int)VesInventoryValueFieldIndex.VinUnitCost, 0, 4, 19);
			// This has the same column shape as VinUnitCost: a required decimal with 4 decimal
			// places and 15 whole digits.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinUnitCostUsd", typeof(System.Decimal), false, false, false, false, (int)VesInventoryValueFieldIndex.VinUnitCostUsd, 0, 4, 19);
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinUpdatedBy", typeof(System.String), false, false, false, false, (int)VesInventoryValueFieldIndex.VinUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesInventoryValueEntity", "VinUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesInventoryValueFieldIndex.VinUpdatedOn, 0, 0, 0);
			// VivId is a required foreign key on each inventory value row.
			base.AddElementFieldInfo("VesInventoryValueEntity", "VivId", typeof(System.String), false, true, false, false, (int)VesInventoryValueFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the VesparticularAlternateDetailEntity Entity Type.</summary>
		private void InitVesparticularAlternateDetailEntityInfos()
		{
			// The lowercase p in "VesparticularAlternateDetailEntity" must stay as written. It has
			// to match the enum binding here and in every entry that follows.
			base.AddFieldIndexEnumForElementName(typeof(VesparticularAlternateDetailFieldIndex), "VesparticularAlternateDetailEntity");
			// MlaIdAlternativeNumber and PtrId on the next line are both optional foreign keys.
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "MlaIdAlternativeNumber", typeof(System.String), false, true, false, true, (int)VesparticularAlternateDetailFieldIndex.MlaIdAlternativeNumber, 12, 0, 0);
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "PtrId", typeof(System.String), false, true, false, true, (int)VesparticularAlternateDetailFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesparticularAlternateDetailFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VadCreatedBy", typeof(System.String), false, false, false, false, (int)VesparticularAlternateDetailFieldIndex.VadCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VadCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesparticularAlternateDetailFieldIndex.VadCreatedOn, 0, 0, 0);
			// Unlike the nullable deletion flags in other entities, VadDeleted is a required
			// Boolean.
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VadDeleted", typeof(System.Boolean), false, false, false, false, (int)VesparticularAlternateDetailFieldIndex.VadDeleted, 0, 0, 0);
			// VadDetails may be null and is limited to 20 characters, the same width as the audit
			// user names.
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VadDetails", typeof(System.String), false, false, false, true, (int)VesparticularAlternateDetailFieldIndex.VadDetails, 20, 0, 0);
			// VadId is the sole primary key. It is required and is not a foreign key.
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VadId", typeof(System.String), true, false, false, false, (int)VesparticularAlternateDetailFieldIndex.VadId, 12, 0, 0);
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VadUpdatedBy", typeof(System.String), false, false, false, false, (int)VesparticularAlternateDetailFieldIndex.VadUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VadUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesparticularAlternateDetailFieldIndex.VadUpdatedOn, 0, 0, 0);
			// In this entity VesId is nullable and carries no foreign-key flag. Most other
			// entities here register VesId as a required foreign key.
			base.AddElementFieldInfo("VesparticularAlternateDetailEntity", "VesId", typeof(System.String), false, false, false, true, (int)VesparticularAlternateDetailFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the VesParticularAttributeDetailEntity Entity Type.</summary>
		private void InitVesParticularAttributeDetailEntityInfos()
		{
			// Binds VesParticularAttributeDetailFieldIndex to
			// "VesParticularAttributeDetailEntity". This entity holds attribute values keyed by
			// CadId, with required attribute, particular and VesId foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(VesParticularAttributeDetailFieldIndex), "VesParticularAttributeDetailEntity");
			// The length is 2147483647, which is Int32.MaxValue. That lets this one string field
			// take values of any realistic size, while every other string here has a small fixed
			// cap.
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "CadAttributeValue", typeof(System.String), false, false, false, true, (int)VesParticularAttributeDetailFieldIndex.CadAttributeValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "CadCreatedBy", typeof(System.String), false, false, false, false, (int)VesParticularAttributeDetailFieldIndex.CadCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "CadCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesParticularAttributeDetailFieldIndex.CadCreatedOn, 0, 0, 0);
			// CadId is the primary key. It is required and is not a foreign key.
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "CadId", typeof(System.String), true, false, false, false, (int)VesParticularAttributeDetailFieldIndex.CadId, 12, 0, 0);
			// CadIsDeleted is a required Boolean, so a row is always either deleted or not.
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "CadIsDeleted", typeof(System.Boolean), false, false, false, false, (int)VesParticularAttributeDetailFieldIndex.CadIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "CadUpdatedBy", typeof(System.String), false, false, false, false, (int)VesParticularAttributeDetailFieldIndex.CadUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "CadUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesParticularAttributeDetailFieldIndex.CadUpdatedOn, 0, 0, 0);
			// MlaIdAttribute and the PtrId below are required foreign keys, so an attribute row
			// must name both.
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "MlaIdAttribute", typeof(System.String), false, true, false, false, (int)VesParticularAttributeDetailFieldIndex.MlaIdAttribute, 12, 0, 0);
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "PtrId", typeof(System.String), false, true, false, false, (int)VesParticularAttributeDetailFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesParticularAttributeDetailFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required foreign key, as in most entities of this class.
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesParticularAttributeDetailFieldIndex.VesId, 12, 0, 0);
			// VlkIdDataType is the only optional foreign key in this entity.
			base.AddElementFieldInfo("VesParticularAttributeDetailEntity", "VlkIdDataType", typeof(System.String), false, true, false, true, (int)VesParticularAttributeDetailFieldIndex.VlkIdDataType, 12, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the VesParticularCatalogueMappingEntity Entity Type.</summary>
		private void InitVesParticularCatalogueMappingEntityInfos()
		{
			// Binds VesParticularCatalogueMappingFieldIndex to
			// "VesParticularCatalogueMappingEntity". This entity maps a particular to a catalogue
			// category and has its own key, VpmId.
			base.AddFieldIndexEnumForElementName(typeof(VesParticularCatalogueMappingFieldIndex), "VesParticularCatalogueMappingEntity");
			// PtrId is optional here, whereas in the attribute detail entity the same-named field
			// is required.
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "PtrId", typeof(System.String), false, true, false, true, (int)VesParticularCatalogueMappingFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesParticularCatalogueMappingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesParticularCatalogueMappingFieldIndex.VesId, 12, 0, 0);
			// VlkIdAttribute is an optional foreign key.
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VlkIdAttribute", typeof(System.String), false, true, false, true, (int)VesParticularCatalogueMappingFieldIndex.VlkIdAttribute, 12, 0, 0);
			// VpmCatalogCategoryId is a 50-character optional string without a foreign-key flag.
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmCatalogCategoryId", typeof(System.String), false, false, false, true, (int)VesParticularCatalogueMappingFieldIndex.VpmCatalogCategoryId, 50, 0, 0);
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmCreatedBy", typeof(System.String), false, false, false, false, (int)VesParticularCatalogueMappingFieldIndex.VpmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesParticularCatalogueMappingFieldIndex.VpmCreatedOn, 0, 0, 0);
			// VpmId is the sole primary key.
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmId", typeof(System.String), true, false, false, false, (int)VesParticularCatalogueMappingFieldIndex.VpmId, 12, 0, 0);
			// VpmIsActive is nullable, while VpmIsDeleted on the next line is required. An active
			// state may therefore be unknown, but a deleted state may not.
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesParticularCatalogueMappingFieldIndex.VpmIsActive, 0, 0, 0);
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmIsDeleted", typeof(System.Boolean), false, false, false, false, (int)VesParticularCatalogueMappingFieldIndex.VpmIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmUpdatedBy", typeof(System.String), false, false, false, false, (int)VesParticularCatalogueMappingFieldIndex.VpmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesParticularCatalogueMappingEntity", "VpmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesParticularCatalogueMappingFieldIndex.VpmUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the VesParticularExtraInfoEntity Entity Type.</summary>
		private void InitVesParticularExtraInfoEntityInfos()
		{
			// Binds VesParticularExtraInfoFieldIndex to "VesParticularExtraInfoEntity". As in the
			// inventory extra-info entity, the key field (PtrId) is both primary and foreign, so
			// at most one row exists per referenced key.
			base.AddFieldIndexEnumForElementName(typeof(VesParticularExtraInfoFieldIndex), "VesParticularExtraInfoEntity");
			// ConditionSourceId and MlaIdConditionSourceType are optional 12-character strings,
			// registered without foreign-key flags.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "ConditionSourceId", typeof(System.String), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.ConditionSourceId, 12, 0, 0);
			// EncIdRefrigerantType, LfiId, MlaIdLandingStatus and MlaIdMeterMode are all optional
			// foreign keys.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "EncIdRefrigerantType", typeof(System.String), false, true, false, true, (int)VesParticularExtraInfoFieldIndex.EncIdRefrigerantType, 12, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "LfiId", typeof(System.String), false, true, false, true, (int)VesParticularExtraInfoFieldIndex.LfiId, 12, 0, 0);
			// MigratedDataSrcReferenceId is an optional string of up to 500 characters.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "MigratedDataSrcReferenceId", typeof(System.String), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.MigratedDataSrcReferenceId, 500, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "MlaIdConditionSourceType", typeof(System.String), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.MlaIdConditionSourceType, 12, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "MlaIdLandingStatus", typeof(System.String), false, true, false, true, (int)VesParticularExtraInfoFieldIndex.MlaIdLandingStatus, 12, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "MlaIdMeterMode", typeof(System.String), false, true, false, true, (int)VesParticularExtraInfoFieldIndex.MlaIdMeterMode, 12, 0, 0);
			// PeiContainingOds is a required Boolean, as is PeiOnRent further down.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiContainingOds", typeof(System.Boolean), false, false, false, false, (int)VesParticularExtraInfoFieldIndex.PeiContainingOds, 0, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiCreatedBy", typeof(System.String), false, false, false, false, (int)VesParticularExtraInfoFieldIndex.PeiCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesParticularExtraInfoFieldIndex.PeiCreatedOn, 0, 0, 0);
			// Scale 2 and precision 15 leave 13 whole digits. For example, 1234567890123.45 fits,
			// but 12345678901234.5 does not. The value may also be null.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiMass", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.PeiMass, 0, 2, 15);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiOnRent", typeof(System.Boolean), false, false, false, false, (int)VesParticularExtraInfoFieldIndex.PeiOnRent, 0, 0, 0);
			// PeiRentedFrom is optional free text of up to 500 characters. This matches the
			// rented-from text width in the inventory extra-info entity.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiRentedFrom", typeof(System.String), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.PeiRentedFrom, 500, 0, 0);
			// PeiSubstanceName is an optional string of up to 250 characters, the same width as
			// VivSubstance.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiSubstanceName", typeof(System.String), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.PeiSubstanceName, 250, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiUpdatedBy", typeof(System.String), false, false, false, false, (int)VesParticularExtraInfoFieldIndex.PeiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PeiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesParticularExtraInfoFieldIndex.PeiUpdatedOn, 0, 0, 0);
			// PtrDualMode and PtrEquipmentUsesLubeOil are nullable Booleans, so each allows an
			// unset state.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PtrDualMode", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.PtrDualMode, 0, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PtrEquipmentUsesLubeOil", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.PtrEquipmentUsesLubeOil, 0, 0, 0);
			// PtrId is flagged as both primary key and foreign key, and it is therefore not
			// nullable.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PtrId", typeof(System.String), true, true, false, false, (int)VesParticularExtraInfoFieldIndex.PtrId, 12, 0, 0);
			// PwcIdCondition is an optional identifier with no foreign-key flag.
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "PwcIdCondition", typeof(System.String), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.PwcIdCondition, 12, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesParticularExtraInfoFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesParticularExtraInfoEntity", "SeatecMachineryId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesParticularExtraInfoFieldIndex.SeatecMachineryId, 0, 0, 10);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the VesselPurchaseBasketEntity Entity Type.</summary>
		private void InitVesselPurchaseBasketEntityInfos()
		{
			// Binds VesselPurchaseBasketFieldIndex to "VesselPurchaseBasketEntity". Apart from
			// PbtId, Rowguid and the two update audit fields, every field in this entity is
			// nullable.
			base.AddFieldIndexEnumForElementName(typeof(VesselPurchaseBasketFieldIndex), "VesselPurchaseBasketEntity");
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "MlaIdSource", typeof(System.String), false, true, false, true, (int)VesselPurchaseBasketFieldIndex.MlaIdSource, 12, 0, 0);
			// PbtId is the sole primary key.
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "PbtId", typeof(System.String), true, false, false, false, (int)VesselPurchaseBasketFieldIndex.PbtId, 12, 0, 0);
			// PbtRemark allows up to 1000 characters, the same cap as VinRemarks.
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "PbtRemark", typeof(System.String), false, false, false, true, (int)VesselPurchaseBasketFieldIndex.PbtRemark, 1000, 0, 0);
			// A nullable Int32 with precision 10, so a basket line may leave the requested
			// quantity unset.
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "PbtRequestedQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesselPurchaseBasketFieldIndex.PbtRequestedQuantity, 0, 0, 10);
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "PbtUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselPurchaseBasketFieldIndex.PbtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "PbtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselPurchaseBasketFieldIndex.PbtUpdatedOn, 0, 0, 0);
			// PtrId and PtrIdMain are two separate foreign-key fields, and each one is optional on
			// its own.
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "PtrId", typeof(System.String), false, true, false, true, (int)VesselPurchaseBasketFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "PtrIdMain", typeof(System.String), false, true, false, true, (int)VesselPurchaseBasketFieldIndex.PtrIdMain, 12, 0, 0);
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselPurchaseBasketFieldIndex.Rowguid, 0, 0, 0);
			// VesId and VivId are optional foreign keys in this entity.
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesselPurchaseBasketFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("VesselPurchaseBasketEntity", "VivId", typeof(System.String), false, true, false, true, (int)VesselPurchaseBasketFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfoObjects for the WorkOrderEntity Entity Type.</summary>
		private void InitWorkOrderEntityInfos()
		{
			// Binds WorkOrderFieldIndex to "WorkOrderEntity". With 52 fields, this is the largest
			// set in this class, and almost all of its foreign keys are optional.
			base.AddFieldIndexEnumForElementName(typeof(WorkOrderFieldIndex), "WorkOrderEntity");
			base.AddElementFieldInfo("WorkOrderEntity", "CbtId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.CbtId, 12, 0, 0);
			// DepIdResponsibleDepartment is limited to 6 characters, narrower than the usual 12
			// used for identifiers. It is an optional foreign key.
			base.AddElementFieldInfo("WorkOrderEntity", "DepIdResponsibleDepartment", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.DepIdResponsibleDepartment, 6, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "JjdId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.JjdId, 12, 0, 0);
			// MaxRiskFactorRatId is an optional identifier string with no foreign-key flag.
			base.AddElementFieldInfo("WorkOrderEntity", "MaxRiskFactorRatId", typeof(System.String), false, false, false, true, (int)WorkOrderFieldIndex.MaxRiskFactorRatId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "MlaIdIndicationType", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.MlaIdIndicationType, 12, 0, 0);
			// PgrId is required but has no foreign-key flag. PwtId and VesId further down are
			// registered the same way.
			base.AddElementFieldInfo("WorkOrderEntity", "PgrId", typeof(System.String), false, false, false, false, (int)WorkOrderFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PjbId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PjbId, 12, 0, 0);
			// PjcId is optional and not a foreign key. PjlId and PvdId below are registered the
			// same way.
			base.AddElementFieldInfo("WorkOrderEntity", "PjcId", typeof(System.String), false, false, false, true, (int)WorkOrderFieldIndex.PjcId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PjdId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PjdId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PjiIdinterval", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PjiIdinterval, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PjlId", typeof(System.String), false, false, false, true, (int)WorkOrderFieldIndex.PjlId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PjsIdJobStatus", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PjsIdJobStatus, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PorId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PorId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PstId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PstId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PtrId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PvdId", typeof(System.String), false, false, false, true, (int)WorkOrderFieldIndex.PvdId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwhId", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.PwhId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoApplicableForControlOfWork", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoApplicableForControlOfWork, 0, 0, 0);
			// PwoCancelled is a required Boolean, so every work order is explicitly marked as
			// cancelled or not.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoCancelled", typeof(System.Boolean), false, false, false, false, (int)WorkOrderFieldIndex.PwoCancelled, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoCertificationAndTrainingRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoCertificationAndTrainingRequired, 0, 0, 0);
			// The completed, start and rescheduled dates are nullable, while the created and due
			// dates are required. A work order therefore always has a due date, even before it
			// starts.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoCompletedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)WorkOrderFieldIndex.PwoCompletedDate, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoCreatedBy", typeof(System.String), false, false, false, false, (int)WorkOrderFieldIndex.PwoCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoCreatedDate", typeof(System.DateTime), false, false, false, false, (int)WorkOrderFieldIndex.PwoCreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoCritical", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoCritical, 0, 0, 0);
			// PwoDueDate is a non-nullable DateTime, unlike PwoDueHours below, which is an
			// optional Int32.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoDueDate", typeof(System.DateTime), false, false, false, false, (int)WorkOrderFieldIndex.PwoDueDate, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoDueHours", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)WorkOrderFieldIndex.PwoDueHours, 0, 0, 10);
			// PwoEstimatedManHours is a required Int32, so an estimate of 0 must be stored
			// explicitly rather than as NULL.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoEstimatedManHours", typeof(System.Int32), false, false, false, false, (int)WorkOrderFieldIndex.PwoEstimatedManHours, 0, 0, 10);
			// PwoId is the sole primary key. It is required and is not a foreign key.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoId", typeof(System.String), true, false, false, false, (int)WorkOrderFieldIndex.PwoId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoInterval", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)WorkOrderFieldIndex.PwoInterval, 0, 0, 10);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoIsBlocked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoIsBlocked, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoIsJobLinked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoIsJobLinked, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoJsaPermitRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoJsaPermitRequired, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoJsaRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoJsaRequired, 0, 0, 0);
			// PwoName is optional and allows up to 256 characters.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoName", typeof(System.String), false, false, false, true, (int)WorkOrderFieldIndex.PwoName, 256, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoPlannedForCount", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)WorkOrderFieldIndex.PwoPlannedForCount, 0, 0, 10);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoRequiredHodapproval", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoRequiredHodapproval, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoRequiredOfficeApproval", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoRequiredOfficeApproval, 0, 0, 0);
			// PwoRescheduleCount and PwoRescheduleViaMocCount are nullable Int32 values, so an
			// unset count is NULL rather than 0.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoRescheduleCount", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)WorkOrderFieldIndex.PwoRescheduleCount, 0, 0, 10);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoRescheduledDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)WorkOrderFieldIndex.PwoRescheduledDate, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoRescheduleViaMocCount", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)WorkOrderFieldIndex.PwoRescheduleViaMocCount, 0, 0, 10);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoShoreStaffInvolved", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoShoreStaffInvolved, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)WorkOrderFieldIndex.PwoStartDate, 0, 0, 0);
			// PwoToleranceTypeId is optional, but PwoToleranceValue on the next line is a required
			// Int32. A tolerance value is stored even when no tolerance type is set.
			base.AddElementFieldInfo("WorkOrderEntity", "PwoToleranceTypeId", typeof(System.String), false, false, false, true, (int)WorkOrderFieldIndex.PwoToleranceTypeId, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoToleranceValue", typeof(System.Int32), false, false, false, false, (int)WorkOrderFieldIndex.PwoToleranceValue, 0, 0, 10);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoToolsAndJigsRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)WorkOrderFieldIndex.PwoToolsAndJigsRequired, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoUpdatedBy", typeof(System.String), false, false, false, false, (int)WorkOrderFieldIndex.PwoUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwoUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)WorkOrderFieldIndex.PwoUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "PwtId", typeof(System.String), false, false, false, false, (int)WorkOrderFieldIndex.PwtId, 12, 0, 0);
			// RnkIdApprover and RnkIdResponsibleRank are both optional foreign keys.
			base.AddElementFieldInfo("WorkOrderEntity", "RnkIdApprover", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.RnkIdApprover, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "RnkIdResponsibleRank", typeof(System.String), false, true, false, true, (int)WorkOrderFieldIndex.RnkIdResponsibleRank, 12, 0, 0);
			base.AddElementFieldInfo("WorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)WorkOrderFieldIndex.Rowguid, 0, 0, 0);
			// In this entity VesId is required but is not registered as a foreign key.
			base.AddElementFieldInfo("WorkOrderEntity", "VesId", typeof(System.String), false, false, false, false, (int)WorkOrderFieldIndex.VesId, 12, 0, 0);
		}
	}
}
