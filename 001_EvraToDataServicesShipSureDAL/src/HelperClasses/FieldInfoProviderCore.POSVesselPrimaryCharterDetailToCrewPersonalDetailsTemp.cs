/*
 * Fills the LLBLGen field-metadata registry of the shared FieldInfoProviderCore partial class for
 * seven entities, with one private Init method per entity. Each method first ties the entity's
 * field-index enum to an element-name string, then adds one entry per field under that same
 * string. Each entry gives the field's CLR type, its primary-key, foreign-key, read-only and
 * nullable flags, its index, its maximum length, and its scale and precision. Fields are listed in
 * name order and indexed from zero without gaps, so each method's last index is one less than its
 * field count. The only state these methods touch is the base class registry, through these two
 * calls.
 */
using System;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProviderCore for the MappingInfo based on ADO.NET.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the FieldInfo objects in the POSVesselPrimaryCharterDetailEntity.</summary>
		private void InitPOSVesselPrimaryCharterDetailEntityInfos()
		{
			// The element-name string passed here is repeated in every entry below, and that
			// shared string is what groups the entries under this enum. The 14 entries use indexes
			// 0 through 13.
			base.AddFieldIndexEnumForElementName(typeof(POSVesselPrimaryCharterDetailFieldIndex), "POSVesselPrimaryCharterDetailEntity");
			// After the type come four flags (primary key, foreign key, read-only, nullable), then
			// the index, maximum length, scale and precision. This one is a nullable foreign-key
			// string of at most 12 characters at index 0. The read-only flag is false in every
			// entry in this file.
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "CmpIdTcclient", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "CmpIdTcdocholder", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "CmpIdTcenergyMajor", typeof(System.String), false, true, false, true,  2, 12, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "PlkIdTcterm", typeof(System.String), false, true, false, true,  3, 12, 0, 0);
			// Value-type fields throughout the file pair Nullable<T> with a true nullable flag,
			// and plain T with false. Rowguid is nullable here and in the crew entity, but is a
			// plain required Guid in the voyage-order, weekly-minute and audit entities. Strings
			// carry their nullability only in the flag.
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  4, 0, 0, 0);
			// Maximum length is set only for strings. Guid, DateTime, Boolean and Decimal fields
			// pass 0.
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VesId", typeof(System.String), false, true, false, true,  5, 12, 0, 0);
			// The created-by and updated-by user fields are 20-character strings here. They are
			// nullable, along with their dates, unlike in the entities that follow.
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcCreatedBy", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcDelete", typeof(Nullable<System.Boolean>), false, false, false, true,  8, 0, 0, 0);
			// This is the only entry with the primary-key flag set, so it is the entity's whole
			// key. Primary-key entries in this file are never nullable.
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcId", typeof(System.String), true, false, false, false,  9, 12, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcTccommenceDate", typeof(Nullable<System.DateTime>), false, false, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcTcexpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true,  11, 0, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcUpdatedBy", typeof(System.String), false, false, false, true,  12, 20, 0, 0);
			base.AddElementFieldInfo("POSVesselPrimaryCharterDetailEntity", "VpcUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
		}


		/// <summary>Method which initializes the FieldInfo objects in the POSVoyageOrderEntity.</summary>
		private void InitPOSVoyageOrderEntityInfos()
		{
			// Eighteen fields use indexes 0 through 17. Of these, only VesId is flagged as a
			// foreign key, and the audit user and date fields are required.
			base.AddFieldIndexEnumForElementName(typeof(POSVoyageOrderFieldIndex), "POSVoyageOrderEntity");
			base.AddElementFieldInfo("POSVoyageOrderEntity", "PlkIdReason", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "PlkIdType", typeof(System.String), false, false, false, true,  1, 12, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "PosId", typeof(System.String), false, false, false, true,  2, 12, 0, 0);
			// Rowguid is a plain required Guid here, not Nullable<Guid> as in the charter-detail
			// entity above.
			base.AddElementFieldInfo("POSVoyageOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "SpaId", typeof(System.String), false, false, false, true,  4, 12, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VesId", typeof(System.String), false, true, false, true,  5, 12, 0, 0);
			// The comment text can be up to 2000 characters and may be null.
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodComment", typeof(System.String), false, false, false, true,  6, 2000, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodCreatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodCreatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  9, 0, 0, 0);
			// The end date and start date are required plain DateTime values, with no nullable
			// wrapper.
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodEnddate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			// VodId is the single primary key. The consumption entity below carries a foreign key
			// under the same name.
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodId", typeof(System.String), true, false, false, false,  11, 12, 0, 0);
			// The trailing 2 and 18 are scale and precision. That allows 18 digits in total with 2
			// after the point, so 1234.56 fits, while a third decimal place exceeds the declared
			// scale.
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodOrderspeed", typeof(Nullable<System.Decimal>), false, false, false, true,  12, 0, 2, 18);
			// This decimal has the same 2/18 layout as the order speed above. Both are optional.
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodRpm", typeof(Nullable<System.Decimal>), false, false, false, true,  13, 0, 2, 18);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodStartDate", typeof(System.DateTime), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodUpdatedBy", typeof(System.String), false, false, false, false,  15, 20, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VodUpdatedOn", typeof(System.DateTime), false, false, false, false,  16, 0, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderEntity", "VoyId", typeof(System.String), false, false, false, true,  17, 12, 0, 0);
		}


		/// <summary>Method which initializes the FieldInfo objects in the POSVoyageOrderConsumptionEntity.</summary>
		private void InitPOSVoyageOrderConsumptionEntityInfos()
		{
			// Eleven fields use indexes 0 through 10. PlkIdFuelType, VesId and VodId are the three
			// foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(POSVoyageOrderConsumptionFieldIndex), "POSVoyageOrderConsumptionEntity");
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "PlkIdFuelType", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VesId", typeof(System.String), false, true, false, true,  2, 12, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VocCreadatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VocCreatedBy", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VocDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			// VocId is the sole primary key, is required, and holds at most 12 characters.
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VocId", typeof(System.String), true, false, false, false,  6, 12, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VocUpdatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VocUpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			// This is the consumption amount: a nullable decimal with scale 2 and precision 18,
			// the same as the voyage-order decimals.
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VocValue", typeof(Nullable<System.Decimal>), false, false, false, true,  9, 0, 2, 18);
			// This foreign key has the same name as the voyage order's primary key. Here it is
			// nullable, so a consumption row may hold no order id.
			base.AddElementFieldInfo("POSVoyageOrderConsumptionEntity", "VodId", typeof(System.String), false, true, false, true,  10, 12, 0, 0);
		}


		/// <summary>Method which initializes the FieldInfo objects in the WeeklyMinuteEntity.</summary>
		private void InitWeeklyMinuteEntityInfos()
		{
			// Fourteen fields use indexes 0 through 13. Both VesId and WmnId below have the
			// primary-key flag set, which makes the key composite.
			base.AddFieldIndexEnumForElementName(typeof(WeeklyMinuteFieldIndex), "WeeklyMinuteEntity");
			base.AddElementFieldInfo("WeeklyMinuteEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  0, 0, 0, 0);
			// VesId is flagged as both primary key and foreign key. It is required, as every
			// primary-key entry here is.
			base.AddElementFieldInfo("WeeklyMinuteEntity", "VesId", typeof(System.String), true, true, false, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "VlkIdStatus", typeof(System.String), false, true, false, true,  2, 12, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnDate", typeof(Nullable<System.DateTime>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			// 2147483647 is Int32.MaxValue, so this text field and the other entries that use it
			// have no practical length cap in the metadata.
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnInsp", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnInspUser", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			// Office comments are capped at 2000 characters, while the inspection, operations and
			// technical texts are unbounded.
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnOfficeComments", typeof(System.String), false, false, false, true,  7, 2000, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnOps", typeof(System.String), false, false, false, true,  8, 2147483647, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnOpsUser", typeof(System.String), false, false, false, true,  9, 20, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnTech", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnTechUser", typeof(System.String), false, false, false, true,  11, 20, 0, 0);
			// The updated-by and updated-on fields are required here, but no created-by or
			// created-on pair is registered for this entity.
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnUpdatedBy", typeof(System.String), false, false, false, false,  12, 20, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteEntity", "WmnUpdatedOn", typeof(System.DateTime), false, false, false, false,  13, 0, 0, 0);
		}


		/// <summary>Method which initializes the FieldInfo objects in the WeeklyMinuteAuditEventLogEntity.</summary>
		private void InitWeeklyMinuteAuditEventLogEntityInfos()
		{
			// Fifteen fields use indexes 0 through 14. WmlId is the sole primary key, and VesId
			// and WaeId are the foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(WeeklyMinuteAuditEventLogFieldIndex), "WeeklyMinuteAuditEventLogEntity");
			// RoleIdentifier is a required string of at most 20 characters.
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "VesId", typeof(System.String), false, true, false, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "VlkNewStatusId", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			// This required foreign key has the same name as the primary key of the audit event
			// type entity registered next.
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WaeId", typeof(System.String), false, true, false, false,  4, 12, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlCreatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlCreatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// The description allows up to 500 characters and may be null.
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlDescription", typeof(System.String), false, false, false, true,  7, 500, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlId", typeof(System.String), true, false, false, false,  8, 12, 0, 0);
			// The new and old values are both unbounded (Int32.MaxValue) and nullable.
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlNewValue", typeof(System.String), false, false, false, true,  9, 2147483647, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlOldValue", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlUpdatedBy", typeof(System.String), false, false, false, false,  11, 20, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlUpdatedOn", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			// A separate required DateTime field is kept alongside WmlUpdatedOn.
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmlUpdatedUtc", typeof(System.DateTime), false, false, false, false,  13, 0, 0, 0);
			// WmnId is required but has neither the primary-key nor the foreign-key flag set.
			base.AddElementFieldInfo("WeeklyMinuteAuditEventLogEntity", "WmnId", typeof(System.String), false, false, false, false,  14, 12, 0, 0);
		}


		/// <summary>Method which initializes the FieldInfo objects in the WeeklyMinuteAuditEventTypeEntity.</summary>
		private void InitWeeklyMinuteAuditEventTypeEntityInfos()
		{
			// Seven fields use indexes 0 through 6. WaeName is the only nullable field.
			base.AddFieldIndexEnumForElementName(typeof(WeeklyMinuteAuditEventTypeFieldIndex), "WeeklyMinuteAuditEventTypeEntity");
			base.AddElementFieldInfo("WeeklyMinuteAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventTypeEntity", "WaeCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventTypeEntity", "WaeCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			// This is the sole primary key: a required string of at most 12 characters.
			base.AddElementFieldInfo("WeeklyMinuteAuditEventTypeEntity", "WaeId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventTypeEntity", "WaeName", typeof(System.String), false, false, false, true,  4, 100, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventTypeEntity", "WaeUpdatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			base.AddElementFieldInfo("WeeklyMinuteAuditEventTypeEntity", "WaeUpdatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
		}


		/// <summary>Method which initializes the FieldInfo objects in the CrewPersonalDetailsTempEntity.</summary>
		private void InitCrewPersonalDetailsTempEntityInfos()
		{
			// This is the largest entity in the file, with 37 fields at indexes 0 through 36. Its
			// primary key is CrwIdTp, not CrwId.
			base.AddFieldIndexEnumForElementName(typeof(CrewPersonalDetailsTempFieldIndex), "CrewPersonalDetailsTempEntity");
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CmpId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			// CntId allows at most 4 characters, compared with 12 for most id strings in this
			// file.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CntId", typeof(System.String), false, true, false, true,  1, 4, 0, 0);
			// CrtActive and CrtCancelled are required plain Booleans. The other Boolean flags of
			// this entity are Nullable<bool>.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtActive", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtAgencyName", typeof(System.String), false, false, false, true,  3, 250, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtApplicableForWorkAndRest", typeof(Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtCancelled", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtCreatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtCreatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtDob", typeof(Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtDocExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtDocIdentificationNumber", typeof(System.String), false, false, false, true,  10, 100, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtDocIssuedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  11, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtEmailId", typeof(System.String), false, false, false, true,  12, 100, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
			// The forename is optional and capped at 60 characters.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtForename", typeof(System.String), false, false, false, true,  14, 60, 0, 0);
			// Gender is capped at 6 characters and may be null.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtGender", typeof(System.String), false, false, false, true,  15, 6, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtIsAccessToShipsure", typeof(Nullable<System.Boolean>), false, false, false, true,  16, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtIsIncludeInImocrewList", typeof(Nullable<System.Boolean>), false, false, false, true,  17, 0, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtMiddleNames", typeof(System.String), false, false, false, true,  18, 100, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtPid", typeof(System.String), false, false, false, true,  19, 20, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtPlaceOfBirth", typeof(System.String), false, false, false, true,  20, 250, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtSeamanNo", typeof(System.String), false, false, false, true,  21, 50, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  22, 0, 0, 0);
			// CrtSuppliedBy is registered as a nullable Boolean, not a string.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtSuppliedBy", typeof(Nullable<System.Boolean>), false, false, false, true,  23, 0, 0, 0);
			// The surname is required with the same 60-character cap, unlike the optional
			// forename.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtSurname", typeof(System.String), false, false, false, false,  24, 60, 0, 0);
			// CrtUpdatedBy allows 50 characters, while CrtCreatedBy and the user fields of the
			// other entities allow 20.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtUpdatedBy", typeof(System.String), false, false, false, false,  25, 50, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrtUpdatedOn", typeof(System.DateTime), false, false, false, false,  26, 0, 0, 0);
			// CrwId is an optional string with no key flag. The key role belongs to CrwIdTp on the
			// next line.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrwId", typeof(System.String), false, false, false, true,  27, 12, 0, 0);
			// This is the sole primary key of this entity, and it is required.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "CrwIdTp", typeof(System.String), true, false, false, false,  28, 12, 0, 0);
			// NatId is capped at 6 characters and is not flagged as a foreign key.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "NatId", typeof(System.String), false, false, false, true,  29, 6, 0, 0);
			// This entry and the next three are nullable foreign-key strings, each at most 12
			// characters.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "OblIdDocumentType", typeof(System.String), false, true, false, true,  30, 12, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "OblIdSupplyType", typeof(System.String), false, true, false, true,  31, 12, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "PrtIdSignOff", typeof(System.String), false, true, false, true,  32, 12, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "PrtIdSignOn", typeof(System.String), false, true, false, true,  33, 12, 0, 0);
			// RnkId is an optional 12-character string with no foreign-key flag.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "RnkId", typeof(System.String), false, false, false, true,  34, 12, 0, 0);
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  35, 0, 0, 0);
			// VesIdSource allows 50 characters and is not a foreign key, unlike the 12-character
			// VesId foreign keys of the other entities.
			base.AddElementFieldInfo("CrewPersonalDetailsTempEntity", "VesIdSource", typeof(System.String), false, false, false, true,  36, 50, 0, 0);
		}
	}
}
