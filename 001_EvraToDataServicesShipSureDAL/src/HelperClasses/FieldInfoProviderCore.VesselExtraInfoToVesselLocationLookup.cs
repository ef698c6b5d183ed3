/*
 * Records per-field metadata for seven entities with LLBLGen Pro's FieldInfoProviderBase, using
 * one private method per entity. Each method first links the entity's field-index enum to its
 * element name. It then adds one entry per field: the field name, its .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum value cast to int, the maximum length, the
 * scale and the precision. Within a method, every call repeats the same element-name string, and
 * this string is the key the base class files everything under. No method here reads anything
 * another method writes.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits VesselExtraInfoEntity's FieldInfo objects</summary>
		private void InitVesselExtraInfoEntityInfos()
		{
			// The enum is registered under "VesselExtraInfoEntity" before any field is added.
			// Every later call in this method must use exactly that spelling, or its field is
			// filed under a different element name.
			base.AddFieldIndexEnumForElementName(typeof(VesselExtraInfoFieldIndex), "VesselExtraInfoEntity");
			// The four flags are, in order: primary key, foreign key, read-only and nullable. The
			// three trailing numbers are maximum length, scale and precision. For this string,
			// that gives a length of 12 with scale and precision unused (0).
			base.AddElementFieldInfo("VesselExtraInfoEntity", "CcoIdCompany", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.CcoIdCompany, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "CcoIdOwner", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.CcoIdOwner, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "LmrId", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.LmrId, 12, 0, 0);
			// This is the first field in this entity with the foreign-key flag set. The other
			// flagged fields are VesInsBroker, VesInsFddclub, VesInsHmlead, VlkIdHoldVentilation
			// and VlkIdIceclassType. Id-like names without the flag, such as CcoIdCompany, LmrId
			// or VlkIdSfoctype, are recorded as plain nullable strings.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "MlaIdReportType", typeof(System.String), false, true, false, true,  (int)VesselExtraInfoFieldIndex.MlaIdReportType, 12, 0, 0);
			// In this entity Rowguid is a nullable Guid and flagged nullable. In
			// VesselGeneralType, VesselGenTypeCargoMapping, VesselHistory and VesselLocationLookup
			// it is a plain Guid with the nullable flag off.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesApplicableForCii", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesApplicableForCii, 0, 0, 0);
			// Int32 fields carry precision 10 and scale 0 throughout this file. That matches the
			// digit count of Int32.MaxValue, 2,147,483,647.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesAvComplement", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesAvComplement, 0, 0, 10);
			// Decimal with scale 2 and precision 18 leaves 16 digits before the point. So 1234.5
			// fits as 1234.50, and the largest value is sixteen nines followed by .99.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesBoilerPerDayConsumption", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesBoilerPerDayConsumption, 0, 2, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesComponentDualModeApplicable", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesComponentDualModeApplicable, 0, 0, 0);
			// Single fields carry precision 24 and scale 0. Twenty-four is the bit width of a
			// System.Single significand, not a count of decimal digits.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesConsDo", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesConsDo, 0, 0, 24);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesConsFo", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesConsFo, 0, 0, 24);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesConsGo", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesConsGo, 0, 0, 24);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesConsiderForCiiPwa", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesConsiderForCiiPwa, 0, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesContAllTier", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesContAllTier, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesConversionDet", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesConversionDet, 100, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesCoverDescription", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesCoverDescription, 250, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesDeckArea", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesDeckArea, 0, 2, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesDeckCapacity", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesDeckCapacity, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesDeckStrength", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesDeckStrength, 0, 2, 18);
			// Scale 6 within precision 18 keeps six fractional digits and twelve integer digits. A
			// value such as 0.1234567 has a seventh fractional digit that this scale cannot hold.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesDefaultReeferMepc", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesDefaultReeferMepc, 0, 6, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesDimensions", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesDimensions, 100, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesDistanceFromMidshift", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesDistanceFromMidshift, 0, 2, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesFcChemicalTanker", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesFcChemicalTanker, 0, 6, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesFiVseSelfUnloader", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesFiVseSelfUnloader, 0, 6, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesGeneratorPerDayConsumption", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesGeneratorPerDayConsumption, 0, 2, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesHatchCoverType", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesHatchCoverType, 250, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesHeightOfDeck", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesHeightOfDeck, 0, 2, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesIceclass", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesIceclass, 0, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesIceclassValue", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesIceclassValue, 0, 6, 18);
			// VesId is the only field in this entity with the primary-key flag, and it is also
			// flagged as a foreign key. Each row is therefore identified by a key value that is
			// also a reference, so there can be at most one row per referenced key. Like every
			// primary-key field in this file, it has the nullable flag off.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesId", typeof(System.String), true, true, false, false,  (int)VesselExtraInfoFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInertGasPerDayConsumption", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInertGasPerDayConsumption, 0, 2, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsBroker", typeof(System.String), false, true, false, true,  (int)VesselExtraInfoFieldIndex.VesInsBroker, 12, 0, 0);
			// The type is a nullable enum from the shared Vessel enumerations rather than a
			// primitive. The maximum length of 1 is the only nonzero length given to a non-string
			// type in this file.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsBy", typeof(Nullable<global::EvraTo.DataServices.Shared.Enumerations.Vessel.VesselInsurancePlacedBy>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsBy, 1, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsFddclub", typeof(System.String), false, true, false, true,  (int)VesselExtraInfoFieldIndex.VesInsFddclub, 12, 0, 0);
			// The insurance amount fields use scale 4 and precision 19, one digit more than the
			// other decimals in this entity. For example, the largest VesInsTlv value has fifteen
			// integer digits and four decimals.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsHmAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsHmAmount, 0, 4, 19);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsHmDeduct", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsHmDeduct, 0, 4, 19);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsHmlead", typeof(System.String), false, true, false, true,  (int)VesselExtraInfoFieldIndex.VesInsHmlead, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsIncrValue", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsIncrValue, 0, 4, 19);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsLhAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsLhAmount, 0, 4, 19);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsLhDaily", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsLhDaily, 0, 4, 19);
			// Unlike the neighbouring VesInsLhAmount and VesInsLhDaily, both VesInsLhDays and
			// VesInsLhDeduct are declared as Int32. Any fractional value for them would not fit
			// the recorded type.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsLhDays", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsLhDays, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsLhDeduct", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsLhDeduct, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsTlv", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsTlv, 0, 4, 19);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsValid", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsValid, 0, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesInsWarRisk", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesInsWarRisk, 0, 4, 19);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesIsProjectCargoRequired", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesIsProjectCargoRequired, 0, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesIwsDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesIwsDate, 0, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesKeelHatchcover", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesKeelHatchcover, 0, 0, 24);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesKeelMasthead", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesKeelMasthead, 0, 0, 24);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesLatestVersionInstalledDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesLatestVersionInstalledDate, 0, 0, 0);
			// This is one of four short string fields with a maximum length of 5; the others are
			// VesSpPartPolicy, VesTakeOver and, in VesselHistoryType, HstAbbr. Values longer than
			// five characters exceed the recorded length.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesMaintPolicy", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesMaintPolicy, 5, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNoOfAftManifolds", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNoOfAftManifolds, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNoOfAssignedVessels", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNoOfAssignedVessels, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNoOfCabins", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNoOfCabins, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNoOfDeck", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNoOfDeck, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNoOfForeManifolds", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNoOfForeManifolds, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNoOfManifolds", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNoOfManifolds, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNoOfPassengers", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNoOfPassengers, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfBoilerGenerator", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfBoilerGenerator, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfDieselGenerator", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfDieselGenerator, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfFreshWaterGenerator", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfFreshWaterGenerator, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfIgs", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfIgs, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfIncinerationGenerator", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfIncinerationGenerator, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfMainEngine", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfMainEngine, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfShaftGenerator", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfShaftGenerator, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesNumOfTurboGenerator", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesNumOfTurboGenerator, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesOffCrewNat", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesOffCrewNat, 12, 0, 0);
			// The maximum length of 2147483647 equals Int32.MaxValue. It is the only byte-array
			// field here, and it is not bounded like the short strings.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesPicture", typeof(System.Byte[]), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesPicture, 2147483647, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesProfileAttachmentSizeLimitInKb", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesProfileAttachmentSizeLimitInKb, 0, 0, 10);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesRatCrewNat", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesRatCrewNat, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesRchemicalTanker", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesRchemicalTanker, 0, 6, 18);
			// This field has scale 4 with precision 18, giving fourteen integer digits. It differs
			// from both the scale-6 fields and the scale-4, precision-19 insurance fields in this
			// entity.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesReferenceCii", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesReferenceCii, 0, 4, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesRegionId", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesRegionId, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesReplicationProfileName", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesReplicationProfileName, 50, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesSfocvalue", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesSfocvalue, 0, 6, 18);
			// The field name is recorded with exactly this spelling. Code that looks fields up by
			// name has to use the same string, and the same applies to HstDescriprion further
			// down.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesShipsureVesrion", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesShipsureVesrion, 60, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesSpeedBall", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesSpeedBall, 0, 0, 24);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesSpeedLoad", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesSpeedLoad, 0, 0, 24);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesSpPartPolicy", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesSpPartPolicy, 5, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesStstankerValue", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesStstankerValue, 0, 6, 18);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesTakeOver", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesTakeOver, 5, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VesTradeArea", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VesTradeArea, 200, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VlkIdHoldVentilation", typeof(System.String), false, true, false, true,  (int)VesselExtraInfoFieldIndex.VlkIdHoldVentilation, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VlkIdIceclassType", typeof(System.String), false, true, false, true,  (int)VesselExtraInfoFieldIndex.VlkIdIceclassType, 12, 0, 0);
			// Although this field, VlkIdSfoctype and VlkIdTradePattern share the VlkId prefix with
			// the two lines above, their foreign-key flag is false. Only the flags decide what is
			// recorded as a relation field.
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VlkIdReferenceType", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VlkIdReferenceType, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VlkIdSfoctype", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VlkIdSfoctype, 12, 0, 0);
			base.AddElementFieldInfo("VesselExtraInfoEntity", "VlkIdTradePattern", typeof(System.String), false, false, false, true,  (int)VesselExtraInfoFieldIndex.VlkIdTradePattern, 12, 0, 0);
		}

		/// <summary>Inits VesselGeneralTypeEntity's FieldInfo objects</summary>
		private void InitVesselGeneralTypeEntityInfos()
		{
			// From here on each entity follows the same pattern as above: the enum is registered
			// under the element name, and then one call is made per field using that same name.
			base.AddFieldIndexEnumForElementName(typeof(VesselGeneralTypeFieldIndex), "VesselGeneralTypeEntity");
			// Here Rowguid is a non-nullable Guid with the nullable flag off. A row must therefore
			// carry a value in this field, unlike in VesselExtraInfoEntity.
			base.AddElementFieldInfo("VesselGeneralTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselGeneralTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesselGeneralTypeEntity", "VgtDesc", typeof(System.String), false, false, false, true,  (int)VesselGeneralTypeFieldIndex.VgtDesc, 30, 0, 0);
			// VgtId is the key, with a maximum length of 2. VesselGenTypeCargoMappingEntity
			// declares its own VgtId with the same length of 2 and flags it as a foreign key.
			base.AddElementFieldInfo("VesselGeneralTypeEntity", "VgtId", typeof(System.String), true, false, false, false,  (int)VesselGeneralTypeFieldIndex.VgtId, 2, 0, 0);
			// Both audit fields in this entity are non-nullable, whereas the matching UpdatedBy
			// and UpdatedOn fields in the History, HistoryType and LocationLookup entities allow
			// null.
			base.AddElementFieldInfo("VesselGeneralTypeEntity", "VgtUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselGeneralTypeFieldIndex.VgtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselGeneralTypeEntity", "VgtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselGeneralTypeFieldIndex.VgtUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits VesselGenTypeCargoMappingEntity's FieldInfo objects</summary>
		private void InitVesselGenTypeCargoMappingEntityInfos()
		{
			// The enum is registered under "VesselGenTypeCargoMappingEntity". The long name has to
			// be repeated identically in every AddElementFieldInfo call below.
			base.AddFieldIndexEnumForElementName(typeof(VesselGenTypeCargoMappingFieldIndex), "VesselGenTypeCargoMappingEntity");
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselGenTypeCargoMappingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VgcCreatedBy", typeof(System.String), false, false, false, true,  (int)VesselGenTypeCargoMappingFieldIndex.VgcCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VgcCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselGenTypeCargoMappingFieldIndex.VgcCreatedOn, 0, 0, 0);
			// VgcDeleted is a non-nullable Boolean, so every row holds an explicit true or false.
			// VesselHistoryTypeEntity's HstDeleted, by contrast, is nullable.
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VgcDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesselGenTypeCargoMappingFieldIndex.VgcDeleted, 0, 0, 0);
			// VgcId is the only primary-key field in this entity and is a string with a maximum
			// length of 12.
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VgcId", typeof(System.String), true, false, false, false,  (int)VesselGenTypeCargoMappingFieldIndex.VgcId, 12, 0, 0);
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VgcUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesselGenTypeCargoMappingFieldIndex.VgcUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VgcUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselGenTypeCargoMappingFieldIndex.VgcUpdatedOn, 0, 0, 0);
			// This is one of three foreign-key fields in this entity, along with
			// VlkIdSpecification and VtyId. All three are nullable, so a mapping row may leave any
			// of them empty. Each has its own length: 2, 12 and 6.
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VgtId", typeof(System.String), false, true, false, true,  (int)VesselGenTypeCargoMappingFieldIndex.VgtId, 2, 0, 0);
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VlkIdSpecification", typeof(System.String), false, true, false, true,  (int)VesselGenTypeCargoMappingFieldIndex.VlkIdSpecification, 12, 0, 0);
			base.AddElementFieldInfo("VesselGenTypeCargoMappingEntity", "VtyId", typeof(System.String), false, true, false, true,  (int)VesselGenTypeCargoMappingFieldIndex.VtyId, 6, 0, 0);
		}

		/// <summary>Inits VesselHistoryEntity's FieldInfo objects</summary>
		private void InitVesselHistoryEntityInfos()
		{
			// Registration for VesselHistoryEntity follows the same order as the methods above:
			// the enum first, then the fields.
			base.AddFieldIndexEnumForElementName(typeof(VesselHistoryFieldIndex), "VesselHistoryEntity");
			// HstId here is a nullable foreign-key string with a maximum length of 12. That length
			// matches HstId, the primary key of VesselHistoryTypeEntity registered in the next
			// method.
			base.AddElementFieldInfo("VesselHistoryEntity", "HstId", typeof(System.String), false, true, false, true,  (int)VesselHistoryFieldIndex.HstId, 12, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselHistoryFieldIndex.Rowguid, 0, 0, 0);
			// Two fields in this entity carry the primary-key flag, VesId and VhiId, so a row is
			// identified by the pair. VesId is also flagged as a foreign key, while VhiId is not.
			base.AddElementFieldInfo("VesselHistoryEntity", "VesId", typeof(System.String), true, true, false, false,  (int)VesselHistoryFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiDate, 0, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiEndDate, 0, 0, 0);
			// VhiId is the second half of the two-field key. Neither key field is nullable, so
			// both values must be present for every row.
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiId", typeof(System.String), true, false, false, false,  (int)VesselHistoryFieldIndex.VhiId, 12, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiIsActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiIsActive, 0, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiName", typeof(System.String), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiName, 30, 0, 0);
			// VhiNameNew has a maximum length of 60, double the 30 allowed for VhiName. Copying a
			// value from VhiNameNew into VhiName can therefore exceed the recorded length.
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiNameNew", typeof(System.String), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiNameNew, 60, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiStartDate, 0, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselHistoryEntity", "VhiUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselHistoryFieldIndex.VhiUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits VesselHistoryTypeEntity's FieldInfo objects</summary>
		private void InitVesselHistoryTypeEntityInfos()
		{
			// The element name must match "VesselHistoryTypeEntity" exactly in every call below
			// for the fields to be filed with this enum.
			base.AddFieldIndexEnumForElementName(typeof(VesselHistoryTypeFieldIndex), "VesselHistoryTypeEntity");
			base.AddElementFieldInfo("VesselHistoryTypeEntity", "HstAbbr", typeof(System.String), false, false, false, true,  (int)VesselHistoryTypeFieldIndex.HstAbbr, 5, 0, 0);
			base.AddElementFieldInfo("VesselHistoryTypeEntity", "HstDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselHistoryTypeFieldIndex.HstDeleted, 0, 0, 0);
			// This is the only non-nullable field here apart from the key, so a description is
			// required while the other columns may be null.
			base.AddElementFieldInfo("VesselHistoryTypeEntity", "HstDescriprion", typeof(System.String), false, false, false, false,  (int)VesselHistoryTypeFieldIndex.HstDescriprion, 50, 0, 0);
			// HstId is the primary key, non-nullable, with a maximum length of 12.
			base.AddElementFieldInfo("VesselHistoryTypeEntity", "HstId", typeof(System.String), true, false, false, false,  (int)VesselHistoryTypeFieldIndex.HstId, 12, 0, 0);
			base.AddElementFieldInfo("VesselHistoryTypeEntity", "HstUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesselHistoryTypeFieldIndex.HstUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselHistoryTypeEntity", "HstUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselHistoryTypeFieldIndex.HstUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesselHistoryTypeEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)VesselHistoryTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits VesselLeftManagementReasonEntity's FieldInfo objects</summary>
		private void InitVesselLeftManagementReasonEntityInfos()
		{
			// VesselLeftManagementReasonEntity is registered next. Its key, LmrId, has the same
			// length of 12 as the LmrId field in VesselExtraInfoEntity, which is not flagged as a
			// foreign key there.
			base.AddFieldIndexEnumForElementName(typeof(VesselLeftManagementReasonFieldIndex), "VesselLeftManagementReasonEntity");
			// Every field of this entity except Rowguid has the nullable flag off. A row therefore
			// needs an abbreviation, a deleted flag, a key, a reason and both audit values.
			base.AddElementFieldInfo("VesselLeftManagementReasonEntity", "LmrAbbr", typeof(System.String), false, false, false, false,  (int)VesselLeftManagementReasonFieldIndex.LmrAbbr, 5, 0, 0);
			// LmrDeleted is a plain Boolean, so the recorded type cannot hold null.
			base.AddElementFieldInfo("VesselLeftManagementReasonEntity", "LmrDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesselLeftManagementReasonFieldIndex.LmrDeleted, 0, 0, 0);
			base.AddElementFieldInfo("VesselLeftManagementReasonEntity", "LmrId", typeof(System.String), true, false, false, false,  (int)VesselLeftManagementReasonFieldIndex.LmrId, 12, 0, 0);
			// LmrReason has a maximum length of 100, the same as VesConversionDet and
			// VesDimensions in VesselExtraInfoEntity.
			base.AddElementFieldInfo("VesselLeftManagementReasonEntity", "LmrReason", typeof(System.String), false, false, false, false,  (int)VesselLeftManagementReasonFieldIndex.LmrReason, 100, 0, 0);
			base.AddElementFieldInfo("VesselLeftManagementReasonEntity", "LmrUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselLeftManagementReasonFieldIndex.LmrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("VesselLeftManagementReasonEntity", "LmrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselLeftManagementReasonFieldIndex.LmrUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("VesselLeftManagementReasonEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)VesselLeftManagementReasonFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits VesselLocationLookupEntity's FieldInfo objects</summary>
		private void InitVesselLocationLookupEntityInfos()
		{
			// VesselLocationLookupEntity is the last entity registered here, using the same
			// enum-then-fields order as the methods above.
			base.AddFieldIndexEnumForElementName(typeof(VesselLocationLookupFieldIndex), "VesselLocationLookupEntity");
			base.AddElementFieldInfo("VesselLocationLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselLocationLookupFieldIndex.Rowguid, 0, 0, 0);
			// VloDeleted is non-nullable, as are Rowguid, VloId and VloLocationName. Only the two
			// audit fields may be null.
			base.AddElementFieldInfo("VesselLocationLookupEntity", "VloDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesselLocationLookupFieldIndex.VloDeleted, 0, 0, 0);
			// VloId is the only primary-key field, a non-nullable string with a maximum length of
			// 12.
			base.AddElementFieldInfo("VesselLocationLookupEntity", "VloId", typeof(System.String), true, false, false, false,  (int)VesselLocationLookupFieldIndex.VloId, 12, 0, 0);
			base.AddElementFieldInfo("VesselLocationLookupEntity", "VloLocationName", typeof(System.String), false, false, false, false,  (int)VesselLocationLookupFieldIndex.VloLocationName, 50, 0, 0);
			// VloUpdatedBy has a maximum length of 12, whereas the UpdatedBy fields of the other
			// entities in this file allow 20. A value of 13 to 20 characters fits those fields but
			// not this one.
			base.AddElementFieldInfo("VesselLocationLookupEntity", "VloUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesselLocationLookupFieldIndex.VloUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("VesselLocationLookupEntity", "VloUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselLocationLookupFieldIndex.VloUpdatedOn, 0, 0, 0);
		}
	}
}
