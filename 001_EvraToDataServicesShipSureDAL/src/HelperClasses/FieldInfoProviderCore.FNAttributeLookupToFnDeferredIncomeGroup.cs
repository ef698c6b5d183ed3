/*
 * Registers LLBLGen Pro field metadata for fourteen entities on the shared FieldInfoProviderCore,
 * with one private Init method per entity. Each method first ties the entity's field index enum to
 * an element name. It then adds one field info per column, giving its .NET type, primary-key,
 * foreign-key, read-only and nullable flags, its enum index, and its max length, scale and
 * precision. The methods return nothing; they only add entries to state inherited from
 * FieldInfoProviderBase. Several foreign keys share the name and length of another entity's
 * primary key, forming chains such as BsrId from FNBankSettleInBatchReq to FNBankTranHeader, BthId
 * to FNBankTranDetail, and BtdId to FNBankSSMapping. The Temp entities repeat the shape of their
 * counterparts but leave out the audit columns and Rowguid, and register no foreign keys.
 */
using System;
using System.Dynamic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the eleven fields of FNAttributeLookupEntity. Every field except
		/// FnlDescription and FnlSortOrder is required. Being private, it can only be run from
		/// inside the partial FieldInfoProviderCore class.
		/// </summary>
		private void InitFNAttributeLookupEntityInfos()
		{
			// Pairs the enum type with the element name before any field is added. Every later
			// call in this method repeats the same name string and casts its index from the same
			// enum, so the name and the index source stay consistent.
			base.AddFieldIndexEnumForElementName(typeof(FNAttributeLookupFieldIndex), "FNAttributeLookupEntity");
			// After the type come four flags: primary key, foreign key, read-only and nullable.
			// The three ints after the index are max length, scale and precision. Every Boolean,
			// DateTime and Guid field in this file passes 0, 0, 0 there. Calls are listed
			// alphabetically by field name, and each passes its index explicitly, so the listing
			// order need not match the enum order.
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlActive", typeof(System.Boolean), false, false, false, false, (int)FNAttributeLookupFieldIndex.FnlActive, 0, 0, 0);
			// For strings the first int after the index is the max length. 20 is the cap on most
			// CreatedBy and UpdatedBy fields here; FNBankSettleInBatchReq and FNBankTranHeader use
			// 12 instead.
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlCreatedBy", typeof(System.String), false, false, false, false, (int)FNAttributeLookupFieldIndex.FnlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNAttributeLookupFieldIndex.FnlCreatedOn, 0, 0, 0);
			// This is the first field registered as nullable (fourth flag true). Non-nullable
			// strings such as FnlName keep that flag false even though System.String can hold null
			// at run time. The flag, not the type, records whether null is allowed.
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlDescription", typeof(System.String), false, false, false, true, (int)FNAttributeLookupFieldIndex.FnlDescription, 500, 0, 0);
			// FnlId is the primary key, so the first flag is true. Every primary key in this file
			// is a non-nullable, 12-character string registered the same way.
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlId", typeof(System.String), true, false, false, false, (int)FNAttributeLookupFieldIndex.FnlId, 12, 0, 0);
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlLookupCode", typeof(System.String), false, false, false, false, (int)FNAttributeLookupFieldIndex.FnlLookupCode, 250, 0, 0);
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlName", typeof(System.String), false, false, false, false, (int)FNAttributeLookupFieldIndex.FnlName, 250, 0, 0);
			// This is the only integer field in the file. It has precision 10 and scale 0. Ten
			// digits is exactly enough for int's largest value, 2147483647.
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlSortOrder", typeof(Nullable<System.Int32>), false, false, false, true, (int)FNAttributeLookupFieldIndex.FnlSortOrder, 0, 0, 10);
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlUpdatedBy", typeof(System.String), false, false, false, false, (int)FNAttributeLookupFieldIndex.FnlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNAttributeLookupEntity", "FnlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNAttributeLookupFieldIndex.FnlUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid that is neither a key nor a foreign key. Every
			// non-Temp entity in this file registers one, always as its last field.
			base.AddElementFieldInfo("FNAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the audit-log entity's fields. It has two foreign keys, AfeId and
		/// RoleIdentifier, while AccId and CoyId are plain required strings. ReasonForChange is the
		/// only field that may be null.
		/// </summary>
		private void InitFNAuxFlagMaintainanceAuditLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FNAuxFlagMaintainanceAuditLogFieldIndex), "FNAuxFlagMaintainanceAuditLogEntity");
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AccId", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfaCreatedBy", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfaEventDesc", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaEventDesc, 500, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfaId", typeof(System.String), true, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaId, 12, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfaUpdatedBy", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedOn, 0, 0, 0);
			// AfaUpdatedUtc is a third required DateTime beside AfaCreatedOn and AfaUpdatedOn, so
			// a row must carry all three timestamps.
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfaUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedUtc, 0, 0, 0);
			// The second flag marks AfeId as a foreign key. It has the same name and 12-character
			// length as the primary key registered in
			// InitFNAuxFlagMaintainanceEventTypeEntityInfos.
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "AfeId", typeof(System.String), false, true, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfeId, 12, 0, 0);
			// CoyId is capped at 4 characters, as are BsrCoyId and the CoyId in
			// FnDeferredIncGroupCoyMapping. Unlike the latter, this CoyId is not flagged as a
			// foreign key.
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "CoyId", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "ReasonForChange", typeof(System.String), false, false, false, true, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.ReasonForChange, 500, 0, 0);
			// RoleIdentifier is a required foreign key of length 20. It is one of only two foreign
			// keys in this file whose length is not 12; the other is the 4-character CoyId in
			// FnDeferredIncGroupCoyMapping.
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNAuxFlagMaintainanceAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers seven fields for the event-type entity: key, a 100-character name, four audit
		/// fields and Rowguid. All seven are non-nullable.
		/// </summary>
		private void InitFNAuxFlagMaintainanceEventTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FNAuxFlagMaintainanceEventTypeFieldIndex), "FNAuxFlagMaintainanceEventTypeEntity");
			base.AddElementFieldInfo("FNAuxFlagMaintainanceEventTypeEntity", "AfeCreatedBy", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceEventTypeFieldIndex.AfeCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceEventTypeEntity", "AfeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNAuxFlagMaintainanceEventTypeFieldIndex.AfeCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceEventTypeEntity", "AfeId", typeof(System.String), true, false, false, false, (int)FNAuxFlagMaintainanceEventTypeFieldIndex.AfeId, 12, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceEventTypeEntity", "AfeName", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceEventTypeFieldIndex.AfeName, 100, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceEventTypeEntity", "AfeUpdatedBy", typeof(System.String), false, false, false, false, (int)FNAuxFlagMaintainanceEventTypeFieldIndex.AfeUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceEventTypeEntity", "AfeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNAuxFlagMaintainanceEventTypeFieldIndex.AfeUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNAuxFlagMaintainanceEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNAuxFlagMaintainanceEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Here the audit fields are nullable, unlike in most entities in this file: CreatedBy and
		/// UpdatedBy are nullable strings, and the timestamps are Nullable&lt;DateTime&gt;. Only
		/// BcwActive, BcwId, BptId and Rowguid are required.
		/// </summary>
		private void InitFnbankChrgesPayableEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnbankChrgesPayableFieldIndex), "FnbankChrgesPayableEntity");
			// BcwActive is a plain non-nullable Boolean, so it is always true or false. BptActive
			// on the payment type is Nullable<bool> and can also be null.
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwActive", typeof(System.Boolean), false, false, false, false, (int)FnbankChrgesPayableFieldIndex.BcwActive, 0, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwCreatedBy", typeof(System.String), false, false, false, true, (int)FnbankChrgesPayableFieldIndex.BcwCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnbankChrgesPayableFieldIndex.BcwCreatedOn, 0, 0, 0);
			// BcwCreditorType and BcwDebtorType are both optional and capped at 6 characters.
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwCreditorType", typeof(System.String), false, false, false, true, (int)FnbankChrgesPayableFieldIndex.BcwCreditorType, 6, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwDebtorType", typeof(System.String), false, false, false, true, (int)FnbankChrgesPayableFieldIndex.BcwDebtorType, 6, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwId", typeof(System.String), true, false, false, false, (int)FnbankChrgesPayableFieldIndex.BcwId, 12, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwUpdatedBy", typeof(System.String), false, false, false, true, (int)FnbankChrgesPayableFieldIndex.BcwUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnbankChrgesPayableFieldIndex.BcwUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BcwValue", typeof(System.String), false, false, false, true, (int)FnbankChrgesPayableFieldIndex.BcwValue, 100, 0, 0);
			// BptId is a required foreign key with the same name and 12-character length as the
			// primary key of FnbankPaymentTypeEntity.
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "BptId", typeof(System.String), false, true, false, false, (int)FnbankChrgesPayableFieldIndex.BptId, 12, 0, 0);
			base.AddElementFieldInfo("FnbankChrgesPayableEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnbankChrgesPayableFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the payment-type entity. Every field except BptId and Rowguid is nullable, so
		/// a row can be saved with little more than its key.
		/// </summary>
		private void InitFnbankPaymentTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnbankPaymentTypeFieldIndex), "FnbankPaymentTypeEntity");
			// AbgId has both the foreign-key and nullable flags set, making it an optional
			// reference. A null value leaves the row unrelated.
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "AbgId", typeof(System.String), false, true, false, true, (int)FnbankPaymentTypeFieldIndex.AbgId, 12, 0, 0);
			// BptAcceptedCharacterSet and BptDescription share the largest cap in this entity,
			// 1000 characters.
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptAcceptedCharacterSet", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptAcceptedCharacterSet, 1000, 0, 0);
			// As a Nullable<bool>, BptActive has three states: true, false and null. Code reading
			// it must handle the null case.
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptActive, 0, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptCreatedBy", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptDescription", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptDescription, 1000, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptFileFormat", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptFileFormat, 20, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptId", typeof(System.String), true, false, false, false, (int)FnbankPaymentTypeFieldIndex.BptId, 12, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptIsBatchProcess", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptIsBatchProcess, 0, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptShortCode", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptShortCode, 100, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptUpdatedBy", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptUpdatedOn, 0, 0, 0);
			// BptXmlDocument is capped at 300 characters. BptXmlType is capped at 20 and
			// BptXmlVersion at 100.
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptXmlDocument", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptXmlDocument, 300, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptXmlType", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptXmlType, 20, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "BptXmlVersion", typeof(System.String), false, false, false, true, (int)FnbankPaymentTypeFieldIndex.BptXmlVersion, 100, 0, 0);
			base.AddElementFieldInfo("FnbankPaymentTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnbankPaymentTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the batch settlement request entity. Its CreatedBy and UpdatedBy are capped at
		/// 12 rather than 20. Its processing window, BsrProcessStart and BsrProcessEnd, may each be
		/// null.
		/// </summary>
		private void InitFNBankSettleInBatchReqEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FNBankSettleInBatchReqFieldIndex), "FNBankSettleInBatchReqEntity");
			// BsrCoyId is a nullable 4-character string, unlike the required CoyId strings in the
			// audit log and company mapping.
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrCoyId", typeof(System.String), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrCoyId, 4, 0, 0);
			// This CreatedBy cap is 12. The same-named fields of most other entities here allow
			// 20.
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrCreatedBy", typeof(System.String), false, false, false, false, (int)FNBankSettleInBatchReqFieldIndex.BsrCreatedBy, 12, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankSettleInBatchReqFieldIndex.BsrCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrDesc", typeof(System.String), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrDesc, 100, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrFileFormat", typeof(System.String), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrFileFormat, 100, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrFileType", typeof(System.String), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrFileType, 20, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrId", typeof(System.String), true, false, false, false, (int)FNBankSettleInBatchReqFieldIndex.BsrId, 12, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrIsAddedFromEmail", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrIsAddedFromEmail, 0, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrProcessEnd", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrProcessEnd, 0, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrProcessStart", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrProcessStart, 0, 0, 0);
			// BsrReason has a 2048-character cap, the largest fixed length in this file; larger
			// values appear only as int.MaxValue.
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrReason", typeof(System.String), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrReason, 2048, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrSenderBank", typeof(System.String), false, false, false, true, (int)FNBankSettleInBatchReqFieldIndex.BsrSenderBank, 100, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrUpdatedBy", typeof(System.String), false, false, false, false, (int)FNBankSettleInBatchReqFieldIndex.BsrUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "BsrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankSettleInBatchReqFieldIndex.BsrUpdatedOn, 0, 0, 0);
			// FlnIdforStatus is an optional foreign key: both the second and fourth flags are
			// true, and its length is 12.
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "FlnIdforStatus", typeof(System.String), false, true, false, true, (int)FNBankSettleInBatchReqFieldIndex.FlnIdforStatus, 12, 0, 0);
			base.AddElementFieldInfo("FNBankSettleInBatchReqEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNBankSettleInBatchReqFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the bank SS mapping entity. Two of its text fields have no practical length
		/// cap. BtdId is a required foreign key.
		/// </summary>
		private void InitFNBankSSMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FNBankSSMappingFieldIndex), "FNBankSSMappingEntity");
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmCreatedBy", typeof(System.String), false, false, false, false, (int)FNBankSSMappingFieldIndex.BsmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankSSMappingFieldIndex.BsmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmId", typeof(System.String), true, false, false, false, (int)FNBankSSMappingFieldIndex.BsmId, 12, 0, 0);
			// BsmSsentityName allows 256 characters, while the same field in FnbankSsmappingTemp
			// allows only 25.
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmSsentityName", typeof(System.String), false, false, false, true, (int)FNBankSSMappingFieldIndex.BsmSsentityName, 256, 0, 0);
			// 2147483647 equals int.MaxValue, the widest value the int length parameter can take.
			// It sets no fixed cap like the other string lengths.
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmSsentityValue", typeof(System.String), false, false, false, true, (int)FNBankSSMappingFieldIndex.BsmSsentityValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmSsmapper", typeof(System.String), false, false, false, true, (int)FNBankSSMappingFieldIndex.BsmSsmapper, 2147483647, 0, 0);
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmUpdatedBy", typeof(System.String), false, false, false, false, (int)FNBankSSMappingFieldIndex.BsmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BsmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankSSMappingFieldIndex.BsmUpdatedOn, 0, 0, 0);
			// BtdId has the same name and 12-character length as the primary key of
			// FNBankTranDetailEntity. Because it is required, each mapping row must name one.
			base.AddElementFieldInfo("FNBankSSMappingEntity", "BtdId", typeof(System.String), false, true, false, false, (int)FNBankSSMappingFieldIndex.BtdId, 12, 0, 0);
			base.AddElementFieldInfo("FNBankSSMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNBankSSMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers five fields for the temp mapping entity, with no audit fields and no Rowguid.
		/// Apart from its BsmId key, none of its fields is flagged as a key.
		/// </summary>
		private void InitFnbankSsmappingTempEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnbankSsmappingTempFieldIndex), "FnbankSsmappingTempEntity");
			base.AddElementFieldInfo("FnbankSsmappingTempEntity", "BsmId", typeof(System.String), true, false, false, false, (int)FnbankSsmappingTempFieldIndex.BsmId, 12, 0, 0);
			// BsmSsentityName and BsmSsentityValue are both capped at 25 here. The non-temp entity
			// allows 256 and int.MaxValue, so a value longer than 25 fits there but not here.
			base.AddElementFieldInfo("FnbankSsmappingTempEntity", "BsmSsentityName", typeof(System.String), false, false, false, true, (int)FnbankSsmappingTempFieldIndex.BsmSsentityName, 25, 0, 0);
			base.AddElementFieldInfo("FnbankSsmappingTempEntity", "BsmSsentityValue", typeof(System.String), false, false, false, true, (int)FnbankSsmappingTempFieldIndex.BsmSsentityValue, 25, 0, 0);
			base.AddElementFieldInfo("FnbankSsmappingTempEntity", "BsmSsmapper", typeof(System.String), false, false, false, true, (int)FnbankSsmappingTempFieldIndex.BsmSsmapper, 2147483647, 0, 0);
			// BtdId is required here, but unlike in FNBankSSMappingEntity the foreign-key flag is
			// false.
			base.AddElementFieldInfo("FnbankSsmappingTempEntity", "BtdId", typeof(System.String), false, false, false, false, (int)FnbankSsmappingTempFieldIndex.BtdId, 12, 0, 0);
		}

		/// <summary>
		/// Registers the bank transaction detail entity. BthId is a required foreign key. Amounts
		/// and dates are optional, and two tag fields are uncapped text.
		/// </summary>
		private void InitFNBankTranDetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FNBankTranDetailFieldIndex), "FNBankTranDetailEntity");
			// BtdAutoRecoError is an optional string of up to 1000 characters.
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdAutoRecoError", typeof(System.String), false, false, false, true, (int)FNBankTranDetailFieldIndex.BtdAutoRecoError, 1000, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdBookDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNBankTranDetailFieldIndex.BtdBookDate, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdCreatedBy", typeof(System.String), false, false, false, false, (int)FNBankTranDetailFieldIndex.BtdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankTranDetailFieldIndex.BtdCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdId", typeof(System.String), true, false, false, false, (int)FNBankTranDetailFieldIndex.BtdId, 12, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdReference", typeof(System.String), false, false, false, true, (int)FNBankTranDetailFieldIndex.BtdReference, 25, 0, 0);
			// BtdTags and BtdTagValueDesc both use int.MaxValue as their length, as in the temp
			// detail entity.
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdTags", typeof(System.String), false, false, false, true, (int)FNBankTranDetailFieldIndex.BtdTags, 2147483647, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdTagValueDesc", typeof(System.String), false, false, false, true, (int)FNBankTranDetailFieldIndex.BtdTagValueDesc, 2147483647, 0, 0);
			// Scale 4 and precision 19 allow 19 digits with 4 after the decimal point, so at most
			// 15 before it. The largest value is 999999999999999.9999. This is the same spec used
			// by every decimal field in this file.
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdTranAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FNBankTranDetailFieldIndex.BtdTranAmount, 0, 4, 19);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdUpdatedBy", typeof(System.String), false, false, false, false, (int)FNBankTranDetailFieldIndex.BtdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankTranDetailFieldIndex.BtdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BtdValueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNBankTranDetailFieldIndex.BtdValueDate, 0, 0, 0);
			// BthId has the same name and 12-character length as the primary key of
			// FNBankTranHeaderEntity. Each detail row must carry one.
			base.AddElementFieldInfo("FNBankTranDetailEntity", "BthId", typeof(System.String), false, true, false, false, (int)FNBankTranDetailFieldIndex.BthId, 12, 0, 0);
			// FnlBtdstatus is a nullable 12-character string, the same length as FnlId in
			// FNAttributeLookupEntity. It is not flagged as a foreign key.
			base.AddElementFieldInfo("FNBankTranDetailEntity", "FnlBtdstatus", typeof(System.String), false, false, false, true, (int)FNBankTranDetailFieldIndex.FnlBtdstatus, 12, 0, 0);
			base.AddElementFieldInfo("FNBankTranDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNBankTranDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers seven fields for the temp detail entity. It carries only the key, dates, tags,
		/// amount and BthId. The reference, error, status, audit fields and Rowguid are absent.
		/// </summary>
		private void InitFnbankTranDetailsTempEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnbankTranDetailsTempFieldIndex), "FnbankTranDetailsTempEntity");
			base.AddElementFieldInfo("FnbankTranDetailsTempEntity", "BtdBookDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnbankTranDetailsTempFieldIndex.BtdBookDate, 0, 0, 0);
			base.AddElementFieldInfo("FnbankTranDetailsTempEntity", "BtdId", typeof(System.String), true, false, false, false, (int)FnbankTranDetailsTempFieldIndex.BtdId, 12, 0, 0);
			base.AddElementFieldInfo("FnbankTranDetailsTempEntity", "BtdTags", typeof(System.String), false, false, false, true, (int)FnbankTranDetailsTempFieldIndex.BtdTags, 2147483647, 0, 0);
			base.AddElementFieldInfo("FnbankTranDetailsTempEntity", "BtdTagValueDesc", typeof(System.String), false, false, false, true, (int)FnbankTranDetailsTempFieldIndex.BtdTagValueDesc, 2147483647, 0, 0);
			// This uses the same scale 4 and precision 19 as BtdTranAmount in
			// FNBankTranDetailEntity, so amounts copied between the two keep their range and four
			// decimal places.
			base.AddElementFieldInfo("FnbankTranDetailsTempEntity", "BtdTranAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnbankTranDetailsTempFieldIndex.BtdTranAmount, 0, 4, 19);
			base.AddElementFieldInfo("FnbankTranDetailsTempEntity", "BtdValueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnbankTranDetailsTempFieldIndex.BtdValueDate, 0, 0, 0);
			// BthId is required but not flagged as a foreign key here. This differs from the same
			// field in FNBankTranDetailEntity.
			base.AddElementFieldInfo("FnbankTranDetailsTempEntity", "BthId", typeof(System.String), false, false, false, false, (int)FnbankTranDetailsTempFieldIndex.BthId, 12, 0, 0);
		}

		/// <summary>
		/// Registers the bank transaction header entity. BsrId is a required foreign key. Four
		/// optional decimal balances and several optional dates make up most of the statement data.
		/// </summary>
		private void InitFNBankTranHeaderEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FNBankTranHeaderFieldIndex), "FNBankTranHeaderEntity");
			// BsrId has the same name and 12-character length as the primary key of
			// FNBankSettleInBatchReqEntity, and is required.
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BsrId", typeof(System.String), false, true, false, false, (int)FNBankTranHeaderFieldIndex.BsrId, 12, 0, 0);
			// BthAccNo is an optional account number of up to 35 characters.
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthAccNo", typeof(System.String), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthAccNo, 35, 0, 0);
			// BthBalance, BthClosingBal and BthOpeningBal all use scale 4 and precision 19, giving
			// the same 15-digits-before, 4-after range as the detail amount.
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthBalance", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthBalance, 0, 4, 19);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthBalanceDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthBalanceDate, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthBookDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthBookDate, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthClosingBal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthClosingBal, 0, 4, 19);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthCreatedBy", typeof(System.String), false, false, false, false, (int)FNBankTranHeaderFieldIndex.BthCreatedBy, 12, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankTranHeaderFieldIndex.BthCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthId", typeof(System.String), true, false, false, false, (int)FNBankTranHeaderFieldIndex.BthId, 12, 0, 0);
			// BthIsOpeningBal is a Nullable<bool>, so null is a third state beside true and false.
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthIsOpeningBal", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthIsOpeningBal, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthOpeningBal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthOpeningBal, 0, 4, 19);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthSenderBank", typeof(System.String), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthSenderBank, 100, 0, 0);
			// BthSenderRefNo and BthStatementNo are both optional and capped at 25 characters.
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthSenderRefNo", typeof(System.String), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthSenderRefNo, 25, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthStatementNo", typeof(System.String), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthStatementNo, 25, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthUpdatedBy", typeof(System.String), false, false, false, false, (int)FNBankTranHeaderFieldIndex.BthUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNBankTranHeaderFieldIndex.BthUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "BthValueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNBankTranHeaderFieldIndex.BthValueDate, 0, 0, 0);
			base.AddElementFieldInfo("FNBankTranHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNBankTranHeaderFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers thirteen fields for the temp header entity: the header's statement fields
		/// without audit columns or Rowguid, and with BsrId not flagged as a foreign key.
		/// </summary>
		private void InitFnBankTranHeaderTempEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnBankTranHeaderTempFieldIndex), "FnBankTranHeaderTempEntity");
			// BsrId is required but not flagged as a foreign key here, unlike in
			// FNBankTranHeaderEntity.
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BsrId", typeof(System.String), false, false, false, false, (int)FnBankTranHeaderTempFieldIndex.BsrId, 12, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthAccNo", typeof(System.String), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthAccNo, 35, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthBalance", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthBalance, 0, 4, 19);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthBalanceDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthBalanceDate, 0, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthBookDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthBookDate, 0, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthClosingBal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthClosingBal, 0, 4, 19);
			// BthId is the primary key, with the same 12-character string form as in the non-temp
			// header.
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthId", typeof(System.String), true, false, false, false, (int)FnBankTranHeaderTempFieldIndex.BthId, 12, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthIsOpeningBal", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthIsOpeningBal, 0, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthOpeningBal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthOpeningBal, 0, 4, 19);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthSenderBank", typeof(System.String), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthSenderBank, 100, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthSenderRefNo", typeof(System.String), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthSenderRefNo, 25, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthStatementNo", typeof(System.String), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthStatementNo, 25, 0, 0);
			base.AddElementFieldInfo("FnBankTranHeaderTempEntity", "BthValueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnBankTranHeaderTempFieldIndex.BthValueDate, 0, 0, 0);
		}

		/// <summary>
		/// Registers the mapping between deferred income groups and companies. It has two required
		/// foreign keys, CoyId and DigId, and an optional AccId that is not flagged as a key.
		/// </summary>
		private void InitFnDeferredIncGroupCoyMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnDeferredIncGroupCoyMappingFieldIndex), "FnDeferredIncGroupCoyMappingEntity");
			// AccId is nullable and not a foreign key, unlike the required AccId in the audit-log
			// entity.
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "AccId", typeof(System.String), false, false, false, true, (int)FnDeferredIncGroupCoyMappingFieldIndex.AccId, 12, 0, 0);
			// CoyId is a required foreign key of only 4 characters, the shortest key-flagged field
			// in this file.
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "CoyId", typeof(System.String), false, true, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "DgcCreatedBy", typeof(System.String), false, false, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "DgcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "DgcId", typeof(System.String), true, false, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.DgcId, 12, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "DgcUpdatedBy", typeof(System.String), false, false, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "DgcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedOn, 0, 0, 0);
			// DigId has the same name and 12-character length as the primary key of
			// FnDeferredIncomeGroupEntity. Each mapping row must carry one.
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "DigId", typeof(System.String), false, true, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.DigId, 12, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncGroupCoyMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnDeferredIncGroupCoyMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the deferred income group entity: its key, a description, four audit fields
		/// and Rowguid.
		/// </summary>
		private void InitFnDeferredIncomeGroupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnDeferredIncomeGroupFieldIndex), "FnDeferredIncomeGroupEntity");
			base.AddElementFieldInfo("FnDeferredIncomeGroupEntity", "DigCreatedBy", typeof(System.String), false, false, false, false, (int)FnDeferredIncomeGroupFieldIndex.DigCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncomeGroupEntity", "DigCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnDeferredIncomeGroupFieldIndex.DigCreatedOn, 0, 0, 0);
			// DigDescription is the only nullable field in this entity, with up to 250 characters.
			base.AddElementFieldInfo("FnDeferredIncomeGroupEntity", "DigDescription", typeof(System.String), false, false, false, true, (int)FnDeferredIncomeGroupFieldIndex.DigDescription, 250, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncomeGroupEntity", "DigId", typeof(System.String), true, false, false, false, (int)FnDeferredIncomeGroupFieldIndex.DigId, 12, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncomeGroupEntity", "DigUpdatedBy", typeof(System.String), false, false, false, false, (int)FnDeferredIncomeGroupFieldIndex.DigUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncomeGroupEntity", "DigUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnDeferredIncomeGroupFieldIndex.DigUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FnDeferredIncomeGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnDeferredIncomeGroupFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
