/*
 * Registers, for fifteen entity types, the field metadata that the LLBLGen Pro runtime reads to
 * describe each mapped column: its name, .NET type, key and nullability flags, slot index and size
 * limits. Each private Init method first ties a field-index enum to an entity's element name, then
 * adds one entry per field through methods inherited from FieldInfoProviderBase. For each field,
 * the enum member cast to int gives the field its slot. The methods keep no state of their own.
 * Within a method the enum registration comes first, and every later call repeats the same element
 * name string so its entries are grouped under that entity.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// FieldInfoProvider for the Core database implementation.<br/><br/>
    /// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCloudDocumentExtensionEntityInfos() {
			// The enum registered here supplies the member values that the following calls cast to
			// int, and the element name string must be spelled exactly the same in every call
			// below or the entry is filed under a different entity.
			this.AddFieldIndexEnumForElementName(typeof(CloudDocumentExtensionFieldIndex), "CloudDocumentExtensionEntity");
			// Arguments follow LLBLGen's AddElementFieldInfo order: element name, field name, .NET
			// type, then the primary-key, foreign-key, read-only and nullable flags, then field
			// index, maximum length, scale and precision. DetCreatedBy has all four flags false,
			// so it is a required, non-key string of at most 20 characters.
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetCreatedBy", typeof(System.String), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetCreatedBy, 20, 0, 0);
			// Length is 0 for every field in this file whose type is not a string or byte array,
			// because only those types carry a size limit here.
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetCreatedOn", typeof(System.DateTime), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetExtension", typeof(System.String), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetExtension, 20, 0, 0);
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetGroupname", typeof(System.String), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetGroupname, 50, 0, 0);
			// DetId is the only field of this entity with the primary-key flag set, so it alone
			// identifies a row. It is a string of up to 12 characters, a length that many Id keys
			// in this file share.
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetId", typeof(System.String), true, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetId, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetIsallowed", typeof(System.Boolean), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetIsallowed, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetMimetype", typeof(System.String), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetMimetype, 200, 0, 0);
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetName", typeof(System.String), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetName, 100, 0, 0);
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetUpdateBy", typeof(System.String), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetUpdateBy, 20, 0, 0);
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "DetUpdateOn", typeof(System.DateTime), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.DetUpdateOn, 0, 0, 0);
			// Rowguid is registered for every entity in this file. It is a non-nullable Guid
			// everywhere except the Counter entity, where both the type and the flag make it
			// nullable.
			this.AddElementFieldInfo("CloudDocumentExtensionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CloudDocumentExtensionFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCMPRelationTypeEntityInfos() {
			// This entity has a single-field key, RtyId, and its name and audit fields are all
			// nullable.
			this.AddFieldIndexEnumForElementName(typeof(CMPRelationTypeFieldIndex), "CMPRelationTypeEntity");
			this.AddElementFieldInfo("CMPRelationTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CMPRelationTypeFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CMPRelationTypeEntity", "RtyId", typeof(System.String), true, false, false, false,   (int)CMPRelationTypeFieldIndex.RtyId, 12, 0, 0);
			// RtyName sets the nullable flag. For strings this flag is the only sign that null is
			// allowed, because System.String is already a reference type and its declared type
			// cannot show it.
			this.AddElementFieldInfo("CMPRelationTypeEntity", "RtyName", typeof(System.String), false, false, false, true,   (int)CMPRelationTypeFieldIndex.RtyName, 255, 0, 0);
			this.AddElementFieldInfo("CMPRelationTypeEntity", "RtyUpdatedBy", typeof(System.String), false, false, false, true,   (int)CMPRelationTypeFieldIndex.RtyUpdatedBy, 20, 0, 0);
			// Because this value-type field is nullable, its type is Nullable<DateTime> rather
			// than DateTime. Throughout this file the type argument and the nullable flag agree
			// for every value-type field.
			this.AddElementFieldInfo("CMPRelationTypeEntity", "RtyUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,   (int)CMPRelationTypeFieldIndex.RtyUpdatedOn, 0, 0, 0);
		}

		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCommunicationTypeEntityInfos() {
			this.AddFieldIndexEnumForElementName(typeof(CommunicationTypeFieldIndex), "CommunicationTypeEntity");
			// Each field's slot comes from the enum value passed, not from the position of the
			// call. CtcId can therefore be added before the key CtyId. CtcId is a nullable string
			// that carries no foreign-key flag.
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtcId", typeof(System.String), false, false, false, true,   (int)CommunicationTypeFieldIndex.CtcId, 12, 0, 0);
			// CtyId is the key of this entity and is limited to 6 characters, shorter than the
			// 12-character keys of most entities here.
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtyId", typeof(System.String), true, false, false, false,   (int)CommunicationTypeFieldIndex.CtyId, 6, 0, 0);
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtyName", typeof(System.String), false, false, false, true,   (int)CommunicationTypeFieldIndex.CtyName, 30, 0, 0);
			// A nullable Int32 gets precision 10 and scale 0. 10 is the number of digits in
			// Int32's largest value, 2147483647, and every Int32 field in this file uses the same
			// precision.
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtyPreferredSeq", typeof(System.Nullable<System.Int32>), false, false, false, true,   (int)CommunicationTypeFieldIndex.CtyPreferredSeq, 0, 0, 10);
			// CtySatcom and CtyType are both nullable strings capped at 4 characters, with no key
			// flags.
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtySatcom", typeof(System.String), false, false, false, true,   (int)CommunicationTypeFieldIndex.CtySatcom, 4, 0, 0);
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtyType", typeof(System.String), false, false, false, true,   (int)CommunicationTypeFieldIndex.CtyType, 4, 0, 0);
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtyUpdatedBy", typeof(System.String), false, false, false, true,   (int)CommunicationTypeFieldIndex.CtyUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CommunicationTypeEntity", "CtyUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,   (int)CommunicationTypeFieldIndex.CtyUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CommunicationTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CommunicationTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCompanyAttributeMappingEntityInfos() {
			// This entity is keyed by CamId alone. It references another entity through the
			// foreign-key field CmpId.
			this.AddFieldIndexEnumForElementName(typeof(CompanyAttributeMappingFieldIndex), "CompanyAttributeMappingEntity");
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CamCreatedBy", typeof(System.String), false, false, false, false,   (int)CompanyAttributeMappingFieldIndex.CamCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CamCreatedOn", typeof(System.DateTime), false, false, false, false,   (int)CompanyAttributeMappingFieldIndex.CamCreatedOn, 0, 0, 0);
			// CamId is the sole primary key. CmpId, below, is only a foreign key and is not part
			// of the key.
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CamId", typeof(System.String), true, false, false, false,   (int)CompanyAttributeMappingFieldIndex.CamId, 12, 0, 0);
			// The non-nullable Boolean means this flag always holds true or false. It never holds
			// null.
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CamIsDeleted", typeof(System.Boolean), false, false, false, false,   (int)CompanyAttributeMappingFieldIndex.CamIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CamBelvitoMerchantId", typeof(System.String), false, false, false, true,   (int)CompanyAttributeMappingFieldIndex.CamBelvitoMerchantId, 50, 0, 0);
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CamUpdatedBy", typeof(System.String), false, false, false, false,   (int)CompanyAttributeMappingFieldIndex.CamUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CamUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)CompanyAttributeMappingFieldIndex.CamUpdatedOn, 0, 0, 0);
			// CmpId carries the foreign-key flag but not the nullable flag, so a mapping row must
			// hold a CmpId value of up to 12 characters.
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "CmpId", typeof(System.String), false, true, false, false,   (int)CompanyAttributeMappingFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("CompanyAttributeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CompanyAttributeMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCompanyExtraInfoEntityInfos() {
			// This entity has three fields: a string key, one binary column and Rowguid.
			this.AddFieldIndexEnumForElementName(typeof(CompanyExtraInfoFieldIndex), "CompanyExtraInfoEntity");
			// CmpId is the primary key but is not flagged as a foreign key here, unlike the CmpId
			// fields of CompanyAttributeMapping and CompanyPort.
			this.AddElementFieldInfo("CompanyExtraInfoEntity", "CmpId", typeof(System.String), true, false, false, false,   (int)CompanyExtraInfoFieldIndex.CmpId, 12, 0, 0);
			// The byte array's maximum length 2147483647 is Int32.MaxValue, the largest value the
			// int length parameter can take. The field is nullable, so a row may have no image
			// data.
			this.AddElementFieldInfo("CompanyExtraInfoEntity", "CmpLogoForMobile", typeof(System.Byte[]), false, false, false, true,   (int)CompanyExtraInfoFieldIndex.CmpLogoForMobile, 2147483647, 0, 0);
			this.AddElementFieldInfo("CompanyExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CompanyExtraInfoFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCompanyLogoEntityInfos() {
			// CompanyLogo pairs a 4-character key with one nullable binary field.
			this.AddFieldIndexEnumForElementName(typeof(CompanyLogoFieldIndex), "CompanyLogoEntity");
			// CoyId sets both the primary-key and the foreign-key flag, so the value that
			// identifies a logo row is also a reference to another entity.
			this.AddElementFieldInfo("CompanyLogoEntity", "CoyId", typeof(System.String), true, true, false, false,   (int)CompanyLogoFieldIndex.CoyId, 4, 0, 0);
			// Logo uses the same Int32.MaxValue length as CmpLogoForMobile and is likewise
			// nullable.
			this.AddElementFieldInfo("CompanyLogoEntity", "Logo", typeof(System.Byte[]), false, false, false, true,   (int)CompanyLogoFieldIndex.Logo, 2147483647, 0, 0);
			this.AddElementFieldInfo("CompanyLogoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CompanyLogoFieldIndex.Rowguid, 0, 0, 0);
		}

		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCompanyPortEntityInfos() {
			// CompanyPort has a composite key: both CmpId and PrtId set the primary-key flag, so a
			// row is identified by the pair of values.
			this.AddFieldIndexEnumForElementName(typeof(CompanyPortFieldIndex), "CompanyPortEntity");
			// CmpId is both part of the key and a foreign key. Taken with PrtId, each pair of
			// values can occur in only one row.
			this.AddElementFieldInfo("CompanyPortEntity", "CmpId", typeof(System.String), true, true, false, false,   (int)CompanyPortFieldIndex.CmpId, 12, 0, 0);
			// CpoDeleted is a nullable Boolean, so it can be true, false or null. The Boolean
			// deletion flags of the DocAttachment, DocCategory and DocCategorySecRoleMapping
			// entities are non-nullable.
			this.AddElementFieldInfo("CompanyPortEntity", "CpoDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CompanyPortFieldIndex.CpoDeleted, 0, 0, 0);
			// CpoId has no key flag despite its name. It is a required 12-character string, but it
			// plays no part in identifying the row.
			this.AddElementFieldInfo("CompanyPortEntity", "CpoId", typeof(System.String), false, false, false, false,   (int)CompanyPortFieldIndex.CpoId, 12, 0, 0);
			this.AddElementFieldInfo("CompanyPortEntity", "CpoUpdatedBy", typeof(System.String), false, false, false, false,   (int)CompanyPortFieldIndex.CpoUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CompanyPortEntity", "CpoUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)CompanyPortFieldIndex.CpoUpdatedOn, 0, 0, 0);
			// PrtId is the second half of the composite key and is also flagged as a foreign key.
			this.AddElementFieldInfo("CompanyPortEntity", "PrtId", typeof(System.String), true, true, false, false,   (int)CompanyPortFieldIndex.PrtId, 12, 0, 0);
			this.AddElementFieldInfo("CompanyPortEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CompanyPortFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCounterEntityInfos() {
			// Counter is keyed by a string, CtrTable, rather than by an Id field. It is the only
			// entity here whose Rowguid is nullable.
			this.AddFieldIndexEnumForElementName(typeof(CounterFieldIndex), "CounterEntity");
			// CtrCount is a nullable Int32 with the same precision 10 as the other Int32 fields.
			this.AddElementFieldInfo("CounterEntity", "CtrCount", typeof(System.Nullable<System.Int32>), false, false, false, true,   (int)CounterFieldIndex.CtrCount, 0, 0, 10);
			// CtrFiller is a nullable string whose limit of 7085 characters is the largest string
			// length registered in this file.
			this.AddElementFieldInfo("CounterEntity", "CtrFiller", typeof(System.String), false, false, false, true,   (int)CounterFieldIndex.CtrFiller, 7085, 0, 0);
			// CtrTable is the primary key and may hold up to 50 characters, the longest key in
			// this file.
			this.AddElementFieldInfo("CounterEntity", "CtrTable", typeof(System.String), true, false, false, false,   (int)CounterFieldIndex.CtrTable, 50, 0, 0);
			// Here Rowguid is Nullable<Guid> with the nullable flag set, so code that reads it
			// cannot assume a value is present, unlike every other entity's Rowguid.
			this.AddElementFieldInfo("CounterEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,   (int)CounterFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCountryEntityInfos() {
			// Country has a single 4-character key, CntId, and one foreign-key field,
			// CntOwningCountry.
			this.AddFieldIndexEnumForElementName(typeof(CountryFieldIndex), "CountryEntity");
			// CntActive is a non-nullable Boolean, unlike the nullable Booleans such as
			// CntEumember later in this method.
			this.AddElementFieldInfo("CountryEntity", "CntActive", typeof(System.Boolean), false, false, false, false,   (int)CountryFieldIndex.CntActive, 0, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntContinent", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntContinent, 100, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntDesc", typeof(System.String), false, false, false, false,   (int)CountryFieldIndex.CntDesc, 60, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntEumember", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CountryFieldIndex.CntEumember, 0, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntFaxPrefix", typeof(System.String), false, false, false, false,   (int)CountryFieldIndex.CntFaxPrefix, 6, 0, 0);
			// CntId is the primary key, limited to 4 characters.
			this.AddElementFieldInfo("CountryEntity", "CntId", typeof(System.String), true, false, false, false,   (int)CountryFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntIsAlertAdded", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CountryFieldIndex.CntIsAlertAdded, 0, 0, 0);
			// These three code fields are nullable strings with lengths 2, 3 and 3. Values longer
			// than these limits exceed the registered length.
			this.AddElementFieldInfo("CountryEntity", "CntIsoa2", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntIsoa2, 2, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntIsoa3", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntIsoa3, 3, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntIsonum3", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntIsonum3, 3, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntLocalPrefix", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntLocalPrefix, 6, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntNatDesc", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntNatDesc, 60, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntNearestcmo", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntNearestcmo, 12, 0, 0);
			// CntOwningCountry sets the foreign-key and nullable flags. Its 4-character length
			// equals that of this entity's own key, CntId, and a row may leave it null.
			this.AddElementFieldInfo("CountryEntity", "CntOwningCountry", typeof(System.String), false, true, false, true,   (int)CountryFieldIndex.CntOwningCountry, 4, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntPschighRisk", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CountryFieldIndex.CntPschighRisk, 0, 0, 0);
			// CntRequiresflagcertification is a non-nullable Boolean, so it always holds true or
			// false.
			this.AddElementFieldInfo("CountryEntity", "CntRequiresflagcertification", typeof(System.Boolean), false, false, false, false,   (int)CountryFieldIndex.CntRequiresflagcertification, 0, 0, 0);
			// CntTelexCom, CntTelexPrefix and CntTelexStd are non-nullable strings, while the
			// local prefix above is nullable.
			this.AddElementFieldInfo("CountryEntity", "CntTelexCom", typeof(System.String), false, false, false, false,   (int)CountryFieldIndex.CntTelexCom, 2, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntTelexPrefix", typeof(System.String), false, false, false, false,   (int)CountryFieldIndex.CntTelexPrefix, 6, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntTelexStd", typeof(System.String), false, false, false, false,   (int)CountryFieldIndex.CntTelexStd, 2, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntUpdatedBy", typeof(System.String), false, false, false, false,   (int)CountryFieldIndex.CntUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)CountryFieldIndex.CntUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "CntWorldRegion", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CntWorldRegion, 100, 0, 0);
			// CwgId is a nullable 12-character string. It sets no foreign-key flag, so this
			// metadata does not mark it as a relation field.
			this.AddElementFieldInfo("CountryEntity", "CwgId", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.CwgId, 12, 0, 0);
			this.AddElementFieldInfo("CountryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CountryFieldIndex.Rowguid, 0, 0, 0);
			// VatText is a nullable string of up to 12 characters.
			this.AddElementFieldInfo("CountryEntity", "VatText", typeof(System.String), false, false, false, true,   (int)CountryFieldIndex.VatText, 12, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCurrencyEntityInfos() {
			// Currency is keyed by a 3-character CurId and references another entity through the
			// nullable foreign key CntId.
			this.AddFieldIndexEnumForElementName(typeof(CurrencyFieldIndex), "CurrencyEntity");
			// CntId sets the foreign-key and nullable flags. Its length of 4 matches the CntId key
			// registered for CountryEntity in this file.
			this.AddElementFieldInfo("CurrencyEntity", "CntId", typeof(System.String), false, true, false, true,   (int)CurrencyFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("CurrencyEntity", "CurActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CurrencyFieldIndex.CurActive, 0, 0, 0);
			// A nullable Byte gets precision 3, the number of digits in Byte's largest value, 255.
			this.AddElementFieldInfo("CurrencyEntity", "CurDailyUpdate", typeof(System.Nullable<System.Byte>), false, false, false, true,   (int)CurrencyFieldIndex.CurDailyUpdate, 0, 0, 3);
			this.AddElementFieldInfo("CurrencyEntity", "CurDesc", typeof(System.String), false, false, false, true,   (int)CurrencyFieldIndex.CurDesc, 40, 0, 0);
			this.AddElementFieldInfo("CurrencyEntity", "CurFtcode", typeof(System.String), false, false, false, true,   (int)CurrencyFieldIndex.CurFtcode, 3, 0, 0);
			// CurId is the primary key. Its 3-character length is repeated by CurrencyHistory's
			// CurId below.
			this.AddElementFieldInfo("CurrencyEntity", "CurId", typeof(System.String), true, false, false, false,   (int)CurrencyFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("CurrencyEntity", "CurIsAuthorised", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CurrencyFieldIndex.CurIsAuthorised, 0, 0, 0);
			this.AddElementFieldInfo("CurrencyEntity", "CurUpdatedBy", typeof(System.String), false, false, false, false,   (int)CurrencyFieldIndex.CurUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CurrencyEntity", "CurUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)CurrencyFieldIndex.CurUpdatedOn, 0, 0, 0);
			// CurUseEuro is a non-nullable Byte, also with precision 3. Unlike CurDailyUpdate it
			// cannot be null.
			this.AddElementFieldInfo("CurrencyEntity", "CurUseEuro", typeof(System.Byte), false, false, false, false,   (int)CurrencyFieldIndex.CurUseEuro, 0, 0, 3);
			this.AddElementFieldInfo("CurrencyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CurrencyFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitCurrencyHistoryEntityInfos() {
			// CurrencyHistory has a composite key made of CurId and CrhDateEffective. Each
			// currency can therefore have one row per effective date.
			this.AddFieldIndexEnumForElementName(typeof(CurrencyHistoryFieldIndex), "CurrencyHistoryEntity");
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhAuthorised", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CurrencyHistoryFieldIndex.CrhAuthorised, 0, 0, 0);
			// The authorised-by, created-by and updated-by fields, and their role-identifier
			// companions, are all nullable foreign-key strings of 20 characters.
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhAuthorisedBy", typeof(System.String), false, true, false, true,   (int)CurrencyHistoryFieldIndex.CrhAuthorisedBy, 20, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhAuthorisedByRoleIdentifier", typeof(System.String), false, true, false, true,   (int)CurrencyHistoryFieldIndex.CrhAuthorisedByRoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhAuthorisedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,   (int)CurrencyHistoryFieldIndex.CrhAuthorisedOn, 0, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhCreatedBy", typeof(System.String), false, true, false, true,   (int)CurrencyHistoryFieldIndex.CrhCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhCreatedByRoleIdentifier", typeof(System.String), false, true, false, true,   (int)CurrencyHistoryFieldIndex.CrhCreatedByRoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,   (int)CurrencyHistoryFieldIndex.CrhCreatedOn, 0, 0, 0);
			// CrhDateEffective is a non-nullable DateTime and one half of the primary key. Two
			// rows for the same CurId must therefore differ in this date.
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhDateEffective", typeof(System.DateTime), true, false, false, false,   (int)CurrencyHistoryFieldIndex.CrhDateEffective, 0, 0, 0);
			// CrhId has no key flag despite its name. It is a required 12-character string but
			// does not identify the row.
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhId", typeof(System.String), false, false, false, false,   (int)CurrencyHistoryFieldIndex.CrhId, 12, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhIsClosingEntry", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)CurrencyHistoryFieldIndex.CrhIsClosingEntry, 0, 0, 0);
			// CrhRate is a nullable Single with precision 24, the number of significant binary
			// digits in a single-precision float. Rates are stored with that float precision, not
			// as exact decimals.
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhRate", typeof(System.Nullable<System.Single>), false, false, false, true,   (int)CurrencyHistoryFieldIndex.CrhRate, 0, 0, 24);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhUpdatedBy", typeof(System.String), false, true, false, true,   (int)CurrencyHistoryFieldIndex.CrhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhUpdatedByRoleIdentifier", typeof(System.String), false, true, false, true,   (int)CurrencyHistoryFieldIndex.CrhUpdatedByRoleIdentifier, 20, 0, 0);
			// CrhUpdatedOn is a non-nullable DateTime, while CrhCreatedOn and CrhAuthorisedOn
			// above are nullable.
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CrhUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)CurrencyHistoryFieldIndex.CrhUpdatedOn, 0, 0, 0);
			// CurId sets both the primary-key and the foreign-key flag. Its length of 3 matches
			// the CurId key of CurrencyEntity.
			this.AddElementFieldInfo("CurrencyHistoryEntity", "CurId", typeof(System.String), true, true, false, false,   (int)CurrencyHistoryFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("CurrencyHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)CurrencyHistoryFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitDepartmentEntityInfos() {
			// Department is keyed by a 6-character DepId. Most of its Boolean flags are nullable.
			this.AddFieldIndexEnumForElementName(typeof(DepartmentFieldIndex), "DepartmentEntity");
			this.AddElementFieldInfo("DepartmentEntity", "DepActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DepartmentFieldIndex.DepActive, 0, 0, 0);
			// DepAppraisedept, DepIsValidSupern and DepIsvalidsupt are the only non-nullable
			// Booleans of this entity, so null is not accepted for them.
			this.AddElementFieldInfo("DepartmentEntity", "DepAppraisedept", typeof(System.Boolean), false, false, false, false,   (int)DepartmentFieldIndex.DepAppraisedept, 0, 0, 0);
			// DepId is the primary key, limited to 6 characters.
			this.AddElementFieldInfo("DepartmentEntity", "DepId", typeof(System.String), true, false, false, false,   (int)DepartmentFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepIsHotelMaintenance", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DepartmentFieldIndex.DepIsHotelMaintenance, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepIsValidApinvoice", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DepartmentFieldIndex.DepIsValidApinvoice, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepIsValidForEntity", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DepartmentFieldIndex.DepIsValidForEntity, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepIsValidPo", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DepartmentFieldIndex.DepIsValidPo, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepIsValidSupern", typeof(System.Boolean), false, false, false, false,   (int)DepartmentFieldIndex.DepIsValidSupern, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepIsvalidsupt", typeof(System.Boolean), false, false, false, false,   (int)DepartmentFieldIndex.DepIsvalidsupt, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepName", typeof(System.String), false, false, false, true,   (int)DepartmentFieldIndex.DepName, 30, 0, 0);
			// A nullable Int16 gets precision 5, the number of digits in Int16's largest value,
			// 32767.
			this.AddElementFieldInfo("DepartmentEntity", "DepPcngroup", typeof(System.Nullable<System.Int16>), false, false, false, true,   (int)DepartmentFieldIndex.DepPcngroup, 0, 0, 5);
			// DepSeq is a nullable Int32 with precision 10, the same as every other Int32 field
			// here.
			this.AddElementFieldInfo("DepartmentEntity", "DepSeq", typeof(System.Nullable<System.Int32>), false, false, false, true,   (int)DepartmentFieldIndex.DepSeq, 0, 0, 10);
			this.AddElementFieldInfo("DepartmentEntity", "DepShortcode", typeof(System.String), false, false, false, true,   (int)DepartmentFieldIndex.DepShortcode, 10, 0, 0);
			// DepType is a nullable string capped at 3 characters.
			this.AddElementFieldInfo("DepartmentEntity", "DepType", typeof(System.String), false, false, false, true,   (int)DepartmentFieldIndex.DepType, 3, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepUpdatedBy", typeof(System.String), false, false, false, false,   (int)DepartmentFieldIndex.DepUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)DepartmentFieldIndex.DepUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepUsedInMarine", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DepartmentFieldIndex.DepUsedInMarine, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "DepVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DepartmentFieldIndex.DepVessel, 0, 0, 0);
			this.AddElementFieldInfo("DepartmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)DepartmentFieldIndex.Rowguid, 0, 0, 0);
		}

		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitDocAttachmentEntityInfos() {
			// DocAttachment is keyed by DatId and carries three foreign keys: DctId, SsmId and
			// VesId.
			this.AddFieldIndexEnumForElementName(typeof(DocAttachmentFieldIndex), "DocAttachmentEntity");
			// DatAttachmentType is a nullable Int32 and therefore takes precision 10.
			this.AddElementFieldInfo("DocAttachmentEntity", "DatAttachmentType", typeof(System.Nullable<System.Int32>), false, false, false, true,   (int)DocAttachmentFieldIndex.DatAttachmentType, 0, 0, 10);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatAttribute", typeof(System.String), false, false, false, true,   (int)DocAttachmentFieldIndex.DatAttribute, 1000, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatCreatedBy", typeof(System.String), false, false, false, false,   (int)DocAttachmentFieldIndex.DatCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatCreatedOn", typeof(System.DateTime), false, false, false, false,   (int)DocAttachmentFieldIndex.DatCreatedOn, 0, 0, 0);
			// DatDeleted and DatRequiredToSync are non-nullable Booleans, so each row holds an
			// explicit true or false.
			this.AddElementFieldInfo("DocAttachmentEntity", "DatDeleted", typeof(System.Boolean), false, false, false, false,   (int)DocAttachmentFieldIndex.DatDeleted, 0, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatDescription", typeof(System.String), false, false, false, true,   (int)DocAttachmentFieldIndex.DatDescription, 1000, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,   (int)DocAttachmentFieldIndex.DatFromDate, 0, 0, 0);
			// DatId is the sole primary key, a string of up to 12 characters.
			this.AddElementFieldInfo("DocAttachmentEntity", "DatId", typeof(System.String), true, false, false, false,   (int)DocAttachmentFieldIndex.DatId, 12, 0, 0);
			// DatOriginator is a required string of only 2 characters.
			this.AddElementFieldInfo("DocAttachmentEntity", "DatOriginator", typeof(System.String), false, false, false, false,   (int)DocAttachmentFieldIndex.DatOriginator, 2, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatParam1", typeof(System.String), false, false, false, true,   (int)DocAttachmentFieldIndex.DatParam1, 1000, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatReplicateToVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true,   (int)DocAttachmentFieldIndex.DatReplicateToVessel, 0, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatRequiredToSync", typeof(System.Boolean), false, false, false, false,   (int)DocAttachmentFieldIndex.DatRequiredToSync, 0, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatTitle", typeof(System.String), false, false, false, true,   (int)DocAttachmentFieldIndex.DatTitle, 1000, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,   (int)DocAttachmentFieldIndex.DatToDate, 0, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatUpdatedBy", typeof(System.String), false, false, false, false,   (int)DocAttachmentFieldIndex.DatUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)DocAttachmentFieldIndex.DatUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "DatWebAddress", typeof(System.String), false, false, false, true,   (int)DocAttachmentFieldIndex.DatWebAddress, 255, 0, 0);
			// DctId is a non-nullable foreign key of 12 characters, the same length as the DctId
			// key of DocCategoryEntity. An attachment row must therefore carry a DctId value.
			this.AddElementFieldInfo("DocAttachmentEntity", "DctId", typeof(System.String), false, true, false, false,   (int)DocAttachmentFieldIndex.DctId, 12, 0, 0);
			// DmfId is a nullable 12-character string without the foreign-key flag.
			this.AddElementFieldInfo("DocAttachmentEntity", "DmfId", typeof(System.String), false, false, false, true,   (int)DocAttachmentFieldIndex.DmfId, 12, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)DocAttachmentFieldIndex.Rowguid, 0, 0, 0);
			// SourceId is required but sets neither key flag.
			this.AddElementFieldInfo("DocAttachmentEntity", "SourceId", typeof(System.String), false, false, false, false,   (int)DocAttachmentFieldIndex.SourceId, 12, 0, 0);
			// SsmId is a required foreign key, while VesId below is a foreign key that may be
			// null.
			this.AddElementFieldInfo("DocAttachmentEntity", "SsmId", typeof(System.String), false, true, false, false,   (int)DocAttachmentFieldIndex.SsmId, 12, 0, 0);
			this.AddElementFieldInfo("DocAttachmentEntity", "VesId", typeof(System.String), false, true, false, true,   (int)DocAttachmentFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitDocCategoryEntityInfos() {
			// DocCategory is keyed by DctId. Its only nullable fields are its name and
			// description.
			this.AddFieldIndexEnumForElementName(typeof(DocCategoryFieldIndex), "DocCategoryEntity");
			this.AddElementFieldInfo("DocCategoryEntity", "DctCreatedBy", typeof(System.String), false, false, false, false,   (int)DocCategoryFieldIndex.DctCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocCategoryEntity", "DctCreatedOn", typeof(System.DateTime), false, false, false, false,   (int)DocCategoryFieldIndex.DctCreatedOn, 0, 0, 0);
			// DctDeleted is a non-nullable Boolean.
			this.AddElementFieldInfo("DocCategoryEntity", "DctDeleted", typeof(System.Boolean), false, false, false, false,   (int)DocCategoryFieldIndex.DctDeleted, 0, 0, 0);
			// DctDescription allows up to 2000 characters, the longest limit in this method, and
			// may be null.
			this.AddElementFieldInfo("DocCategoryEntity", "DctDescription", typeof(System.String), false, false, false, true,   (int)DocCategoryFieldIndex.DctDescription, 2000, 0, 0);
			// DctId is the primary key of 12 characters that DocAttachment's foreign key DctId
			// matches in length.
			this.AddElementFieldInfo("DocCategoryEntity", "DctId", typeof(System.String), true, false, false, false,   (int)DocCategoryFieldIndex.DctId, 12, 0, 0);
			this.AddElementFieldInfo("DocCategoryEntity", "DctName", typeof(System.String), false, false, false, true,   (int)DocCategoryFieldIndex.DctName, 255, 0, 0);
			this.AddElementFieldInfo("DocCategoryEntity", "DctUpdatedBy", typeof(System.String), false, false, false, false,   (int)DocCategoryFieldIndex.DctUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocCategoryEntity", "DctUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)DocCategoryFieldIndex.DctUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)DocCategoryFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all the field infos related to entities in the database.</summary>
		private void InitDocCategorySecRoleMappingEntityInfos() {
			// DocCategorySecRoleMapping is keyed by CrmId. It carries a nullable foreign key DsmId
			// and a required foreign key SsmId.
			this.AddFieldIndexEnumForElementName(typeof(DocCategorySecRoleMappingFieldIndex), "DocCategorySecRoleMappingEntity");
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "CrmCreatedBy", typeof(System.String), false, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.CrmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "CrmCreatedOn", typeof(System.DateTime), false, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.CrmCreatedOn, 0, 0, 0);
			// CrmDeleted is a non-nullable Boolean.
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "CrmDeleted", typeof(System.Boolean), false, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.CrmDeleted, 0, 0, 0);
			// CrmId is the sole primary key, a 12-character string.
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "CrmId", typeof(System.String), true, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.CrmId, 12, 0, 0);
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "CrmUpdatedBy", typeof(System.String), false, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.CrmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "CrmUpdatedOn", typeof(System.DateTime), false, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.CrmUpdatedOn, 0, 0, 0);
			// DsmId sets the foreign-key and nullable flags, so a mapping row may exist without a
			// DsmId value.
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "DsmId", typeof(System.String), false, true, false, true,   (int)DocCategorySecRoleMappingFieldIndex.DsmId, 12, 0, 0);
			// RoleIdentifier is a required 20-character string with no foreign-key flag, unlike
			// the role-identifier fields of CurrencyHistoryEntity, which are flagged as foreign
			// keys.
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,   (int)DocCategorySecRoleMappingFieldIndex.Rowguid, 0, 0, 0);
			// SsmId is a non-nullable foreign key, so every mapping row must reference a value
			// through it.
			this.AddElementFieldInfo("DocCategorySecRoleMappingEntity", "SsmId", typeof(System.String), false, true, false, false,   (int)DocCategorySecRoleMappingFieldIndex.SsmId, 12, 0, 0);
		}
	}
}
