/*
 * Registers, for twelve entities, the per-field metadata kept by LLBLGen Pro's
 * FieldInfoProviderBase: .NET type, primary-key, foreign-key, read-only and nullable flags, field
 * index, maximum length, scale and precision. Each private Init method handles one entity. It
 * first ties that entity's FieldIndex enum to an element name, then adds one entry per field, with
 * indexes counting up from 0 and fields listed in alphabetical order of name. The methods share no
 * state except the provider's own catalogue, which they reach through the element name string.
 * That string is repeated in every call for an entity, so it has to match character for character.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	using System;
	using EvraTo.DataServices.ShipSure.DAL;

	/// <summary>FieldInfoProvider for the Core element structure.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits ExchangeRevalBatchRequestEntity's FieldInfo objects</summary>
		private void InitExchangeRevalBatchRequestEntityInfos()
		{
			// The enum type is registered before any field of this element is added, and the same
			// element name string is then repeated in each of the thirteen field calls below,
			// which use indexes 0 through 12.
			this.AddFieldIndexEnumForElementName(typeof(ExchangeRevalBatchRequestFieldIndex), "ExchangeRevalBatchRequestEntity");

			// After the type, the arguments are, in order: primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale, precision. BsmId is therefore a
			// required string of at most 12 characters, flagged as a foreign key only, in slot 0.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "BsmId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			// CoyType is limited to a single character and may not be null.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "CoyType", typeof(System.String), false, false, false, false,  1, 1, 0, 0);
			// For System.String the type alone cannot say whether null is allowed, so the nullable
			// flag carries it: ErpId and the three Irp fields accept null, while BsmId and CoyType
			// do not.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "ErpId", typeof(System.String), false, false, false, true,  2, 12, 0, 0);
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "IrpGrniId", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "IrpPurchaseId", typeof(System.String), false, false, false, true,  4, 12, 0, 0);
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "IrpSalesId", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			// Types without a length pass 0 as maximum length. LastReval is a plain DateTime with
			// the nullable flag off, so a value is required.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "LastReval", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// Created-by fields in this file are limited to 20 characters; here the field is
			// required.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "RbrCreatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "RbrCreatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "RbrDescription", typeof(System.String), false, false, false, true,  9, 200, 0, 0);
			// The primary key sits at index 10, not 0, because indexes follow the alphabetical
			// order of the field names rather than the key's position.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "RbrId", typeof(System.String), true, false, false, false,  10, 12, 0, 0);
			// Boolean fields carry no length, scale or precision, so all three numbers are 0.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "RbrIsCommit", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			// Rowguid is registered as a required, non-nullable Guid here. FixedAssetDetailEntity
			// and FixedAssetHeaderEntity register it as Nullable<Guid> instead.
			this.AddElementFieldInfo("ExchangeRevalBatchRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
		}


		/// <summary>Inits FinalizationImportTagEntity's FieldInfo objects</summary>
		private void InitFinalizationImportTagEntityInfos()
		{
			// Same pattern as above: the enum is registered first, then eleven field entries with
			// indexes 0 through 10.
			this.AddFieldIndexEnumForElementName(typeof(FinalizationImportTagFieldIndex), "FinalizationImportTagEntity");

			// AbgId is the only field of this entity flagged as a foreign key, and it is required
			// even though most of the other fields accept null.
			this.AddElementFieldInfo("FinalizationImportTagEntity", "AbgId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			// Where the nullable flag is set on a value type, the declared type is Nullable<T>, as
			// with FitActive and FitCreatedOn. For every Boolean, DateTime, Decimal, Int32 and
			// Guid field in this file, the two agree.
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitActive", typeof(Nullable<System.Boolean>), false, false, false, true,  1, 0, 0, 0);
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitCreatedBy", typeof(System.String), false, false, false, true,  2, 20, 0, 0);
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  3, 0, 0, 0);
			// FitId is the primary key at index 4. Every primary key in this file is a required
			// string of length 12.
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			// FitTagHierarchy allows up to 1000 characters, the largest maximum length in this
			// file, against 225 for the tag name and the value identifier.
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitTagHierarchy", typeof(System.String), false, false, false, true,  5, 1000, 0, 0);
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitTagName", typeof(System.String), false, false, false, true,  6, 225, 0, 0);
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitUpdatedBy", typeof(System.String), false, false, false, true,  7, 20, 0, 0);
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			this.AddElementFieldInfo("FinalizationImportTagEntity", "FitValueIdentifier", typeof(System.String), false, false, false, true,  9, 225, 0, 0);
			this.AddElementFieldInfo("FinalizationImportTagEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetClassEntity's FieldInfo objects</summary>
		private void InitFixedAssetClassEntityInfos()
		{
			// Eight fields, indexes 0 through 7.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetClassFieldIndex), "FixedAssetClassEntity");

			// All four audit fields of this entity (created and updated, by and on) accept null.
			// FixedAssetCreditNoteMappingEntity registers the same four as required.
			this.AddElementFieldInfo("FixedAssetClassEntity", "FacCreatedBy", typeof(System.String), false, false, false, true,  0, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetClassEntity", "FacCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  1, 0, 0, 0);
			// FacId is the primary key; the same field name appears as a plain nullable string in
			// FixedAssetHeaderEntity and FixedAssetSubclassEntity.
			this.AddElementFieldInfo("FixedAssetClassEntity", "FacId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetClassEntity", "FacIsActive", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			// FacName is required and capped at 100 characters.
			this.AddElementFieldInfo("FixedAssetClassEntity", "FacName", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			this.AddElementFieldInfo("FixedAssetClassEntity", "FacUpdatedBy", typeof(System.String), false, false, false, true,  5, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetClassEntity", "FacUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetClassEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetCreditNoteMappingEntity's FieldInfo objects</summary>
		private void InitFixedAssetCreditNoteMappingEntityInfos()
		{
			// Ten fields, indexes 0 through 9.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetCreditNoteMappingFieldIndex), "FixedAssetCreditNoteMappingEntity");

			// FadId is flagged as a foreign key here; FixedAssetDetailEntity registers a field of
			// the same name as its primary key.
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "FadId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "FcmCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			// FcmCreatedOn is a non-nullable DateTime, so a row of this entity always carries a
			// creation time.
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "FcmCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "FcmDeleted", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			// FcmId is the primary key at index 4, between the audit fields, because of
			// alphabetical ordering.
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "FcmId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "FcmUpdatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "FcmUpdatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// GltId and IndId are nullable 12-character strings, registered with the foreign-key
			// flag off.
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "GltId", typeof(System.String), false, false, false, true,  7, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "IndId", typeof(System.String), false, false, false, true,  8, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetCreditNoteMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetDetailEntity's FieldInfo objects</summary>
		private void InitFixedAssetDetailEntityInfos()
		{
			// The largest entity in this file: twenty-eight fields, indexes 0 through 27.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetDetailFieldIndex), "FixedAssetDetailEntity");

			// AssetLineItemId is a nullable 12-character string in slot 0.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "AssetLineItemId", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			// CoyId is a required string of at most 4 characters, the same length used for
			// FadTransferredCoy and for CoyId in the other entities here.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "CoyId", typeof(System.String), false, false, false, false,  1, 4, 0, 0);
			// Scale 4 and precision 19 mean at most 19 significant digits, 4 of them after the
			// decimal point, leaving 15 before it. For example, 123456789012345.6789 fits, while a
			// value with 16 integer digits does not. Every Decimal field in this file uses this
			// same pair.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadAmountDepr", typeof(Nullable<System.Decimal>), false, false, false, true,  2, 0, 4, 19);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadAmountPurch", typeof(Nullable<System.Decimal>), false, false, false, true,  3, 0, 4, 19);
			// Int32 fields give precision 10 with scale 0, matching the ten digits of
			// Int32.MaxValue, 2147483647.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadAssetNum", typeof(Nullable<System.Int32>), false, false, false, true,  4, 0, 0, 10);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadAssetTag", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadCreditAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  6, 0, 4, 19);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadDateStatus", typeof(Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadDepreciationStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadDesc", typeof(System.String), false, false, false, true,  9, 60, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadDisposalDate", typeof(Nullable<System.DateTime>), false, false, false, true,  10, 0, 0, 0);
			// FadId is the primary key at index 11.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadId", typeof(System.String), true, false, false, false,  11, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadImpairmentDate", typeof(Nullable<System.DateTime>), false, false, false, true,  12, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadImpairmentValue", typeof(Nullable<System.Decimal>), false, false, false, true,  13, 0, 4, 19);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadIsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  14, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadIsImpairment", typeof(Nullable<System.Boolean>), false, false, false, true,  15, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadLocn", typeof(System.String), false, false, false, true,  16, 60, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadResidualValue", typeof(Nullable<System.Decimal>), false, false, false, true,  17, 0, 4, 19);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadSalesProceedAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  18, 0, 4, 19);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadSerialNo", typeof(System.String), false, false, false, true,  19, 60, 0, 0);
			// FadStatus holds at most 3 characters.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadStatus", typeof(System.String), false, false, false, true,  20, 3, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadText", typeof(System.String), false, false, false, true,  21, 60, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadTransferredCoy", typeof(System.String), false, false, false, true,  22, 4, 0, 0);
			// Unlike most fields of this entity, the updated-by and updated-on fields are
			// required.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadUpdatedBy", typeof(System.String), false, false, false, false,  23, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FadUpdatedOn", typeof(System.DateTime), false, false, false, false,  24, 0, 0, 0);
			// FahId is a required 12-character string, the same name and length as
			// FixedAssetHeaderEntity's primary key, registered here with the foreign-key flag off.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "FahId", typeof(System.String), false, false, false, false,  25, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetDetailEntity", "PurchasingReceivedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  26, 0, 0, 0);
			// Rowguid is Nullable<Guid> with the nullable flag set, and it closes the list at
			// index 27.
			this.AddElementFieldInfo("FixedAssetDetailEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  27, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetEventTypeEntity's FieldInfo objects</summary>
		private void InitFixedAssetEventTypeEntityInfos()
		{
			// Seven fields, indexes 0 through 6.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetEventTypeFieldIndex), "FixedAssetEventTypeEntity");

			// FaeCreatedBy accepts null, while FaeCreatedOn is a required DateTime, so the by and
			// on halves of the audit pair differ in nullability.
			this.AddElementFieldInfo("FixedAssetEventTypeEntity", "FaeCreatedBy", typeof(System.String), false, false, false, true,  0, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetEventTypeEntity", "FaeCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			// FaeId is the primary key at index 2.
			this.AddElementFieldInfo("FixedAssetEventTypeEntity", "FaeId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetEventTypeEntity", "FaeName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			this.AddElementFieldInfo("FixedAssetEventTypeEntity", "FaeUpdatedBy", typeof(System.String), false, false, false, true,  4, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetEventTypeEntity", "FaeUpdatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetHeaderEntity's FieldInfo objects</summary>
		private void InitFixedAssetHeaderEntityInfos()
		{
			// Seventeen fields, indexes 0 through 16.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetHeaderFieldIndex), "FixedAssetHeaderEntity");

			// AccId is a required 12-character string without the foreign-key flag.
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "AccId", typeof(System.String), false, false, false, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "CmpId", typeof(System.String), false, false, false, true,  1, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "CoyId", typeof(System.String), false, false, false, false,  2, 4, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FacId", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			// Same Decimal scale 4 and precision 19 as the detail amounts.
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahAmountPurch", typeof(Nullable<System.Decimal>), false, false, false, true,  4, 0, 4, 19);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahDatePurch", typeof(Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahDesc", typeof(System.String), false, false, false, true,  6, 60, 0, 0);
			// FahId is the primary key at index 7.
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahId", typeof(System.String), true, false, false, false,  7, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahIsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  8, 0, 0, 0);
			// FahQty and FahUsefulLifeInMonths are nullable Int32 values with precision 10.
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahQty", typeof(Nullable<System.Int32>), false, false, false, true,  9, 0, 0, 10);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahUpdatedBy", typeof(System.String), false, false, false, false,  10, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahUpdatedOn", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahUsefulLifeInMonths", typeof(Nullable<System.Int32>), false, false, false, true,  12, 0, 0, 10);
			// FahVoucher is limited to 8 characters.
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FahVoucher", typeof(System.String), false, false, false, true,  13, 8, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FapId", typeof(System.String), false, false, false, true,  14, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "FasId", typeof(System.String), false, false, false, true,  15, 12, 0, 0);
			// Rowguid is nullable here, as in FixedAssetDetailEntity.
			this.AddElementFieldInfo("FixedAssetHeaderEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  16, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetProjectEntity's FieldInfo objects</summary>
		private void InitFixedAssetProjectEntityInfos()
		{
			// Eleven fields, indexes 0 through 10.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetProjectFieldIndex), "FixedAssetProjectEntity");

			this.AddElementFieldInfo("FixedAssetProjectEntity", "CoyId", typeof(System.String), false, false, false, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapCreatedBy", typeof(System.String), false, false, false, true,  1, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			// FapDescription is required and capped at 100 characters, while FapNotes below allows
			// 200 and may be null.
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapDescription", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			// FapId is the primary key at index 4.
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapIsActive", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapNotes", typeof(System.String), false, false, false, true,  6, 200, 0, 0);
			// FapShortCode is required and limited to 12 characters.
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapShortCode", typeof(System.String), false, false, false, false,  7, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapUpdatedBy", typeof(System.String), false, false, false, true,  8, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetProjectEntity", "FapUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetProjectEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetStatuEntity's FieldInfo objects</summary>
		private void InitFixedAssetStatuEntityInfos()
		{
			// Nine fields, indexes 0 through 8, and every one of them has the nullable flag off.
			// The entity and enum names are used exactly as spelled.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetStatuFieldIndex), "FixedAssetStatuEntity");

			// FasActive is a required Boolean in slot 0, with length, scale and precision all 0.
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasActive", typeof(System.Boolean), false, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasDescription", typeof(System.String), false, false, false, false,  3, 50, 0, 0);
			// FasId is the primary key. A field with the same name is the primary key of
			// FixedAssetSubclassEntity too, so field names are only distinct within one element
			// name.
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			// FasShortCode allows 15 characters, more than the 12 used for FapShortCode.
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasShortCode", typeof(System.String), false, false, false, false,  5, 15, 0, 0);
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasUpdatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetStatuEntity", "FasUpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetStatuEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
		}


		/// <summary>Inits FixedAssetSubclassEntity's FieldInfo objects</summary>
		private void InitFixedAssetSubclassEntityInfos()
		{
			// Nineteen fields, indexes 0 through 18. Most are nullable 12-character account
			// strings, none flagged as a foreign key.
			this.AddFieldIndexEnumForElementName(typeof(FixedAssetSubclassFieldIndex), "FixedAssetSubclassEntity");

			// FacId is nullable here, so a subclass row may carry no class value.
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FacId", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasAccumulatedImpairmentAccount", typeof(System.String), false, false, false, true,  1, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasAdditionsAccount", typeof(System.String), false, false, false, true,  2, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasCreatedBy", typeof(System.String), false, false, false, true,  3, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasDepnIntercoTransAccount", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasDisposalsAccount", typeof(System.String), false, false, false, true,  6, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasIclossOrProfitAccount", typeof(System.String), false, false, false, true,  7, 12, 0, 0);
			// FasId is the primary key at index 8, falling between FasIclossOrProfitAccount and
			// FasImpairmentAccount in alphabetical order.
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasId", typeof(System.String), true, false, false, false,  8, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasImpairmentAccount", typeof(System.String), false, false, false, true,  9, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasIntercoTransAccount", typeof(System.String), false, false, false, true,  10, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasIsActive", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasLossOrProfitAccount", typeof(System.String), false, false, false, true,  12, 12, 0, 0);
			// FasName is required and capped at 100 characters, like FacName in
			// FixedAssetClassEntity.
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasName", typeof(System.String), false, false, false, false,  13, 100, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasReleaseOnDispAccount", typeof(System.String), false, false, false, true,  14, 12, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasUpdatedBy", typeof(System.String), false, false, false, true,  15, 20, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "FasUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  16, 0, 0, 0);
			// IsForVessel takes slot 17 because, in alphabetical order, it falls after every
			// Fas-prefixed field and before Rowguid.
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "IsForVessel", typeof(Nullable<System.Boolean>), false, false, false, true,  17, 0, 0, 0);
			this.AddElementFieldInfo("FixedAssetSubclassEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  18, 0, 0, 0);
		}


		/// <summary>Inits FnAccCompanyInterfaceColumnEntity's FieldInfo objects</summary>
		private void InitFnAccCompanyInterfaceColumnEntityInfos()
		{
			// Fourteen fields, indexes 0 through 13.
			this.AddFieldIndexEnumForElementName(typeof(FnAccCompanyInterfaceColumnFieldIndex), "FnAccCompanyInterfaceColumnEntity");

			// AicCoyId is a required 4-character string.
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicCoyId", typeof(System.String), false, false, false, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicCreatedBy", typeof(System.String), false, false, false, true,  1, 20, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			// AicId is the primary key at index 3.
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicIsActive", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicIsCommonForAllCoy", typeof(Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			// AicIsMtsinterface and AicIsCommonForAllCoy are nullable Booleans, while
			// AicIsStaticValue and AicIsTravelInterface are required.
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicIsMtsinterface", typeof(Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicIsStaticValue", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicIsTravelInterface", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			// AicName is required with up to 100 characters; AicValue, of the same length, may be
			// null.
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicName", typeof(System.String), false, false, false, false,  9, 100, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicUpdatedBy", typeof(System.String), false, false, false, true,  10, 20, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  11, 0, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "AicValue", typeof(System.String), false, false, false, true,  12, 100, 0, 0);
			this.AddElementFieldInfo("FnAccCompanyInterfaceColumnEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
		}


		/// <summary>Inits FNATCCodeEntity's FieldInfo objects</summary>
		private void InitFNATCCodeEntityInfos()
		{
			// Twelve fields, indexes 0 through 11.
			this.AddFieldIndexEnumForElementName(typeof(FNATCCodeFieldIndex), "FNATCCodeEntity");

			// AccCode is a required 12-character string in slot 0.
			this.AddElementFieldInfo("FNATCCodeEntity", "AccCode", typeof(System.String), false, false, false, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("FNATCCodeEntity", "AccCreatedBy", typeof(System.String), false, false, false, true,  1, 20, 0, 0);
			this.AddElementFieldInfo("FNATCCodeEntity", "AccCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			// AccDescription is required and allows 500 characters; AccGuidelinesCriteria has the
			// same limit but accepts null.
			this.AddElementFieldInfo("FNATCCodeEntity", "AccDescription", typeof(System.String), false, false, false, false,  3, 500, 0, 0);
			this.AddElementFieldInfo("FNATCCodeEntity", "AccGuidelinesCriteria", typeof(System.String), false, false, false, true,  4, 500, 0, 0);
			// AccId is the primary key at index 5.
			this.AddElementFieldInfo("FNATCCodeEntity", "AccId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("FNATCCodeEntity", "AccIsDeleted", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("FNATCCodeEntity", "AccUpdatedBy", typeof(System.String), false, false, false, true,  7, 20, 0, 0);
			this.AddElementFieldInfo("FNATCCodeEntity", "AccUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			// ActId is required and limited to 12 characters, without the foreign-key flag.
			this.AddElementFieldInfo("FNATCCodeEntity", "ActId", typeof(System.String), false, false, false, false,  9, 12, 0, 0);
			// CntId is a required 4-character string.
			this.AddElementFieldInfo("FNATCCodeEntity", "CntId", typeof(System.String), false, false, false, false,  10, 4, 0, 0);
			// Rowguid takes the last index, 11, which is one less than the entity's field count of
			// twelve.
			this.AddElementFieldInfo("FNATCCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
		}

	}
}
