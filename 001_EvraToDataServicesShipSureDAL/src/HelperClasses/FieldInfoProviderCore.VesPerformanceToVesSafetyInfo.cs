/*
 * Fills the field-metadata tables kept by the LLBLGen Pro FieldInfoProviderBase base class for
 * eight entities: a performance record, four record kinds that carry its VmpId key, a trial
 * cylinder record, a service history record and a safety record. Each private Init method first
 * ties an entity name string to its field index enum, then registers one FieldInfo per field
 * through AddElementFieldInfo. Each registration passes the name, the CLR type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum position, and then maximum length, scale and
 * precision. Every call writes into state held by the base class under the entity name string, so
 * that literal must be spelled the same in every call of a method. No field here is registered
 * read-only, and each entity has exactly one 12-character string primary key plus a non-nullable
 * Guid named Rowguid.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProviderCore class. This class is used to initialize all FieldInfo objects of all the field index enum values per entity the field index enum is defined for.
	/// </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{

		/// <summary>initializes the VesPerformanceEntity FieldInfo objects</summary>
		private void InitVesPerformanceEntityInfos()
		{
			// The enum type is linked to the same "VesPerformanceEntity" key that every row below
			// uses; a row whose string differed would be filed under another element name and
			// would not belong to this entity.
			base.AddFieldIndexEnumForElementName(typeof(VesPerformanceFieldIndex), "VesPerformanceEntity");
			// The three trailing numbers are maximum length, scale and precision, so this string
			// field allows 1 character. Its flags mark it as a nullable foreign key outside the
			// primary key. SwhId, SwlId and WavId share the 1-character limit, while PgrId, PtrId,
			// VesId and the two TalId fields use 12.
			base.AddElementFieldInfo("VesPerformanceEntity", "PdrId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.PdrId, 1, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "PgrId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "PtrId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.PtrId, 12, 0, 0);
			// PwfId is the only foreign key of this entity registered with a 2-character limit.
			base.AddElementFieldInfo("VesPerformanceEntity", "PwfId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.PwfId, 2, 0, 0);
			// Rowguid has all four flags false, so it is neither a key nor nullable. A Guid takes
			// no length, scale or precision, which is why its trailing numbers are all zero.
			base.AddElementFieldInfo("VesPerformanceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesPerformanceFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "SwhId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.SwhId, 1, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "SwlId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.SwlId, 1, 0, 0);
			// TalIdCargoDetail and TalIdUnderwaterCurrent are two separate foreign-key fields with
			// the same nullable 12-character shape. Each can be set or left null on its own.
			base.AddElementFieldInfo("VesPerformanceEntity", "TalIdCargoDetail", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.TalIdCargoDetail, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "TalIdUnderwaterCurrent", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.TalIdUnderwaterCurrent, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.VesId, 12, 0, 0);
			// Decimal fields here use scale 2 and precision 18, which leaves 16 digits before the
			// point. For example, 123.45 fits that shape, while 12.345 has one more fractional
			// digit than the scale describes. Length stays 0 because only strings use it.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpAfterShiftDraft", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpAfterShiftDraft, 0, 2, 18);
			// 2147483647 is Int32.MaxValue, the largest value the length argument can hold.
			// VmpComments is therefore the one field in this file registered with no practical
			// length bound.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpComments", typeof(System.String), false, false, false, true, (int)VesPerformanceFieldIndex.VmpComments, 2147483647, 0, 0);
			// Deleted flags throughout this file are nullable booleans, so a row can hold true,
			// false or null. Any test on them has to treat null as a case distinct from false.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpDisplacement", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpDisplacement, 0, 2, 18);
			// Latitude and longitude are split into nullable Int32 degrees and minutes with
			// precision 10, which is the digit count of Int32.MaxValue. Each also has a direction
			// string of at most 1 character, so a two-character direction exceeds its registered
			// length.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpEndLatitudeDegrees", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpEndLatitudeDegrees, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpEndLatitudeDirection", typeof(System.String), false, false, false, true, (int)VesPerformanceFieldIndex.VmpEndLatitudeDirection, 1, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpEndLatitudeMinutes", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpEndLatitudeMinutes, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpEndLongitudeDegrees", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpEndLongitudeDegrees, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpEndLongitudeDirection", typeof(System.String), false, false, false, true, (int)VesPerformanceFieldIndex.VmpEndLongitudeDirection, 1, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpEndLongitudeMinutes", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpEndLongitudeMinutes, 0, 0, 10);
			// VmpEndTime, VmpStartTime and VmpPerformanceDate are nullable DateTime fields. A row
			// can therefore leave either end of the period unset.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpEndTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpEndTime, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpForwardDraft", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpForwardDraft, 0, 2, 18);
			// VmpId is the primary key of this entity: the first flag is true, nullable is false,
			// and it is limited to 12 characters. The air cooler, cylinder, engine reading and
			// turbocharger entities below each register a VmpId foreign key of that same length.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpId", typeof(System.String), true, false, false, false, (int)VesPerformanceFieldIndex.VmpId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpMidShiftDraft", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpMidShiftDraft, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpPerformanceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpPerformanceDate, 0, 0, 0);
			// VmpPropellerPitch and VmpSlip use scale 4 instead of 2. With precision 18 they keep
			// 14 integer digits and four fractional ones, so 1.2345 fits exactly.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpPropellerPitch", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpPropellerPitch, 0, 4, 18);
			// VmpShipHeading is a nullable Int32 with precision 10, so it holds no fractional
			// part. The wind direction fields below are decimals with two fractional digits
			// instead.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpShipHeading", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpShipHeading, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpSlip", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpSlip, 0, 4, 18);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpSpeedOverGround", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpSpeedOverGround, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpSpeedOverWater", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpSpeedOverWater, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpStartLatitudeDegrees", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpStartLatitudeDegrees, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpStartLatitudeDirection", typeof(System.String), false, false, false, true, (int)VesPerformanceFieldIndex.VmpStartLatitudeDirection, 1, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpStartLatitudeMinutes", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpStartLatitudeMinutes, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpStartLongitudeDegrees", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpStartLongitudeDegrees, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpStartLongitudeDirection", typeof(System.String), false, false, false, true, (int)VesPerformanceFieldIndex.VmpStartLongitudeDirection, 1, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpStartLongitudeMinutes", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpStartLongitudeMinutes, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpStartTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpStartTime, 0, 0, 0);
			// The true-wind and plain wind direction and speed fields all share the scale-2,
			// precision-18 decimal shape. None of them is required.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpTrueWindDirection", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpTrueWindDirection, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpTrueWindSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpTrueWindSpeed, 0, 2, 18);
			// VmpUpdatedBy is a nullable 12-character string with no foreign-key flag, the same
			// shape as the UpdatedBy fields of the other performance entities. The service history
			// entity instead requires a 20-character value.
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpUpdatedBy", typeof(System.String), false, false, false, true, (int)VesPerformanceFieldIndex.VmpUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpWindDirection", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpWindDirection, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceEntity", "VmpWindSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceFieldIndex.VmpWindSpeed, 0, 2, 18);
			// The rows appear in alphabetical order of field name. The enum member cast to int is
			// passed explicitly in each call and supplies the position of each field.
			base.AddElementFieldInfo("VesPerformanceEntity", "WavId", typeof(System.String), false, true, false, true, (int)VesPerformanceFieldIndex.WavId, 1, 0, 0);
		}

		/// <summary>initializes the VesPerformanceAirCoolerEntity FieldInfo objects</summary>
		private void InitVesPerformanceAirCoolerEntityInfos()
		{
			// "VesPerformanceAirCoolerEntity" follows the same pattern, and this literal must
			// match in every row below. Apart from its keys, Rowguid, audit fields and deleted
			// flag, all of its fields are nullable decimals.
			base.AddFieldIndexEnumForElementName(typeof(VesPerformanceAirCoolerFieldIndex), "VesPerformanceAirCoolerEntity");
			// Every temperature, pressure drop and water level reading in this entity uses scale 2
			// and precision 18. A reading such as 45.5 fits within that shape.
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacAirInletTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacAirInletTemp, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacAirOutletTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacAirOutletTemp, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacDeleted, 0, 0, 0);
			// EacId is the primary key of this entity, a required 12-character string that is not
			// flagged as a foreign key.
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacId", typeof(System.String), true, false, false, false, (int)VesPerformanceAirCoolerFieldIndex.EacId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacInletTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacInletTemp, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacOutletTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacOutletTemp, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacPressureDrop", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacPressureDrop, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacScavAirTempOutlet", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacScavAirTempOutlet, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacUpdatedBy", typeof(System.String), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "EacWaterLevel", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceAirCoolerFieldIndex.EacWaterLevel, 0, 2, 18);
			// PtrIdMainEngine and VmpId are the two foreign keys here, both nullable 12-character
			// strings. The cylinder, engine reading and turbocharger entities register the same
			// pair.
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "PtrIdMainEngine", typeof(System.String), false, true, false, true, (int)VesPerformanceAirCoolerFieldIndex.PtrIdMainEngine, 12, 0, 0);
			// As in every entity of this file, Rowguid is a required Guid without key flags.
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesPerformanceAirCoolerFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceAirCoolerEntity", "VmpId", typeof(System.String), false, true, false, true, (int)VesPerformanceAirCoolerFieldIndex.VmpId, 12, 0, 0);
		}

		/// <summary>initializes the VesPerformanceCylinderEntity FieldInfo objects</summary>
		private void InitVesPerformanceCylinderEntityInfos()
		{
			// Every decimal reading of "VesPerformanceCylinderEntity" uses scale 2 and precision
			// 18. None uses the scale-4 shape found on the pitch and slip fields of the
			// performance entity.
			base.AddFieldIndexEnumForElementName(typeof(VesPerformanceCylinderFieldIndex), "VesPerformanceCylinderEntity");
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdAreaOfDiagram", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdAreaOfDiagram, 0, 2, 18);
			// Several readings come as a raw field and a Corrected field, registered with
			// identical type and flags. The metadata alone does not tell the two apart, so only
			// their names separate them.
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdCompPressure", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdCompPressure, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdCompPressureCorrected", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdCompPressureCorrected, 0, 2, 18);
			// EcdCylinderNumber is a nullable Int32 with precision 10. This registration sets no
			// uniqueness on it, either alone or together with VmpId.
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdCylinderNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdCylinderNumber, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdExhaustGasTemperature", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdExhaustGasTemperature, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdFuelRack", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdFuelRack, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdFuelRackCorrected", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdFuelRackCorrected, 0, 2, 18);
			// EcdId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdId", typeof(System.String), true, false, false, false, (int)VesPerformanceCylinderFieldIndex.EcdId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdIndicativePower", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdIndicativePower, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdIndicativePressure", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdIndicativePressure, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdJacketCoolingWaterOutlet", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdJacketCoolingWaterOutlet, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdLengthOfDiagram", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdLengthOfDiagram, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdMaxPressure", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdMaxPressure, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdMaxPressureCorrected", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdMaxPressureCorrected, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdMeanEffectivePower", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdMeanEffectivePower, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdMeanEffectivePressure", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdMeanEffectivePressure, 0, 2, 18);
			// EcdMfioffset and EcdPfioffset have the same nullable decimal shape as VcpMfioffset
			// and VcpPfioffset on the trial cylinder entity below.
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdMfioffset", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdMfioffset, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdPfioffset", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdPfioffset, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdTcexhaustCorrected", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdTcexhaustCorrected, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdTscavengeCorrected", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdTscavengeCorrected, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdUpdatedBy", typeof(System.String), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdUpdatedOn, 0, 0, 0);
			// EcdVitindex mirrors VcpVitindex on the trial cylinder entity: both are nullable
			// decimals with scale 2 and precision 18.
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "EcdVitindex", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceCylinderFieldIndex.EcdVitindex, 0, 2, 18);
			// PtrIdMainEngine and VmpId are the foreign-key pair shared with the air cooler and
			// turbocharger entities.
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "PtrIdMainEngine", typeof(System.String), false, true, false, true, (int)VesPerformanceCylinderFieldIndex.PtrIdMainEngine, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesPerformanceCylinderFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceCylinderEntity", "VmpId", typeof(System.String), false, true, false, true, (int)VesPerformanceCylinderFieldIndex.VmpId, 12, 0, 0);
		}

		/// <summary>initializes the VesPerformanceEngineReadingEntity FieldInfo objects</summary>
		private void InitVesPerformanceEngineReadingEntityInfos()
		{
			// Each "VesPerformanceEngineReadingEntity" row carries its value in up to three
			// nullable forms: a decimal, a boolean and a 12-character string. Two TalId foreign
			// keys sit beside these value fields.
			base.AddFieldIndexEnumForElementName(typeof(VesPerformanceEngineReadingFieldIndex), "VesPerformanceEngineReadingEntity");
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesPerformanceEngineReadingFieldIndex.MpeDeleted, 0, 0, 0);
			// MpeId is the primary key, a required 12-character string with no foreign-key flag.
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeId", typeof(System.String), true, false, false, false, (int)VesPerformanceEngineReadingFieldIndex.MpeId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeLookupValue", typeof(System.String), false, false, false, true, (int)VesPerformanceEngineReadingFieldIndex.MpeLookupValue, 12, 0, 0);
			// MpeSourceId is a nullable string of up to 20 characters with no foreign-key flag. It
			// is longer than the 12-character ids used elsewhere in this entity.
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeSourceId", typeof(System.String), false, false, false, true, (int)VesPerformanceEngineReadingFieldIndex.MpeSourceId, 20, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeUpdatedBy", typeof(System.String), false, false, false, true, (int)VesPerformanceEngineReadingFieldIndex.MpeUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceEngineReadingFieldIndex.MpeUpdatedOn, 0, 0, 0);
			// MpeValue uses scale 4, like VmpPropellerPitch and VmpSlip, so 14 digits remain
			// before the point. A value such as 0.0125 fits exactly.
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceEngineReadingFieldIndex.MpeValue, 0, 4, 18);
			// MpeValueBit is a nullable boolean, so it can be left null when the decimal or string
			// form carries the value.
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "MpeValueBit", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesPerformanceEngineReadingFieldIndex.MpeValueBit, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "PtrIdMainEngine", typeof(System.String), false, true, false, true, (int)VesPerformanceEngineReadingFieldIndex.PtrIdMainEngine, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesPerformanceEngineReadingFieldIndex.Rowguid, 0, 0, 0);
			// TalIdEngineParameter and TalIdEngineParameterValue are nullable 12-character foreign
			// keys. Together with PtrIdMainEngine and VmpId, this entity has four foreign-key
			// fields, more than the other entities that carry VmpId.
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "TalIdEngineParameter", typeof(System.String), false, true, false, true, (int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameter, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "TalIdEngineParameterValue", typeof(System.String), false, true, false, true, (int)VesPerformanceEngineReadingFieldIndex.TalIdEngineParameterValue, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceEngineReadingEntity", "VmpId", typeof(System.String), false, true, false, true, (int)VesPerformanceEngineReadingFieldIndex.VmpId, 12, 0, 0);
		}

		/// <summary>initializes the VesPerformanceTrialCylinderEntity FieldInfo objects</summary>
		private void InitVesPerformanceTrialCylinderEntityInfos()
		{
			// "VesPerformanceTrialCylinderEntity" registers no VmpId field, so its rows are not
			// tied to a performance record through this metadata. LpdId is its only field flagged
			// as a foreign key.
			base.AddFieldIndexEnumForElementName(typeof(VesPerformanceTrialCylinderFieldIndex), "VesPerformanceTrialCylinderEntity");
			// LpdId is a nullable 12-character foreign key.
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "LpdId", typeof(System.String), false, true, false, true, (int)VesPerformanceTrialCylinderFieldIndex.LpdId, 12, 0, 0);
			// PtrId is registered with the foreign-key flag false here, so it is a plain nullable
			// 12-character string. The field of the same name on VesPerformanceEntity is flagged
			// as a foreign key.
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "PtrId", typeof(System.String), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesPerformanceTrialCylinderFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpCompPressure", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpCompPressure, 0, 2, 18);
			// VcpCylinderHeadOutletFwtemp is a nullable decimal with scale 2 and precision 18,
			// like the other trial readings.
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpCylinderHeadOutletFwtemp", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpCylinderHeadOutletFwtemp, 0, 2, 18);
			// VcpCylinderNumber is a nullable Int32 with precision 10, matching EcdCylinderNumber
			// on the cylinder entity.
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpCylinderNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpCylinderNumber, 0, 0, 10);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpExhaustGasTemperature", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpExhaustGasTemperature, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpFuelRack", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpFuelRack, 0, 2, 18);
			// VcpId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpId", typeof(System.String), true, false, false, false, (int)VesPerformanceTrialCylinderFieldIndex.VcpId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpMaxPressure", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpMaxPressure, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpMfioffset", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpMfioffset, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpPfioffset", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpPfioffset, 0, 2, 18);
			// VcpUpdatedBy and VcpUpdatedOn are nullable, as in the other performance entities, so
			// a row may be saved with no audit values.
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpUpdatedBy", typeof(System.String), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTrialCylinderEntity", "VcpVitindex", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTrialCylinderFieldIndex.VcpVitindex, 0, 2, 18);
		}

		/// <summary>initializes the VesPerformanceTurboChargerEntity FieldInfo objects</summary>
		private void InitVesPerformanceTurboChargerEntityInfos()
		{
			// "VesPerformanceTurboChargerEntity" has the same layout as the air cooler entity. It
			// holds nullable scale-2 decimal readings, a nullable deleted flag, nullable audit
			// fields, Rowguid, and the PtrIdMainEngine and VmpId foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(VesPerformanceTurboChargerFieldIndex), "VesPerformanceTurboChargerEntity");
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcBlowerInletTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcBlowerInletTemp, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcExhGasInlet", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcExhGasInlet, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcExhgasOutlet", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcExhgasOutlet, 0, 2, 18);
			// EtcId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcId", typeof(System.String), true, false, false, false, (int)VesPerformanceTurboChargerFieldIndex.EtcId, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcInlet", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcInlet, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcOutlet", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcOutlet, 0, 2, 18);
			// EtcRevolutionPerMinute is a decimal rather than an integer. A value such as 9500.75
			// fits with its two fractional digits.
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcRevolutionPerMinute", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcRevolutionPerMinute, 0, 2, 18);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcUpdatedBy", typeof(System.String), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "EtcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesPerformanceTurboChargerFieldIndex.EtcUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "PtrIdMainEngine", typeof(System.String), false, true, false, true, (int)VesPerformanceTurboChargerFieldIndex.PtrIdMainEngine, 12, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesPerformanceTurboChargerFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesPerformanceTurboChargerEntity", "VmpId", typeof(System.String), false, true, false, true, (int)VesPerformanceTurboChargerFieldIndex.VmpId, 12, 0, 0);
		}

		/// <summary>initializes the VESRespOfficeServiceHistoryEntity FieldInfo objects</summary>
		private void InitVESRespOfficeServiceHistoryEntityInfos()
		{
			// In "VESRespOfficeServiceHistoryEntity", most fields are required, unlike the
			// performance entities. Its audit user fields hold 20 characters, and VesId is a
			// foreign key that must be set. The upper-case prefix is part of the key string and
			// must match in every row below.
			base.AddFieldIndexEnumForElementName(typeof(VESRespOfficeServiceHistoryFieldIndex), "VESRespOfficeServiceHistoryEntity");
			// RoleIdentifier is a required string of up to 20 characters with no key flags.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.Rowguid, 0, 0, 0);
			// VesId here is flagged as a foreign key but not as nullable. VesId on
			// VesPerformanceEntity and VesSafetyInfoEntity accepts null.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VesId", typeof(System.String), false, true, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VesId, 12, 0, 0);
			// VlkIdEventType and VlkIdServiceType are nullable foreign keys, so a row may leave
			// either one null while VesId and WelnerenId stay required.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VlkIdEventType", typeof(System.String), false, true, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VlkIdEventType, 12, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VlkIdServiceType", typeof(System.String), false, true, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VlkIdServiceType, 12, 0, 0);
			// WelnerenId is a required, non-nullable foreign key.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "WelnerenId", typeof(System.String), false, true, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.WelnerenId, 12, 0, 0);
			// VroAction allows up to 2000 characters, the longest bounded string length registered
			// in this file.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroAction", typeof(System.String), false, false, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VroAction, 2000, 0, 0);
			// VroCreatedBy is a required 20-character string. VroCreatedOn below is a plain
			// DateTime, not Nullable<DateTime>, so neither field of the creation pair can be null.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroCreatedBy", typeof(System.String), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VroCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VroCreatedOn, 0, 0, 0);
			// VroId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroId", typeof(System.String), true, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VroId, 12, 0, 0);
			// The previous and new service values each come with a nullable from date and to date,
			// so either end of a period can be left open. Both service values are nullable
			// 12-character strings.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroNewServiceFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceFromDate, 0, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroNewServiceToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceToDate, 0, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroNewServiceValue", typeof(System.String), false, false, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceValue, 12, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroPreviousServiceFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceFromDate, 0, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroPreviousServiceToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceToDate, 0, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroPreviousServiceValue", typeof(System.String), false, false, false, true, (int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceValue, 12, 0, 0);
			// VroServiceId is required, holds up to 250 characters and carries no key flag. It is
			// the second-longest bounded string here, after VroAction.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroServiceId", typeof(System.String), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VroServiceId, 250, 0, 0);
			// VroUpdatedBy is required and limited to 20 characters. This differs from the
			// nullable 12-character UpdatedBy fields of the performance entities.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroUpdatedBy", typeof(System.String), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOn, 0, 0, 0);
			// VroUpdatedOnUtc is a further required DateTime beside VroUpdatedOn. The metadata
			// gives the two identical type and flags, so only the values written to them differ.
			base.AddElementFieldInfo("VESRespOfficeServiceHistoryEntity", "VroUpdatedOnUtc", typeof(System.DateTime), false, false, false, false, (int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOnUtc, 0, 0, 0);
		}

		/// <summary>initializes the VesSafetyInfoEntity FieldInfo objects</summary>
		private void InitVesSafetyInfoEntityInfos()
		{
			// "VesSafetyInfoEntity" has six fields, the fewest in this file, and VesId is the only
			// one registered as nullable.
			base.AddFieldIndexEnumForElementName(typeof(VesSafetyInfoFieldIndex), "VesSafetyInfoEntity");
			base.AddElementFieldInfo("VesSafetyInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesSafetyInfoFieldIndex.Rowguid, 0, 0, 0);
			// VciId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("VesSafetyInfoEntity", "VciId", typeof(System.String), true, false, false, false, (int)VesSafetyInfoFieldIndex.VciId, 12, 0, 0);
			// VciLsa is a non-nullable Int32 with precision 10. Unlike the nullable integers of
			// the performance entities, it has a value on every row.
			base.AddElementFieldInfo("VesSafetyInfoEntity", "VciLsa", typeof(System.Int32), false, false, false, false, (int)VesSafetyInfoFieldIndex.VciLsa, 0, 0, 10);
			// VciUpdatedBy is a required 12-character string, shorter than the 20 characters the
			// service history entity allows. VciUpdatedOn below is a plain, required DateTime.
			base.AddElementFieldInfo("VesSafetyInfoEntity", "VciUpdatedBy", typeof(System.String), false, false, false, false, (int)VesSafetyInfoFieldIndex.VciUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesSafetyInfoEntity", "VciUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesSafetyInfoFieldIndex.VciUpdatedOn, 0, 0, 0);
			// VesId is a nullable 12-character foreign key. It keeps the same shape as VesId on
			// VesPerformanceEntity rather than the required form on the service history entity.
			base.AddElementFieldInfo("VesSafetyInfoEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesSafetyInfoFieldIndex.VesId, 12, 0, 0);
		}
	}
}
