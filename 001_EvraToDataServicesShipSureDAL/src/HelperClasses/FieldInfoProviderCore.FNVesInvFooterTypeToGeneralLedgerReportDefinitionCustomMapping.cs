/*
 * Registers, with the LLBLGen Pro field-info base class, the column metadata for fourteen
 * entities: invoice footer and template types, template details and logos, withholding tax
 * certificates and their voucher mappings, XML tag attributes, fund request logos, general
 * auxiliaries, and general ledger audit, memo, note and report-mapping entities. Each private Init
 * method first binds an entity name to its field-index enum, then adds one entry per field. An
 * entry gives the field's name, its .NET type, its key and nullability flags, an index taken from
 * the enum, and its length, scale and precision. The methods share no state beyond the tables held
 * by FieldInfoProviderBase and do not call one another. Every entity here gets exactly one
 * 12-character string primary key and a required Guid Rowguid.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the field info provider core for the active field info provider</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits the fieldInfos for the FNVesInvFooterTypeEntity</summary>
		private void InitFNVesInvFooterTypeEntityInfos()
		{
			// Binds the element name to FNVesInvFooterTypeFieldIndex, so the integers cast from
			// that enum in the entries below can be matched to this entity. The same name string
			// is repeated in each entry after it.
			base.AddFieldIndexEnumForElementName(typeof(FNVesInvFooterTypeFieldIndex), "FNVesInvFooterTypeEntity");
			// After the type, the arguments are, in order: isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale and precision. Rowguid has all four flags
			// false and length 0, so it is required but is not a key. Entries follow field-name
			// order, and each field's index comes from its enum member, not from its position in
			// the calls.
			base.AddElementFieldInfo("FNVesInvFooterTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNVesInvFooterTypeFieldIndex.Rowguid, 0, 0, 0);
			// A required text field capped at 250 characters; a string's length travels in the
			// max-length slot, while scale and precision stay 0.
			base.AddElementFieldInfo("FNVesInvFooterTypeEntity", "VftDescription", typeof(System.String), false, false, false, false, (int)FNVesInvFooterTypeFieldIndex.VftDescription, 250, 0, 0);
			// Only the first flag is set: VftId is the primary key, a required string of at most
			// 12 characters. The template detail entity's VftId1 to VftId4 use this same length.
			base.AddElementFieldInfo("FNVesInvFooterTypeEntity", "VftId", typeof(System.String), true, false, false, false, (int)FNVesInvFooterTypeFieldIndex.VftId, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvFooterTypeEntity", "VftName", typeof(System.String), false, false, false, false, (int)FNVesInvFooterTypeFieldIndex.VftName, 100, 0, 0);
			base.AddElementFieldInfo("FNVesInvFooterTypeEntity", "VftUpdatedBy", typeof(System.String), false, false, false, false, (int)FNVesInvFooterTypeFieldIndex.VftUpdatedBy, 20, 0, 0);
			// DateTime fields pass 0 for length, scale and precision. A required value type is
			// given as its plain type, and the nullable value types elsewhere in this file use
			// Nullable<T> together with the nullable flag.
			base.AddElementFieldInfo("FNVesInvFooterTypeEntity", "VftUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNVesInvFooterTypeFieldIndex.VftUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the FNVesInvTemplateDetailEntity</summary>
		private void InitFNVesInvTemplateDetailEntityInfos()
		{
			// Binds FNVesInvTemplateDetailEntity to its own enum; the indexes below are cast from
			// FNVesInvTemplateDetailFieldIndex, not from the footer type's enum.
			base.AddFieldIndexEnumForElementName(typeof(FNVesInvTemplateDetailFieldIndex), "FNVesInvTemplateDetailEntity");
			// The last flag is true, so CmpId is nullable. A string field stays System.String
			// either way, so text nullability is read from this flag and not from the type.
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "CmpId", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.Rowguid, 0, 0, 0);
			// VftId1 to VftId4 each carry the foreign-key flag and are nullable, so a detail row
			// may leave any of the four slots empty. The entry records only the flag, not which
			// entity is related.
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VftId1", typeof(System.String), false, true, false, true, (int)FNVesInvTemplateDetailFieldIndex.VftId1, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VftId2", typeof(System.String), false, true, false, true, (int)FNVesInvTemplateDetailFieldIndex.VftId2, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VftId3", typeof(System.String), false, true, false, true, (int)FNVesInvTemplateDetailFieldIndex.VftId3, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VftId4", typeof(System.String), false, true, false, true, (int)FNVesInvTemplateDetailFieldIndex.VftId4, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdAdditionalDetail", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdAdditionalDetail, 500, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdCreatedBy", typeof(System.String), false, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.VtdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.VtdCreatedOn, 0, 0, 0);
			// The four footer text fields and the header text field are each nullable and capped
			// at 2000 characters.
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdFooterText1", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdFooterText1, 2000, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdFooterText2", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdFooterText2, 2000, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdFooterText3", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdFooterText3, 2000, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdFooterText4", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdFooterText4, 2000, 0, 0);
			// VtdHeaderDescription and VtdInitial are plain Boolean with the nullable flag off, so
			// a row must hold true or false.
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdHeaderDescription", typeof(System.Boolean), false, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.VtdHeaderDescription, 0, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdHeaderText", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdHeaderText, 2000, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdId", typeof(System.String), true, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.VtdId, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdInitial", typeof(System.Boolean), false, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.VtdInitial, 0, 0, 0);
			// VtdIsDeleted differs from the Booleans above: it is Nullable<Boolean> with the
			// nullable flag set, allowing a third, empty state.
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdIsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdTemplateName", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdTemplateName, 512, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdText", typeof(System.String), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VtdText, 500, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdUpdatedBy", typeof(System.String), false, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.VtdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VtdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNVesInvTemplateDetailFieldIndex.VtdUpdatedOn, 0, 0, 0);
			// VttId is a nullable foreign key whose 12-character length equals that of the VttId
			// key of FNVesInvTemplateTypeEntity.
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VttId", typeof(System.String), false, true, false, true, (int)FNVesInvTemplateDetailFieldIndex.VttId, 12, 0, 0);
			// The max length 2147483647 is the largest Int32 value, so in practice it sets no cap
			// on the byte array; the same value recurs on the other logo fields.
			base.AddElementFieldInfo("FNVesInvTemplateDetailEntity", "VttLogo", typeof(System.Byte[]), false, false, false, true, (int)FNVesInvTemplateDetailFieldIndex.VttLogo, 2147483647, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the FnVesInvtemplateLogoEntity</summary>
		private void InitFnVesInvtemplateLogoEntityInfos()
		{
			// Binds FnVesInvtemplateLogoEntity, whose name keeps its own casing; each entry must
			// repeat that exact string.
			base.AddFieldIndexEnumForElementName(typeof(FnVesInvtemplateLogoFieldIndex), "FnVesInvtemplateLogoEntity");
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnVesInvtemplateLogoFieldIndex.Rowguid, 0, 0, 0);
			// VtdId is a foreign key with the nullable flag off, so every logo row must name a
			// value; its length matches the VtdId key of the template detail entity.
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "VtdId", typeof(System.String), false, true, false, false, (int)FnVesInvtemplateLogoFieldIndex.VtdId, 12, 0, 0);
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "VtlCreatedBy", typeof(System.String), false, false, false, false, (int)FnVesInvtemplateLogoFieldIndex.VtlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "VtlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnVesInvtemplateLogoFieldIndex.VtlCreatedOn, 0, 0, 0);
			// VtlId is this entity's primary key; VtdId above only points elsewhere.
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "VtlId", typeof(System.String), true, false, false, false, (int)FnVesInvtemplateLogoFieldIndex.VtlId, 12, 0, 0);
			// VtlLogo is nullable, so a logo row can exist without image data.
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "VtlLogo", typeof(System.Byte[]), false, false, false, true, (int)FnVesInvtemplateLogoFieldIndex.VtlLogo, 2147483647, 0, 0);
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "VtlUpdatedBy", typeof(System.String), false, false, false, false, (int)FnVesInvtemplateLogoFieldIndex.VtlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnVesInvtemplateLogoEntity", "VtlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnVesInvtemplateLogoFieldIndex.VtlUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the FNVesInvTemplateTypeEntity</summary>
		private void InitFNVesInvTemplateTypeEntityInfos()
		{
			// Binds FNVesInvTemplateTypeEntity to its enum; this is the entity whose VttId key has
			// the same length as the detail entity's VttId.
			base.AddFieldIndexEnumForElementName(typeof(FNVesInvTemplateTypeFieldIndex), "FNVesInvTemplateTypeEntity");
			base.AddElementFieldInfo("FNVesInvTemplateTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNVesInvTemplateTypeFieldIndex.Rowguid, 0, 0, 0);
			// The description is required and capped at 100 characters, shorter than the footer
			// type's 250-character description.
			base.AddElementFieldInfo("FNVesInvTemplateTypeEntity", "VttDescription", typeof(System.String), false, false, false, false, (int)FNVesInvTemplateTypeFieldIndex.VttDescription, 100, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateTypeEntity", "VttId", typeof(System.String), true, false, false, false, (int)FNVesInvTemplateTypeFieldIndex.VttId, 12, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateTypeEntity", "VttUpdatedBy", typeof(System.String), false, false, false, false, (int)FNVesInvTemplateTypeFieldIndex.VttUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNVesInvTemplateTypeEntity", "VttUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNVesInvTemplateTypeFieldIndex.VttUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the FnWithholdingTaxCertDetEntity</summary>
		private void InitFnWithholdingTaxCertDetEntityInfos()
		{
			// Binds FnWithholdingTaxCertDetEntity to its enum before its nineteen field entries.
			base.AddFieldIndexEnumForElementName(typeof(FnWithholdingTaxCertDetFieldIndex), "FnWithholdingTaxCertDetEntity");
			// AtcId and CmpId are required here, while the template detail's CmpId is nullable;
			// each entity keeps its own flags.
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "AtcId", typeof(System.String), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.AtcId, 12, 0, 0);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "CmpId", typeof(System.String), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.CmpId, 12, 0, 0);
			// CoyId is a 4-character nullable string in this entity, but required in the
			// voucher-mapping, audit log, memo and notes entities.
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "CoyId", typeof(System.String), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WbrAtcode", typeof(System.String), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WbrAtcode, 12, 0, 0);
			// Decimal fields pass 0 for length, then scale 4 and precision 19: at most 19 digits,
			// 4 of them after the point. For example, 123456789012345.6789 has 15 + 4 = 19 digits
			// and fits, while a value with 16 digits before the point does not.
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.WtcAmount, 0, 4, 19);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcCreatedBy", typeof(System.String), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WtcCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WtcCreatedOn, 0, 0, 0);
			// The three monthly amount fields share the nullable decimal shape (scale 4, precision
			// 19) used for the amount, net value and tax withheld fields.
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcFirstMothAmt", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.WtcFirstMothAmt, 0, 4, 19);
			// WtcFromDate and WtcToDate are required dates; nothing in these entries relates one
			// to the other.
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcFromDate", typeof(System.DateTime), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WtcFromDate, 0, 0, 0);
			// WtcId is the primary key; the voucher-mapping entity below refers to a field of the
			// same name and length.
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcId", typeof(System.String), true, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WtcId, 12, 0, 0);
			// WtcIsCommit is a nullable Boolean, so it may be true, false or unset.
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcIsCommit", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.WtcIsCommit, 0, 0, 0);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcNetValue", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.WtcNetValue, 0, 4, 19);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcSecondMothAmt", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.WtcSecondMothAmt, 0, 4, 19);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcTaxWithheld", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.WtcTaxWithheld, 0, 4, 19);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcThirdMothAmt", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnWithholdingTaxCertDetFieldIndex.WtcThirdMothAmt, 0, 4, 19);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcToDate", typeof(System.DateTime), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WtcToDate, 0, 0, 0);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcUpdatedBy", typeof(System.String), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WtcUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnWithholdingTaxCertDetEntity", "WtcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnWithholdingTaxCertDetFieldIndex.WtcUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the FnWtcVoucherMappingEntity</summary>
		private void InitFnWtcVoucherMappingEntityInfos()
		{
			// Binds FnWtcVoucherMappingEntity to its enum; none of its fields is nullable.
			base.AddFieldIndexEnumForElementName(typeof(FnWtcVoucherMappingFieldIndex), "FnWtcVoucherMappingEntity");
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "CoyId", typeof(System.String), false, false, false, false, (int)FnWtcVoucherMappingFieldIndex.CoyId, 4, 0, 0);
			// InhVoucher is a required 8-character string, the same length given to GltVoucher in
			// the audit log and notes entities.
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "InhVoucher", typeof(System.String), false, false, false, false, (int)FnWtcVoucherMappingFieldIndex.InhVoucher, 8, 0, 0);
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnWtcVoucherMappingFieldIndex.Rowguid, 0, 0, 0);
			// WtcId is a required foreign key; its 12-character length equals that of the WtcId
			// key of FnWithholdingTaxCertDetEntity.
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "WtcId", typeof(System.String), false, true, false, false, (int)FnWtcVoucherMappingFieldIndex.WtcId, 12, 0, 0);
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "WvmCreatedBy", typeof(System.String), false, false, false, false, (int)FnWtcVoucherMappingFieldIndex.WvmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "WvmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnWtcVoucherMappingFieldIndex.WvmCreatedOn, 0, 0, 0);
			// WvmId is this entity's primary key, separate from the WtcId it points to.
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "WvmId", typeof(System.String), true, false, false, false, (int)FnWtcVoucherMappingFieldIndex.WvmId, 12, 0, 0);
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "WvmUpdatedBy", typeof(System.String), false, false, false, false, (int)FnWtcVoucherMappingFieldIndex.WvmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnWtcVoucherMappingEntity", "WvmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnWtcVoucherMappingFieldIndex.WvmUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the FnxmlTagAttributeEntity</summary>
		private void InitFnxmlTagAttributeEntityInfos()
		{
			// Binds FnxmlTagAttributeEntity to its enum.
			base.AddFieldIndexEnumForElementName(typeof(FnxmlTagAttributeFieldIndex), "FnxmlTagAttributeEntity");
			// MptId is a required foreign key of 12 characters.
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "MptId", typeof(System.String), false, true, false, false, (int)FnxmlTagAttributeFieldIndex.MptId, 12, 0, 0);
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnxmlTagAttributeFieldIndex.Rowguid, 0, 0, 0);
			// XtaActive is a plain Boolean and required.
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaActive", typeof(System.Boolean), false, false, false, false, (int)FnxmlTagAttributeFieldIndex.XtaActive, 0, 0, 0);
			// The attribute name, its default value and its value identifier are each nullable
			// text of up to 100 characters.
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaAttribute", typeof(System.String), false, false, false, true, (int)FnxmlTagAttributeFieldIndex.XtaAttribute, 100, 0, 0);
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaAttributeDefaultValue", typeof(System.String), false, false, false, true, (int)FnxmlTagAttributeFieldIndex.XtaAttributeDefaultValue, 100, 0, 0);
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaAttributeValueIdentifier", typeof(System.String), false, false, false, true, (int)FnxmlTagAttributeFieldIndex.XtaAttributeValueIdentifier, 100, 0, 0);
			// The created and updated fields of this entity are nullable. In every other entity in
			// this file, the created and updated fields are required.
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaCreatedBy", typeof(System.String), false, false, false, true, (int)FnxmlTagAttributeFieldIndex.XtaCreatedBy, 20, 0, 0);
			// Because these dates may be empty, they use Nullable<DateTime>, matching the nullable
			// flag.
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnxmlTagAttributeFieldIndex.XtaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaId", typeof(System.String), true, false, false, false, (int)FnxmlTagAttributeFieldIndex.XtaId, 12, 0, 0);
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaUpdatedBy", typeof(System.String), false, false, false, true, (int)FnxmlTagAttributeFieldIndex.XtaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnxmlTagAttributeEntity", "XtaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnxmlTagAttributeFieldIndex.XtaUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the FundRequestConfigLogoEntity</summary>
		private void InitFundRequestConfigLogoEntityInfos()
		{
			// Binds FundRequestConfigLogoEntity to its enum.
			base.AddFieldIndexEnumForElementName(typeof(FundRequestConfigLogoFieldIndex), "FundRequestConfigLogoEntity");
			// FltId is required but carries no foreign-key flag, so the metadata records no
			// relation for it.
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FltId", typeof(System.String), false, false, false, false, (int)FundRequestConfigLogoFieldIndex.FltId, 12, 0, 0);
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FrlCreatedBy", typeof(System.String), false, false, false, false, (int)FundRequestConfigLogoFieldIndex.FrlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FrlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FundRequestConfigLogoFieldIndex.FrlCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FrlId", typeof(System.String), true, false, false, false, (int)FundRequestConfigLogoFieldIndex.FrlId, 12, 0, 0);
			// FrlLogo uses the same Int32-maximum length as the other logo fields and is nullable.
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FrlLogo", typeof(System.Byte[]), false, false, false, true, (int)FundRequestConfigLogoFieldIndex.FrlLogo, 2147483647, 0, 0);
			// Integer fields put their digit count in the precision slot: an Int32 needs at most
			// 10 digits (2147483647 has 10), hence precision 10 with scale 0.
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FrlSequence", typeof(Nullable<System.Int32>), false, false, false, true, (int)FundRequestConfigLogoFieldIndex.FrlSequence, 0, 0, 10);
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FrlUpdatedBy", typeof(System.String), false, false, false, false, (int)FundRequestConfigLogoFieldIndex.FrlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "FrlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FundRequestConfigLogoFieldIndex.FrlUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FundRequestConfigLogoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FundRequestConfigLogoFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the GeneralAuxiliaryEntity</summary>
		private void InitGeneralAuxiliaryEntityInfos()
		{
			// Binds GeneralAuxiliaryEntity to its enum before its twenty-one field entries.
			base.AddFieldIndexEnumForElementName(typeof(GeneralAuxiliaryFieldIndex), "GeneralAuxiliaryEntity");
			// Byte fields use precision 3 because a byte holds 0 to 255, at most three digits.
			// AuxActive, AuxBalanced, AuxCharterStatus and AuxInOutStatus are all nullable bytes.
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxActive", typeof(Nullable<System.Byte>), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxActive, 0, 0, 3);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxBalanced", typeof(Nullable<System.Byte>), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxBalanced, 0, 0, 3);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxCharterer", typeof(System.String), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxCharterer, 255, 0, 0);
			// The charter start and end dates are both nullable; nothing in these entries ties one
			// date to the other.
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxCharterFrom", typeof(Nullable<System.DateTime>), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxCharterFrom, 0, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxCharterOwner", typeof(System.String), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxCharterOwner, 255, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxCharterStatus", typeof(Nullable<System.Byte>), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxCharterStatus, 0, 0, 3);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxCharterTo", typeof(Nullable<System.DateTime>), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxCharterTo, 0, 0, 0);
			// AuxCodeType is a required foreign key only 2 characters long, the shortest text
			// field in this file.
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxCodeType", typeof(System.String), false, true, false, false, (int)GeneralAuxiliaryFieldIndex.AuxCodeType, 2, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxDesc", typeof(System.String), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxDesc, 50, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxDesc2", typeof(System.String), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxDesc2, 50, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxEntity", typeof(System.String), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxEntity, 12, 0, 0);
			// AuxId is the primary key; AuxShortCode below is a separate, non-key, required field
			// of the same length.
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxId", typeof(System.String), true, false, false, false, (int)GeneralAuxiliaryFieldIndex.AuxId, 12, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxInOutStatus", typeof(Nullable<System.Byte>), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxInOutStatus, 0, 0, 3);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxLocation", typeof(System.String), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxLocation, 100, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxNotes", typeof(System.String), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxNotes, 200, 0, 0);
			// AuxPublic is the only byte field here with the nullable flag off, so it is given as
			// plain Byte rather than Nullable<Byte>.
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxPublic", typeof(System.Byte), false, false, false, false, (int)GeneralAuxiliaryFieldIndex.AuxPublic, 0, 0, 3);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxShortCode", typeof(System.String), false, false, false, false, (int)GeneralAuxiliaryFieldIndex.AuxShortCode, 12, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxUpdatedBy", typeof(System.String), false, false, false, false, (int)GeneralAuxiliaryFieldIndex.AuxUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)GeneralAuxiliaryFieldIndex.AuxUpdatedOn, 0, 0, 0);
			// AuxVoyageNumber is a nullable Int32 with precision 10, the same shape as
			// FrlSequence.
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "AuxVoyageNumber", typeof(Nullable<System.Int32>), false, false, false, true, (int)GeneralAuxiliaryFieldIndex.AuxVoyageNumber, 0, 0, 10);
			base.AddElementFieldInfo("GeneralAuxiliaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GeneralAuxiliaryFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the GeneralLedgerAuditEventTypeEntity</summary>
		private void InitGeneralLedgerAuditEventTypeEntityInfos()
		{
			// Binds GeneralLedgerAuditEventTypeEntity to its enum; its LatId key is the one the
			// audit log points to.
			base.AddFieldIndexEnumForElementName(typeof(GeneralLedgerAuditEventTypeFieldIndex), "GeneralLedgerAuditEventTypeEntity");
			// LatId is the primary key and a required 12-character string.
			base.AddElementFieldInfo("GeneralLedgerAuditEventTypeEntity", "LatId", typeof(System.String), true, false, false, false, (int)GeneralLedgerAuditEventTypeFieldIndex.LatId, 12, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditEventTypeEntity", "LatName", typeof(System.String), false, false, false, false, (int)GeneralLedgerAuditEventTypeFieldIndex.LatName, 100, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditEventTypeEntity", "LatUpdatedBy", typeof(System.String), false, false, false, false, (int)GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditEventTypeEntity", "LatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GeneralLedgerAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the GeneralLedgerAuditLogEntity</summary>
		private void InitGeneralLedgerAuditLogEntityInfos()
		{
			// Binds GeneralLedgerAuditLogEntity to its enum.
			base.AddFieldIndexEnumForElementName(typeof(GeneralLedgerAuditLogFieldIndex), "GeneralLedgerAuditLogEntity");
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "CoyId", typeof(System.String), false, false, false, false, (int)GeneralLedgerAuditLogFieldIndex.CoyId, 4, 0, 0);
			// GltVoucher is a nullable 8-character string here; the memo entity declares a field
			// of the same name as required, with 20 characters. Each entity keeps its own length
			// and flags, so changing one leaves the other as it is.
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "GltVoucher", typeof(System.String), false, false, false, true, (int)GeneralLedgerAuditLogFieldIndex.GltVoucher, 8, 0, 0);
			// LatId is a required foreign key with the same length as the LatId key of the audit
			// event type entity above.
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "LatId", typeof(System.String), false, true, false, false, (int)GeneralLedgerAuditLogFieldIndex.LatId, 12, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "LglDescription", typeof(System.String), false, false, false, true, (int)GeneralLedgerAuditLogFieldIndex.LglDescription, 100, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "LglId", typeof(System.String), true, false, false, false, (int)GeneralLedgerAuditLogFieldIndex.LglId, 12, 0, 0);
			// LglUpdatedBy is flagged as a required foreign key, unlike the updated-by fields of
			// most other entities in this file.
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "LglUpdatedBy", typeof(System.String), false, true, false, false, (int)GeneralLedgerAuditLogFieldIndex.LglUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "LglUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)GeneralLedgerAuditLogFieldIndex.LglUpdatedOn, 0, 0, 0);
			// The log has two required DateTime fields, LglUpdatedOn and LglUpdatedUtc; these
			// entries store both and set no link between them.
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "LglUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)GeneralLedgerAuditLogFieldIndex.LglUpdatedUtc, 0, 0, 0);
			// RoleIdentifier is a nullable foreign key of 20 characters; the memo and notes
			// entities declare the same shape.
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)GeneralLedgerAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GeneralLedgerAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the GeneralLedgerMemoEntity</summary>
		private void InitGeneralLedgerMemoEntityInfos()
		{
			// Binds GeneralLedgerMemoEntity to its enum.
			base.AddFieldIndexEnumForElementName(typeof(GeneralLedgerMemoFieldIndex), "GeneralLedgerMemoEntity");
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "CoyId", typeof(System.String), false, false, false, false, (int)GeneralLedgerMemoFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmDate", typeof(System.DateTime), false, false, false, false, (int)GeneralLedgerMemoFieldIndex.GlmDate, 0, 0, 0);
			// GlmFrom and GlmTo are both nullable foreign keys of up to 100 characters.
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmFrom", typeof(System.String), false, true, false, true, (int)GeneralLedgerMemoFieldIndex.GlmFrom, 100, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmId", typeof(System.String), true, false, false, false, (int)GeneralLedgerMemoFieldIndex.GlmId, 12, 0, 0);
			// GlmMessage allows up to 7000 characters, the same cap as LgnNotes in the notes
			// entity.
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmMessage", typeof(System.String), false, false, false, true, (int)GeneralLedgerMemoFieldIndex.GlmMessage, 7000, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmReplyRequested", typeof(Nullable<System.Boolean>), false, false, false, true, (int)GeneralLedgerMemoFieldIndex.GlmReplyRequested, 0, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmTitle", typeof(System.String), false, false, false, true, (int)GeneralLedgerMemoFieldIndex.GlmTitle, 100, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmTo", typeof(System.String), false, true, false, true, (int)GeneralLedgerMemoFieldIndex.GlmTo, 100, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmUpdatedBy", typeof(System.String), false, false, false, false, (int)GeneralLedgerMemoFieldIndex.GlmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GlmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)GeneralLedgerMemoFieldIndex.GlmUpdatedOn, 0, 0, 0);
			// GltVoucher is required and capped at 20 characters in this entity.
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "GltVoucher", typeof(System.String), false, false, false, false, (int)GeneralLedgerMemoFieldIndex.GltVoucher, 20, 0, 0);
			// MntId is a required 12-character foreign key.
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "MntId", typeof(System.String), false, true, false, false, (int)GeneralLedgerMemoFieldIndex.MntId, 12, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)GeneralLedgerMemoFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GeneralLedgerMemoFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the GeneralLedgerNotesEntity</summary>
		private void InitGeneralLedgerNotesEntityInfos()
		{
			// Binds GeneralLedgerNotesEntity to its enum.
			base.AddFieldIndexEnumForElementName(typeof(GeneralLedgerNotesFieldIndex), "GeneralLedgerNotesEntity");
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "CoyId", typeof(System.String), false, false, false, false, (int)GeneralLedgerNotesFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "GltVoucher", typeof(System.String), false, false, false, true, (int)GeneralLedgerNotesFieldIndex.GltVoucher, 8, 0, 0);
			// LgnCreatedBy and LgnUpdatedBy are both required foreign keys of 20 characters, the
			// same shape as LglUpdatedBy in the audit log.
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "LgnCreatedBy", typeof(System.String), false, true, false, false, (int)GeneralLedgerNotesFieldIndex.LgnCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "LgnCreatedOn", typeof(System.DateTime), false, false, false, false, (int)GeneralLedgerNotesFieldIndex.LgnCreatedOn, 0, 0, 0);
			// LgnId is the primary key; the notes text itself, LgnNotes, is nullable.
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "LgnId", typeof(System.String), true, false, false, false, (int)GeneralLedgerNotesFieldIndex.LgnId, 12, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "LgnNotes", typeof(System.String), false, false, false, true, (int)GeneralLedgerNotesFieldIndex.LgnNotes, 7000, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "LgnUpdatedBy", typeof(System.String), false, true, false, false, (int)GeneralLedgerNotesFieldIndex.LgnUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "LgnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)GeneralLedgerNotesFieldIndex.LgnUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)GeneralLedgerNotesFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerNotesEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GeneralLedgerNotesFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits the fieldInfos for the GeneralLedgerReportDefinitionCustomMappingEntity</summary>
		private void InitGeneralLedgerReportDefinitionCustomMappingEntityInfos()
		{
			// Binds GeneralLedgerReportDefinitionCustomMappingEntity to its enum; it has the
			// fewest fields of the entities here.
			base.AddFieldIndexEnumForElementName(typeof(GeneralLedgerReportDefinitionCustomMappingFieldIndex), "GeneralLedgerReportDefinitionCustomMappingEntity");
			// RddId is a required 12-character foreign key, so each mapping row must name a value
			// for it.
			base.AddElementFieldInfo("GeneralLedgerReportDefinitionCustomMappingEntity", "RddId", typeof(System.String), false, true, false, false, (int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RddId, 12, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerReportDefinitionCustomMappingEntity", "RdmId", typeof(System.String), true, false, false, false, (int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmId, 12, 0, 0);
			// The posting account number is required and capped at 12 characters. The posting
			// description that follows is optional and limited to 30 characters.
			base.AddElementFieldInfo("GeneralLedgerReportDefinitionCustomMappingEntity", "RdmPostingAccno", typeof(System.String), false, false, false, false, (int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingAccno, 12, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerReportDefinitionCustomMappingEntity", "RdmPostingDesc", typeof(System.String), false, false, false, true, (int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingDesc, 30, 0, 0);
			base.AddElementFieldInfo("GeneralLedgerReportDefinitionCustomMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
