/*
 * Registers column metadata for twelve hotel-defect entities with the LLBLGen Pro
 * FieldInfoProviderBase, using one private method per entity inside the partial
 * FieldInfoProviderCore class. Each method first ties a field index enum to the entity's element
 * name through AddFieldIndexEnumForElementName. It then calls AddElementFieldInfo once per field
 * with that same name string, passing the .NET type, the primary-key, foreign-key, read-only and
 * nullable flags, the enum value cast to int, and the maximum length, scale and precision. The
 * entity name string is the only link between the two kinds of call, so it must be spelled
 * identically in every line of a method. The methods don't call one another and share only the
 * base class's state.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information provider, for general routines which need to know more about a fields in a specific EntityType.<br/><br/></summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectAttributeLookupEntity</summary>
		private void InitHotelDefectAttributeLookupEntityInfos()
		{
			// Registers the enum before any field, the order every method here follows; each call
			// below casts a member of this enum to int for its field index. The eight trailing
			// arguments of every following call are, in order: primary key, foreign key,
			// read-only, nullable, field index, max length, scale, precision. Each call passes its
			// enum value explicitly, so reordering these lines would not change the index a field
			// is registered under.
			AddFieldIndexEnumForElementName(typeof(HotelDefectAttributeLookupFieldIndex), "HotelDefectAttributeLookupEntity");
			// HdaAttribute passes 2147483647, which is Int32.MaxValue, as its max length, so the
			// length limit places no practical cap on this text. Its nullable flag is true, so the
			// value may be null.
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaAttribute", typeof(System.String), false, false, false, true, (int)HotelDefectAttributeLookupFieldIndex.HdaAttribute, 2147483647, 0, 0);
			// Audit columns follow one pattern in every entity of this file: CreatedBy and
			// UpdatedBy are non-nullable strings of at most 20 characters, and CreatedOn and
			// UpdatedOn are non-nullable DateTime values.
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaCreatedBy, 20, 0, 0);
			// DateTime, Boolean and Guid fields pass 0 for length, scale and precision throughout
			// this file; only strings set a length, and only numeric fields set a scale or
			// precision.
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaDescription", typeof(System.String), false, false, false, true, (int)HotelDefectAttributeLookupFieldIndex.HdaDescription, 250, 0, 0);
			// HdaId is the only field of this entity whose primary-key flag is true. Like every
			// primary key in this file, it is a non-nullable string limited to 12 characters.
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaId", typeof(System.String), true, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaId, 12, 0, 0);
			// HdaLookupCode and HdaName are required strings of up to 250 characters, while
			// HdaShortCode (100) and HdaDescription (250) may be null.
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaLookupCode", typeof(System.String), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaLookupCode, 250, 0, 0);
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaName", typeof(System.String), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaName, 250, 0, 0);
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaShortCode", typeof(System.String), false, false, false, true, (int)HotelDefectAttributeLookupFieldIndex.HdaShortCode, 100, 0, 0);
			// HdaSortOrder is a Nullable<Int32> with precision 10, the digit count of
			// Int32.MaxValue (2147483647 has ten digits). Every nullable int in this file uses the
			// same 0, 0, 10 tail.
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaSortOrder", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectAttributeLookupFieldIndex.HdaSortOrder, 0, 0, 10);
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "HdaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.HdaUpdatedOn, 0, 0, 0);
			// Every entity in this file registers a Rowguid field, always typed Guid,
			// non-nullable, and not flagged as a key.
			AddElementFieldInfo("HotelDefectAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectAuditLogEntity</summary>
		private void InitHotelDefectAuditLogEntityInfos()
		{
			// Declares the audit log entity: seventeen fields, with five foreign-key flags (HaeId,
			// HdaIdTable, HdwId, VesId) counted once each except that HaeId, HdaIdTable, HdwId and
			// VesId make four.
			AddFieldIndexEnumForElementName(typeof(HotelDefectAuditLogFieldIndex), "HotelDefectAuditLogEntity");
			// HaeId is flagged as a non-nullable foreign key here, not as the primary key. The
			// same field name is the primary key of HotelDefectAuditLogEventTypeEntity below,
			// although these calls do not themselves state any relationship.
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HaeId", typeof(System.String), false, true, false, false, (int)HotelDefectAuditLogFieldIndex.HaeId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.HalCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.HalCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalDescription", typeof(System.String), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.HalDescription, 250, 0, 0);
			// HalId carries the primary-key flag for this entity.
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalId", typeof(System.String), true, false, false, false, (int)HotelDefectAuditLogFieldIndex.HalId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalNewStatusId", typeof(System.String), false, false, false, true, (int)HotelDefectAuditLogFieldIndex.HalNewStatusId, 12, 0, 0);
			// HalNewValue and HalOldValue are both nullable and take Int32.MaxValue as their
			// length, so neither value is length-limited here.
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalNewValue", typeof(System.String), false, false, false, true, (int)HotelDefectAuditLogFieldIndex.HalNewValue, 2147483647, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalOldValue", typeof(System.String), false, false, false, true, (int)HotelDefectAuditLogFieldIndex.HalOldValue, 2147483647, 0, 0);
			// HalPrimKey is a nullable 12-character string with no foreign-key flag, matching the
			// width of the id fields in this file.
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalPrimKey", typeof(System.String), false, false, false, true, (int)HotelDefectAuditLogFieldIndex.HalPrimKey, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.HalUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.HalUpdatedOn, 0, 0, 0);
			// HalUpdatedUtc is a separate non-nullable DateTime registered alongside HalUpdatedOn,
			// so both must be set for a row to satisfy this metadata.
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HalUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.HalUpdatedUtc, 0, 0, 0);
			// HdaIdTable and HdwId are nullable foreign keys, whereas VesId is a non-nullable
			// foreign key. An audit row may therefore leave the first two empty but must carry a
			// VesId.
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HdaIdTable", typeof(System.String), false, true, false, true, (int)HotelDefectAuditLogFieldIndex.HdaIdTable, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "HdwId", typeof(System.String), false, true, false, true, (int)HotelDefectAuditLogFieldIndex.HdwId, 12, 0, 0);
			// RoleIdentifier is a required string of up to 20 characters, the same width as the
			// CreatedBy and UpdatedBy fields.
			AddElementFieldInfo("HotelDefectAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectAuditLogFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEntity", "VesId", typeof(System.String), false, true, false, false, (int)HotelDefectAuditLogFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectAuditLogEventTypeEntity</summary>
		private void InitHotelDefectAuditLogEventTypeEntityInfos()
		{
			// Declares the audit log event type entity, the smallest entity here at seven fields.
			// None of its fields carries a foreign-key flag.
			AddFieldIndexEnumForElementName(typeof(HotelDefectAuditLogEventTypeFieldIndex), "HotelDefectAuditLogEventTypeEntity");
			AddElementFieldInfo("HotelDefectAuditLogEventTypeEntity", "HaeCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEventTypeEntity", "HaeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedOn, 0, 0, 0);
			// HaeId is this entity's primary key, a 12-character string.
			AddElementFieldInfo("HotelDefectAuditLogEventTypeEntity", "HaeId", typeof(System.String), true, false, false, false, (int)HotelDefectAuditLogEventTypeFieldIndex.HaeId, 12, 0, 0);
			// HaeName is required and limited to 100 characters.
			AddElementFieldInfo("HotelDefectAuditLogEventTypeEntity", "HaeName", typeof(System.String), false, false, false, false, (int)HotelDefectAuditLogEventTypeFieldIndex.HaeName, 100, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEventTypeEntity", "HaeUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEventTypeEntity", "HaeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectAutoAssignOfficeEntity</summary>
		private void InitHotelDefectAutoAssignOfficeEntityInfos()
		{
			// Declares the office auto-assignment entity. Its four foreign keys (DepId, HaoAreaId,
			// HaoDefectTypeId, HaoGroupId) are all nullable, so any of them may be left empty.
			AddFieldIndexEnumForElementName(typeof(HotelDefectAutoAssignOfficeFieldIndex), "HotelDefectAutoAssignOfficeEntity");
			// DepId is limited to 6 characters in every entity where it appears in this file,
			// unlike the 12-character limit of the other id fields.
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "DepId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignOfficeFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoAreaId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoAreaId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoDefectTypeId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoDefectTypeId, 12, 0, 0);
			// HaoDeleted is a non-nullable Boolean, so every row carries an explicit true or false
			// value.
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoGroupId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoGroupId, 12, 0, 0);
			// HaoId is the primary key of this entity.
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoId", typeof(System.String), true, false, false, false, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "HaoUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignOfficeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectAutoAssignOfficeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectAutoAssignVesselEntity</summary>
		private void InitHotelDefectAutoAssignVesselEntityInfos()
		{
			// Declares the vessel auto-assignment entity. It repeats the office entity's fields
			// under the Hav prefix and adds two foreign keys, HaoId and VesId.
			AddFieldIndexEnumForElementName(typeof(HotelDefectAutoAssignVesselFieldIndex), "HotelDefectAutoAssignVesselEntity");
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "DepId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignVesselFieldIndex.DepId, 6, 0, 0);
			// HaoId is a nullable foreign key in this entity. The same name is the primary key of
			// the office entity above.
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HaoId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignVesselFieldIndex.HaoId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavAreaId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignVesselFieldIndex.HavAreaId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.HavCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.HavCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavDefectTypeId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignVesselFieldIndex.HavDefectTypeId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.HavDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavGroupId", typeof(System.String), false, true, false, true, (int)HotelDefectAutoAssignVesselFieldIndex.HavGroupId, 12, 0, 0);
			// HavId is the primary key of this entity.
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavId", typeof(System.String), true, false, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.HavId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.HavUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "HavUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.HavUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a non-nullable foreign key, unlike the other foreign keys in this entity,
			// which may all be null.
			AddElementFieldInfo("HotelDefectAutoAssignVesselEntity", "VesId", typeof(System.String), false, true, false, false, (int)HotelDefectAutoAssignVesselFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectComponentDefectTypeEntity</summary>
		private void InitHotelDefectComponentDefectTypeEntityInfos()
		{
			// Declares the component defect type entity. Its three foreign keys (HdaIdDefectType,
			// PtrId, VesId) are all non-nullable, so each row must reference all three.
			AddFieldIndexEnumForElementName(typeof(HotelDefectComponentDefectTypeFieldIndex), "HotelDefectComponentDefectTypeEntity");
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "HctCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.HctCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "HctCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.HctCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "HctDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.HctDeleted, 0, 0, 0);
			// HctId is the primary key of this entity.
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "HctId", typeof(System.String), true, false, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.HctId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "HctUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.HctUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "HctUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.HctUpdatedOn, 0, 0, 0);
			// HdaIdDefectType is a required foreign key of length 12.
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "HdaIdDefectType", typeof(System.String), false, true, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.HdaIdDefectType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "PtrId", typeof(System.String), false, true, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("HotelDefectComponentDefectTypeEntity", "VesId", typeof(System.String), false, true, false, false, (int)HotelDefectComponentDefectTypeFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectCrewListEntity</summary>
		private void InitHotelDefectCrewListEntityInfos()
		{
			// Declares the crew list entity: thirteen fields, with six nullable foreign keys.
			AddFieldIndexEnumForElementName(typeof(HotelDefectCrewListFieldIndex), "HotelDefectCrewListEntity");
			// CrwId and CrwIdTp are separate nullable foreign keys of the same 12-character width.
			AddElementFieldInfo("HotelDefectCrewListEntity", "CrwId", typeof(System.String), false, true, false, true, (int)HotelDefectCrewListFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)HotelDefectCrewListFieldIndex.CrwIdTp, 12, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "DepId", typeof(System.String), false, true, false, true, (int)HotelDefectCrewListFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdcCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectCrewListFieldIndex.HdcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectCrewListFieldIndex.HdcCreatedOn, 0, 0, 0);
			// HdcDeleted is a Nullable<Boolean>, unlike the non-nullable Boolean deleted flags in
			// the other entities here, so code that reads it has three possible values to handle.
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdcDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)HotelDefectCrewListFieldIndex.HdcDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdcId", typeof(System.String), true, false, false, false, (int)HotelDefectCrewListFieldIndex.HdcId, 12, 0, 0);
			// HdcManHours is a Nullable<Decimal> with scale 2 and precision 18, meaning 18
			// significant digits with two after the decimal point and at most 16 before it. For
			// example, 7.5 fits as 7.50, but 1234.567 needs three fractional digits, one more than
			// the scale.
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdcManHours", typeof(Nullable<System.Decimal>), false, false, false, true, (int)HotelDefectCrewListFieldIndex.HdcManHours, 0, 2, 18);
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdcUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectCrewListFieldIndex.HdcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectCrewListFieldIndex.HdcUpdatedOn, 0, 0, 0);
			// HdwId and RnkId are nullable foreign keys here; HdwId is required in some other
			// entities of this file.
			AddElementFieldInfo("HotelDefectCrewListEntity", "HdwId", typeof(System.String), false, true, false, true, (int)HotelDefectCrewListFieldIndex.HdwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "RnkId", typeof(System.String), false, true, false, true, (int)HotelDefectCrewListFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectCrewListEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectCrewListFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectEquipmentServiceLogEntity</summary>
		private void InitHotelDefectEquipmentServiceLogEntityInfos()
		{
			// Declares the equipment service log entity: eighteen fields, including four nullable
			// swipe timestamps and two role identifiers.
			AddFieldIndexEnumForElementName(typeof(HotelDefectEquipmentServiceLogFieldIndex), "HotelDefectEquipmentServiceLogEntity");
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "CrwId", typeof(System.String), false, true, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.CrwIdTp, 12, 0, 0);
			// HdaIdType is a nullable foreign key, as are CrwId, CrwIdTp, PtrId and VesId in this
			// entity.
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HdaIdType", typeof(System.String), false, true, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.HdaIdType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.HesCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.HesCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesId", typeof(System.String), true, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.HesId, 12, 0, 0);
			// The four swipe fields form local and UTC pairs and are all Nullable<DateTime>, so a
			// row may hold a swipe-in time while the swipe-out times are still null.
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesSwipeInTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTime, 0, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesSwipeInTimeUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTimeUtc, 0, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesSwipeOutTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTime, 0, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesSwipeOutTimeUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTimeUtc, 0, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOn, 0, 0, 0);
			// HesUpdatedOnUtc is non-nullable, unlike the swipe timestamps, so every row needs it.
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "HesUpdatedOnUtc", typeof(System.DateTime), false, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOnUtc, 0, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "PtrId", typeof(System.String), false, true, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.PtrId, 12, 0, 0);
			// RoleIdentifier is required, while SwipeOutCrewRoleIdentifier below is nullable; both
			// are limited to 20 characters.
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectEquipmentServiceLogFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "SwipeOutCrewRoleIdentifier", typeof(System.String), false, false, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.SwipeOutCrewRoleIdentifier, 20, 0, 0);
			// VesId is a nullable foreign key here, unlike in the audit log and vessel
			// auto-assignment entities, where it is required.
			AddElementFieldInfo("HotelDefectEquipmentServiceLogEntity", "VesId", typeof(System.String), false, true, false, true, (int)HotelDefectEquipmentServiceLogFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectIntervalValueEntity</summary>
		private void InitHotelDefectIntervalValueEntityInfos()
		{
			// Declares the interval value entity, with two required foreign keys (HdwId, PjiId)
			// and a nullable pair of interval bounds.
			AddFieldIndexEnumForElementName(typeof(HotelDefectIntervalValueFieldIndex), "HotelDefectIntervalValueEntity");
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HdwId", typeof(System.String), false, true, false, false, (int)HotelDefectIntervalValueFieldIndex.HdwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectIntervalValueFieldIndex.HivCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectIntervalValueFieldIndex.HivCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectIntervalValueFieldIndex.HivDeleted, 0, 0, 0);
			// HivDescription allows 255 characters, whereas description fields in the lookup and
			// audit log entities allow 250.
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivDescription", typeof(System.String), false, false, false, true, (int)HotelDefectIntervalValueFieldIndex.HivDescription, 255, 0, 0);
			// HivId is the primary key of this entity.
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivId", typeof(System.String), true, false, false, false, (int)HotelDefectIntervalValueFieldIndex.HivId, 12, 0, 0);
			// HivIntervalToValue and HivIntervalValue are both Nullable<Int32> with precision 10,
			// so either bound may be missing. The flags and sizes don't relate the two values to
			// each other.
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivIntervalToValue", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectIntervalValueFieldIndex.HivIntervalToValue, 0, 0, 10);
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivIntervalValue", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectIntervalValueFieldIndex.HivIntervalValue, 0, 0, 10);
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectIntervalValueFieldIndex.HivUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "HivUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectIntervalValueFieldIndex.HivUpdatedOn, 0, 0, 0);
			// PjiId is a non-nullable foreign key, the same as HdwId above.
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "PjiId", typeof(System.String), false, true, false, false, (int)HotelDefectIntervalValueFieldIndex.PjiId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectIntervalValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectIntervalValueFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectJobEntity</summary>
		private void InitHotelDefectJobEntityInfos()
		{
			// Declares the job entity, the largest here at twenty-one fields, with five
			// foreign-key flags.
			AddFieldIndexEnumForElementName(typeof(HotelDefectJobFieldIndex), "HotelDefectJobEntity");
			AddElementFieldInfo("HotelDefectJobEntity", "HjbCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "HjbCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbCreatedOn, 0, 0, 0);
			// HjbCriticality, HjbHseassessment and the two approval flags below are non-nullable
			// Booleans, so each job row states every one of them explicitly.
			AddElementFieldInfo("HotelDefectJobEntity", "HjbCriticality", typeof(System.Boolean), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbCriticality, 0, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "HjbDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "HjbHseassessment", typeof(System.Boolean), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbHseassessment, 0, 0, 0);
			// HjbId is the primary key of this entity.
			AddElementFieldInfo("HotelDefectJobEntity", "HjbId", typeof(System.String), true, false, false, false, (int)HotelDefectJobFieldIndex.HjbId, 12, 0, 0);
			// HjbName is required and limited to 100 characters.
			AddElementFieldInfo("HotelDefectJobEntity", "HjbName", typeof(System.String), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbName, 100, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "HjbRequiredHodapproval", typeof(System.Boolean), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbRequiredHodapproval, 0, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "HjbRequiredOfficeApproval", typeof(System.Boolean), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbRequiredOfficeApproval, 0, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "HjbUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "HjbUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectJobFieldIndex.HjbUpdatedOn, 0, 0, 0);
			// HjbVesselJobDescription is nullable and takes Int32.MaxValue as its length, so it
			// has no practical length cap here.
			AddElementFieldInfo("HotelDefectJobEntity", "HjbVesselJobDescription", typeof(System.String), false, false, false, true, (int)HotelDefectJobFieldIndex.HjbVesselJobDescription, 2147483647, 0, 0);
			// JalIdJobIntervalType is a required foreign key, while JalIdScheduleBasedOn,
			// MlaIdIndicationType, PjcId and PjdId below are nullable foreign keys.
			AddElementFieldInfo("HotelDefectJobEntity", "JalIdJobIntervalType", typeof(System.String), false, true, false, false, (int)HotelDefectJobFieldIndex.JalIdJobIntervalType, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "JalIdScheduleBasedOn", typeof(System.String), false, true, false, true, (int)HotelDefectJobFieldIndex.JalIdScheduleBasedOn, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "MlaIdIndicationType", typeof(System.String), false, true, false, true, (int)HotelDefectJobFieldIndex.MlaIdIndicationType, 12, 0, 0);
			// PgrId, PjlId and VesId carry no foreign-key flag in this entity. PgrId and VesId are
			// required, while PjlId may be null.
			AddElementFieldInfo("HotelDefectJobEntity", "PgrId", typeof(System.String), false, false, false, false, (int)HotelDefectJobFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "PjcId", typeof(System.String), false, true, false, true, (int)HotelDefectJobFieldIndex.PjcId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "PjdId", typeof(System.String), false, true, false, true, (int)HotelDefectJobFieldIndex.PjdId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "PjlId", typeof(System.String), false, false, false, true, (int)HotelDefectJobFieldIndex.PjlId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectJobFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("HotelDefectJobEntity", "VesId", typeof(System.String), false, false, false, false, (int)HotelDefectJobFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectJobIntervalValueEntity</summary>
		private void InitHotelDefectJobIntervalValueEntityInfos()
		{
			// Declares the job interval value entity. It repeats the interval value entity's shape
			// under the Hjv prefix, with HjbId in place of HdwId.
			AddFieldIndexEnumForElementName(typeof(HotelDefectJobIntervalValueFieldIndex), "HotelDefectJobIntervalValueEntity");
			// HjbId is a nullable foreign key here. The same name is the primary key of the job
			// entity above.
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjbId", typeof(System.String), false, true, false, true, (int)HotelDefectJobIntervalValueFieldIndex.HjbId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectJobIntervalValueFieldIndex.HjvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectJobIntervalValueFieldIndex.HjvCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectJobIntervalValueFieldIndex.HjvDeleted, 0, 0, 0);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvDescription", typeof(System.String), false, false, false, true, (int)HotelDefectJobIntervalValueFieldIndex.HjvDescription, 255, 0, 0);
			// HjvId is the primary key of this entity.
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvId", typeof(System.String), true, false, false, false, (int)HotelDefectJobIntervalValueFieldIndex.HjvId, 12, 0, 0);
			// HjvIntervalToValue and HjvIntervalValue are nullable ints with precision 10,
			// registered exactly like their Hiv counterparts.
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvIntervalToValue", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectJobIntervalValueFieldIndex.HjvIntervalToValue, 0, 0, 10);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvIntervalValue", typeof(Nullable<System.Int32>), false, false, false, true, (int)HotelDefectJobIntervalValueFieldIndex.HjvIntervalValue, 0, 0, 10);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectJobIntervalValueFieldIndex.HjvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "HjvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectJobIntervalValueFieldIndex.HjvUpdatedOn, 0, 0, 0);
			// PjiId is a required foreign key, unlike HjbId above, which may be null.
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "PjiId", typeof(System.String), false, true, false, false, (int)HotelDefectJobIntervalValueFieldIndex.PjiId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectJobIntervalValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectJobIntervalValueFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Will initialize all static field info structures for all entity fields for the HotelDefectMappedRankEntity</summary>
		private void InitHotelDefectMappedRankEntityInfos()
		{
			// Declares the mapped rank entity: ten fields, with one required foreign key (HdwId)
			// and one nullable foreign key (RnkId).
			AddFieldIndexEnumForElementName(typeof(HotelDefectMappedRankFieldIndex), "HotelDefectMappedRankEntity");
			// HdwId must be set on every mapped rank row, while RnkId below may be null.
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HdwId", typeof(System.String), false, true, false, false, (int)HotelDefectMappedRankFieldIndex.HdwId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HmrCreatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectMappedRankFieldIndex.HmrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HmrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectMappedRankFieldIndex.HmrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HmrDeleted", typeof(System.Boolean), false, false, false, false, (int)HotelDefectMappedRankFieldIndex.HmrDeleted, 0, 0, 0);
			// HmrId is the primary key of this entity.
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HmrId", typeof(System.String), true, false, false, false, (int)HotelDefectMappedRankFieldIndex.HmrId, 12, 0, 0);
			// HmrManHours has the same Nullable<Decimal> shape as HdcManHours, with scale 2 and
			// precision 18, so both hold values such as 7.50 with up to 16 integer digits.
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HmrManHours", typeof(Nullable<System.Decimal>), false, false, false, true, (int)HotelDefectMappedRankFieldIndex.HmrManHours, 0, 2, 18);
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HmrUpdatedBy", typeof(System.String), false, false, false, false, (int)HotelDefectMappedRankFieldIndex.HmrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("HotelDefectMappedRankEntity", "HmrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)HotelDefectMappedRankFieldIndex.HmrUpdatedOn, 0, 0, 0);
			// RnkId is a nullable 12-character foreign key, matching its registration in the crew
			// list entity.
			AddElementFieldInfo("HotelDefectMappedRankEntity", "RnkId", typeof(System.String), false, true, false, true, (int)HotelDefectMappedRankFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("HotelDefectMappedRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)HotelDefectMappedRankFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
