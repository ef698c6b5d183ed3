/*
 * Registers with the LLBLGen Pro field-info base class the column metadata for ten entities. For
 * each field it records the CLR type, the primary-key, foreign-key, read-only and nullable flags,
 * and the length, scale and precision. Each private Init method first links the entity's
 * field-index enum to its element name, then adds one entry per field. Each entry's index is cast
 * from that same enum, so fields are listed alphabetically without that order setting their
 * position. The calls fill tables kept in FieldInfoProviderBase; the methods share no other state
 * and read nothing back.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;




#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitVoyageLeisureEntityInfos()
		{
			// Links VoyageLeisureFieldIndex to the element name. Each call below then passes, in
			// order: element name, field name, CLR type, isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale, precision. The element name string must
			// match exactly in both calls, or the fields are filed under a different element.
			base.AddFieldIndexEnumForElementName(typeof(VoyageLeisureFieldIndex), "VoyageLeisureEntity");
			// Nullable DateTime pairs with a true isNullable flag. Non-string fields pass 0 as max
			// length because length only limits text.
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiBeg", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiBeg, 0, 0, 0);
			// Decimal with scale 0 and precision 10 holds whole numbers of up to ten digits, for
			// example 2500 but not 12345678901. CuiPax below uses the same settings.
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiCrew", typeof(System.Nullable<decimal>), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiCrew, 0, 0, 10);
			// Identifier-style text columns across these entities use a max length of 12.
			// CuiPortBeg, CuiPortEnd and CuiVoyCode below use the same limit.
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiCruiseCode", typeof(System.String), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiCruiseCode, 12, 0, 0);
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiDeleted, 0, 0, 0);
			// A description of at most 50 characters. A longer value exceeds the length recorded
			// here.
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiDesc", typeof(System.String), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiDesc, 50, 0, 0);
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiEnd, 0, 0, 0);
			// CuiId is the only field in this entity flagged as primary key. Its isNullable flag
			// is false, as a key must always have a value.
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiId", typeof(System.String), true, false, false, false,  (int)VoyageLeisureFieldIndex.CuiId, 12, 0, 0);
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiPax", typeof(System.Nullable<decimal>), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiPax, 0, 0, 10);
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiPortBeg", typeof(System.String), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiPortBeg, 12, 0, 0);
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiPortEnd", typeof(System.String), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiPortEnd, 12, 0, 0);
			// Updated-by columns throughout this code use a max length of 20, not the 12 used for
			// identifiers.
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiUpdatedBy", typeof(System.String), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VoyageLeisureEntity", "CuiVoyCode", typeof(System.String), false, false, false, true,  (int)VoyageLeisureFieldIndex.CuiVoyCode, 12, 0, 0);
			// In this entity Rowguid is a nullable Guid. In every other entity here it is a
			// non-nullable Guid, so code shared across entities cannot assume a value is present.
			base.AddElementFieldInfo("VoyageLeisureEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)VoyageLeisureFieldIndex.Rowguid, 0, 0, 0);
			// For strings the CLR type allows null either way, so the false isNullable flag alone
			// marks this column as required. Unlike VesId in the other entities, it also carries
			// no foreign-key flag.
			base.AddElementFieldInfo("VoyageLeisureEntity", "VesId", typeof(System.String), false, false, false, false,  (int)VoyageLeisureFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitMarineVesselTypeMappingEntityInfos()
		{
			// Unlike VoyageLeisure, the audit columns here (created/updated by and on, deleted,
			// Rowguid) are all non-nullable. A new row must supply each of them.
			base.AddFieldIndexEnumForElementName(typeof(MarineVesselTypeMappingFieldIndex), "MarineVesselTypeMappingEntity");
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "MvtCreatedBy", typeof(System.String), false, false, false, false,  (int)MarineVesselTypeMappingFieldIndex.MvtCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "MvtCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineVesselTypeMappingFieldIndex.MvtCreatedOn, 0, 0, 0);
			// A plain bool, not Nullable<bool>, so a deleted flag is always either true or false,
			// never unknown.
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "MvtDeleted", typeof(System.Boolean), false, false, false, false,  (int)MarineVesselTypeMappingFieldIndex.MvtDeleted, 0, 0, 0);
			// MvtId is the primary key: a required string of up to 12 characters.
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "MvtId", typeof(System.String), true, false, false, false,  (int)MarineVesselTypeMappingFieldIndex.MvtId, 12, 0, 0);
			// MvtSourceId is nullable and not flagged as a foreign key, unlike the three Id fields
			// that follow.
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "MvtSourceId", typeof(System.String), false, false, false, true,  (int)MarineVesselTypeMappingFieldIndex.MvtSourceId, 12, 0, 0);
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "MvtUpdatedBy", typeof(System.String), false, false, false, false,  (int)MarineVesselTypeMappingFieldIndex.MvtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "MvtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineVesselTypeMappingFieldIndex.MvtUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MarineVesselTypeMappingFieldIndex.Rowguid, 0, 0, 0);
			// VgtId is flagged as a nullable foreign key with a max length of 2. Longer codes do
			// not fit this column.
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "VgtId", typeof(System.String), false, true, false, true,  (int)MarineVesselTypeMappingFieldIndex.VgtId, 2, 0, 0);
			// A nullable foreign key with the usual 12-character identifier length.
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "VlkIdAssociationType", typeof(System.String), false, true, false, true,  (int)MarineVesselTypeMappingFieldIndex.VlkIdAssociationType, 12, 0, 0);
			// VtyId is a nullable foreign key limited to 6 characters. It is a third length
			// besides 2 and 12 among this entity's foreign keys.
			base.AddElementFieldInfo("MarineVesselTypeMappingEntity", "VtyId", typeof(System.String), false, true, false, true,  (int)MarineVesselTypeMappingFieldIndex.VtyId, 6, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitVESDatabaseAttributeLookupEntityInfos()
		{
			// Registers the attribute lookup entity. Its only required fields are Rowguid and the
			// key VdaId; every other field is nullable.
			base.AddFieldIndexEnumForElementName(typeof(VESDatabaseAttributeLookupFieldIndex), "VESDatabaseAttributeLookupEntity");
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VESDatabaseAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
			// Nullable<bool> gives three states: true, false and null.
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaActive, 0, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaCreatedBy", typeof(System.String), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaCreatedOn, 0, 0, 0);
			// 2147483647 is int.MaxValue, the largest length the int parameter can hold. It
			// records no practical limit on the description's length.
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaDescription", typeof(System.String), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaDescription, 2147483647, 0, 0);
			// VdaId is the primary key. VdaIdEvent, VdaIdStatus, VdaIdDatabaseType and similar
			// foreign keys in the entities below share its type and 12-character length.
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaId", typeof(System.String), true, false, false, false,  (int)VESDatabaseAttributeLookupFieldIndex.VdaId, 12, 0, 0);
			// Text limits vary per field in this entity: 500 for the lookup code, 2000 for the
			// name, 1000 for Param1 and 50 for the short code.
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaLookupCode", typeof(System.String), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaLookupCode, 500, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaName", typeof(System.String), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaName, 2000, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaParam1", typeof(System.String), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaParam1, 1000, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaShortCode", typeof(System.String), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaShortCode, 50, 0, 0);
			// Scale 2 and precision 18 allow up to 16 digits before the decimal point and exactly
			// 2 after. For example, 1234.56 fits, while 1234.567 has one digit too many after the
			// point.
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaSortIndex", typeof(System.Nullable<decimal>), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaSortIndex, 0, 2, 18);
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaUpdatedBy", typeof(System.String), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAttributeLookupEntity", "VdaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VESDatabaseAttributeLookupFieldIndex.VdaUpdatedOn, 0, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitVESDatabaseAuditLogDetailEntityInfos()
		{
			// Registers the audit log detail entity. Its last four fields are flagged as nullable
			// foreign keys, while the key ValId and Rowguid are required.
			base.AddFieldIndexEnumForElementName(typeof(VESDatabaseAuditLogDetailFieldIndex), "VESDatabaseAuditLogDetailEntity");
			// RoleIdentifier is a plain nullable column of up to 20 characters, with no
			// foreign-key flag.
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VESDatabaseAuditLogDetailFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "ValId", typeof(System.String), true, false, false, false,  (int)VESDatabaseAuditLogDetailFieldIndex.ValId, 12, 0, 0);
			// The log description and the old and new values all use int.MaxValue as their length,
			// so they are not length-limited here.
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "ValLogDesc", typeof(System.String), false, false, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.ValLogDesc, 2147483647, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "ValNewValue", typeof(System.String), false, false, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.ValNewValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "ValOldValue", typeof(System.String), false, false, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.ValOldValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "ValUpdatedBy", typeof(System.String), false, false, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedBy, 20, 0, 0);
			// The local and UTC update times are separate nullable columns. Nothing here derives
			// one from the other, so each must be set on its own.
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "ValUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "ValUpdatedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOnUtc, 0, 0, 0);
			// VdaIdEvent and VdaIdStatus are separate nullable foreign keys with the same
			// 12-character identifier format.
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "VdaIdEvent", typeof(System.String), false, true, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.VdaIdEvent, 12, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "VdaIdStatus", typeof(System.String), false, true, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.VdaIdStatus, 12, 0, 0);
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "VddId", typeof(System.String), false, true, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.VddId, 12, 0, 0);
			// VesId here is nullable and flagged as a foreign key, unlike the required plain VesId
			// in VoyageLeisure.
			base.AddElementFieldInfo("VESDatabaseAuditLogDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)VESDatabaseAuditLogDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitVESDatabaseDetailEntityInfos()
		{
			// Registers the database detail entity. Its four VdaId fields are nullable foreign
			// keys, and VddId is the primary key.
			base.AddFieldIndexEnumForElementName(typeof(VESDatabaseDetailFieldIndex), "VESDatabaseDetailEntity");
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VESDatabaseDetailFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VdaIdDatabaseType", typeof(System.String), false, true, false, true,  (int)VESDatabaseDetailFieldIndex.VdaIdDatabaseType, 12, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VdaIdLinkedServer", typeof(System.String), false, true, false, true,  (int)VESDatabaseDetailFieldIndex.VdaIdLinkedServer, 12, 0, 0);
			// The field name is spelled VdaIdSsversion, and lookups by name must use that exact
			// casing.
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VdaIdSsversion", typeof(System.String), false, true, false, true,  (int)VESDatabaseDetailFieldIndex.VdaIdSsversion, 12, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VdaIdStatus", typeof(System.String), false, true, false, true,  (int)VESDatabaseDetailFieldIndex.VdaIdStatus, 12, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddCreatedBy", typeof(System.String), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddCreatedOn, 0, 0, 0);
			// The database name allows up to 2000 characters, while the linked server text below
			// allows 250.
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddDatabaseName", typeof(System.String), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddDatabaseName, 2000, 0, 0);
			// A nullable bool: true, false or null.
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddDelete", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddDelete, 0, 0, 0);
			// VddId is the primary key, the only field in this entity with the primary-key flag
			// set.
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddId", typeof(System.String), true, false, false, false,  (int)VESDatabaseDetailFieldIndex.VddId, 12, 0, 0);
			// VddIdParent is a nullable 12-character column with no foreign-key flag.
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddIdParent", typeof(System.String), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddIdParent, 12, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddLinkedServer", typeof(System.String), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddLinkedServer, 250, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddUpdatedBy", typeof(System.String), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VddUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VESDatabaseDetailFieldIndex.VddUpdatedOn, 0, 0, 0);
			// A nullable foreign key. The entity can be stored without a vessel value.
			base.AddElementFieldInfo("VESDatabaseDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)VESDatabaseDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitPOSCargoDischargeLoadDetailEntityInfos()
		{
			// Registers the cargo discharge/load detail entity. The arrival, departure, discharge
			// and load figures each come as a unit count and a weight, and every one of them is
			// nullable.
			base.AddFieldIndexEnumForElementName(typeof(POSCargoDischargeLoadDetailFieldIndex), "POSCargoDischargeLoadDetailEntity");
			// Int32 counts carry precision 10, the number of decimal digits an int can have. Scale
			// is 0 because integers have no fractional part.
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlArrNoOfUnit", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlArrNoOfUnit, 0, 0, 10);
			// Weights use scale 2 and precision 18. For example, 25000.75 fits, but a value with
			// three decimal places does not.
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlArrWeight", typeof(System.Nullable<decimal>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlArrWeight, 0, 2, 18);
			// The created and updated columns are non-nullable here, so a new row needs all four
			// of them.
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlCreatedBy", typeof(System.String), false, false, false, false,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlCreatedOn, 0, 0, 0);
			// A nullable bool, unlike the non-nullable deleted flags in several other entities
			// here.
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlDeleted, 0, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlDepNoOfUnit", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlDepNoOfUnit, 0, 0, 10);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlDepWeight", typeof(System.Nullable<decimal>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlDepWeight, 0, 2, 18);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlDisNoOfUnit", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlDisNoOfUnit, 0, 0, 10);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlDisWeight", typeof(System.Nullable<decimal>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlDisWeight, 0, 2, 18);
			// CdlId is the primary key.
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlId", typeof(System.String), true, false, false, false,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlId, 12, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlLoadNoOfUnit", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlLoadNoOfUnit, 0, 0, 10);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlLoadWeight", typeof(System.Nullable<decimal>), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlLoadWeight, 0, 2, 18);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlUpdatedBy", typeof(System.String), false, false, false, false,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CdlUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedOn, 0, 0, 0);
			// CrgId and PosId are nullable plain columns. Only PlkIdType, VchId and VesId carry
			// the foreign-key flag.
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "CrgId", typeof(System.String), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.CrgId, 12, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "PlkIdType", typeof(System.String), false, true, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.PlkIdType, 12, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "PosId", typeof(System.String), false, false, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.PosId, 12, 0, 0);
			// Rowguid is a required Guid here.
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)POSCargoDischargeLoadDetailFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "VchId", typeof(System.String), false, true, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.VchId, 12, 0, 0);
			base.AddElementFieldInfo("POSCargoDischargeLoadDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)POSCargoDischargeLoadDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitPOSCharterConsumptionHistoryEntityInfos()
		{
			// Registers the charter consumption history entity. Four fields are flagged as
			// nullable foreign keys: ChtId, HchId, PlkIdFuelType and VesId.
			base.AddFieldIndexEnumForElementName(typeof(POSCharterConsumptionHistoryFieldIndex), "POSCharterConsumptionHistoryEntity");
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "ChtId", typeof(System.String), false, true, false, true,  (int)POSCharterConsumptionHistoryFieldIndex.ChtId, 12, 0, 0);
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HccCreatedBy", typeof(System.String), false, false, false, false,  (int)POSCharterConsumptionHistoryFieldIndex.HccCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HccCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCharterConsumptionHistoryFieldIndex.HccCreatedOn, 0, 0, 0);
			// HccId is the primary key.
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HccId", typeof(System.String), true, false, false, false,  (int)POSCharterConsumptionHistoryFieldIndex.HccId, 12, 0, 0);
			// A non-nullable bool, so a row is always either deleted or not.
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HccIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)POSCharterConsumptionHistoryFieldIndex.HccIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HccUpdatedBy", typeof(System.String), false, false, false, false,  (int)POSCharterConsumptionHistoryFieldIndex.HccUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HccUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCharterConsumptionHistoryFieldIndex.HccUpdatedOn, 0, 0, 0);
			// The consumption value is a nullable decimal with 2 decimal places and up to 18
			// digits in total. Null and 0 are therefore distinct.
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HccValue", typeof(System.Nullable<decimal>), false, false, false, true,  (int)POSCharterConsumptionHistoryFieldIndex.HccValue, 0, 2, 18);
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "HchId", typeof(System.String), false, true, false, true,  (int)POSCharterConsumptionHistoryFieldIndex.HchId, 12, 0, 0);
			// The fuel type is a nullable foreign key with the 12-character identifier format.
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "PlkIdFuelType", typeof(System.String), false, true, false, true,  (int)POSCharterConsumptionHistoryFieldIndex.PlkIdFuelType, 12, 0, 0);
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)POSCharterConsumptionHistoryFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("POSCharterConsumptionHistoryEntity", "VesId", typeof(System.String), false, true, false, true,  (int)POSCharterConsumptionHistoryFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitPOSCorrectionCargoDischargeSetupEntityInfos()
		{
			// Registers the correction cargo discharge setup entity. CdsId is its primary key, and
			// two PlkId fields plus VesId are nullable foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(POSCorrectionCargoDischargeSetupFieldIndex), "POSCorrectionCargoDischargeSetupEntity");
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "CdsCreatedBy", typeof(System.String), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "CdsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedOn, 0, 0, 0);
			// A nullable int, so an unknown count (null) differs from a count of zero.
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "CdsEquipmentCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)POSCorrectionCargoDischargeSetupFieldIndex.CdsEquipmentCount, 0, 0, 10);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "CdsId", typeof(System.String), true, false, false, false,  (int)POSCorrectionCargoDischargeSetupFieldIndex.CdsId, 12, 0, 0);
			// A nullable bool for deletion, with null as a third state.
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "CdsIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)POSCorrectionCargoDischargeSetupFieldIndex.CdsIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "CdsUpdatedBy", typeof(System.String), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "CdsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "PlkIdCategory", typeof(System.String), false, true, false, true,  (int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdCategory, 12, 0, 0);
			// PlkIdCategory and PlkIdType are both nullable foreign keys of the same 12-character
			// format.
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "PlkIdType", typeof(System.String), false, true, false, true,  (int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdType, 12, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupEntity", "VesId", typeof(System.String), false, true, false, true,  (int)POSCorrectionCargoDischargeSetupFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitPOSCorrectionCargoDischargeSetupAttributeEntityInfos()
		{
			// Registers the setup attribute entity. It has its own primary key CdaId and also
			// carries a foreign-key CdsId of the same type and length as the setup entity's key.
			base.AddFieldIndexEnumForElementName(typeof(POSCorrectionCargoDischargeSetupAttributeFieldIndex), "POSCorrectionCargoDischargeSetupAttributeEntity");
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "CdaCreatedBy", typeof(System.String), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "CdaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "CdaId", typeof(System.String), true, false, false, false,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaId, 12, 0, 0);
			// A nullable bool for deletion, the same as in the setup entity above.
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "CdaIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "CdaUpdatedBy", typeof(System.String), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "CdaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedOn, 0, 0, 0);
			// CdsId is a nullable foreign key, so an attribute row can be stored without a setup
			// value.
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "CdsId", typeof(System.String), false, true, false, true,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdsId, 12, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "PlkIdUnit", typeof(System.String), false, true, false, true,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PlkIdUnit, 12, 0, 0);
			// PtrId and PlkIdUnit are nullable foreign keys with the 12-character identifier
			// format.
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.Rowguid, 0, 0, 0);
			// A nullable foreign key to the vessel identifier.
			base.AddElementFieldInfo("POSCorrectionCargoDischargeSetupAttributeEntity", "VesId", typeof(System.String), false, true, false, true,  (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		private void InitPOSDigitalNoonVerificationResponseEntityInfos()
		{
			// Registers the digital noon verification response entity. It has verification and
			// approval columns: who verified or approved (crew, rank, role and user references),
			// when, and the remarks for each step.
			base.AddFieldIndexEnumForElementName(typeof(POSDigitalNoonVerificationResponseFieldIndex), "POSDigitalNoonVerificationResponseEntity");
			// Two separate crew foreign keys, CrwIdTpVerifiedBy and CrwIdVerifiedBy. Both are
			// nullable, so either may be absent.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "CrwIdTpVerifiedBy", typeof(System.String), false, true, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdTpVerifiedBy, 12, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "CrwIdVerifiedBy", typeof(System.String), false, true, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdVerifiedBy, 12, 0, 0);
			// DvbId, PosId, PsfId and SpaId are nullable 12-character columns with no foreign-key
			// flag.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvbId", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvbId, 12, 0, 0);
			// All remark and detail text fields in this entity use int.MaxValue as their length,
			// so they are not length-limited here.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrApprovalRemarks", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrApprovalRemarks, 2147483647, 0, 0);
			// The approval and verification times are nullable, unlike the required created and
			// updated times.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrApprovedOn, 0, 0, 0);
			// A required bool, so the flag is always true or false. The field name is spelled
			// Comparision and must be used as written.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrComparisionReportAvailable", typeof(System.Boolean), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrComparisionReportAvailable, 0, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrComparisionReportDetails", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrComparisionReportDetails, 2147483647, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrCreatedBy", typeof(System.String), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrCreatedOn, 0, 0, 0);
			// DvrId is the primary key.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrId", typeof(System.String), true, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrId, 12, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrIsDeleted, 0, 0, 0);
			// A nullable bool, so a third state, null, exists besides true and false.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrOfficeApprovalNotRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrOfficeApprovalNotRequired, 0, 0, 0);
			// A nullable int with precision 10. Null and a count of 0 are distinct values.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrReopenCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrReopenCount, 0, 0, 10);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrUpdatedBy", typeof(System.String), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedOn, 0, 0, 0);
			// DvrUpdatedUtc is a separate, required DateTime. It is not derived here from
			// DvrUpdatedOn, so callers must set both.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedUtc, 0, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrVerificationRemarks", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrVerificationRemarks, 2147483647, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrVerifiedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrVerifiedOn, 0, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrVesselAdditionalInfoReceived", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrVesselAdditionalInfoReceived, 0, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "DvrVesselAdditionalRemarks", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.DvrVesselAdditionalRemarks, 2147483647, 0, 0);
			// A nullable text column of up to 30 characters, longer than the 12 used by the other
			// identifier columns.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "EnhancedNoonReportId", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.EnhancedNoonReportId, 30, 0, 0);
			// A nullable foreign key for the verification status, in the 12-character format.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "PlkIdEventVerificationStatus", typeof(System.String), false, true, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.PlkIdEventVerificationStatus, 12, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "PosId", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.PosId, 12, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "PsfId", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.PsfId, 12, 0, 0);
			// A nullable foreign key to a rank, recorded alongside the crew references above.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "RnkIdVerifiedBy", typeof(System.String), false, true, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.RnkIdVerifiedBy, 12, 0, 0);
			// The approver's role and user references are nullable foreign keys of up to 20
			// characters, the same length as the created-by and updated-by columns.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "RoleIdentifierApprovedBy", typeof(System.String), false, true, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.RoleIdentifierApprovedBy, 20, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "SpaId", typeof(System.String), false, false, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.SpaId, 12, 0, 0);
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "UsrIdApprovedBy", typeof(System.String), false, true, false, true,  (int)POSDigitalNoonVerificationResponseFieldIndex.UsrIdApprovedBy, 20, 0, 0);
			// VesId is flagged as a foreign key but is not nullable, so unlike the other entities
			// here a row must name a vessel.
			base.AddElementFieldInfo("POSDigitalNoonVerificationResponseEntity", "VesId", typeof(System.String), false, true, false, false,  (int)POSDigitalNoonVerificationResponseFieldIndex.VesId, 12, 0, 0);
		}
	}
}

#pragma warning restore 1591
