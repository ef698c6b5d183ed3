/*
 * Registers with the LLBLGen Pro runtime the field metadata of a set of invoice entity elements,
 * from InvoiceAuditLogEntity to InvoiceDetailTemporaryGLTransactionRechargeMappingEntity. Each
 * Init method first ties the element name to its field-index enum through
 * AddFieldIndexEnumForElementName, then describes each field with one AddElementFieldInfo call.
 * After the field name, the arguments follow the library's order: .NET type, primary-key flag,
 * foreign-key flag, read-only flag, nullable flag, field index, maximum length, scale and
 * precision. The methods keep no state of their own. Whatever they add is stored by
 * FieldInfoProviderBase under the element-name string that each call passes.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.Common;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary><see cref="IFieldInfoProvider"/> implementation for the elements in the EvraTo.DataServices.ShipSure.DAL assembly.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Audit log element. IalId is its only primary-key field, a string of up to 12 characters.
		/// CoyId, IatId and OrderNo are flagged as foreign keys, and all three are also flagged
		/// nullable, so the metadata lets a log row exist without any of those references set.
		/// </summary>
		private void InitInvoiceAuditLogEntityInfos()
		{
			// Every field index passed below is cast from InvoiceAuditLogFieldIndex, the enum
			// registered here for the same element name. The slot a field takes therefore comes
			// from its enum value and not from the order of the calls, which are listed
			// alphabetically by field name.
			base.AddFieldIndexEnumForElementName(typeof(InvoiceAuditLogFieldIndex), "InvoiceAuditLogEntity");
			// Worked reading: CoyId is a System.String, not a key of this element, a foreign key,
			// writable and nullable, at enum slot CoyId, with at most 4 characters. Scale and
			// precision are 0 because they are used only for numeric types.
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "CoyId", typeof(System.String), false, true, false, true, (int)InvoiceAuditLogFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "IalEvent", typeof(System.String), false, false, false, false, (int)InvoiceAuditLogFieldIndex.IalEvent, 500, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "IalId", typeof(System.String), true, false, false, false, (int)InvoiceAuditLogFieldIndex.IalId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "IalUpdatedBy", typeof(System.String), false, false, false, false, (int)InvoiceAuditLogFieldIndex.IalUpdatedBy, 20, 0, 0);
			// IalUpdatedOn is a plain DateTime with the nullable flag false. IalUpdatedUtc, next,
			// is Nullable<DateTime> with the flag true. For value types the CLR type and the flag
			// agree; for strings only the flag says whether null is allowed.
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "IalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceAuditLogFieldIndex.IalUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "IalUpdatedUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InvoiceAuditLogFieldIndex.IalUpdatedUtc, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "IatId", typeof(System.String), false, true, false, true, (int)InvoiceAuditLogFieldIndex.IatId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "InhVoucher", typeof(System.String), false, false, false, true, (int)InvoiceAuditLogFieldIndex.InhVoucher, 8, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "OrderNo", typeof(System.String), false, true, false, true, (int)InvoiceAuditLogFieldIndex.OrderNo, 20, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)InvoiceAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// Rowguid is a non-nullable Guid and is not part of this element's key. Here the key
			// is IalId only.
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceAuditLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceAuditLogEntity", "Source", typeof(System.String), false, false, false, false, (int)InvoiceAuditLogFieldIndex.Source, 20, 0, 0);
		}
		/// <summary>
		/// Basic service item element. LineItemId is the primary key. AccId, CoyId and CurId are
		/// foreign keys with the nullable flag false, so every item carries all three references.
		/// LastUpdatedBy is also flagged as a foreign key but is nullable and allows 128
		/// characters, where the other elements' updated-by strings allow 20.
		/// </summary>
		private void InitInvoiceBasicServiceItemEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceBasicServiceItemFieldIndex), "InvoiceBasicServiceItemEntity");
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "AccId", typeof(System.String), false, true, false, false, (int)InvoiceBasicServiceItemFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "CoyId", typeof(System.String), false, true, false, false, (int)InvoiceBasicServiceItemFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "CurId", typeof(System.String), false, true, false, false, (int)InvoiceBasicServiceItemFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "IsFavourite", typeof(System.Boolean), false, false, false, false, (int)InvoiceBasicServiceItemFieldIndex.IsFavourite, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LastUpdatedBy", typeof(System.String), false, true, false, true, (int)InvoiceBasicServiceItemFieldIndex.LastUpdatedBy, 128, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LastUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InvoiceBasicServiceItemFieldIndex.LastUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LineItemDesc", typeof(System.String), false, false, false, true, (int)InvoiceBasicServiceItemFieldIndex.LineItemDesc, 255, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LineItemId", typeof(System.String), true, false, false, false, (int)InvoiceBasicServiceItemFieldIndex.LineItemId, 12, 0, 0);
			// LineItemQty is a nullable Double with scale 0 and precision 38. The same triple
			// appears for LineItemQty in the recharge and temporary detail elements further down.
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LineItemQty", typeof(Nullable<System.Double>), false, false, false, true, (int)InvoiceBasicServiceItemFieldIndex.LineItemQty, 0, 0, 38);
			// Decimal with scale 2 and precision 19 allows 19 digits in total, 2 of them after the
			// point. That leaves 17 before it, so the largest value is 99999999999999999.99 and a
			// rate such as 12.345 keeps only two decimals' worth of declared scale.
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LineItemRate", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceBasicServiceItemFieldIndex.LineItemRate, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LineItemRef", typeof(System.String), false, false, false, true, (int)InvoiceBasicServiceItemFieldIndex.LineItemRef, 32, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "LineItemUom", typeof(System.String), false, false, false, true, (int)InvoiceBasicServiceItemFieldIndex.LineItemUom, 32, 0, 0);
			base.AddElementFieldInfo("InvoiceBasicServiceItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceBasicServiceItemFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Batch status master element. BsmId is the primary key, no field carries the foreign-key
		/// flag, and every field has the nullable flag false, including the created/updated audit
		/// pairs and BsmIsActive.
		/// </summary>
		private void InitInvoiceBatchStatusMasterEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceBatchStatusMasterFieldIndex), "InvoiceBatchStatusMasterEntity");
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "BsmCreatedBy", typeof(System.String), false, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.BsmCreatedBy, 20, 0, 0);
			// BsmCreatedOn and BsmUpdatedOn are non-nullable DateTime values, with length, scale
			// and precision all 0 as for every non-numeric value type in this file.
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "BsmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.BsmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "BsmId", typeof(System.String), true, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.BsmId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "BsmIsActive", typeof(System.Boolean), false, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.BsmIsActive, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "BsmStatus", typeof(System.String), false, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.BsmStatus, 50, 0, 0);
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "BsmUpdatedBy", typeof(System.String), false, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.BsmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "BsmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.BsmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceBatchStatusMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceBatchStatusMasterFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Company logo element with a two-part primary key: CmpId, which is also a foreign key,
		/// and TlpId. IlgId is a non-nullable foreign key outside the key, and Rowguid is a plain
		/// non-key Guid.
		/// </summary>
		private void InitInvoiceCompanyLogoEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceCompanyLogoFieldIndex), "InvoiceCompanyLogoEntity");
			base.AddElementFieldInfo("InvoiceCompanyLogoEntity", "CmpId", typeof(System.String), true, true, false, false, (int)InvoiceCompanyLogoFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceCompanyLogoEntity", "IlgId", typeof(System.String), false, true, false, false, (int)InvoiceCompanyLogoFieldIndex.IlgId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceCompanyLogoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceCompanyLogoFieldIndex.Rowguid, 0, 0, 0);
			// TlpId is a Byte key part with precision 3, enough for the three digits of the Byte
			// range 0 to 255.
			base.AddElementFieldInfo("InvoiceCompanyLogoEntity", "TlpId", typeof(System.Byte), true, false, false, false, (int)InvoiceCompanyLogoFieldIndex.TlpId, 0, 0, 3);
		}
		/// <summary>
		/// Credit note reason element. IcnId is the primary key and IrcId an optional foreign key.
		/// Reason is a required string of up to 4000 characters, the largest length registered in
		/// this file.
		/// </summary>
		private void InitInvoiceCreditNoteReasonEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceCreditNoteReasonFieldIndex), "InvoiceCreditNoteReasonEntity");
			base.AddElementFieldInfo("InvoiceCreditNoteReasonEntity", "IcnId", typeof(System.String), true, false, false, false, (int)InvoiceCreditNoteReasonFieldIndex.IcnId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceCreditNoteReasonEntity", "IrcId", typeof(System.String), false, true, false, true, (int)InvoiceCreditNoteReasonFieldIndex.IrcId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceCreditNoteReasonEntity", "Reason", typeof(System.String), false, false, false, false, (int)InvoiceCreditNoteReasonFieldIndex.Reason, 4000, 0, 0);
			base.AddElementFieldInfo("InvoiceCreditNoteReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceCreditNoteReasonFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Currency override element with a three-part primary key: DstCurId, InvId and SrcCurId,
		/// each also flagged as a foreign key. One row can exist per combination of invoice, source
		/// currency and destination currency, for example InvId plus a 3-character source and a
		/// 3-character destination code.
		/// </summary>
		private void InitInvoiceCurrencyOverrideEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceCurrencyOverrideFieldIndex), "InvoiceCurrencyOverrideEntity");
			// DstCurId and SrcCurId both allow 3 characters, the same length given to every CurId
			// field in the other elements here.
			base.AddElementFieldInfo("InvoiceCurrencyOverrideEntity", "DstCurId", typeof(System.String), true, true, false, false, (int)InvoiceCurrencyOverrideFieldIndex.DstCurId, 3, 0, 0);
			base.AddElementFieldInfo("InvoiceCurrencyOverrideEntity", "InvId", typeof(System.String), true, true, false, false, (int)InvoiceCurrencyOverrideFieldIndex.InvId, 12, 0, 0);
			// Multiplier is a non-nullable Single with scale 0 and precision 24, the only Single
			// in this file.
			base.AddElementFieldInfo("InvoiceCurrencyOverrideEntity", "Multiplier", typeof(System.Single), false, false, false, false, (int)InvoiceCurrencyOverrideFieldIndex.Multiplier, 0, 0, 24);
			base.AddElementFieldInfo("InvoiceCurrencyOverrideEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceCurrencyOverrideFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceCurrencyOverrideEntity", "SrcCurId", typeof(System.String), true, true, false, false, (int)InvoiceCurrencyOverrideFieldIndex.SrcCurId, 3, 0, 0);
		}
		/// <summary>
		/// Invoice detail element. IndId is the primary key. AccId, CoyId, CurId, IndTaxCode and
		/// InhVoucher are foreign keys; of these only CoyId and InhVoucher have the nullable flag
		/// false, so a detail row must name its company and voucher but can leave account, currency
		/// and tax code empty.
		/// </summary>
		private void InitInvoiceDetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceDetailFieldIndex), "InvoiceDetailEntity");
			base.AddElementFieldInfo("InvoiceDetailEntity", "AccId", typeof(System.String), false, true, false, true, (int)InvoiceDetailFieldIndex.AccId, 12, 0, 0);
			// Attribute is a nullable Int32 here with precision 10, the digit count of Int32's
			// largest value. The temporary detail element registers its Attribute as a
			// non-nullable Int32.
			base.AddElementFieldInfo("InvoiceDetailEntity", "Attribute", typeof(Nullable<System.Int32>), false, false, false, true, (int)InvoiceDetailFieldIndex.Attribute, 0, 0, 10);
			base.AddElementFieldInfo("InvoiceDetailEntity", "AuoShortCode", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.AuoShortCode, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "CoyId", typeof(System.String), false, true, false, false, (int)InvoiceDetailFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "CurId", typeof(System.String), false, true, false, true, (int)InvoiceDetailFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "FahId", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.FahId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "FarId", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.FarId, 12, 0, 0);
			// The six IndAmount fields (Base, Curr, Euro, GrpCurr, Local, Usd) share scale 4 and
			// precision 19. That gives 15 digits before the point and 4 after, so
			// 123456789012345.6789 fits, while a fifth decimal does not fit the declared scale.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAmountBase", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAmountBase, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAmountCurr", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAmountCurr, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAmountEuro", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAmountEuro, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAmountGrpCurr", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAmountGrpCurr, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAmountLocal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAmountLocal, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAmountUsd", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAmountUsd, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAuxGen1", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAuxGen1, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAuxgen2", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAuxgen2, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAuxgen3", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAuxgen3, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndAuxVessel", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndAuxVessel, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndClaims", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndClaims, 12, 0, 0);
			// IndExcludeFromFixedasset and IndHasRecoveryLines are nullable Booleans, so each has
			// three states: true, false and null.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndExcludeFromFixedasset", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndExcludeFromFixedasset, 0, 0, 0);
			// IndGoodsOrServicesIndicator and, further down, IndVatable are nullable Bytes with
			// precision 3, the same triple used for the Byte key part in the company logo element.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndGoodsOrServicesIndicator", typeof(Nullable<System.Byte>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndGoodsOrServicesIndicator, 0, 0, 3);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndHasRecoveryLines", typeof(Nullable<System.Boolean>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndHasRecoveryLines, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndHfmc1", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndHfmc1, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndHfmc3", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndHfmc3, 12, 0, 0);
			// IndId, 12 characters, is this element's only primary-key field. It is not read-only
			// and not nullable.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndId", typeof(System.String), true, false, false, false, (int)InvoiceDetailFieldIndex.IndId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndLineCoyId", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndLineCoyId, 4, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndNationality", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndNationality, 12, 0, 0);
			// IndPoaccType is a one-character string with the nullable flag false. IndRechargeType
			// below is also one character but nullable.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndPoaccType", typeof(System.String), false, false, false, false, (int)InvoiceDetailFieldIndex.IndPoaccType, 1, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndRank", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndRank, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndRechargeCode", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndRechargeCode, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndRechargeType", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndRechargeType, 1, 0, 0);
			// IndRecNo is a non-nullable Int32 with precision 10, one of the few required non-key
			// fields of this element.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndRecNo", typeof(System.Int32), false, false, false, false, (int)InvoiceDetailFieldIndex.IndRecNo, 0, 0, 10);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndRef", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndRef, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndSeasonal", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndSeasonal, 12, 0, 0);
			// IndTaxAmount uses scale 2, while the IndAmount fields above use scale 4. Both have
			// precision 19, so the tax amount allows 17 integer digits where the amounts allow 15.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndTaxAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndTaxAmount, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndTaxCode", typeof(System.String), false, true, false, true, (int)InvoiceDetailFieldIndex.IndTaxCode, 12, 0, 0);
			// IndText1 allows 256 characters and IndText2 allows 200. The recharge element
			// registers IndText2 with the same 200 length.
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndText1", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndText1, 256, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndText2", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndText2, 200, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndUpdatedBy", typeof(System.String), false, false, false, false, (int)InvoiceDetailFieldIndex.IndUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)InvoiceDetailFieldIndex.IndUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndVatable", typeof(Nullable<System.Byte>), false, false, false, true, (int)InvoiceDetailFieldIndex.IndVatable, 0, 0, 3);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndVessel", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndVessel, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "IndVoyCode", typeof(System.String), false, false, false, true, (int)InvoiceDetailFieldIndex.IndVoyCode, 12, 0, 0);
			// InhVoucher is an 8-character required foreign key, the same length as the optional
			// InhVoucher field of the audit log element.
			base.AddElementFieldInfo("InvoiceDetailEntity", "InhVoucher", typeof(System.String), false, true, false, false, (int)InvoiceDetailFieldIndex.InhVoucher, 8, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Auxiliary element. Rowguid is the primary key here, and InvdetailRowguid is a
		/// non-nullable Guid flagged as a foreign key, so these rows are keyed and linked by Guid
		/// values rather than by string identifiers. Every other field is an optional string of up
		/// to 12 characters, except the nullable Byte IndVatable.
		/// </summary>
		private void InitInvoiceDetailAuxiliaryEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceDetailAuxiliaryFieldIndex), "InvoiceDetailAuxiliaryEntity");
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "AuoShortCode", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.AuoShortCode, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndAuxGen1", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen1, 12, 0, 0);
			// The auxiliary element registers IndAuxGen2 and IndAuxGen3 with an upper-case G,
			// whereas the invoice detail and recharge elements register IndAuxgen2 and IndAuxgen3.
			// Each element's field is filed under the exact string passed here.
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndAuxGen2", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen2, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndAuxGen3", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen3, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndAuxVessel", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndAuxVessel, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndClaims", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndClaims, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndHfmc1", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndHfmc1, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndHfmc3", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndHfmc3, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndNationality", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndNationality, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndRank", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndRank, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndSeasonal", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndSeasonal, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndVatable", typeof(Nullable<System.Byte>), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndVatable, 0, 0, 3);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "IndVessel", typeof(System.String), false, false, false, true, (int)InvoiceDetailAuxiliaryFieldIndex.IndVessel, 12, 0, 0);
			// InvdetailRowguid has both the nullable flag and the primary-key flag false and the
			// foreign-key flag true.
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "InvdetailRowguid", typeof(System.Guid), false, true, false, false, (int)InvoiceDetailAuxiliaryFieldIndex.InvdetailRowguid, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailAuxiliaryEntity", "Rowguid", typeof(System.Guid), true, false, false, false, (int)InvoiceDetailAuxiliaryFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Detail recharge element. IdrId is the primary key. AccId and CurId are required foreign
		/// keys, while IdrRecoverFromCmpId and IndId are optional foreign keys, so a recharge line
		/// need not point at an invoice detail row through IndId.
		/// </summary>
		private void InitInvoiceDetailRechargeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceDetailRechargeFieldIndex), "InvoiceDetailRechargeEntity");
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "AccId", typeof(System.String), false, true, false, false, (int)InvoiceDetailRechargeFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "AuoShortCode", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.AuoShortCode, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "CurId", typeof(System.String), false, true, false, false, (int)InvoiceDetailRechargeFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "DateEntered", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.DateEntered, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IdrId", typeof(System.String), true, false, false, false, (int)InvoiceDetailRechargeFieldIndex.IdrId, 12, 0, 0);
			// IdrRechargeCode (12 characters) and IdrRechargeType (1 character) are required here,
			// whereas the invoice detail element registers IndRechargeCode and IndRechargeType as
			// nullable.
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IdrRechargeCode", typeof(System.String), false, false, false, false, (int)InvoiceDetailRechargeFieldIndex.IdrRechargeCode, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IdrRechargeType", typeof(System.String), false, false, false, false, (int)InvoiceDetailRechargeFieldIndex.IdrRechargeType, 1, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IdrRecoverFromCmpId", typeof(System.String), false, true, false, true, (int)InvoiceDetailRechargeFieldIndex.IdrRecoverFromCmpId, 12, 0, 0);
			// IndAmountBase and IndAmountCurr keep the detail element's scale 4 and precision 19,
			// but here they are plain non-nullable decimals instead of Nullable<Decimal>.
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndAmountBase", typeof(System.Decimal), false, false, false, false, (int)InvoiceDetailRechargeFieldIndex.IndAmountBase, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndAmountCurr", typeof(System.Decimal), false, false, false, false, (int)InvoiceDetailRechargeFieldIndex.IndAmountCurr, 0, 4, 19);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndAuxGen1", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndAuxGen1, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndAuxgen2", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndAuxgen2, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndAuxgen3", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndAuxgen3, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndAuxVessel", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndAuxVessel, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndClaims", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndClaims, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndHfmc1", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndHfmc1, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndHfmc3", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndHfmc3, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndId", typeof(System.String), false, true, false, true, (int)InvoiceDetailRechargeFieldIndex.IndId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndNationality", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndNationality, 12, 0, 0);
			// IndPoaccType is a required single character here too, matching its registration in
			// the invoice detail element.
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndPoaccType", typeof(System.String), false, false, false, false, (int)InvoiceDetailRechargeFieldIndex.IndPoaccType, 1, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndRank", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndRank, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndSeasonal", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndSeasonal, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndText2", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndText2, 200, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndVatable", typeof(Nullable<System.Byte>), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndVatable, 0, 0, 3);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "IndVessel", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.IndVessel, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "LineItemQty", typeof(Nullable<System.Double>), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.LineItemQty, 0, 0, 38);
			// LineItemRate has scale 2 and precision 19, the same as in the basic service item and
			// temporary detail elements, so 17 integer digits and 2 decimals.
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "LineItemRate", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.LineItemRate, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "LineItemUom", typeof(System.String), false, false, false, true, (int)InvoiceDetailRechargeFieldIndex.LineItemUom, 32, 0, 0);
			// Rowguid is a required Guid that is not part of this element's key, which is IdrId
			// alone.
			base.AddElementFieldInfo("InvoiceDetailRechargeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceDetailRechargeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Temporary detail element. Rowguid is the primary key and InvId a required foreign key.
		/// AccId, CurId and TaxCode are optional foreign keys, and Attribute and Invline are
		/// required Int32 values with precision 10.
		/// </summary>
		private void InitInvoiceDetailTemporaryEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceDetailTemporaryFieldIndex), "InvoiceDetailTemporaryEntity");
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "AccId", typeof(System.String), false, true, false, true, (int)InvoiceDetailTemporaryFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "Attribute", typeof(System.Int32), false, false, false, false, (int)InvoiceDetailTemporaryFieldIndex.Attribute, 0, 0, 10);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "CurId", typeof(System.String), false, true, false, true, (int)InvoiceDetailTemporaryFieldIndex.CurId, 3, 0, 0);
			// Every decimal in this element, from DiscountAmount through TaxAmount, uses scale 2
			// and precision 19. For example, 99999999999999999.99 is the largest value any of them
			// declares.
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "DiscountAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.DiscountAmount, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "DiscountPercentage", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.DiscountPercentage, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "GoodsOrServicesIndicator", typeof(Nullable<System.Byte>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.GoodsOrServicesIndicator, 0, 0, 3);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "InvId", typeof(System.String), false, true, false, false, (int)InvoiceDetailTemporaryFieldIndex.InvId, 12, 0, 0);
			// Invline is a required Int32 outside the key, so line numbering is not part of this
			// element's identity; Rowguid is.
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "Invline", typeof(System.Int32), false, false, false, false, (int)InvoiceDetailTemporaryFieldIndex.Invline, 0, 0, 10);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemBase", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemBase, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemDate, 0, 0, 0);
			// LineItemDesc allows 256 characters here, while the basic service item element gives
			// its LineItemDesc 255.
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemDesc", typeof(System.String), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemDesc, 256, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemEur", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemEur, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemHcur", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemHcur, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemLocal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemLocal, 0, 2, 19);
			// LineItemQty repeats the nullable Double, scale 0, precision 38 triple used for
			// quantities elsewhere in this file.
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemQty", typeof(Nullable<System.Double>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemQty, 0, 0, 38);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemRate", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemRate, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemRef", typeof(System.String), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemRef, 32, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemTotal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemTotal, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemUom", typeof(System.String), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemUom, 32, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "LineItemUsd", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.LineItemUsd, 0, 2, 19);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "MultipliedBy", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.MultipliedBy, 0, 2, 19);
			// Rowguid is flagged as the primary key, is not read-only and is non-nullable.
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "Rowguid", typeof(System.Guid), true, false, false, false, (int)InvoiceDetailTemporaryFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "TaxAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)InvoiceDetailTemporaryFieldIndex.TaxAmount, 0, 2, 19);
			// TaxCode is flagged as a foreign key, nullable and up to 12 characters, the same
			// length as IndTaxCode in the invoice detail element.
			base.AddElementFieldInfo("InvoiceDetailTemporaryEntity", "TaxCode", typeof(System.String), false, true, false, true, (int)InvoiceDetailTemporaryFieldIndex.TaxCode, 12, 0, 0);
		}
		/// <summary>
		/// Mapping element with three Guid or string fields. GltId is both its sole primary-key
		/// field and a foreign key, so one mapping row can exist per GltId value. InvdetailRowguid
		/// and Rowguid are required Guids with no key flags at all.
		/// </summary>
		private void InitInvoiceDetailTemporaryGLTransactionRechargeMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex), "InvoiceDetailTemporaryGLTransactionRechargeMappingEntity");
			// GltId is a 12-character string that is not read-only and not nullable; as the whole
			// key, it is the only field that identifies a row of this element.
			base.AddElementFieldInfo("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity", "GltId", typeof(System.String), true, true, false, false, (int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.GltId, 12, 0, 0);
			// Unlike the auxiliary element's InvdetailRowguid, this one has the foreign-key flag
			// false, so the metadata treats it as an ordinary required column.
			base.AddElementFieldInfo("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity", "InvdetailRowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.InvdetailRowguid, 0, 0, 0);
			base.AddElementFieldInfo("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
