/*
 * Registers LLBLGen Pro field metadata for eleven entity types with the FieldInfoProviderBase this
 * partial class inherits. Each private initializer first binds the entity's field-index enum to an
 * element name string. It then records every field's name, CLR type, four flags, enum index,
 * maximum length, scale and precision under that same string, which is the only link between the
 * two steps. A field's position comes from its enum value cast to int, not from the order of the
 * calls, which here is alphabetical. Every entity here has exactly one primary-key field, a
 * non-nullable string of length 12, and no field is flagged read-only.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider Core implementation</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes the Field Info objects for the RenteviaTankDetailEntity Entity.</summary>
		private void InitRenteviaTankDetailEntityInfos()
		{
			// The element name passed here must be spelled exactly as in every AddElementFieldInfo
			// call below. A mismatch would file the field entries under an element that has no
			// enum bound to it, or bind the enum to a name with no fields.
			this.AddFieldIndexEnumForElementName(typeof(RenteviaTankDetailFieldIndex), "RenteviaTankDetailEntity");
			// The four booleans are, in order, primary key, foreign key, read-only and nullable,
			// and the last three numbers are maximum length, scale and precision. Read that way,
			// EalId is a nullable foreign-key string of at most 12 characters.
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EalId", typeof(System.String), false, true, false, true, (int)RenteviaTankDetailFieldIndex.EalId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EdlId", typeof(System.String), false, true, false, true, (int)RenteviaTankDetailFieldIndex.EdlId, 12, 0, 0);
			// Audit strings in this entity are capped at 20 characters and are nullable. Some
			// later entities make the same kind of field non-nullable, so the rules differ from
			// entity to entity.
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EtdCreatedBy", typeof(System.String), false, false, false, true, (int)RenteviaTankDetailFieldIndex.EtdCreatedBy, 20, 0, 0);
			// Date fields pass 0 for length, scale and precision because those limits do not apply
			// to a DateTime.
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EtdCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RenteviaTankDetailFieldIndex.EtdCreatedOn, 0, 0, 0);
			// Precision 18 with scale 2 leaves 16 digits before the decimal point. For example,
			// 1234.56 fits, and the largest magnitude is 9999999999999999.99.
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EtdFromQty", typeof(Nullable<System.Decimal>), false, false, false, true, (int)RenteviaTankDetailFieldIndex.EtdFromQty, 0, 2, 18);
			// This is the single primary key of the entity: not foreign, not nullable, and 12
			// characters long, the same length as the foreign keys EalId and EdlId above.
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EtdId", typeof(System.String), true, false, false, false, (int)RenteviaTankDetailFieldIndex.EtdId, 12, 0, 0);
			// Uses the same 18/2 shape as EtdFromQty, so the two quantities can hold the same
			// range of values.
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EtdToQty", typeof(Nullable<System.Decimal>), false, false, false, true, (int)RenteviaTankDetailFieldIndex.EtdToQty, 0, 2, 18);
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EtdUpdatedBy", typeof(System.String), false, false, false, true, (int)RenteviaTankDetailFieldIndex.EtdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "EtdUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)RenteviaTankDetailFieldIndex.EtdUpdatedOn, 0, 0, 0);
			// Rowguid is a plain non-nullable Guid here. Fixed-size types pass zeros for length,
			// scale and precision.
			this.AddElementFieldInfo("RenteviaTankDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)RenteviaTankDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvironmentCategoryEntity Entity.</summary>
		private void InitEnvironmentCategoryEntityInfos()
		{
			// The enum type binds EnvironmentCategoryFieldIndex values to the element name
			// "EnvironmentCategoryEntity" used by the field calls that follow.
			this.AddFieldIndexEnumForElementName(typeof(EnvironmentCategoryFieldIndex), "EnvironmentCategoryEntity");
			// For value types the CLR type and the nullable flag agree in every call in this
			// class: Nullable<T> comes with true and plain T comes with false. Changing one
			// without the other would describe the field inconsistently.
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "ApplicableAtPort", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvironmentCategoryFieldIndex.ApplicableAtPort, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "ApplicableAtSea", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvironmentCategoryFieldIndex.ApplicableAtSea, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncAnnexure", typeof(System.String), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncAnnexure, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncCategory", typeof(System.String), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncCategory, 5, 0, 0);
			// EncCode allows a single character, the shortest string limit in this class.
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncCode", typeof(System.String), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncCode, 1, 0, 0);
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncDeleted, 0, 0, 0);
			// EncDescription is the only non-key string in this entity marked non-nullable, so a
			// record needs a description of up to 100 characters.
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncDescription", typeof(System.String), false, false, false, false, (int)EnvironmentCategoryFieldIndex.EncDescription, 100, 0, 0);
			// The primary key is a non-nullable 12-character string, following the same pattern as
			// every other entity here.
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncId", typeof(System.String), true, false, false, false, (int)EnvironmentCategoryFieldIndex.EncId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncIsOther", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncIsOther, 0, 0, 0);
			// EncParameter1 is a nullable free-text field capped at 500 characters.
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncParameter1", typeof(System.String), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncParameter1, 500, 0, 0);
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncUpdateBy", typeof(System.String), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncUpdateBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EncUpdateOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvironmentCategoryFieldIndex.EncUpdateOn, 0, 0, 0);
			// EntCode is a non-nullable byte with precision 3. That precision is enough for the
			// largest byte value, 255, which has three digits. Scale is 0 because a byte has no
			// fractional part.
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "EntCode", typeof(System.Byte), false, false, false, false, (int)EnvironmentCategoryFieldIndex.EntCode, 0, 0, 3);
			// Non-nullable Guid, matching the Rowguid of most other entities in this class.
			this.AddElementFieldInfo("EnvironmentCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvironmentCategoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvironmentManagerDocumentEntity Entity.</summary>
		private void InitEnvironmentManagerDocumentEntityInfos()
		{
			// The enum is bound to "EnvironmentManagerDocumentEntity" before the field entries are
			// recorded under that same key.
			this.AddFieldIndexEnumForElementName(typeof(EnvironmentManagerDocumentFieldIndex), "EnvironmentManagerDocumentEntity");
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdCreatedBy", typeof(System.String), false, false, false, true, (int)EnvironmentManagerDocumentFieldIndex.EmdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvironmentManagerDocumentFieldIndex.EmdCreatedOn, 0, 0, 0);
			// EmdDescription allows up to 5000 characters, far more than the other bounded strings
			// in this class.
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdDescription", typeof(System.String), false, false, false, true, (int)EnvironmentManagerDocumentFieldIndex.EmdDescription, 5000, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdId", typeof(System.String), true, false, false, false, (int)EnvironmentManagerDocumentFieldIndex.EmdId, 12, 0, 0);
			// EmdIsDeleted is a plain, non-nullable bool, unlike EncDeleted above, which is
			// Nullable<bool>. A document row therefore always carries an explicit true or false.
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdIsDeleted", typeof(System.Boolean), false, false, false, false, (int)EnvironmentManagerDocumentFieldIndex.EmdIsDeleted, 0, 0, 0);
			// Despite its name, EmdPrimaryKey is flagged neither primary nor foreign key. It is an
			// ordinary nullable 12-character string; EmdId is the actual key.
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdPrimaryKey", typeof(System.String), false, false, false, true, (int)EnvironmentManagerDocumentFieldIndex.EmdPrimaryKey, 12, 0, 0);
			// EmdTableName is likewise a plain nullable string of up to 100 characters, with no
			// key flag.
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdTableName", typeof(System.String), false, false, false, true, (int)EnvironmentManagerDocumentFieldIndex.EmdTableName, 100, 0, 0);
			// EmdTitle is non-nullable and limited to 255 characters, so a title is required on
			// every record.
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdTitle", typeof(System.String), false, false, false, false, (int)EnvironmentManagerDocumentFieldIndex.EmdTitle, 255, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvironmentManagerDocumentFieldIndex.EmdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "EmdUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvironmentManagerDocumentFieldIndex.EmdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvironmentManagerDocumentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAdditionaDetailEventMappingEntity Entity.</summary>
		private void InitEnvmanAdditionaDetailEventMappingEntityInfos()
		{
			// Binds the mapping entity's enum to its element name. The name's spelling, including
			// "Additiona", must match the field calls below exactly.
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAdditionaDetailEventMappingFieldIndex), "EnvmanAdditionaDetailEventMappingEntity");
			// EadId is a nullable foreign key of length 12. Its name and length match the primary
			// key of EnvmanAdditionalDetailLibraryEntity registered by the next method.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EadId", typeof(System.String), false, true, false, true, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EadId, 12, 0, 0);
			// Unlike the audit fields of the first three entities, EamCreatedBy here is
			// non-nullable.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamCreatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedBy, 20, 0, 0);
			// EamCreatedOn is a plain DateTime, not Nullable<DateTime>, and its nullable flag is
			// false to match.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedOn, 0, 0, 0);
			// A maximum length of 2147483647 equals int.MaxValue, so no practical length cap is
			// recorded for EamDescription.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamDescription", typeof(System.String), false, false, false, true, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamId", typeof(System.String), true, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamId, 12, 0, 0);
			// EamIsActive and EamIsMandatory are both plain, non-nullable bools.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamIsActive", typeof(System.Boolean), false, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamIsActive, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamIsMandatory", typeof(System.Boolean), false, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamIsMandatory, 0, 0, 0);
			// EamSortNo has precision 18 and scale 0, so although it is typed as a decimal it
			// holds whole numbers only, with up to 18 digits.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamSortNo", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamSortNo, 0, 0, 18);
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamUpdatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EamUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedOn, 0, 0, 0);
			// EntId is a nullable 12-character string with no foreign-key flag, even though its
			// length matches the key strings.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "EntId", typeof(System.String), false, false, false, true, (int)EnvmanAdditionaDetailEventMappingFieldIndex.EntId, 12, 0, 0);
			// Non-nullable Guid, like most entities in this class.
			this.AddElementFieldInfo("EnvmanAdditionaDetailEventMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanAdditionaDetailEventMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAdditionalDetailLibraryEntity Entity.</summary>
		private void InitEnvmanAdditionalDetailLibraryEntityInfos()
		{
			// Binds EnvmanAdditionalDetailLibraryFieldIndex to
			// "EnvmanAdditionalDetailLibraryEntity".
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAdditionalDetailLibraryFieldIndex), "EnvmanAdditionalDetailLibraryEntity");
			// All four audit fields of this entity (created/updated by and on) are non-nullable,
			// and the two dates are plain DateTime.
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadCreatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedOn, 0, 0, 0);
			// EadDescription uses the int.MaxValue length, so it is effectively unbounded.
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadDescription", typeof(System.String), false, false, false, true, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadDescription, 2147483647, 0, 0);
			// EadId is the primary key here and carries the same name as the foreign key in the
			// mapping entity above.
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadId", typeof(System.String), true, false, false, false, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadIsActive", typeof(System.Boolean), false, false, false, false, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadIsActive, 0, 0, 0);
			// EadName is nullable and capped at 1000 characters.
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadName", typeof(System.String), false, false, false, true, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadName, 1000, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadUpdatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EadUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedOn, 0, 0, 0);
			// EalIdAnswerType is the only foreign key in this entity. Its 12-character length
			// matches the EalId primary key of EnvmanAttributeLookupEntity.
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EalIdAnswerType", typeof(System.String), false, true, false, true, (int)EnvmanAdditionalDetailLibraryFieldIndex.EalIdAnswerType, 12, 0, 0);
			// EllId is a 12-character string with no key flag set.
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "EllId", typeof(System.String), false, false, false, true, (int)EnvmanAdditionalDetailLibraryFieldIndex.EllId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailLibraryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanAdditionalDetailLibraryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAdditionalDetailResponseEntity Entity.</summary>
		private void InitEnvmanAdditionalDetailResponseEntityInfos()
		{
			// Binds the response entity's enum before its fields are recorded under the same
			// element name.
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAdditionalDetailResponseFieldIndex), "EnvmanAdditionalDetailResponseEntity");
			// EamId is a nullable foreign key that shares its name and length with the mapping
			// entity's primary key. EamSourceId, by contrast, has no key flag.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EamId", typeof(System.String), false, true, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.EamId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EamSourceId", typeof(System.String), false, false, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.EamSourceId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarCreatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAdditionalDetailResponseFieldIndex.EarCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAdditionalDetailResponseFieldIndex.EarCreatedOn, 0, 0, 0);
			// EarId is the primary key of the response entity.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarId", typeof(System.String), true, false, false, false, (int)EnvmanAdditionalDetailResponseFieldIndex.EarId, 12, 0, 0);
			// EarIsDeleted is a plain, non-nullable bool, so every response row carries an
			// explicit deletion state.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarIsDeleted", typeof(System.Boolean), false, false, false, false, (int)EnvmanAdditionalDetailResponseFieldIndex.EarIsDeleted, 0, 0, 0);
			// EarSourceType is a nullable string of up to 500 characters.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarSourceType", typeof(System.String), false, false, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.EarSourceType, 500, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarUpdatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedOn, 0, 0, 0);
			// Four value fields (bit, date, numeric and text) are each nullable, so a response row
			// can leave any of them empty.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarValueBit", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.EarValueBit, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarValueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.EarValueDate, 0, 0, 0);
			// Precision 18 with scale 4 leaves 14 integer digits. For example, 12.3456 fits
			// exactly, while a fifth decimal place does not fit the declared scale.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarValueNumeric", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.EarValueNumeric, 0, 4, 18);
			// EarValueText uses the int.MaxValue length, so no finite limit is recorded for it.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "EarValueText", typeof(System.String), false, false, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.EarValueText, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanAdditionalDetailResponseFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key here. The advance-notification header below
			// registers the same name as non-nullable.
			this.AddElementFieldInfo("EnvmanAdditionalDetailResponseEntity", "VesId", typeof(System.String), false, true, false, true, (int)EnvmanAdditionalDetailResponseFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAdvnotificationheaderEntity Entity.</summary>
		private void InitEnvmanAdvnotificationheaderEntityInfos()
		{
			// Binds EnvmanAdvnotificationheaderFieldIndex to "EnvmanAdvnotificationheaderEntity".
			// Both strings must match the field calls exactly.
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAdvnotificationheaderFieldIndex), "EnvmanAdvnotificationheaderEntity");
			// Several fields in this entity are flagged as foreign keys and nullable, including
			// CmpIdPortAgency, CrwIdTp, EalIdStatus and the port fields.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "CmpIdPortAgency", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.CmpIdPortAgency, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.CrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EalIdStatus", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EalIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnAllWasteDel", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnAllWasteDel, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnArrival", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnArrival, 0, 0, 0);
			// EnnCertBy is flagged as a foreign key but allows 120 characters, unlike the other
			// foreign keys in this class, which are all 12.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnCertBy", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnCertBy, 120, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnDeleted, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnDeparture", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnDeparture, 0, 0, 0);
			// EnnId is the header's primary key, and the notification record entity below carries
			// it as a non-nullable foreign key.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnId", typeof(System.String), true, false, false, false, (int)EnvmanAdvnotificationheaderFieldIndex.EnnId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnLastDel", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnLastDel, 0, 0, 0);
			// The last-delivery, last, next-delivery, next and current port fields are each
			// nullable 12-character foreign keys.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnLastDelPort", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnLastDelPort, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnLastPort", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnLastPort, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnLocation", typeof(System.String), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnLocation, 200, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnNextDelPort", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnNextDelPort, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnNextPort", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnNextPort, 12, 0, 0);
			// EnnNotificationDays is a Nullable<Int32> with precision 10, which matches the ten
			// digits of int.MaxValue. Its scale is 0.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnNotificationDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnNotificationDays, 0, 0, 10);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnPort", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnPort, 12, 0, 0);
			// EnnReopenRemarks is nullable and capped at 500 characters.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnReopenRemarks", typeof(System.String), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnReopenRemarks, 500, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "EnnUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedOn, 0, 0, 0);
			// Non-nullable Guid row identifier.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanAdvnotificationheaderFieldIndex.Rowguid, 0, 0, 0);
			// VesId is both a foreign key and non-nullable here, so every header must reference a
			// value.
			this.AddElementFieldInfo("EnvmanAdvnotificationheaderEntity", "VesId", typeof(System.String), false, true, false, false, (int)EnvmanAdvnotificationheaderFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAdvnotificationrecordEntity Entity.</summary>
		private void InitEnvmanAdvnotificationrecordEntityInfos()
		{
			// Binds the record entity's enum to "EnvmanAdvnotificationrecordEntity".
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAdvnotificationrecordFieldIndex), "EnvmanAdvnotificationrecordEntity");
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndDeleted, 0, 0, 0);
			// Precision 15 with scale 2 leaves 13 integer digits, so the largest magnitude is
			// 9999999999999.99. Generated, retained, storage and quantity-on-arrival use the same
			// shape.
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndDischarge", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndDischarge, 0, 2, 15);
			// EndDischargedToPort is a plain bool and the only non-nullable value field in this
			// entity apart from the keys.
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndDischargedToPort", typeof(System.Boolean), false, false, false, false, (int)EnvmanAdvnotificationrecordFieldIndex.EndDischargedToPort, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndGenerated", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndGenerated, 0, 2, 15);
			// EndId is the primary key of the record entity.
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndId", typeof(System.String), true, false, false, false, (int)EnvmanAdvnotificationrecordFieldIndex.EndId, 12, 0, 0);
			// EndOtherDesc is nullable and capped at 50 characters.
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndOtherDesc", typeof(System.String), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndOtherDesc, 50, 0, 0);
			// EndPort and EndType are both nullable 12-character foreign keys.
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndPort", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndPort, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndQuantityOnArrival", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndQuantityOnArrival, 0, 2, 15);
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndRetained", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndRetained, 0, 2, 15);
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndStorage", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndStorage, 0, 2, 15);
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndType", typeof(System.String), false, true, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndType, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EndUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedOn, 0, 0, 0);
			// EnnId is a non-nullable foreign key, named like the header's primary key, so each
			// record must carry a header id.
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "EnnId", typeof(System.String), false, true, false, false, (int)EnvmanAdvnotificationrecordFieldIndex.EnnId, 12, 0, 0);
			// Non-nullable Guid.
			this.AddElementFieldInfo("EnvmanAdvnotificationrecordEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanAdvnotificationrecordFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAttributeLookupEntity Entity.</summary>
		private void InitEnvmanAttributeLookupEntityInfos()
		{
			// Binds EnvmanAttributeLookupFieldIndex to "EnvmanAttributeLookupEntity".
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAttributeLookupFieldIndex), "EnvmanAttributeLookupEntity");
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalCreatedBy", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalCreatedOn, 0, 0, 0);
			// EalDeleted is Nullable<bool> here, whereas some other entities use a plain bool for
			// their deleted flag.
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalDeleted, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalDescription", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalDescription, 1000, 0, 0);
			// EalEquipmentImage is a nullable byte array with the int.MaxValue length, so no size
			// cap is recorded. It is the only binary field in this class.
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalEquipmentImage", typeof(System.Byte[]), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalEquipmentImage, 2147483647, 0, 0);
			// EalId is the primary key, matching in name and length the foreign keys EalId,
			// EalIdAnswerType and EalIdStatus used above.
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalId", typeof(System.String), true, false, false, false, (int)EnvmanAttributeLookupFieldIndex.EalId, 12, 0, 0);
			// EalLookupCode is capped at 60 characters and EalShortCode at 100 characters; both
			// are nullable.
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalLookupCode", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalLookupCode, 60, 0, 0);
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalName", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalName, 1000, 0, 0);
			// EalParam1 uses the int.MaxValue length, so it is effectively unbounded.
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalParam1", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalParam1, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalShortCode", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalShortCode, 100, 0, 0);
			// EalSortOrder uses precision 18 with scale 2, so unlike EamSortNo it can hold two
			// decimal places, for example 1.25.
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalSortOrder", typeof(Nullable<System.Decimal>), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalSortOrder, 0, 2, 18);
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalUpdatedOn, 0, 0, 0);
			// EalVectorImage is stored as an unbounded nullable string, not as bytes.
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "EalVectorImage", typeof(System.String), false, false, false, true, (int)EnvmanAttributeLookupFieldIndex.EalVectorImage, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvmanAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAuditlogEntity Entity.</summary>
		private void InitEnvmanAuditlogEntityInfos()
		{
			// Binds EnvmanAuditlogFieldIndex to "EnvmanAuditlogEntity".
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAuditlogFieldIndex), "EnvmanAuditlogEntity");
			// CrwId and CrwIdTp are plain nullable strings here, while the header entity flags
			// CrwIdTp as a foreign key.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "CrwId", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "CrwIdTp", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.CrwIdTp, 12, 0, 0);
			// EaeId is a nullable foreign key. Its name and 12-character length match the primary
			// key of EnvmanAuditLogEventTypeEntity, which the next method registers.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EaeId", typeof(System.String), false, true, false, true, (int)EnvmanAuditlogFieldIndex.EaeId, 12, 0, 0);
			// EalIdStatus carries no foreign-key flag in this entity, unlike the field of the same
			// name in the header entity.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EalIdStatus", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.EalIdStatus, 12, 0, 0);
			// EnlId is the audit log's primary key.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EnlId", typeof(System.String), true, false, false, false, (int)EnvmanAuditlogFieldIndex.EnlId, 12, 0, 0);
			// EnlLog allows 600 characters; EnlNewValue and EnlOldValue use the int.MaxValue
			// length.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EnlLog", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.EnlLog, 600, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EnlNewValue", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.EnlNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EnlOldValue", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.EnlOldValue, 2147483647, 0, 0);
			// EnlUpdatedBy allows 50 characters, wider than the 20-character by-fields elsewhere
			// in this class.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EnlUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.EnlUpdatedBy, 50, 0, 0);
			// EnlUpdatedOn is a non-nullable DateTime, while EnlUpdatedUtc is nullable, so only
			// the first must always be set.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EnlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAuditlogFieldIndex.EnlUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EnlUpdatedUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)EnvmanAuditlogFieldIndex.EnlUpdatedUtc, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "EntId", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.EntId, 12, 0, 0);
			// RecId is a non-nullable 12-character string with no key flag.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "RecId", typeof(System.String), false, false, false, false, (int)EnvmanAuditlogFieldIndex.RecId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "RnkId", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.RnkId, 12, 0, 0);
			// RoleIdentifier is nullable and capped at 20 characters.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)EnvmanAuditlogFieldIndex.RoleIdentifier, 20, 0, 0);
			// This Rowguid is Nullable<Guid> with the nullable flag set, the only one of the
			// eleven Rowguid fields in this class that may be null.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)EnvmanAuditlogFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key here, the same as in the response entity.
			this.AddElementFieldInfo("EnvmanAuditlogEntity", "VesId", typeof(System.String), false, true, false, true, (int)EnvmanAuditlogFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes the Field Info objects for the EnvmanAuditLogEventTypeEntity Entity.</summary>
		private void InitEnvmanAuditLogEventTypeEntityInfos()
		{
			// Binds EnvmanAuditLogEventTypeFieldIndex to "EnvmanAuditLogEventTypeEntity".
			this.AddFieldIndexEnumForElementName(typeof(EnvmanAuditLogEventTypeFieldIndex), "EnvmanAuditLogEventTypeEntity");
			// Every field of this entity is flagged non-nullable, so each event type row needs all
			// seven values.
			this.AddElementFieldInfo("EnvmanAuditLogEventTypeEntity", "EaeCreatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditLogEventTypeEntity", "EaeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedOn, 0, 0, 0);
			// EaeId is the primary key, whose name and length the audit log's EaeId foreign key
			// matches.
			this.AddElementFieldInfo("EnvmanAuditLogEventTypeEntity", "EaeId", typeof(System.String), true, false, false, false, (int)EnvmanAuditLogEventTypeFieldIndex.EaeId, 12, 0, 0);
			// EaeName is required and limited to 100 characters.
			this.AddElementFieldInfo("EnvmanAuditLogEventTypeEntity", "EaeName", typeof(System.String), false, false, false, false, (int)EnvmanAuditLogEventTypeFieldIndex.EaeName, 100, 0, 0);
			this.AddElementFieldInfo("EnvmanAuditLogEventTypeEntity", "EaeUpdatedBy", typeof(System.String), false, false, false, false, (int)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedBy, 20, 0, 0);
			// EaeUpdatedOn is a plain DateTime, consistent with its false nullable flag.
			this.AddElementFieldInfo("EnvmanAuditLogEventTypeEntity", "EaeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedOn, 0, 0, 0);
			// Non-nullable Guid row identifier.
			this.AddElementFieldInfo("EnvmanAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
