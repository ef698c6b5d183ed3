/*
 * Registers the column metadata for nine LLBLGen Pro entities with the shared field info provider,
 * one private Init method per entity. Each method first binds the entity's field-index enum to its
 * element name through AddFieldIndexEnumForElementName. It then adds one AddElementFieldInfo entry
 * per field, numbered from 0 upward. Each entry gives the .NET type, then the primary-key,
 * foreign-key, read-only and nullable flags, then the field index, maximum length, scale and
 * precision. All state goes into the registries of the FieldInfoProviderBase base class, keyed by
 * the element name string. No method reads back what another has added.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	#region Class FieldInfoProviderCore
	/// <summary>
	/// Field info provider of the data access layer. This class implements the FieldInfoProviderBase class.<br/><br/>
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Private Methods
		/// <summary> Inits the PmslibraryPartsConsumableEntity's FieldInfo objects</summary>
		private void InitPmslibraryPartsConsumableEntityInfos()
		{
			// Binds PmslibraryPartsConsumableFieldIndex to the element name before any field is
			// added, so both the enum and the field entries below are looked up under the same
			// "PmslibraryPartsConsumableEntity" key. The element name string must match exactly in
			// every call of this method.
			base.AddFieldIndexEnumForElementName(typeof(PmslibraryPartsConsumableFieldIndex), "PmslibraryPartsConsumableEntity");
			// The flags read primary key false, foreign key true, read-only false, nullable true;
			// then index 0 and a maximum length of 12 characters with no scale or precision. Field
			// indexes run 0 to 38 in alphabetical order of field name, and a new field must get a
			// slot consistent with PmslibraryPartsConsumableFieldIndex.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "CmpIdRentedFrom", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "DglId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "EncIdGasType", typeof(System.String), false, true, false, true,  2, 12, 0, 0);
			// Unlike its MlaId neighbours, this one is registered with the foreign-key flag false,
			// so it is a plain nullable 12-character string here.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "MlaIdShelfLifeDuration", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "MlaIdType", typeof(System.String), false, true, false, true,  4, 12, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "MunId", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			// MunIdVolume and MunIdWeight have a maximum length of 6, half the 12 used by the
			// other identifier columns of this entity.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "MunIdVolume", typeof(System.String), false, false, false, true,  6, 6, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "MunIdWeight", typeof(System.String), false, false, false, true,  7, 6, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "ParId", typeof(System.String), false, true, false, true,  8, 12, 0, 0);
			// Rowguid is a non-nullable Guid, neither key nor foreign key, and every entity in
			// this method group registers a field of this shape.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			// A nullable Boolean (three states: true, false, null), whereas VivCertificateRequired
			// at index 12 is a plain Boolean with the nullable flag false.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivApplicableForSerialNo", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivCertificateName", typeof(System.String), false, false, false, true,  11, 90, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivCertificateRequired", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			// The maximum length 2147483647 is Int32.MaxValue, the largest length this int
			// parameter can carry, unlike the fixed caps such as 90 or 250 on the other strings.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivComment", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivCreatedBy", typeof(System.String), false, false, false, false,  14, 20, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivCreatedOn", typeof(System.DateTime), false, false, false, false,  15, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivCritical", typeof(System.Boolean), false, false, false, false,  16, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivDangerousGoods", typeof(System.Boolean), false, false, false, false,  17, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivDeleted", typeof(System.Boolean), false, false, false, false,  18, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivDrawingPos", typeof(System.String), false, false, false, true,  19, 50, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivHarmonizedNumber", typeof(System.String), false, false, false, true,  20, 20, 0, 0);
			// Scale 2 and precision 10 mean at most 10 digits with 2 after the decimal point, so
			// the largest value is 99,999,999.99.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivHarmonizedWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true,  21, 0, 2, 10);
			// VivId is the only field of this entity flagged as primary key, and it is a
			// non-nullable string of up to 12 characters.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivId", typeof(System.String), true, false, false, false,  22, 12, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivMakersRef", typeof(System.String), false, false, false, true,  23, 50, 0, 0);
			// Int32 columns carry precision 10 because Int32.MaxValue, 2147483647, has ten digits.
			// Scale stays 0 and length 0, as for every non-string field here.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivMaxReorderLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  24, 0, 0, 10);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivMinimumReorderLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  25, 0, 0, 10);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivName", typeof(System.String), false, false, false, true,  26, 100, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivOperational", typeof(System.Boolean), false, false, false, false,  27, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivOperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, false, true,  28, 0, 0, 10);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivPlateSheetNumber", typeof(System.String), false, false, false, true,  29, 50, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivRented", typeof(System.Nullable<System.Boolean>), false, false, false, true,  30, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivShelfLifeDuration", typeof(System.Nullable<System.Int32>), false, false, false, true,  31, 0, 0, 10);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivSubstance", typeof(System.String), false, false, false, true,  32, 250, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivTechnical", typeof(System.Boolean), false, false, false, false,  33, 0, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivTechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, false, true,  34, 0, 0, 10);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivUpdatedBy", typeof(System.String), false, false, false, false,  35, 20, 0, 0);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivUpdatedOn", typeof(System.DateTime), false, false, false, false,  36, 0, 0, 0);
			// Scale 2 with precision 18 allows 16 digits before the decimal point, e.g. up to
			// 9,999,999,999,999,999.99, wider than the precision 10 of VivHarmonizedWeight.
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true,  37, 0, 2, 18);
			this.AddElementFieldInfo("PmslibraryPartsConsumableEntity", "VivWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true,  38, 0, 2, 18);
		}
		/// <summary> Inits the PMSLibraryPartsConsumablesAlternativeNumberEntity's FieldInfo objects</summary>
		private void InitPMSLibraryPartsConsumablesAlternativeNumberEntityInfos()
		{
			// Same pattern for the alternative-number entity: its enum is bound first, then ten
			// fields with indexes 0 to 9.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex), "PMSLibraryPartsConsumablesAlternativeNumberEntity");
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "ApnCreatedBy", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "ApnCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "ApnDeleted", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			// ApnId is this entity's primary key. The audit fields around it (created/updated by
			// and on, deleted) are all non-nullable.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "ApnId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "ApnUpdatedBy", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "ApnUpdatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "ApnValue", typeof(System.String), false, false, false, true,  6, 50, 0, 0);
			// MlaId and VivId are both nullable foreign-key strings of length 12. VivId matches
			// the name and length of the parts/consumable primary key at index 22 of the entity
			// above.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "MlaId", typeof(System.String), false, true, false, true,  7, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", "VivId", typeof(System.String), false, true, false, true,  9, 12, 0, 0);
		}
		/// <summary> Inits the PMSLibraryPartsConsumablesAttributeDetailEntity's FieldInfo objects</summary>
		private void InitPMSLibraryPartsConsumablesAttributeDetailEntityInfos()
		{
			// Attribute-detail entity: twelve fields, indexes 0 to 11, with PiaId as its primary
			// key.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryPartsConsumablesAttributeDetailFieldIndex), "PMSLibraryPartsConsumablesAttributeDetailEntity");
			// Unlike most foreign keys in this file, MlaIdAttribute is registered as non-nullable.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "MlaIdAttribute", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			// PiaAttributeValue is a required string of up to 255 characters, held as text
			// whatever PiaDataType says.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaAttributeValue", typeof(System.String), false, false, false, false,  1, 255, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaCreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			// PiaDataType is a non-nullable Int32 with precision 10, so the entity always carries
			// a data-type code beside its text value.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaDataType", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaId", typeof(System.String), true, false, false, false,  6, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaUpdatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "PiaUpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			// UomId is nullable with a length of 15 and is not flagged as a foreign key.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "UomId", typeof(System.String), false, false, false, true,  10, 15, 0, 0);
			// VivId is a non-nullable foreign key here, while the alternative-number entity
			// registers its VivId as nullable.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", "VivId", typeof(System.String), false, true, false, false,  11, 12, 0, 0);
		}
		/// <summary> Inits the PMSLibraryPartsConsumablesComponentEntity's FieldInfo objects</summary>
		private void InitPMSLibraryPartsConsumablesComponentEntityInfos()
		{
			// Component entity: ten fields, indexes 0 to 9, with two non-nullable foreign keys,
			// PtrId and VivId.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryPartsConsumablesComponentFieldIndex), "PMSLibraryPartsConsumablesComponentEntity");
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "PtrId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VaiCreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VaiCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VaiDeleted", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			// VaiId is the primary key. VaiNumberFitted at index 6 is the only nullable field of
			// this entity.
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VaiId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VaiNumberFitted", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VaiUpdatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VaiUpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryPartsConsumablesComponentEntity", "VivId", typeof(System.String), false, true, false, false,  9, 12, 0, 0);
		}
		/// <summary> Inits the PMSLibraryReportFormEntity's FieldInfo objects</summary>
		private void InitPMSLibraryReportFormEntityInfos()
		{
			// Report form entity: thirteen fields, indexes 0 to 12. FormId and PgrId are nullable
			// foreign keys at the first two slots.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryReportFormFieldIndex), "PMSLibraryReportFormEntity");
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "FormId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PgrId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			// PjlColNo, PjlFixedColNo and PjlRowNo are nullable Int32 values with precision 10, so
			// any of them may be left unset.
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlColNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlCreatedBy", typeof(System.String), false, false, false, false,  3, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlCreatedOn", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlFixedColNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			// PjlId is the primary key. The report-form-field entity below refers to it through a
			// foreign key of the same name and length.
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlId", typeof(System.String), true, false, false, false,  7, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlName", typeof(System.String), false, false, false, true,  8, 100, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlRowNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  9, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlUpdatedBy", typeof(System.String), false, false, false, false,  10, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "PjlUpdatedOn", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
		}
		/// <summary> Inits the PMSLibraryReportFormFieldEntity's FieldInfo objects</summary>
		private void InitPMSLibraryReportFormFieldEntityInfos()
		{
			// Report form field entity: fifteen fields, indexes 0 to 14, with PlfId as primary
			// key.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryReportFormFieldFieldIndex), "PMSLibraryReportFormFieldEntity");
			// PjlId is a non-nullable foreign key, so each form field entry must carry a
			// 12-character value here.
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PjlId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfCol", typeof(System.Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfCompulsory", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfCreatedBy", typeof(System.String), false, false, false, false,  3, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfCreatedOn", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			// PlfHeader is a required string of up to 100 characters, while the layout values
			// PlfCol, PlfRow, PlfLength and PlfShowOrder are all nullable.
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfHeader", typeof(System.String), false, false, false, false,  6, 100, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfId", typeof(System.String), true, false, false, false,  7, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfLength", typeof(System.Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfRow", typeof(System.Nullable<System.Int32>), false, false, false, true,  9, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfShowOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  10, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfType", typeof(System.String), false, false, false, true,  11, 50, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfUpdatedBy", typeof(System.String), false, false, false, false,  12, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "PlfUpdatedOn", typeof(System.DateTime), false, false, false, false,  13, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryReportFormFieldEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  14, 0, 0, 0);
		}
		/// <summary> Inits the PMSLibraryRoundJobParameterEntity's FieldInfo objects</summary>
		private void InitPMSLibraryRoundJobParameterEntityInfos()
		{
			// Round job parameter entity: twelve fields, indexes 0 to 11, with RjpId as primary
			// key.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryRoundJobParameterFieldIndex), "PMSLibraryRoundJobParameterEntity");
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "MlaIdDataType", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "PjbId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			// In this entity the created/updated audit fields are nullable, and the dates use
			// Nullable<DateTime>. In the parts, report and schedule-task entities the same audit
			// fields are non-nullable.
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpCreatedBy", typeof(System.String), false, false, false, true,  2, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  3, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpIsDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpIsReadOnly", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			// RjpParameterName is nullable and allows up to 500 characters.
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpParameterName", typeof(System.String), false, false, false, true,  7, 500, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpUpdatedBy", typeof(System.String), false, false, false, true,  9, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "RjpUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  10, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
		}
		/// <summary> Inits the PMSLibraryRoundJobScheduleTaskEntity's FieldInfo objects</summary>
		private void InitPMSLibraryRoundJobScheduleTaskEntityInfos()
		{
			// Round job schedule task entity: ten fields, indexes 0 to 9, with RstId as primary
			// key.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryRoundJobScheduleTaskFieldIndex), "PMSLibraryRoundJobScheduleTaskEntity");
			// PstId and RjpId are both nullable foreign keys, so a row may leave either one empty.
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "PstId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RjpId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RstCreatedBy", typeof(System.String), false, false, false, true,  3, 20, 0, 0);
			// As in the round job parameter entity, the audit dates and users are nullable here.
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RstCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RstId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RstIsDeleted", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RstUpdatedBy", typeof(System.String), false, false, false, true,  7, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RstUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			// RstValue, like RjpParameterName, is a nullable string of up to 500 characters.
			this.AddElementFieldInfo("PMSLibraryRoundJobScheduleTaskEntity", "RstValue", typeof(System.String), false, false, false, true,  9, 500, 0, 0);
		}
		/// <summary> Inits the PMSLibraryScheduleTaskEntity's FieldInfo objects</summary>
		private void InitPMSLibraryScheduleTaskEntityInfos()
		{
			// Schedule task entity: thirty-three fields, indexes 0 to 32, the largest group in
			// this file.
			base.AddFieldIndexEnumForElementName(typeof(PMSLibraryScheduleTaskFieldIndex), "PMSLibraryScheduleTaskEntity");
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "CbtId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "CmpId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			// DepIdResponsibleDepartment is a foreign key with a maximum length of 6, while every
			// other foreign key of this entity allows 12.
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "DepIdResponsibleDepartment", typeof(System.String), false, true, false, true,  2, 6, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "GrdId", typeof(System.String), false, true, false, true,  3, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "JalIdJobClass", typeof(System.String), false, true, false, true,  4, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "JalIdJobIntervalType", typeof(System.String), false, true, false, true,  5, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "JalIdJobSchedule", typeof(System.String), false, true, false, true,  6, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "JalIdScheduleBasedOn", typeof(System.String), false, true, false, true,  7, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "JalIdStaffType", typeof(System.String), false, true, false, true,  8, 12, 0, 0);
			// MlaIdIndicationType is registered with the foreign-key flag false, unlike
			// MlaIdSource at index 10.
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "MlaIdIndicationType", typeof(System.String), false, false, false, true,  9, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "MlaIdSource", typeof(System.String), false, true, false, true,  10, 12, 0, 0);
			// PgrId, PjbId and PjcId at indexes 11 to 13 are non-nullable foreign keys, so each
			// schedule task must supply all three.
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PgrId", typeof(System.String), false, true, false, false,  11, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PjbId", typeof(System.String), false, true, false, false,  12, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PjcId", typeof(System.String), false, true, false, false,  13, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PjiToleranceTypeId", typeof(System.String), false, true, false, true,  14, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstCreatedBy", typeof(System.String), false, false, false, false,  15, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstCreatedOn", typeof(System.DateTime), false, false, false, false,  16, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstCriticality", typeof(System.Boolean), false, false, false, false,  17, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstDeleted", typeof(System.Boolean), false, false, false, false,  18, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstHseassessment", typeof(System.Boolean), false, false, false, false,  19, 0, 0, 0);
			// PstId is the primary key. The round job schedule task entity refers to it through
			// its nullable PstId foreign key.
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstId", typeof(System.String), true, false, false, false,  20, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  21, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstRequiredHodapproval", typeof(System.Boolean), false, false, false, false,  22, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstRequiredOfficeApproval", typeof(System.Boolean), false, false, false, false,  23, 0, 0, 0);
			// PstToleranceToValue and PstToleranceValue are separate nullable Int32 fields. The
			// code gives no rule linking them to PstIntervalValue.
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstToleranceToValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  24, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstToleranceValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  25, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstUpdatedBy", typeof(System.String), false, false, false, false,  26, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PstUpdatedOn", typeof(System.DateTime), false, false, false, false,  27, 0, 0, 0);
			// PtrId is the fourth non-nullable foreign key of this entity. The remaining foreign
			// keys, such as the two RnkId fields that follow, are nullable.
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "PtrId", typeof(System.String), false, true, false, false,  28, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "RnkIdApprover", typeof(System.String), false, true, false, true,  29, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "RnkIdResponsibleRank", typeof(System.String), false, true, false, true,  30, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  31, 0, 0, 0);
			// TtcId takes the last index, 32, so the indexes of this entity run without gaps from
			// 0.
			this.AddElementFieldInfo("PMSLibraryScheduleTaskEntity", "TtcId", typeof(System.String), false, true, false, true,  32, 12, 0, 0);
		}

		#endregion
	}
	#endregion
}
