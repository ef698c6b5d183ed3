/*
 * Registers field metadata for seven entities with the LLBLGen Pro field-info provider, one
 * private Init method per entity. Each method first ties the entity's field-index enum to its
 * element name with AddFieldIndexEnumForElementName. It then records every field through
 * AddElementFieldInfo, passing element name, field name, .NET type, primary-key, foreign-key,
 * read-only and nullable flags, the enum slot, maximum length, scale and precision. Each entity
 * has exactly one primary-key field, a 12-character string, and no field anywhere is flagged
 * read-only. The CrewAbbyy entities chain by key name: Result holds CasId and Processed holds
 * CarId as foreign keys, matching the primary keys of Sent and Result.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits CountrySubDivisionISOCodeEntityInfos</summary>
		private void InitCountrySubDivisionISOCodeEntityInfos()
		{
			// The element name literal given here is repeated in every AddElementFieldInfo call of
			// this method, so renaming the entity means changing all of those strings together.
			AddFieldIndexEnumForElementName(typeof(CountrySubDivisionISOCodeFieldIndex), "CountrySubDivisionISOCodeEntity");
			// CntId is flagged as a foreign key yet not nullable, so every subdivision row must
			// carry it; its 4-character cap matches CntId on CrewAllotmentEntity, where the field
			// is nullable and has no foreign-key flag.
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "CntId", typeof(System.String), false, true, false, false, (int)CountrySubDivisionISOCodeFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.Rowguid, 0, 0, 0);
			// No field of this entity is flagged nullable, SdcActive and the four audit fields
			// included.
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcActive", typeof(System.Boolean), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcActive, 0, 0, 0);
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcCode", typeof(System.String), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcCode, 20, 0, 0);
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcCreatedBy", typeof(System.String), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcCreatedOn, 0, 0, 0);
			// SdcId is the only field here with the primary-key flag; its index slot comes from
			// the enum cast, not from where the call sits in the list.
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcId", typeof(System.String), true, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcId, 12, 0, 0);
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcRegionName", typeof(System.String), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcRegionName, 250, 0, 0);
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcUpdatedBy", typeof(System.String), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CountrySubDivisionISOCodeEntity", "SdcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CountrySubDivisionISOCodeFieldIndex.SdcUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits CrewAbbyyProcessedEntityInfos</summary>
		private void InitCrewAbbyyProcessedEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAbbyyProcessedFieldIndex), "CrewAbbyyProcessedEntity");
			// Every field except CapCancelled, CapId, CarId, CppId and Rowguid is flagged
			// nullable, and the date fields use Nullable<DateTime> to agree with that flag.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapApprovedby", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapApprovedby, 60, 0, 0);
			// CapCancelled is a Byte with precision 3, enough digits for every Byte value up to
			// 255, whereas CasCancelled on CrewAbbyySentEntity is a Boolean, so the cancelled
			// fields do not share one value type.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapCancelled", typeof(System.Byte), false, false, false, false, (int)CrewAbbyyProcessedFieldIndex.CapCancelled, 0, 0, 3);
			// A maximum length of 2147483647 is int.MaxValue, the largest value this int parameter
			// can take; CapCompareResult below is given the same length.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapComments", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapComments, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapCompareResult", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapCompareResult, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapCountry", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapCountry, 4, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapCreatedBy", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapCreatedBy, 20, 0, 0);
			// CapCreatedOn may be null, while SdcCreatedOn and AgdCreatedOn elsewhere in this file
			// are non-nullable DateTime, so a created-on value cannot be assumed present across
			// all these entities.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapDoctype", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapDoctype, 128, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapExpiry", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapExpiry, 0, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapGrade", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapGrade, 32, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapId", typeof(System.String), true, false, false, false, (int)CrewAbbyyProcessedFieldIndex.CapId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapIssued", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapIssued, 0, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapNumber", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapNumber, 50, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapPlace", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapPlace, 60, 0, 0);
			// CapScore is a 16-character string rather than a numeric type, so any ordering or
			// comparison of scores through this field is textual.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapScore", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapScore, 16, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapSubdoctype", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapSubdoctype, 128, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CapUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyyProcessedFieldIndex.CapUpdatedOn, 0, 0, 0);
			// CarId is a required foreign key with the same name and 12-character length as the
			// primary key of CrewAbbyyResultEntity.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CarId", typeof(System.String), false, true, false, false, (int)CrewAbbyyProcessedFieldIndex.CarId, 12, 0, 0);
			// CppId is required yet carries neither key flag, so the provider treats it as a plain
			// 12-character string.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CppId", typeof(System.String), false, false, false, false, (int)CrewAbbyyProcessedFieldIndex.CppId, 12, 0, 0);
			// CrdId is a foreign key that allows null, unlike CarId above, so a processed row can
			// be stored without it.
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "CrdId", typeof(System.String), false, true, false, true, (int)CrewAbbyyProcessedFieldIndex.CrdId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyyProcessedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAbbyyProcessedFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAbbyyResultEntityInfos</summary>
		private void InitCrewAbbyyResultEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAbbyyResultFieldIndex), "CrewAbbyyResultEntity");
			// CarCancelled repeats the Byte-with-precision-3 pattern used for CapCancelled.
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarCancelled", typeof(System.Byte), false, false, false, false, (int)CrewAbbyyResultFieldIndex.CarCancelled, 0, 0, 3);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarComments", typeof(System.String), false, false, false, true, (int)CrewAbbyyResultFieldIndex.CarComments, 255, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarCreatedBy", typeof(System.String), false, false, false, true, (int)CrewAbbyyResultFieldIndex.CarCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyyResultFieldIndex.CarCreatedOn, 0, 0, 0);
			// CarDocdata has int.MaxValue as its length, while CarErrmsg below is capped at 4000
			// characters and CarComments above at 255.
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarDocdata", typeof(System.String), false, false, false, true, (int)CrewAbbyyResultFieldIndex.CarDocdata, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarErrmsg", typeof(System.String), false, false, false, true, (int)CrewAbbyyResultFieldIndex.CarErrmsg, 4000, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarId", typeof(System.String), true, false, false, false, (int)CrewAbbyyResultFieldIndex.CarId, 12, 0, 0);
			// CarStatus is required and limited to 64 characters; besides it only CarCancelled,
			// CarId and Rowguid are non-nullable in this entity.
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarStatus", typeof(System.String), false, false, false, false, (int)CrewAbbyyResultFieldIndex.CarStatus, 64, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewAbbyyResultFieldIndex.CarUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CarUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyyResultFieldIndex.CarUpdatedOn, 0, 0, 0);
			// Five foreign keys follow, CasId, CrdId, CrwId, DocId and DspId, and each is
			// nullable, so a result row may carry none of them; CasId shares its name and length
			// with the primary key of CrewAbbyySentEntity.
			AddElementFieldInfo("CrewAbbyyResultEntity", "CasId", typeof(System.String), false, true, false, true, (int)CrewAbbyyResultFieldIndex.CasId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CrdId", typeof(System.String), false, true, false, true, (int)CrewAbbyyResultFieldIndex.CrdId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CrewAbbyyResultFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "DocId", typeof(System.String), false, true, false, true, (int)CrewAbbyyResultFieldIndex.DocId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "DspId", typeof(System.String), false, true, false, true, (int)CrewAbbyyResultFieldIndex.DspId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyyResultEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAbbyyResultFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAbbyySentEntityInfos</summary>
		private void InitCrewAbbyySentEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAbbyySentFieldIndex), "CrewAbbyySentEntity");
			// CasBatchId is capped at 30 characters, not the 12 used by the id fields in this
			// method.
			AddElementFieldInfo("CrewAbbyySentEntity", "CasBatchId", typeof(System.String), false, false, false, true, (int)CrewAbbyySentFieldIndex.CasBatchId, 30, 0, 0);
			// CasCancelled is a plain Boolean here, in contrast to the Byte cancelled fields of
			// the other two CrewAbbyy entities.
			AddElementFieldInfo("CrewAbbyySentEntity", "CasCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewAbbyySentFieldIndex.CasCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "CasCreatedBy", typeof(System.String), false, false, false, true, (int)CrewAbbyySentFieldIndex.CasCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "CasCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyySentFieldIndex.CasCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "CasId", typeof(System.String), true, false, false, false, (int)CrewAbbyySentFieldIndex.CasId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "CasUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewAbbyySentFieldIndex.CasUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "CasUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAbbyySentFieldIndex.CasUpdatedOn, 0, 0, 0);
			// CpsId is required but has no foreign-key flag, in the same way as CppId on
			// CrewAbbyyProcessedEntity.
			AddElementFieldInfo("CrewAbbyySentEntity", "CpsId", typeof(System.String), false, false, false, false, (int)CrewAbbyySentFieldIndex.CpsId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "CrdId", typeof(System.String), false, true, false, true, (int)CrewAbbyySentFieldIndex.CrdId, 12, 0, 0);
			// CrwId is the only foreign key of this entity that is not nullable; CrdId, DocId and
			// DspId all allow null.
			AddElementFieldInfo("CrewAbbyySentEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewAbbyySentFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "DocId", typeof(System.String), false, true, false, true, (int)CrewAbbyySentFieldIndex.DocId, 12, 0, 0);
			// DspFilename is required and capped at 128 characters, while DspScanSitId below is
			// nullable and carries no foreign-key flag.
			AddElementFieldInfo("CrewAbbyySentEntity", "DspFilename", typeof(System.String), false, false, false, false, (int)CrewAbbyySentFieldIndex.DspFilename, 128, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "DspId", typeof(System.String), false, true, false, true, (int)CrewAbbyySentFieldIndex.DspId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "DspScanSitId", typeof(System.String), false, false, false, true, (int)CrewAbbyySentFieldIndex.DspScanSitId, 12, 0, 0);
			AddElementFieldInfo("CrewAbbyySentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAbbyySentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAddressEntityInfos</summary>
		private void InitCrewAddressEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAddressFieldIndex), "CrewAddressEntity");
			// AddId and CrwId are both required foreign keys, so an address row needs both, while
			// LanId is a nullable foreign key and MatId a nullable field without key flags.
			AddElementFieldInfo("CrewAddressEntity", "AddId", typeof(System.String), false, true, false, false, (int)CrewAddressFieldIndex.AddId, 12, 0, 0);
			// CadActive is Nullable<Boolean> while CadCancelled and CadPrimaryAddress are plain
			// Booleans, so only CadActive can be left unset.
			AddElementFieldInfo("CrewAddressEntity", "CadActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAddressFieldIndex.CadActive, 0, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CadCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewAddressFieldIndex.CadCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CadCreatedBy", typeof(System.String), false, false, false, true, (int)CrewAddressFieldIndex.CadCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CadCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAddressFieldIndex.CadCreatedOn, 0, 0, 0);
			// Both effective and expiry dates are nullable, and this metadata records no rule
			// relating one to the other.
			AddElementFieldInfo("CrewAddressEntity", "CadDateEffective", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAddressFieldIndex.CadDateEffective, 0, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CadDateExpired", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAddressFieldIndex.CadDateExpired, 0, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CadId", typeof(System.String), true, false, false, false, (int)CrewAddressFieldIndex.CadId, 12, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CadPrimaryAddress", typeof(System.Boolean), false, false, false, false, (int)CrewAddressFieldIndex.CadPrimaryAddress, 0, 0, 0);
			// CadSupersededBy is a nullable 12-character string without a foreign-key flag, so the
			// metadata does not relate it to CadId even though the lengths match.
			AddElementFieldInfo("CrewAddressEntity", "CadSupersededBy", typeof(System.String), false, false, false, true, (int)CrewAddressFieldIndex.CadSupersededBy, 12, 0, 0);
			// Unlike CadCreatedBy and CadCreatedOn above, which are nullable, CadUpdatedBy and
			// CadUpdatedOn are required, so an address row always carries update audit values.
			AddElementFieldInfo("CrewAddressEntity", "CadUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAddressFieldIndex.CadUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CadUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAddressFieldIndex.CadUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewAddressFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "LanId", typeof(System.String), false, true, false, true, (int)CrewAddressFieldIndex.LanId, 12, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "MatId", typeof(System.String), false, false, false, true, (int)CrewAddressFieldIndex.MatId, 12, 0, 0);
			AddElementFieldInfo("CrewAddressEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAddressFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAgentDetailEntityInfos</summary>
		private void InitCrewAgentDetailEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAgentDetailFieldIndex), "CrewAgentDetailEntity");
			// This entity has no Rowguid field, unlike the other six registered in this file.
			AddElementFieldInfo("CrewAgentDetailEntity", "AgdCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewAgentDetailFieldIndex.AgdCancelled, 0, 0, 0);
			// All four audit fields here are required, with the two date fields typed as
			// non-nullable DateTime.
			AddElementFieldInfo("CrewAgentDetailEntity", "AgdCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAgentDetailFieldIndex.AgdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAgentDetailEntity", "AgdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAgentDetailFieldIndex.AgdCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAgentDetailEntity", "AgdId", typeof(System.String), true, false, false, false, (int)CrewAgentDetailFieldIndex.AgdId, 12, 0, 0);
			AddElementFieldInfo("CrewAgentDetailEntity", "AgdUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAgentDetailFieldIndex.AgdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAgentDetailEntity", "AgdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAgentDetailFieldIndex.AgdUpdatedOn, 0, 0, 0);
			// CmpId is this entity's single foreign key and it is nullable, so an agent detail row
			// need not reference it.
			AddElementFieldInfo("CrewAgentDetailEntity", "CmpId", typeof(System.String), false, true, false, true, (int)CrewAgentDetailFieldIndex.CmpId, 12, 0, 0);
			// EmergencyContact and EmergencyPerson are both optional and share a 256-character
			// limit.
			AddElementFieldInfo("CrewAgentDetailEntity", "EmergencyContact", typeof(System.String), false, false, false, true, (int)CrewAgentDetailFieldIndex.EmergencyContact, 256, 0, 0);
			AddElementFieldInfo("CrewAgentDetailEntity", "EmergencyPerson", typeof(System.String), false, false, false, true, (int)CrewAgentDetailFieldIndex.EmergencyPerson, 256, 0, 0);
		}

		/// <summary>Inits CrewAllotmentEntityInfos</summary>
		private void InitCrewAllotmentEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAllotmentFieldIndex), "CrewAllotmentEntity");
			// AliId is nullable and carries no key flags, unlike BnkId below, which is a nullable
			// foreign key.
			AddElementFieldInfo("CrewAllotmentEntity", "AliId", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.AliId, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "BnkId", typeof(System.String), false, true, false, true, (int)CrewAllotmentFieldIndex.BnkId, 12, 0, 0);
			// CalAccountNo and the other System.Byte[] fields of this entity, such as CalAllotee,
			// CalBankName, CalBankSortCode, CalIbancode and CalCurrency, are given int.MaxValue
			// length and surface as raw bytes, while neighbours like CalAddLine1, CalBankPostCode
			// and CalBankTown stay strings.
			AddElementFieldInfo("CrewAllotmentEntity", "CalAccountNo", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalAccountNo, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalActive", typeof(System.Boolean), false, false, false, false, (int)CrewAllotmentFieldIndex.CalActive, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalAddLine1", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalAddLine1, 128, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalAddLine2", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalAddLine2, 128, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalAddLine3", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalAddLine3, 128, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalAddLine4", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalAddLine4, 128, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalAllotee", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalAllotee, 2147483647, 0, 0);
			// CalAmount is a nullable Single, registered with scale 0 and precision 24.
			AddElementFieldInfo("CrewAllotmentEntity", "CalAmount", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewAllotmentFieldIndex.CalAmount, 0, 0, 24);
			AddElementFieldInfo("CrewAllotmentEntity", "CalAvailableForAllotment", typeof(System.Boolean), false, false, false, false, (int)CrewAllotmentFieldIndex.CalAvailableForAllotment, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalBankBranch", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalBankBranch, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalBankName", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalBankName, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalBankPostCode", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalBankPostCode, 15, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalBankSortCode", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalBankSortCode, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalBankTown", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalBankTown, 60, 0, 0);
			// CalCancelled is a Byte with precision 3, while CalActive, CalAvailableForAllotment,
			// CalMaster and CalSingle are plain required Booleans.
			AddElementFieldInfo("CrewAllotmentEntity", "CalCancelled", typeof(System.Byte), false, false, false, false, (int)CrewAllotmentFieldIndex.CalCancelled, 0, 0, 3);
			AddElementFieldInfo("CrewAllotmentEntity", "CalCorrespondentInstructions", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalCorrespondentInstructions, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalCurrency", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalCurrency, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalDescription", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalDescription, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalForwardInstructions", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalForwardInstructions, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalIbancode", typeof(System.Byte[]), false, false, false, true, (int)CrewAllotmentFieldIndex.CalIbancode, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalId", typeof(System.String), true, false, false, false, (int)CrewAllotmentFieldIndex.CalId, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalMaster", typeof(System.Boolean), false, false, false, false, (int)CrewAllotmentFieldIndex.CalMaster, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalNotes", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalNotes, 500, 0, 0);
			// CalPrioity is a nullable Int32 with precision 10, the digit count of Int32.MaxValue,
			// 2147483647.
			AddElementFieldInfo("CrewAllotmentEntity", "CalPrioity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAllotmentFieldIndex.CalPrioity, 0, 0, 10);
			// CalSalaryAcc is Nullable<Boolean>, so unlike the other boolean fields of this entity
			// it can be left unset.
			AddElementFieldInfo("CrewAllotmentEntity", "CalSalaryAcc", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAllotmentFieldIndex.CalSalaryAcc, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalSingle", typeof(System.Boolean), false, false, false, false, (int)CrewAllotmentFieldIndex.CalSingle, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalState", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CalState, 128, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAllotmentFieldIndex.CalUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAllotmentFieldIndex.CalUpdatedOn, 0, 0, 0);
			// CntId and CrhId are nullable here and carry no foreign-key flag, so no relation is
			// recorded for either.
			AddElementFieldInfo("CrewAllotmentEntity", "CntId", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CrhId", typeof(System.String), false, false, false, true, (int)CrewAllotmentFieldIndex.CrhId, 12, 0, 0);
			// CrwAccountType and CrwBeneficiary are nullable Bytes, each with the precision 3 used
			// for every Byte field in this file.
			AddElementFieldInfo("CrewAllotmentEntity", "CrwAccountType", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)CrewAllotmentFieldIndex.CrwAccountType, 0, 0, 3);
			// Crwallotments2CalId is a nullable foreign key with the same 12-character length as
			// CalId, this entity's own primary key.
			AddElementFieldInfo("CrewAllotmentEntity", "Crwallotments2CalId", typeof(System.String), false, true, false, true, (int)CrewAllotmentFieldIndex.Crwallotments2CalId, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CrwBeneficiary", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)CrewAllotmentFieldIndex.CrwBeneficiary, 0, 0, 3);
			// CrwId is the only required foreign key of this entity; BnkId, Crwallotments2CalId
			// and CrwNokCrwId are foreign keys that allow null.
			AddElementFieldInfo("CrewAllotmentEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewAllotmentFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentEntity", "CrwNokCrwId", typeof(System.String), false, true, false, true, (int)CrewAllotmentFieldIndex.CrwNokCrwId, 12, 0, 0);
			// Rowguid is a required Guid in every entity here except CrewAgentDetailEntity; like
			// the other fixed-size types in this file, it is given a maximum length of 0.
			AddElementFieldInfo("CrewAllotmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAllotmentFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
