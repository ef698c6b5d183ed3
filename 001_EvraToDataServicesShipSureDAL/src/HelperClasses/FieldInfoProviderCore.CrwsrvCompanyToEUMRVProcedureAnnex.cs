///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{

		/// <summary>Method which initializes the information for CrwsrvCompanyEntity</summary>
		private void InitCrwsrvCompanyEntityInfos()
		{
			// Registers CrwsrvCompanyFieldIndex as the enum that numbers the fields of the element
			// named "CrwsrvCompanyEntity". Every AddElementFieldInfo call below repeats that exact
			// element-name literal and passes one of this enum's values as its index, so renaming
			// the element means changing all nine literals in this method together.
			base.AddFieldIndexEnumForElementName(typeof(CrwsrvCompanyFieldIndex), "CrwsrvCompanyEntity");

			// Arguments follow the LLBLGen order: element name, field name, .NET type, then four
			// flags (primary key, foreign key, read-only, nullable), then field index, max length,
			// scale and precision. CsyActive is Nullable<bool> with the nullable flag true. All
			// lengths are 0 because a boolean has no size or digits.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "CsyActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrwsrvCompanyFieldIndex.CsyActive, 0, 0, 0);
			// Unlike CsyActive just above, this flag is a plain bool with the nullable flag false.
			// This metadata therefore describes a column that always holds true or false.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "CsyAllowFreeText", typeof(System.Boolean), false, false, false, false,  (int)CrwsrvCompanyFieldIndex.CsyAllowFreeText, 0, 0, 0);
			// CsyId is the only field in this entity flagged as primary key. Its max length of 12
			// matches the 12-character primary-key strings registered for every other entity in
			// this file.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "CsyId", typeof(System.String), true, false, false, false,  (int)CrwsrvCompanyFieldIndex.CsyId, 12, 0, 0);
			// Non-nullable string capped at 50 characters, so a 51-character name exceeds the
			// declared length.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "CsyName", typeof(System.String), false, false, false, false,  (int)CrwsrvCompanyFieldIndex.CsyName, 50, 0, 0);
			// Precision 10 on a nullable Int32 covers its full range: 2,147,483,647 has ten
			// digits. Scale stays 0 because integers have no fractional digits.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "CsySeq", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrwsrvCompanyFieldIndex.CsySeq, 0, 0, 10);
			// This entity records only update audit fields (who and when), with no created pair.
			// Like every other *UpdatedBy field in this file, the name is a non-nullable string of
			// at most 20 characters.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "CsyUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwsrvCompanyFieldIndex.CsyUpdatedBy, 20, 0, 0);
			// A DateTime carries no length, scale or precision here, so all three trailing numbers
			// are 0.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "CsyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwsrvCompanyFieldIndex.CsyUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid with the read-only flag false, like every other field
			// in this file. None of the calls here passes true for read-only.
			base.AddElementFieldInfo("CrwsrvCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwsrvCompanyFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVAttributeLookupEntity</summary>
		private void InitEUMRVAttributeLookupEntityInfos()
		{
			// Registers the field-index enum for the lookup element. The index each field gets
			// comes from the enum value passed in its call, not from where the call sits, so the
			// calls can stay in name order.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVAttributeLookupFieldIndex), "EUMRVAttributeLookupEntity");

			// Plain bool, not nullable. Compare CsyActive, which is declared nullable.
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalActive", typeof(System.Boolean), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalActive, 0, 0, 0);
			// From this entity on, every entity carries a full audit set of created and updated
			// pairs. Each *CreatedBy string is capped at 20 characters and is not nullable.
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalCreatedOn, 0, 0, 0);
			// The description is the only nullable field in this entity. It and the name both
			// allow up to 250 characters.
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalDescription", typeof(System.String), false, false, false, true,  (int)EUMRVAttributeLookupFieldIndex.EalDescription, 250, 0, 0);
			// EalId is this entity's primary key: a 12-character, non-nullable string.
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalId", typeof(System.String), true, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalId, 12, 0, 0);
			// The lookup code allows 150 characters and is not nullable, so every lookup row is
			// described as carrying a code.
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalLookupCode", typeof(System.String), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalLookupCode, 150, 0, 0);
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalName", typeof(System.String), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalName, 250, 0, 0);
			// Non-nullable Int32 with precision 10, scale 0. This is the same numeric shape as
			// CsySeq, except that this one may not be null.
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalSortIndex", typeof(System.Int32), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalSortIndex, 0, 0, 10);
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "EalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.EalUpdatedOn, 0, 0, 0);
			// The Rowguid field here has the same shape as in every entity in this file: a
			// non-nullable Guid with no key flags.
			base.AddElementFieldInfo("EUMRVAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVCalculationEntity</summary>
		private void InitEUMRVCalculationEntityInfos()
		{
			// Registers the enum for the calculation element. This is the longest method in the
			// file: nearly all of its fields are nullable decimals, plus the key, two foreign
			// keys, Rowguid and audit fields.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVCalculationFieldIndex), "EUMRVCalculationEntity");

			// Decimals in this method use precision 18 and scale 2. That allows 16 digits before
			// the point and 2 after, so the largest magnitude is 9,999,999,999,999,999.99, and a
			// value such as 12.345 has one fractional digit more than the declared scale.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcAnchorHshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcAnchorHshfoemission, 0, 2, 18);
			// This and the next three anchor fields have exactly the same shape as the one above.
			// They differ only in name and in the enum index they pass.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcAnchorLngemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcAnchorLngemission, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcAnchorLshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcAnchorLshfoemission, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcAnchorMdoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcAnchorMdoemission, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcAnchorMgoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcAnchorMgoemission, 0, 2, 18);
			// The per-transport-work figures come in three variants, M3, Mt and Pax. All share the
			// nullable 18,2 decimal shape, so a row may hold any subset of them.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcCo2EmisPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInM3, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcCo2EmisPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInMt, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcCo2EmisPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInPax, 0, 2, 18);
			// Nullable 18,2 decimal like the fields around it. A null here is a permitted value,
			// not a zero.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcCo2EmissionPerDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcCo2EmissionPerDistance, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVCalculationFieldIndex.EvcCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVCalculationFieldIndex.EvcCreatedOn, 0, 0, 0);
			// Fuel-consumption figures use the same nullable 18,2 shape as the CO2 figures above,
			// and they also come in per-distance and M3, Mt and Pax variants.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcFuelConsPerDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcFuelConsPerDistance, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcFuelConsPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInM3, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcFuelConsPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInMt, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcFuelConsPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInPax, 0, 2, 18);
			// The five non-anchor emission fields that follow (Hshfo, Lng, Lshfo, Mdo, Mgo) mirror
			// the five anchor fields one for one, with identical type, scale and precision.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcHshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcHshfoemission, 0, 2, 18);
			// EvcId is the only primary-key flag in this entity. It sits among the decimals only
			// because the calls are in name order.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcId", typeof(System.String), true, false, false, false,  (int)EUMRVCalculationFieldIndex.EvcId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcLngemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcLngemission, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcLshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcLshfoemission, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcMdoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcMdoemission, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcMgoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcMgoemission, 0, 2, 18);
			// The transport-work totals use the same three variants as the per-transport-work
			// ratios above, again as nullable 18,2 decimals.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcTransportWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcTransportWorkInM3, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcTransportWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcTransportWorkInMt, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcTransportWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVCalculationFieldIndex.EvcTransportWorkInPax, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVCalculationFieldIndex.EvcUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVCalculationFieldIndex.EvcUpdatedOn, 0, 0, 0);
			// EvhId has the foreign-key flag true and the nullable flag false, so every
			// calculation row is described as carrying a value. Its length of 12 matches the
			// primary-key strings registered in this file.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "EvhId", typeof(System.String), false, true, false, false,  (int)EUMRVCalculationFieldIndex.EvhId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVCalculationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVCalculationFieldIndex.Rowguid, 0, 0, 0);
			// VesId is registered in eight of the ten entities in this file. Each time it is a
			// non-nullable 12-character string flagged as foreign key. Only the company and lookup
			// entities lack it.
			base.AddElementFieldInfo("EUMRVCalculationEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVCalculationFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVEmissionSourceEntity</summary>
		private void InitEUMRVEmissionSourceEntityInfos()
		{
			// Registers the enum for the emission-source element. Its fields mix foreign-key
			// strings, nullable numbers and free-text descriptions.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVEmissionSourceFieldIndex), "EUMRVEmissionSourceEntity");

			// Unlike VesId, this foreign key and EalIdMethod below are declared nullable, so a
			// source row may leave either unset.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EalIdEmissionSource", typeof(System.String), false, true, false, true,  (int)EUMRVEmissionSourceFieldIndex.EalIdEmissionSource, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EalIdMethod", typeof(System.String), false, true, false, true,  (int)EUMRVEmissionSourceFieldIndex.EalIdMethod, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVEmissionSourceFieldIndex.EasCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVEmissionSourceFieldIndex.EasCreatedOn, 0, 0, 0);
			// A non-nullable bool. Each entity after the lookup one has a *Deleted flag of this
			// same shape.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVEmissionSourceFieldIndex.EasDeleted, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasId", typeof(System.String), true, false, false, false,  (int)EUMRVEmissionSourceFieldIndex.EasId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasIdentificationNumber", typeof(System.String), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasIdentificationNumber, 100, 0, 0);
			// Nullable Int32 with precision 10, the same shape as EasPossibleFuels below and as
			// the matching fields in the fuel-tank entity.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasMonitoringMethods", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasMonitoringMethods, 0, 0, 10);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasPossibleFuels", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasPossibleFuels, 0, 0, 10);
			// Rating power and SFOC are nullable decimals with precision 18 and scale 2, matching
			// the calculation entity's figures.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasRatingPower", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasRatingPower, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasSfoc", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasSfoc, 0, 2, 18);
			// Source name is a nullable string of up to 100 characters, the same cap as
			// EasIdentificationNumber.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasSourceName", typeof(System.String), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasSourceName, 100, 0, 0);
			// This type code is flagged as a nullable foreign key with length 12, the same shape
			// as the other nullable foreign keys in this entity.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasSourceType", typeof(System.String), false, true, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasSourceType, 12, 0, 0);
			// 1000 characters is the largest max length in this file. EtfTechnicalDescription,
			// EmeTechnicalDescription and EpaValue share it.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasTechnicalDescription", typeof(System.String), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasTechnicalDescription, 1000, 0, 0);
			// Precision 9 with scale 2 leaves 7 digits before the point, so the largest magnitude
			// is 9,999,999.99. That is narrower than the 18,2 used for rating power just above.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasUncertaintyLevel", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasUncertaintyLevel, 0, 2, 9);
			// The source of the uncertainty level is a separate nullable foreign key. Either one
			// of the two fields can be null without the other.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasUncertaintyLevelSource", typeof(System.String), false, true, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasUncertaintyLevelSource, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVEmissionSourceFieldIndex.EasUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVEmissionSourceFieldIndex.EasUpdatedOn, 0, 0, 0);
			// Installation year is a nullable Int32 with precision 10. Nothing in this metadata
			// restricts it to four digits.
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "EasYearOfInstallation", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVEmissionSourceFieldIndex.EasYearOfInstallation, 0, 0, 10);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVEmissionSourceFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVEmissionSourceEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVEmissionSourceFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVFuelTankEntity</summary>
		private void InitEUMRVFuelTankEntityInfos()
		{
			// Registers the enum for the fuel-tank element. Its fields follow the same pattern as
			// the emission source: nullable method and fuel counts, uncertainty, description,
			// soft-delete flag and VesId.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVFuelTankFieldIndex), "EUMRVFuelTankEntity");

			// This field is named with the Eet prefix even though the other fields here use Etf. A
			// field of the same name is also registered for the emission-factor entity, and each
			// is registered under its own element-name string.
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EetDensityMethod", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVFuelTankFieldIndex.EetDensityMethod, 0, 0, 10);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfDeleted, 0, 0, 0);
			// Max length 1 and not nullable, so the fuel type is described as exactly one
			// character per row.
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfFuelType", typeof(System.String), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfFuelType, 1, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfId", typeof(System.String), true, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfMonitoringMethods", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVFuelTankFieldIndex.EtfMonitoringMethods, 0, 0, 10);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfPossibleFuels", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVFuelTankFieldIndex.EtfPossibleFuels, 0, 0, 10);
			// EtfTank has the same 12-character string shape as the key and foreign-key fields,
			// but both of its key flags are false.
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfTank", typeof(System.String), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfTank, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfTechnicalDescription", typeof(System.String), false, false, false, true,  (int)EUMRVFuelTankFieldIndex.EtfTechnicalDescription, 1000, 0, 0);
			// Same precision 9, scale 2 as the emission source's uncertainty level: at most
			// 9,999,999.99.
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfUncertaintyLevel", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVFuelTankFieldIndex.EtfUncertaintyLevel, 0, 2, 9);
			// Nullable foreign key for the uncertainty source, matching EasUncertaintyLevelSource
			// in the emission-source entity.
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfUncertaintyLevelSource", typeof(System.String), false, true, false, true,  (int)EUMRVFuelTankFieldIndex.EtfUncertaintyLevelSource, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "EtfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.EtfUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVFuelTankFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTankEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVFuelTankFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVFuelTypeEmissionFactorEntity</summary>
		private void InitEUMRVFuelTypeEmissionFactorEntityInfos()
		{
			// Registers the enum for the fuel-type emission-factor element. Three of its foreign
			// keys are nullable, while VesId is not.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVFuelTypeEmissionFactorFieldIndex), "EUMRVFuelTypeEmissionFactorEntity");

			// The factor-reference and fuel-origin foreign keys are both nullable 12-character
			// strings.
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EalIdFactorRef", typeof(System.String), false, true, false, true,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFactorRef, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EalIdFuelOrigin", typeof(System.String), false, true, false, true,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFuelOrigin, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetDeleted, 0, 0, 0);
			// Same name and shape as the field registered for the fuel-tank entity: a nullable
			// Int32 with precision 10.
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetDensityMethod", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetDensityMethod, 0, 0, 10);
			// The factor is a nullable decimal with precision 9 and scale 2. A value such as
			// 12.345 has one fractional digit more than the declared scale, and 10,000,000.00
			// exceeds the seven integer digits allowed.
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetFactor", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetFactor, 0, 2, 9);
			// The fuel type here is a nullable foreign-key string of length 12. In the fuel-tank
			// entity, EtfFuelType is a one-character non-foreign-key string instead.
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetFuelTypeId", typeof(System.String), false, true, false, true,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetFuelTypeId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetId", typeof(System.String), true, false, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetId, 12, 0, 0);
			// Methodology text allows 500 characters. EetOther below allows only 100.
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetMethodologyDescription", typeof(System.String), false, false, false, true,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetMethodologyDescription, 500, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetOther", typeof(System.String), false, false, false, true,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetOther, 100, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "EetUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVFuelTypeEmissionFactorEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVFuelTypeEmissionFactorFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVMeasuringEquipmentEntity</summary>
		private void InitEUMRVMeasuringEquipmentEntityInfos()
		{
			// Registers the enum for the measuring-equipment element. Its field names carry Eal,
			// Eme, Emm and Etf prefixes, and each is used exactly as spelled in the enum.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVMeasuringEquipmentFieldIndex), "EUMRVMeasuringEquipmentEntity");

			// Both EalId and EmeId are flagged as nullable foreign keys here. The
			// monitoring-method entity declares its EalId non-nullable.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EalId", typeof(System.String), false, true, false, true,  (int)EUMRVMeasuringEquipmentFieldIndex.EalId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EmeId", typeof(System.String), false, true, false, true,  (int)EUMRVMeasuringEquipmentFieldIndex.EmeId, 12, 0, 0);
			// EmmId is this entity's primary key. The same field name is also the primary key of
			// the monitoring-method entity, registered separately under that element name.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EmmId", typeof(System.String), true, false, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.EmmId, 12, 0, 0);
			// EmmSourceId is a nullable 12-character string with both key flags false, unlike the
			// flagged foreign keys above it.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EmmSourceId", typeof(System.String), false, false, false, true,  (int)EUMRVMeasuringEquipmentFieldIndex.EmmSourceId, 12, 0, 0);
			// These audit and delete fields use the Etf prefix, but they are registered under this
			// entity's element name. Their shapes match the audit fields of every other entity.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EtfCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.EtfCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EtfCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.EtfCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EtfDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.EtfDeleted, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EtfUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.EtfUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "EtfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.EtfUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVMeasuringEquipmentFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVMeasuringEquipmentEntryEntity</summary>
		private void InitEUMRVMeasuringEquipmentEntryEntityInfos()
		{
			// Registers the enum for the measuring-equipment-entry element, whose EmeId primary
			// key shares its name with a foreign key in the measuring-equipment entity.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVMeasuringEquipmentEntryFieldIndex), "EUMRVMeasuringEquipmentEntryEntity");

			// Nullable Int32 with precision 10, the same numeric shape used for the
			// monitoring-method and possible-fuel fields.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeAppliedTo", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeAppliedTo, 0, 0, 10);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeDeleted, 0, 0, 0);
			// The equipment name is nullable and allows up to 500 characters.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeEquipmentName", typeof(System.String), false, false, false, true,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeEquipmentName, 500, 0, 0);
			// EmeId is the primary key here. In the measuring-equipment entity, a field of the
			// same name is a nullable foreign key.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeId", typeof(System.String), true, false, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeId, 12, 0, 0);
			// EmeOther allows 250 characters, compared with only 100 for EetOther in the
			// emission-factor entity.
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeOther", typeof(System.String), false, false, false, true,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeOther, 250, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeTechnicalDescription", typeof(System.String), false, false, false, true,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeTechnicalDescription, 1000, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "EmeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMeasuringEquipmentEntryEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVMeasuringEquipmentEntryFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVMonitoringMethodEntity</summary>
		private void InitEUMRVMonitoringMethodEntityInfos()
		{
			// Registers the enum for the monitoring-method element. It has only two foreign keys,
			// EalId and VesId, and both are non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVMonitoringMethodFieldIndex), "EUMRVMonitoringMethodEntity");

			// EalId is a foreign key that is not nullable here. The measuring-equipment entity
			// registers a field of the same name as nullable.
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EalId", typeof(System.String), false, true, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EalId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EmmCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EmmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EmmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EmmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EmmDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EmmDeleted, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EmmId", typeof(System.String), true, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EmmId, 12, 0, 0);
			// This is the only uncertainty level in the file declared as a plain decimal rather
			// than a nullable one. It uses precision 18 and scale 2, while the other uncertainty
			// levels use 9 and 2.
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EmmUncertaintyLevel", typeof(System.Decimal), false, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EmmUncertaintyLevel, 0, 2, 18);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EmmUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EmmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "EmmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.EmmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVMonitoringMethodFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVMonitoringMethodEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVMonitoringMethodFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which initializes the information for EUMRVProcedureAnnexEntity</summary>
		private void InitEUMRVProcedureAnnexEntityInfos()
		{
			// Registers the enum for the procedure-annex element, the last entity set up in this
			// partial class.
			base.AddFieldIndexEnumForElementName(typeof(EUMRVProcedureAnnexFieldIndex), "EUMRVProcedureAnnexEntity");

			// EalIdSourceId is a non-nullable foreign key, so every annex row is described as
			// carrying one.
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EalIdSourceId", typeof(System.String), false, true, false, false,  (int)EUMRVProcedureAnnexFieldIndex.EalIdSourceId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EpaCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVProcedureAnnexFieldIndex.EpaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EpaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVProcedureAnnexFieldIndex.EpaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EpaDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVProcedureAnnexFieldIndex.EpaDeleted, 0, 0, 0);
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EpaId", typeof(System.String), true, false, false, false,  (int)EUMRVProcedureAnnexFieldIndex.EpaId, 12, 0, 0);
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EpaUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVProcedureAnnexFieldIndex.EpaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EpaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVProcedureAnnexFieldIndex.EpaUpdatedOn, 0, 0, 0);
			// EpaValue is the entity's only nullable field. It allows up to 1000 characters, the
			// largest length in this file.
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "EpaValue", typeof(System.String), false, false, false, true,  (int)EUMRVProcedureAnnexFieldIndex.EpaValue, 1000, 0, 0);
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVProcedureAnnexFieldIndex.Rowguid, 0, 0, 0);
			// VesId closes this entity with the same non-nullable 12-character foreign-key shape
			// it has in the seven other entities that carry it.
			base.AddElementFieldInfo("EUMRVProcedureAnnexEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVProcedureAnnexFieldIndex.VesId, 12, 0, 0);
		}
	}
}
