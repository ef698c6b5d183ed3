/*
 * Registers with the LLBLGen Pro field-info provider the per-field metadata for four entities:
 * VesselEntity, VesselAttributeLookupEntity, VesselAuditEventTypeEntity and VesselBunkerEntity.
 * Each private Init method first ties a field-index enum to an element name string. It then adds
 * one entry per field giving the field name, CLR type, primary-key, foreign-key, read-only and
 * nullable flags, the enum slot, maximum length, scale and precision. The methods share no state
 * other than the registry inherited from FieldInfoProviderBase. Every entry is placed by its enum
 * value cast to int, so the order of the calls does not set a field's position.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>
		/// Method which initializes all EntityFieldInfoObjects for Entity: VesselEntity.
		/// </summary>
		private void InitVesselEntityInfos()
		{
			// Binds VesselFieldIndex to the element name "VesselEntity" before any field entry is
			// added; every following call repeats the same name string, and that string is what
			// links the entries to this enum, so a typo in any one of them would file that field
			// under a different element.
			AddFieldIndexEnumForElementName(typeof(VesselFieldIndex), "VesselEntity");
			// The arguments run in this order: element name, field name, CLR type, is-primary-key,
			// is-foreign-key, is-read-only, is-nullable, field index, maximum length, scale,
			// precision. CmpId is an optional string of at most 12 characters. The third flag is
			// false in every entry in this class, so no field here is registered as read-only.
			AddElementFieldInfo("VesselEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "LogbookStatusChangedBy", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.LogbookStatusChangedBy, 20, 0, 0);
			// Date fields carry 0 for length, scale and precision, because only strings use the
			// length slot and only numeric types use scale and precision. The Nullable<DateTime>
			// type and the true nullable flag agree, as they do for every Nullable<> entry in this
			// method.
			AddElementFieldInfo("VesselEntity", "LogbookStatusChangedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.LogbookStatusChangedOn, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "LstId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.LstId, 12, 0, 0);
			// MetId is the first field flagged as a foreign key (second flag true) but not as a
			// primary key. Its length of 2 is the shortest apart from single-character fields such
			// as VesPitch.
			AddElementFieldInfo("VesselEntity", "MetId", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.MetId, 2, 0, 0);
			AddElementFieldInfo("VesselEntity", "OceId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.OceId, 6, 0, 0);
			// Rowguid is a non-nullable Guid in all four entities in this class, so every row must
			// carry a value for it. Like other fixed-size types, it records no length.
			AddElementFieldInfo("VesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VdgId", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VdgId, 12, 0, 0);
			// For integer types the precision slot holds the number of decimal digits the type can
			// need. Byte gets 3 because its maximum, 255, has three digits.
			AddElementFieldInfo("VesselEntity", "VesAcc", typeof(Nullable<System.Byte>), false, false, false, true,  (int)VesselFieldIndex.VesAcc, 0, 0, 3);
			// Int16 gets precision 5 because its extreme values, such as 32767, have five digits.
			AddElementFieldInfo("VesselEntity", "VesAcoRefNo", typeof(Nullable<System.Int16>), false, false, false, true,  (int)VesselFieldIndex.VesAcoRefNo, 0, 0, 5);
			AddElementFieldInfo("VesselEntity", "VesBeneowner", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesBeneowner, 12, 0, 0);
			// Single-typed fields record precision 24 and Double-typed fields record 38 (see
			// VesFwdistilled), with scale 0 in both cases. These are the values the provider
			// stores for the two floating-point types.
			AddElementFieldInfo("VesselEntity", "VesBreadthExtreme", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesBreadthExtreme, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesBreadthMoulded", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesBreadthMoulded, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesCallSign", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesCallSign, 10, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesChartCode", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesChartCode, 50, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesCheng", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesCheng, 60, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesChengOff", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesChengOff, 0, 0, 0);
			// At 300 characters VesClass is the longest string limit in VesselEntity. Most other
			// text fields are capped at 60 or less.
			AddElementFieldInfo("VesselEntity", "VesClass", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesClass, 300, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesClassId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesClassId, 15, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesClassSociety", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesClassSociety, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesCmpType", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesCmpType, 50, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesCofrexpDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesCofrexpDate, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesCompanyId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesCompanyId, 30, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesContAcc", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesContAcc, 20, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesContCrew", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesContCrew, 20, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesContOps", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesContOps, 20, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesContPrch", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesContPrch, 20, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesContTech", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesContTech, 20, 0, 0);
			// VesConversion is a plain Byte and its nullable flag is false. The flag matches the
			// CLR type here, as it does for the other non-Nullable value types, such as
			// VesCountFit, VesFh, VesInsur and VesPostFix.
			AddElementFieldInfo("VesselEntity", "VesConversion", typeof(System.Byte), false, false, false, false,  (int)VesselFieldIndex.VesConversion, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesConversionDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesConversionDate, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesCountFit", typeof(System.Byte), false, false, false, false,  (int)VesselFieldIndex.VesCountFit, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesCrew", typeof(Nullable<System.Byte>), false, false, false, true,  (int)VesselFieldIndex.VesCrew, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesDateBuilt", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesDateBuilt, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesDepthExtreme", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesDepthExtreme, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesDesPerson", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesDesPerson, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesDgConsump", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesDgConsump, 12, 0, 0);
			// A Nullable<bool> gives VesDualClass three states: true, false and no value.
			// VesHideCrew and VesOnboard are plain bool, so they always hold true or false.
			AddElementFieldInfo("VesselEntity", "VesDualClass", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselFieldIndex.VesDualClass, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesFh", typeof(System.Byte), false, false, false, false,  (int)VesselFieldIndex.VesFh, 0, 0, 3);
			// For strings the CLR type cannot show optionality, so only the nullable flag does.
			// VesFlag has that flag set to false and is also a foreign key, so a vessel entity is
			// registered as requiring a 4-character value here.
			AddElementFieldInfo("VesselEntity", "VesFlag", typeof(System.String), false, true, false, false,  (int)VesselFieldIndex.VesFlag, 4, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesFleet", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesFleet, 50, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesFleetMan", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesFleetMan, 30, 0, 0);
			// Double precision 38 applies equally to the three fresh-water fields and to the draft
			// fields further down.
			AddElementFieldInfo("VesselEntity", "VesFwdistilled", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselFieldIndex.VesFwdistilled, 0, 0, 38);
			AddElementFieldInfo("VesselEntity", "VesFwfeed", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselFieldIndex.VesFwfeed, 0, 0, 38);
			AddElementFieldInfo("VesselEntity", "VesFwpotable", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselFieldIndex.VesFwpotable, 0, 0, 38);
			AddElementFieldInfo("VesselEntity", "VesGeneralType", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesGeneralType, 2, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesGroup", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesGroup, 8, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesHeadOff", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesHeadOff, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesHideCrew", typeof(System.Boolean), false, false, false, false,  (int)VesselFieldIndex.VesHideCrew, 0, 0, 0);
			// VesId is the single primary-key field of VesselEntity and is also flagged as a
			// foreign key. The same 12-character string type reappears as part of the
			// VesselBunkerEntity key.
			AddElementFieldInfo("VesselEntity", "VesId", typeof(System.String), true, true, false, false,  (int)VesselFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesImonumber", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesImonumber, 8, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesInsur", typeof(System.Byte), false, false, false, false,  (int)VesselFieldIndex.VesInsur, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesIntGrossTon", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesIntGrossTon, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesIntNetTon", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesIntNetTon, 0, 0, 24);
			// For decimals the last two numbers are scale and precision. Scale 4 with precision 19
			// leaves 19 - 4 = 15 digits before the decimal point, so the largest value the column
			// shape allows is 999,999,999,999,999.9999.
			AddElementFieldInfo("VesselEntity", "VesJustifyExpend", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesJustifyExpend, 0, 4, 19);
			AddElementFieldInfo("VesselEntity", "VesKeelLaid", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesKeelLaid, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesLastDryDock", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesLastDryDock, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesLbp", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesLbp, 0, 0, 24);
			// Int32 gets precision 10 because its maximum, 2147483647, has ten digits. The same
			// applies to every Int32 entry, including VesOnboard2 and VlkSortOrder.
			AddElementFieldInfo("VesselEntity", "VesLightDisplacement", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesLightDisplacement, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesLightweight", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesLightweight, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesLoa", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesLoa, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesLocCode", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesLocCode, 4, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesLocEnd", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesLocEnd, 30, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesLocEstend", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesLocEstend, 30, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesLocEststart", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesLocEststart, 30, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesLocStart", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesLocStart, 30, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesManageEnd", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesManageEnd, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesManageStart", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesManageStart, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesManEstdateEnd", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesManEstdateEnd, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesManEstdateStart", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesManEstdateStart, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesManPrch", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesManPrch, 20, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesMaster", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesMaster, 60, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesMasterOff", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesMasterOff, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesMeConsump", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesMeConsump, 12, 0, 0);
			// VesName is one of the few non-nullable strings in VesselEntity. The others are
			// VesFlag, VesUpdatedBy, VesId, VssId and VtyId, so a vessel is registered as
			// requiring a name of up to 60 characters.
			AddElementFieldInfo("VesselEntity", "VesName", typeof(System.String), false, false, false, false,  (int)VesselFieldIndex.VesName, 60, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesNewHull", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesNewHull, 10, 0, 0);
			// All ten VesNew* decimals use scale 2 and precision 18. That gives 16 integer digits
			// and 2 fractional ones; for example, 12345.67 fits, and the largest allowed value is
			// 9,999,999,999,999,999.99.
			AddElementFieldInfo("VesselEntity", "VesNewLightDisplacement", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewLightDisplacement, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewLightweight", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewLightweight, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewNormalDisplacement", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewNormalDisplacement, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewNormalDwt", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewNormalDwt, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewSumDisplacement", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewSumDisplacement, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewSumDwt", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewSumDwt, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewTropDisplacement", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewTropDisplacement, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewTropDwt", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewTropDwt, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewWintDisplacement", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewWintDisplacement, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNewWintDwt", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesNewWintDwt, 0, 2, 18);
			AddElementFieldInfo("VesselEntity", "VesNextDryDock", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesNextDryDock, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesNormalDisplacement", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesNormalDisplacement, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesNormalDraft", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselFieldIndex.VesNormalDraft, 0, 0, 38);
			AddElementFieldInfo("VesselEntity", "VesNormalDwt", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesNormalDwt, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesOceanAreaDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesOceanAreaDate, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffAcc", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffAcc, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffCrew", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffCrew, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffFh", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffFh, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOfficialNo", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOfficialNo, 10, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffInsur", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffInsur, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffOps", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffOps, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffPostFix", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffPostFix, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffPrch", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffPrch, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOffthirdparty", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOffthirdparty, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOnboard", typeof(System.Boolean), false, false, false, false,  (int)VesselFieldIndex.VesOnboard, 0, 0, 0);
			// VesOnboard2 is a required Int32, while VesOnboard is a required bool. The provider
			// treats them as two independent fields with separate enum slots.
			AddElementFieldInfo("VesselEntity", "VesOnboard2", typeof(System.Int32), false, false, false, false,  (int)VesselFieldIndex.VesOnboard2, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesOps", typeof(Nullable<System.Byte>), false, false, false, true,  (int)VesselFieldIndex.VesOps, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesOwnerGrp", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesOwnerGrp, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesOwnerVessCode", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesOwnerVessCode, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesPanamaGrossTon", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesPanamaGrossTon, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesPanamaNetTon", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesPanamaNetTon, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesPiclub", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesPiclub, 12, 0, 0);
			// VesPitch is a one-character string, while VesPropPitch is a nullable Single. These
			// are distinct fields with distinct types and must not be confused when mapping
			// values.
			AddElementFieldInfo("VesselEntity", "VesPitch", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesPitch, 1, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesPortRegId", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesPortRegId, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesPostFix", typeof(System.Byte), false, false, false, false,  (int)VesselFieldIndex.VesPostFix, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesPrch", typeof(Nullable<System.Byte>), false, false, false, true,  (int)VesselFieldIndex.VesPrch, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesPrevFlag", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesPrevFlag, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesPrevManager", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesPrevManager, 50, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesPrevOwner", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesPrevOwner, 50, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesPropPitch", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesPropPitch, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesQualIndivId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesQualIndivId, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesRegowner", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesRegowner, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesRepName", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesRepName, 60, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesRespContrId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesRespContrId, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesRespOff", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesRespOff, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesRestricted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselFieldIndex.VesRestricted, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesRunCostEnd", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesRunCostEnd, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesRunCostStart", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesRunCostStart, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesSecondClassId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesSecondClassId, 15, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesSecondClassSociety", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesSecondClassSociety, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesSepComments", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesSepComments, 50, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesSepStatus", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesSepStatus, 3, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesShortName", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesShortName, 6, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesSpillManId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VesSpillManId, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesSuezGrossTon", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesSuezGrossTon, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesSuezNetTon", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselFieldIndex.VesSuezNetTon, 0, 0, 24);
			AddElementFieldInfo("VesselEntity", "VesSumDisplacement", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesSumDisplacement, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesSumDraft", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselFieldIndex.VesSumDraft, 0, 0, 38);
			AddElementFieldInfo("VesselEntity", "VesSumDwt", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesSumDwt, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesTech", typeof(Nullable<System.Byte>), false, false, false, true,  (int)VesselFieldIndex.VesTech, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesThirdparty", typeof(Nullable<System.Byte>), false, false, false, true,  (int)VesselFieldIndex.VesThirdparty, 0, 0, 3);
			AddElementFieldInfo("VesselEntity", "VesTropDisplacement", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesTropDisplacement, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesTropDraft", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselFieldIndex.VesTropDraft, 0, 0, 38);
			AddElementFieldInfo("VesselEntity", "VesTropDwt", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesTropDwt, 0, 0, 10);
			// VesUpdatedBy and the VesUpdatedOn entry that follows are both non-nullable, so every
			// vessel row must carry both an updater string of at most 20 characters and a
			// DateTime.
			AddElementFieldInfo("VesselEntity", "VesUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselFieldIndex.VesUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselFieldIndex.VesUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesUscgexpDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselFieldIndex.VesUscgexpDate, 0, 0, 0);
			// VesVoyCounter is a decimal with scale 0 and precision 4, so it holds whole numbers
			// from -9999 to 9999. For example, 10000 would not fit the registered shape.
			AddElementFieldInfo("VesselEntity", "VesVoyCounter", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselFieldIndex.VesVoyCounter, 0, 0, 4);
			// VesEvrato breaks the alphabetical order of the surrounding entries. The order makes
			// no difference, because the cast enum value, not the call sequence, sets each field's
			// slot.
			AddElementFieldInfo("VesselEntity", "VesEvrato", typeof(System.Boolean), false, false, false, false,  (int)VesselFieldIndex.VesEvrato, 0, 0, 0);
			AddElementFieldInfo("VesselEntity", "VesWintDisplacement", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesWintDisplacement, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesWintDraft", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselFieldIndex.VesWintDraft, 0, 0, 38);
			AddElementFieldInfo("VesselEntity", "VesWintDwt", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselFieldIndex.VesWintDwt, 0, 0, 10);
			AddElementFieldInfo("VesselEntity", "VesYardBuiltId", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VesYardBuiltId, 12, 0, 0);
			AddElementFieldInfo("VesselEntity", "VhtId", typeof(System.String), false, true, false, true,  (int)VesselFieldIndex.VhtId, 8, 0, 0);
			AddElementFieldInfo("VesselEntity", "VmoId", typeof(System.String), false, false, false, true,  (int)VesselFieldIndex.VmoId, 12, 0, 0);
			// VssId and the VtyId entry after it are foreign keys whose nullable flag is false.
			// Together with VesFlag, they are the required references in VesselEntity.
			AddElementFieldInfo("VesselEntity", "VssId", typeof(System.String), false, true, false, false,  (int)VesselFieldIndex.VssId, 2, 0, 0);
			AddElementFieldInfo("VesselEntity", "VtyId", typeof(System.String), false, true, false, false,  (int)VesselFieldIndex.VtyId, 6, 0, 0);
		}

		/// <summary>
		/// Method which initializes all EntityFieldInfoObjects for Entity: VesselAttributeLookupEntity.
		/// </summary>
		private void InitVesselAttributeLookupEntityInfos()
		{
			// VesselAttributeLookupEntity declares no foreign keys: the second flag is false in
			// every one of its entries. VlkId is its only primary-key field.
			AddFieldIndexEnumForElementName(typeof(VesselAttributeLookupFieldIndex), "VesselAttributeLookupEntity");
			AddElementFieldInfo("VesselAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkActive", typeof(System.Boolean), false, false, false, false,  (int)VesselAttributeLookupFieldIndex.VlkActive, 0, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkCreatedBy", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkCreatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkCreatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkDataType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkDataType, 0, 0, 10);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkDescription", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkDescription, 500, 0, 0);
			// VlkId is a 12-character string primary key, the same width as VesId and BntId. Its
			// nullable flag is false, as it is for every primary-key field in this class.
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkId", typeof(System.String), true, false, false, false,  (int)VesselAttributeLookupFieldIndex.VlkId, 12, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkLookupCode", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkLookupCode, 250, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkName", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkName, 250, 0, 0);
			// A maximum length of 2147483647 equals Int32.MaxValue, so VlkParam1, VlkParam2 and
			// VlkSetting have no practical length limit. Every other string field in this class
			// has a finite cap.
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkParam1", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkParam1, 2147483647, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkParam2", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkParam2, 2147483647, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkRowIdentifier", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkRowIdentifier, 25, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkSetting", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkSetting, 2147483647, 0, 0);
			// VlkSortOrder is a nullable Int32, so a lookup row can have no sort order at all.
			// Code that sorts on this field has to decide where rows without a value go.
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkSortOrder", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkSortOrder, 0, 0, 10);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselAttributeLookupEntity", "VlkUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselAttributeLookupFieldIndex.VlkUpdatedOn, 0, 0, 0);
		}

		/// <summary>
		/// Method which initializes all EntityFieldInfoObjects for Entity: VesselAuditEventTypeEntity.
		/// </summary>
		private void InitVesselAuditEventTypeEntityInfos()
		{
			// VesselAuditEventTypeEntity registers five fields. It has no foreign keys, and VeaId
			// is its single primary-key field.
			AddFieldIndexEnumForElementName(typeof(VesselAuditEventTypeFieldIndex), "VesselAuditEventTypeEntity");
			AddElementFieldInfo("VesselAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselAuditEventTypeEntity", "VeaId", typeof(System.String), true, false, false, false,  (int)VesselAuditEventTypeFieldIndex.VeaId, 12, 0, 0);
			AddElementFieldInfo("VesselAuditEventTypeEntity", "VeaName", typeof(System.String), false, false, false, true,  (int)VesselAuditEventTypeFieldIndex.VeaName, 100, 0, 0);
			AddElementFieldInfo("VesselAuditEventTypeEntity", "VeaUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesselAuditEventTypeFieldIndex.VeaUpdatedBy, 20, 0, 0);
			// VeaUpdatedOn is a required DateTime, but VeaUpdatedBy above is nullable. An
			// event-type row must therefore carry an update time, while the updater may be absent.
			AddElementFieldInfo("VesselAuditEventTypeEntity", "VeaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselAuditEventTypeFieldIndex.VeaUpdatedOn, 0, 0, 0);
		}

		/// <summary>
		/// Method which initializes all EntityFieldInfoObjects for Entity: VesselBunkerEntity.
		/// </summary>
		private void InitVesselBunkerEntityInfos()
		{
			// VesselBunkerEntity is the only entity in this class with more than one primary-key
			// field: both BntId and VesId have the first flag set to true.
			AddFieldIndexEnumForElementName(typeof(VesselBunkerFieldIndex), "VesselBunkerEntity");
			AddElementFieldInfo("VesselBunkerEntity", "BntCapacity", typeof(Nullable<System.Double>), false, false, false, true,  (int)VesselBunkerFieldIndex.BntCapacity, 0, 0, 38);
			AddElementFieldInfo("VesselBunkerEntity", "BntDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesselBunkerFieldIndex.BntDeleted, 0, 0, 0);
			// BntId is one half of the composite key. The other half is VesId, so a bunker is
			// identified by the pair of values rather than by BntId alone.
			AddElementFieldInfo("VesselBunkerEntity", "BntId", typeof(System.String), true, false, false, false,  (int)VesselBunkerFieldIndex.BntId, 12, 0, 0);
			AddElementFieldInfo("VesselBunkerEntity", "BntName", typeof(System.String), false, false, false, true,  (int)VesselBunkerFieldIndex.BntName, 30, 0, 0);
			AddElementFieldInfo("VesselBunkerEntity", "BntSg", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselBunkerFieldIndex.BntSg, 0, 0, 24);
			// BntType is a nullable string of at most one character, so values longer than one
			// character do not fit the registered length.
			AddElementFieldInfo("VesselBunkerEntity", "BntType", typeof(System.String), false, false, false, true,  (int)VesselBunkerFieldIndex.BntType, 1, 0, 0);
			AddElementFieldInfo("VesselBunkerEntity", "BntUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesselBunkerFieldIndex.BntUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesselBunkerEntity", "BntUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesselBunkerFieldIndex.BntUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VesselBunkerEntity", "BntWeight", typeof(Nullable<System.Single>), false, false, false, true,  (int)VesselBunkerFieldIndex.BntWeight, 0, 0, 24);
			AddElementFieldInfo("VesselBunkerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselBunkerFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("VesselBunkerEntity", "VctId", typeof(System.String), false, true, false, true,  (int)VesselBunkerFieldIndex.VctId, 12, 0, 0);
			// VesId here is both a primary-key part and a foreign key, with the same 12-character
			// string shape as VesselEntity.VesId. For example, the pair (BntId "B1", VesId "V1")
			// and the pair ("B1", "V2") are two separate bunker rows.
			AddElementFieldInfo("VesselBunkerEntity", "VesId", typeof(System.String), true, true, false, false,  (int)VesselBunkerFieldIndex.VesId, 12, 0, 0);
			// VlkIdBunkerSubType and the VlkIdBunkerType entry after it are required 12-character
			// strings with both key flags false. The provider therefore registers them as ordinary
			// required columns, not as relations.
			AddElementFieldInfo("VesselBunkerEntity", "VlkIdBunkerSubType", typeof(System.String), false, false, false, false,  (int)VesselBunkerFieldIndex.VlkIdBunkerSubType, 12, 0, 0);
			AddElementFieldInfo("VesselBunkerEntity", "VlkIdBunkerType", typeof(System.String), false, false, false, false,  (int)VesselBunkerFieldIndex.VlkIdBunkerType, 12, 0, 0);
			// VlkIdFreshWaterType is a nullable foreign key, so a bunker may or may not carry this
			// reference. VctId is the only other optional foreign key in VesselBunkerEntity.
			AddElementFieldInfo("VesselBunkerEntity", "VlkIdFreshWaterType", typeof(System.String), false, true, false, true,  (int)VesselBunkerFieldIndex.VlkIdFreshWaterType, 12, 0, 0);
		}

		#endregion
	}
}
