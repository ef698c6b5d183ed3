/*
 * Registers ORM field metadata with the LLBLGen Pro base provider for seven entities of the
 * ShipSure SQL Server schema, using one private initializer per entity. Each initializer first
 * ties the entity name to its field-index enum, then makes one AddElementFieldInfo call per field.
 * The arguments of that call are, in order: entity name, field name, CLR type, primary-key flag,
 * foreign-key flag, read-only flag, nullable flag, field index, maximum length, scale and
 * precision. The methods keep no state of their own and only write into the base provider's
 * tables, so editing a flag or size here changes what the ORM assumes about a column, not the
 * column itself.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the ShipSure database on SQLServer.<br/><br/>NOTE: generated code</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region POSEventFuelCorrectionAttributeEntity
		
		/// <summary>Initializes for entity which represents the database table 'pos_EventFuelCorrectionAttribute'</summary>
		private void InitPOSEventFuelCorrectionAttributeEntityInfos()
		{
			// Every AddElementFieldInfo call below repeats this entity name and takes its slot
			// from a member of this enum cast to int. The name string and the enum must therefore
			// stay in step with those calls.
			AddFieldIndexEnumForElementName(typeof(POSEventFuelCorrectionAttributeFieldIndex), "POSEventFuelCorrectionAttributeEntity");

			// Fields are registered in alphabetical order, not key order, and each field's
			// position comes from the enum value. Here CdaId is a 12-character string whose
			// foreign-key flag (fifth argument) is true and whose nullable flag is true, so an
			// attribute row may leave it empty.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "CdaId", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.CdaId, 12, 0, 0);
			// Int32 fields carry precision 10, which is the digit count of Int32.MaxValue
			// (2147483647), with length and scale both 0.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaArrivalContainerCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaArrivalContainerCount, 0, 0, 10);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaBooleanValue", typeof(Nullable<System.Boolean>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaBooleanValue, 0, 0, 0);
			// Nullable<bool> is spelled System.Nullable here. Because of the using directive this
			// is the same type as on the neighbouring lines, so the field registers exactly like
			// FcaBooleanValue.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaConsiderForCiicalculation", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaConsiderForCiicalculation, 0, 0, 0);
			// Audit user names are capped at 20 characters and marked non-nullable, so the
			// metadata treats a value as required on save.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaCreatedBy", typeof(System.String), false, false, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaCreatedBy, 20, 0, 0);
			// Non-nullable DateTime fields pass 0 for length, scale and precision, because in this
			// file those sizes are given only for strings, integers, decimals and the single
			// float.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaDateValue", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaDateValue, 0, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaDepartureContainerCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaDepartureContainerCount, 0, 0, 10);
			// FcaEndDate pairs with FcaStartDate below. Both are nullable, so either end of the
			// range may be absent.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaEndDate, 0, 0, 0);
			// Scale 2 and precision 18 leave 16 digits before the point and 2 after. For example,
			// 1234.56 fits exactly, while 1234.567 has one more fractional digit than the column
			// keeps.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaEndReading", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaEndReading, 0, 2, 18);
			// FcaId is the only field in this method whose primary-key flag (fourth argument) is
			// true. It is a required 12-character string.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaId", typeof(System.String), true, false, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaId, 12, 0, 0);
			// FcaIdGrade and FcaIdTank are optional 12-character strings. They are not flagged as
			// foreign keys, so the ORM will not treat them as relations.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaIdGrade", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaIdGrade, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaIdTank", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaIdTank, 12, 0, 0);
			// This deletion flag is a non-nullable bool. PsdIsDeleted and VfcIsDeleted later in
			// the file are nullable instead and can hold a third, null state.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaIsDeleted", typeof(System.Boolean), false, false, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaIsDeleted, 0, 0, 0);
			// Scale 4 and precision 18 allow 14 integer digits and 4 fractional ones. For example,
			// 12.3456 fits exactly, while 12.34567 has one fractional digit too many.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaNumericValue", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaNumericValue, 0, 4, 18);
			// Remark-style text is limited to 2000 characters. FcaRemoveFromCalculationReason on
			// the next line uses the same limit.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaRemark", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaRemark, 2000, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaRemoveFromCalculationReason", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaRemoveFromCalculationReason, 2000, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaStartDate, 0, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaStartReading", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaStartReading, 0, 2, 18);
			// A maximum length of 2147483647, which is Int32.MaxValue, puts no practical cap on
			// this text, unlike the 2000-character remark fields.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaTextValue", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaTextValue, 2147483647, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaUpdatedBy", typeof(System.String), false, false, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.FcaUpdatedOn, 0, 0, 0);
			// FcdId is flagged as a foreign key and is not nullable, so each attribute row must
			// carry one. The same name is registered below as the primary key of
			// POSEventFuelCorrectionDataEntity.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "FcdId", typeof(System.String), false, true, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.FcdId, 12, 0, 0);
			// The PlkId fields in this method are 12-character strings, flagged as foreign keys
			// and nullable, with PlkIdType as the exception.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "PlkIdCategory", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdCategory, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "PlkIdContainerConsumptionType", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdContainerConsumptionType, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "PlkIdFuelCorrectionTypeAttribute", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelCorrectionTypeAttribute, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "PlkIdFuelType", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelType, 12, 0, 0);
			// PlkIdType is the only PlkId field in this method whose foreign-key flag is false. It
			// is nullable and has the same 12-character size as the others.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "PlkIdType", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdType, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "PlkIdUnit", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdUnit, 12, 0, 0);
			// Rowguid is a non-nullable Guid with no size. It is registered with identical flags
			// for all seven entities in this file.
			AddElementFieldInfo("POSEventFuelCorrectionAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)POSEventFuelCorrectionAttributeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		#endregion
		
		#region POSEventFuelCorrectionDataEntity
		
		/// <summary>Initializes for entity which represents the database table 'pos_EventFuelCorrectionData'</summary>
		private void InitPOSEventFuelCorrectionDataEntityInfos()
		{
			// This registers the enum for the second entity; its AddElementFieldInfo calls below
			// must use the same entity name string.
			AddFieldIndexEnumForElementName(typeof(POSEventFuelCorrectionDataFieldIndex), "POSEventFuelCorrectionDataEntity");

			// The audit pair follows the same pattern as the attribute entity: a required
			// 20-character user name and a required DateTime.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdCreatedBy", typeof(System.String), false, false, false, false, (int)POSEventFuelCorrectionDataFieldIndex.FcdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)POSEventFuelCorrectionDataFieldIndex.FcdCreatedOn, 0, 0, 0);
			// FcdDistance uses scale 4 and precision 18, so it holds up to 14 integer digits, for
			// example 12345.6789.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdDistance", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdDistance, 0, 4, 18);
			// FcdEndDate and FcdStartDate are both nullable, so a correction row may have an open
			// or missing date range.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdEndDate, 0, 0, 0);
			// Coordinate parts use precision 6 and scale 3, which gives 3 integer digits and a
			// maximum of 999.999. A degree value of 180 or a minute value of 59.999 both fit.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdEndLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatDegree, 0, 3, 6);
			// Each hemisphere indicator has a maximum length of 1 and is nullable. The same size
			// is used for all four indicator fields.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdEndLatIndicator", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatIndicator, 1, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdEndLatMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatMin, 0, 3, 6);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdEndLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongDegree, 0, 3, 6);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdEndLongIndicator", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongIndicator, 1, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdEndLongMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongMin, 0, 3, 6);
			// FcdId is this entity's only primary key, a required 12-character string matching the
			// foreign key of the same name in the attribute entity.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdId", typeof(System.String), true, false, false, false, (int)POSEventFuelCorrectionDataFieldIndex.FcdId, 12, 0, 0);
			// FcdIsDeleted is a required bool, like FcaIsDeleted.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdIsDeleted", typeof(System.Boolean), false, false, false, false, (int)POSEventFuelCorrectionDataFieldIndex.FcdIsDeleted, 0, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdRemark", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdRemark, 2000, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdStartDate, 0, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdStartLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatDegree, 0, 3, 6);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdStartLatIndicator", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatIndicator, 1, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdStartLatMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatMin, 0, 3, 6);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdStartLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongDegree, 0, 3, 6);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdStartLongIndicator", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongIndicator, 1, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdStartLongMin", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongMin, 0, 3, 6);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdUpdatedBy", typeof(System.String), false, false, false, false, (int)POSEventFuelCorrectionDataFieldIndex.FcdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "FcdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)POSEventFuelCorrectionDataFieldIndex.FcdUpdatedOn, 0, 0, 0);
			// The four PlkId fields here are flagged as foreign keys and are nullable, so a
			// correction row can omit the type, fuel, reason or unit reference.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "PlkIdFuelCorrectionType", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelCorrectionType, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "PlkIdFuelType", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelType, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "PlkIdReason", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionDataFieldIndex.PlkIdReason, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "PlkIdUnit", typeof(System.String), false, true, false, true, (int)POSEventFuelCorrectionDataFieldIndex.PlkIdUnit, 12, 0, 0);
			// PosId, PsfId and SpaId are optional 12-character strings that are not flagged as
			// foreign keys. SpaId has the same name as the primary key of
			// POSSeaPassageExtraInfoEntity.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "PosId", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.PosId, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "PsfId", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.PsfId, 12, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)POSEventFuelCorrectionDataFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "SpaId", typeof(System.String), false, false, false, true, (int)POSEventFuelCorrectionDataFieldIndex.SpaId, 12, 0, 0);
			// VesId is a required foreign key here. The other entities in this file flag it
			// differently: optional, or not a foreign key at all.
			AddElementFieldInfo("POSEventFuelCorrectionDataEntity", "VesId", typeof(System.String), false, true, false, false, (int)POSEventFuelCorrectionDataFieldIndex.VesId, 12, 0, 0);
		}
		
		#endregion
		
		#region PosPortDailyPositionActivityEntity
		
		/// <summary>Initializes for entity which represents the database table 'pos_PortDailyPositionActivity'</summary>
		private void InitPosPortDailyPositionActivityEntityInfos()
		{
			// This registers the enum for the third entity; its field calls all use the name
			// PosPortDailyPositionActivityEntity.
			AddFieldIndexEnumForElementName(typeof(PosPortDailyPositionActivityFieldIndex), "PosPortDailyPositionActivityEntity");

			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpCreatedBy", typeof(System.String), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PdpCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PdpCreatedOn, 0, 0, 0);
			// PdpDate is nullable, while the audit timestamps below it are required.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)PosPortDailyPositionActivityFieldIndex.PdpDate, 0, 0, 0);
			// The deletion flag here is named PdpDeleted, without "Is", and is a required bool.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpDeleted", typeof(System.Boolean), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PdpDeleted, 0, 0, 0);
			// PdpDescription is limited to 2000 characters and is optional.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpDescription", typeof(System.String), false, false, false, true, (int)PosPortDailyPositionActivityFieldIndex.PdpDescription, 2000, 0, 0);
			// PdpId is the only primary key of this entity, a required 12-character string.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpId", typeof(System.String), true, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PdpId, 12, 0, 0);
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpUpdatedBy", typeof(System.String), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedOn, 0, 0, 0);
			// PdpUpdatedOnUtc is registered as a required DateTime separate from PdpUpdatedOn, so
			// both must have values on save.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PdpUpdatedOnUtc", typeof(System.DateTime), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedOnUtc, 0, 0, 0);
			// PosId is required here, unlike the optional PosId of the fuel correction data
			// entity. It is not flagged as a foreign key.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PosId", typeof(System.String), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.PosId, 12, 0, 0);
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "PsfId", typeof(System.String), false, false, false, true, (int)PosPortDailyPositionActivityFieldIndex.PsfId, 12, 0, 0);
			// RoleIdentifier is an optional string of up to 20 characters. It has no entity
			// prefix, unlike the other fields here.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)PosPortDailyPositionActivityFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "SpaId", typeof(System.String), false, false, false, true, (int)PosPortDailyPositionActivityFieldIndex.SpaId, 12, 0, 0);
			// VesId is required but not flagged as a foreign key in this entity.
			AddElementFieldInfo("PosPortDailyPositionActivityEntity", "VesId", typeof(System.String), false, false, false, false, (int)PosPortDailyPositionActivityFieldIndex.VesId, 12, 0, 0);
		}
		
		#endregion
		
		#region POSPortSTSVesselDetailEntity
		
		/// <summary>Initializes for entity which represents the database table 'pos_PortSTSVesselDetail'</summary>
		private void InitPOSPortSTSVesselDetailEntityInfos()
		{
			// This registers the enum for the fourth entity; its field calls all use the name
			// POSPortSTSVesselDetailEntity.
			AddFieldIndexEnumForElementName(typeof(POSPortSTSVesselDetailFieldIndex), "POSPortSTSVesselDetailEntity");

			// PlkIdActivityType is an optional 12-character string that is not flagged as a
			// foreign key.
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PlkIdActivityType", typeof(System.String), false, false, false, true, (int)POSPortSTSVesselDetailFieldIndex.PlkIdActivityType, 12, 0, 0);
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdActivityDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSPortSTSVesselDetailFieldIndex.PsdActivityDate, 0, 0, 0);
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdCreatedBy", typeof(System.String), false, false, false, false, (int)POSPortSTSVesselDetailFieldIndex.PsdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)POSPortSTSVesselDetailFieldIndex.PsdCreatedOn, 0, 0, 0);
			// PsdId is the only primary key of this entity.
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdId", typeof(System.String), true, false, false, false, (int)POSPortSTSVesselDetailFieldIndex.PsdId, 12, 0, 0);
			// The deletion flag is a nullable bool, so besides true and false it can be null. Code
			// that reads it must handle that third state.
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)POSPortSTSVesselDetailFieldIndex.PsdIsDeleted, 0, 0, 0);
			// PsdQuantity uses scale 2 and precision 18, for example 1500.25.
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdQuantity", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSPortSTSVesselDetailFieldIndex.PsdQuantity, 0, 2, 18);
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdUpdatedBy", typeof(System.String), false, false, false, false, (int)POSPortSTSVesselDetailFieldIndex.PsdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)POSPortSTSVesselDetailFieldIndex.PsdUpdatedOn, 0, 0, 0);
			// PsdVesselImo is limited to 8 characters and is optional.
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdVesselImo", typeof(System.String), false, false, false, true, (int)POSPortSTSVesselDetailFieldIndex.PsdVesselImo, 8, 0, 0);
			// PsdVesselName uses Int32.MaxValue as its length, so it has no practical cap.
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsdVesselName", typeof(System.String), false, false, false, true, (int)POSPortSTSVesselDetailFieldIndex.PsdVesselName, 2147483647, 0, 0);
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "PsfId", typeof(System.String), false, false, false, true, (int)POSPortSTSVesselDetailFieldIndex.PsfId, 12, 0, 0);
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)POSPortSTSVesselDetailFieldIndex.Rowguid, 0, 0, 0);
			// VesId is flagged as a foreign key here but is nullable, so a detail row need not
			// reference a vessel.
			AddElementFieldInfo("POSPortSTSVesselDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)POSPortSTSVesselDetailFieldIndex.VesId, 12, 0, 0);
		}
		
		#endregion
		
		#region POSSeaBreakAttributeDataEntity
		
		/// <summary>Initializes for entity which represents the database table 'pos_SeaBreakAttributeData'</summary>
		private void InitPOSSeaBreakAttributeDataEntityInfos()
		{
			// This registers the enum for the fifth entity; its field calls all use the name
			// POSSeaBreakAttributeDataEntity.
			AddFieldIndexEnumForElementName(typeof(POSSeaBreakAttributeDataFieldIndex), "POSSeaBreakAttributeDataEntity");

			// PlkIdAttribute is optional and not a foreign key. PlkIdFuelType on the next line is
			// a required foreign key.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "PlkIdAttribute", typeof(System.String), false, false, false, true, (int)POSSeaBreakAttributeDataFieldIndex.PlkIdAttribute, 12, 0, 0);
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "PlkIdFuelType", typeof(System.String), false, true, false, false, (int)POSSeaBreakAttributeDataFieldIndex.PlkIdFuelType, 12, 0, 0);
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaCreatedBy", typeof(System.String), false, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.SbaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.SbaCreatedOn, 0, 0, 0);
			// SbaDeleted is a required bool with no "Is" in its name.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaDeleted", typeof(System.Boolean), false, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.SbaDeleted, 0, 0, 0);
			// SbaGradeId and SbaTankId are optional 12-character strings without the foreign-key
			// flag.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaGradeId", typeof(System.String), false, false, false, true, (int)POSSeaBreakAttributeDataFieldIndex.SbaGradeId, 12, 0, 0);
			// SbaId is the only primary key of this entity.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaId", typeof(System.String), true, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.SbaId, 12, 0, 0);
			// SbaReason is capped at 500 characters, shorter than the 2000-character text fields
			// elsewhere in this file.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaReason", typeof(System.String), false, false, false, true, (int)POSSeaBreakAttributeDataFieldIndex.SbaReason, 500, 0, 0);
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaTankId", typeof(System.String), false, false, false, true, (int)POSSeaBreakAttributeDataFieldIndex.SbaTankId, 12, 0, 0);
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaUpdatedBy", typeof(System.String), false, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.SbaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.SbaUpdatedOn, 0, 0, 0);
			// SbaValue uses scale 2 and precision 18, so 16 integer digits plus 2 decimals.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SbaValue", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaBreakAttributeDataFieldIndex.SbaValue, 0, 2, 18);
			// SpbId is required but not flagged as a foreign key.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "SpbId", typeof(System.String), false, false, false, false, (int)POSSeaBreakAttributeDataFieldIndex.SpbId, 12, 0, 0);
			// VesId is a required foreign key in this entity.
			AddElementFieldInfo("POSSeaBreakAttributeDataEntity", "VesId", typeof(System.String), false, true, false, false, (int)POSSeaBreakAttributeDataFieldIndex.VesId, 12, 0, 0);
		}
		
		#endregion
		
		#region POSSeaPassageExtraInfoEntity
		
		/// <summary>Initializes for entity which represents the database table 'pos_SeaPassageExtraInfo'</summary>
		private void InitPOSSeaPassageExtraInfoEntityInfos()
		{
			// This registers the enum for the sixth entity; its field calls all use the name
			// POSSeaPassageExtraInfoEntity.
			AddFieldIndexEnumForElementName(typeof(POSSeaPassageExtraInfoFieldIndex), "POSSeaPassageExtraInfoEntity");

			// PlkIdOffHire is an optional string that is not a foreign key. It sits beside the
			// nullable bool SpaOffHire further down.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "PlkIdOffHire", typeof(System.String), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.PlkIdOffHire, 12, 0, 0);
			// PlkIdVerificationResponseStatus is an optional foreign key.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "PlkIdVerificationResponseStatus", typeof(System.String), false, true, false, true, (int)POSSeaPassageExtraInfoFieldIndex.PlkIdVerificationResponseStatus, 12, 0, 0);
			// PpfId has a maximum length of 3, the shortest identifier in this file. It is flagged
			// as an optional foreign key.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "PpfId", typeof(System.String), false, true, false, true, (int)POSSeaPassageExtraInfoFieldIndex.PpfId, 3, 0, 0);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)POSSeaPassageExtraInfoFieldIndex.Rowguid, 0, 0, 0);
			// Scale 0 with precision 18 allows whole numbers of up to 18 digits only. For example,
			// 12.5 has a fraction the column does not keep.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaCapacitySewageGreyWater", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaCapacitySewageGreyWater, 0, 0, 18);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaCreatedBy", typeof(System.String), false, false, false, false, (int)POSSeaPassageExtraInfoFieldIndex.SpaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)POSSeaPassageExtraInfoFieldIndex.SpaCreatedOn, 0, 0, 0);
			// SpaDistanceByEcdis uses scale 3 and precision 18, which gives 15 integer digits.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaDistanceByEcdis", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaDistanceByEcdis, 0, 3, 18);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaFreeCapacitySewageGreyWater", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaFreeCapacitySewageGreyWater, 0, 0, 18);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaFuelChangeOverEndDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverEndDateTime, 0, 0, 0);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaFuelChangeOverStartDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverStartDateTime, 0, 0, 0);
			// SpaId is this entity's only primary key, a required 12-character string.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaId", typeof(System.String), true, false, false, false, (int)POSSeaPassageExtraInfoFieldIndex.SpaId, 12, 0, 0);
			// These are nullable bools, so an unset value is null rather than false.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaIsDataCorrected", typeof(Nullable<System.Boolean>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaIsDataCorrected, 0, 0, 0);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaIsEventInIceCondition", typeof(Nullable<System.Boolean>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaIsEventInIceCondition, 0, 0, 0);
			// Precision 13 with scale 3 allows 10 integer digits, a maximum of 9999999999.999.
			// Most Lngcargo fields use this size.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoBoiler", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoBoiler, 0, 3, 13);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoCargoHeat", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoCargoHeat, 0, 3, 13);
			// SpaLngcargoDeball, SpaLngcargoInert and SpaLngcargoTnkClean use scale 2 and
			// precision 18 instead of the 3/13 size of their neighbours.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoDeball", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDeball, 0, 2, 18);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoDiesAlt", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDiesAlt, 0, 3, 13);
			// This is the only Single in the file. Precision 24 is SQL Server's float(24) size,
			// about 7 significant digits, and scale is 0 as for other floating types.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoEql", typeof(Nullable<System.Single>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoEql, 0, 0, 24);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoInert", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoInert, 0, 2, 18);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoMainEng", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEng, 0, 3, 13);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoMainEngBreak", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEngBreak, 0, 3, 13);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoOther", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoOther, 0, 3, 13);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoRob", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoRob, 0, 3, 13);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaLngcargoTnkClean", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoTnkClean, 0, 2, 18);
			// The count fields are nullable Int32 with precision 10.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaNonReeferCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaNonReeferCount, 0, 0, 10);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaNoOfSupernumeraries", typeof(Nullable<System.Int32>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaNoOfSupernumeraries, 0, 0, 10);
			// SpaOffHire is a nullable bool, separate from the string PlkIdOffHire registered
			// above.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaOffHire", typeof(Nullable<System.Boolean>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaOffHire, 0, 0, 0);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaReeferCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaReeferCount, 0, 0, 10);
			// The sewage and grey water quantities use scale 0 and precision 18, so they hold
			// whole numbers only.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaRobsewageGreyWater", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaRobsewageGreyWater, 0, 0, 18);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaSewageProductionQtyGreyWater", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaSewageProductionQtyGreyWater, 0, 0, 18);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaTotalCrewOnboard", typeof(Nullable<System.Int32>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaTotalCrewOnboard, 0, 0, 10);
			// Precision 8 with scale 2 caps SpaTotalLngcargo at 999999.99, a narrower range than
			// the individual Lngcargo fields.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaTotalLngcargo", typeof(Nullable<System.Decimal>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaTotalLngcargo, 0, 2, 8);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaTotalPassenger", typeof(Nullable<System.Int32>), false, false, false, true, (int)POSSeaPassageExtraInfoFieldIndex.SpaTotalPassenger, 0, 0, 10);
			// The audit fields are required, as in the other entities.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaUpdatedBy", typeof(System.String), false, false, false, false, (int)POSSeaPassageExtraInfoFieldIndex.SpaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "SpaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)POSSeaPassageExtraInfoFieldIndex.SpaUpdatedOn, 0, 0, 0);
			// VesId is required in this entity but not flagged as a foreign key.
			AddElementFieldInfo("POSSeaPassageExtraInfoEntity", "VesId", typeof(System.String), false, false, false, false, (int)POSSeaPassageExtraInfoFieldIndex.VesId, 12, 0, 0);
		}
		
		#endregion
		
		#region POSVesselFuelCorrectionTypeMappingEntity
		
		/// <summary>Initializes for entity which represents the database table 'pos_VesselFuelCorrectionTypeMapping'</summary>
		private void InitPOSVesselFuelCorrectionTypeMappingEntityInfos()
		{
			// This registers the enum for the last entity; its field calls all use the name
			// POSVesselFuelCorrectionTypeMappingEntity.
			AddFieldIndexEnumForElementName(typeof(POSVesselFuelCorrectionTypeMappingFieldIndex), "POSVesselFuelCorrectionTypeMappingEntity");

			// PlkIdCorrectionCategory is a nullable foreign key.
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "PlkIdCorrectionCategory", typeof(System.String), false, true, false, true, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.PlkIdCorrectionCategory, 12, 0, 0);
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key, so a mapping row may lack a vessel.
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "VesId", typeof(System.String), false, true, false, true, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "VfcCreatedBy", typeof(System.String), false, false, false, false, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "VfcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedOn, 0, 0, 0);
			// VfcId is the only primary key of this mapping entity.
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "VfcId", typeof(System.String), true, false, false, false, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcId, 12, 0, 0);
			// VfcIsDeleted is a nullable bool, like PsdIsDeleted, so it can be null as well as
			// true or false.
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "VfcIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcIsDeleted, 0, 0, 0);
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "VfcUpdatedBy", typeof(System.String), false, false, false, false, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedBy, 20, 0, 0);
			// The last registration closes this entity with a required update timestamp, matching
			// the audit pattern used throughout the file.
			AddElementFieldInfo("POSVesselFuelCorrectionTypeMappingEntity", "VfcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedOn, 0, 0, 0);
		}
		
		#endregion
	}
}
