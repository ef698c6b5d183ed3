/*
 * Registers per-field metadata with the LLBLGen Pro field-info provider for fifteen entities, with
 * one private Init method per entity. Each method first ties the entity's element name to its
 * field-index enum, then adds one record per field under that same element-name literal. A record
 * holds the .NET type, primary-key, foreign-key, read-only and nullable flags, the enum slot, a
 * maximum length, a scale and a precision. The explicit enum value passed with each record gives
 * the field its slot, so the alphabetical order of the calls need not follow the enum order. The
 * methods keep no state of their own beyond what the inherited FieldInfoProviderBase collects, and
 * none of them reads what another has added.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Provider implementation.</summary>
	/// <remarks>Note: Do NOT use the methodes in this class directly. They're meant for internal use.</remarks>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNEPaymentBatchProcessDetailEntityInfos()
		{
			// This call must name exactly the element string that every AddElementFieldInfo call
			// below repeats. Records filed under a mistyped literal would belong to an element
			// with no enum linked to it, and they would not be found under this entity's name.
			AddFieldIndexEnumForElementName(typeof(FNEPaymentBatchProcessDetailFieldIndex), "FNEPaymentBatchProcessDetailEntity");
			// The arguments are element name, field name, CLR type, isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, max length, scale and precision. Here CoyId is
			// a foreign key that must be set, and it is capped at 4 characters. The read-only flag
			// is false in every record in this class.
			AddElementFieldInfo("FNEPaymentBatchProcessDetailEntity", "CoyId", typeof(System.String), false, true, false, false, (int)FNEPaymentBatchProcessDetailFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessDetailEntity", "EbdCreatedBy", typeof(System.String), false, false, false, false, (int)FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessDetailEntity", "EbdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedOn, 0, 0, 0);
			// EbdId is the only field in this entity with the primary-key flag set, so the key has
			// a single column: a 12-character string that must be supplied.
			AddElementFieldInfo("FNEPaymentBatchProcessDetailEntity", "EbdId", typeof(System.String), true, false, false, false, (int)FNEPaymentBatchProcessDetailFieldIndex.EbdId, 12, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessDetailEntity", "EbdPayrunno", typeof(System.String), false, false, false, false, (int)FNEPaymentBatchProcessDetailFieldIndex.EbdPayrunno, 12, 0, 0);
			// EbrId is flagged as a foreign key and is not nullable, so each detail row must carry
			// a 12-character value. It has the same name and length as the primary key EbrId
			// registered for FNEPaymentBatchProcessRequestEntity below.
			AddElementFieldInfo("FNEPaymentBatchProcessDetailEntity", "EbrId", typeof(System.String), false, true, false, false, (int)FNEPaymentBatchProcessDetailFieldIndex.EbrId, 12, 0, 0);
			// Rowguid appears in every entity in this class as a non-nullable System.Guid with max
			// length, scale and precision all 0. A length of 0 is what this class passes for every
			// non-string type.
			AddElementFieldInfo("FNEPaymentBatchProcessDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNEPaymentBatchProcessDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNEPaymentBatchProcessRequestEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNEPaymentBatchProcessRequestFieldIndex), "FNEPaymentBatchProcessRequestEntity");
			// BptId is the only field in this class that is both a foreign key and nullable,
			// together with FexId, FgsId, FnlMsgtype and RoleIdentifier in the fixed-asset log. A
			// request row can therefore leave this reference empty.
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "BptId", typeof(System.String), false, true, false, true, (int)FNEPaymentBatchProcessRequestFieldIndex.BptId, 12, 0, 0);
			// BsmId is a foreign key like BptId, but its nullable flag is false, so every request
			// row needs a 12-character value here.
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "BsmId", typeof(System.String), false, true, false, false, (int)FNEPaymentBatchProcessRequestFieldIndex.BsmId, 12, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "EbrCreatedBy", typeof(System.String), false, false, false, false, (int)FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "EbrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedOn, 0, 0, 0);
			// The description may be null and is limited to 200 characters. The CreatedBy and
			// CreatedOn fields around it are required.
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "EbrDescription", typeof(System.String), false, false, false, true, (int)FNEPaymentBatchProcessRequestFieldIndex.EbrDescription, 200, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "EbrId", typeof(System.String), true, false, false, false, (int)FNEPaymentBatchProcessRequestFieldIndex.EbrId, 12, 0, 0);
			// The max length for EbrXml is int.MaxValue (2147483647), where the other strings here
			// use limits from 4 to 4000. In the metadata the length check on this field therefore
			// never rejects a value.
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "EbrXml", typeof(System.String), false, false, false, true, (int)FNEPaymentBatchProcessRequestFieldIndex.EbrXml, 2147483647, 0, 0);
			// Nullable<System.Boolean> pairs with the nullable flag set to true. Every Nullable<>
			// type in this class is registered this way, so the CLR type and the flag agree.
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "IsVessel", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FNEPaymentBatchProcessRequestFieldIndex.IsVessel, 0, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNEPaymentBatchProcessRequestFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNEPaymentBatchProcessStatusCodeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNEPaymentBatchProcessStatusCodeFieldIndex), "FNEPaymentBatchProcessStatusCodeEntity");
			// EbsDesc is required and may hold up to 255 characters. The entity has only three
			// fields: this description, the key EbsId and Rowguid.
			AddElementFieldInfo("FNEPaymentBatchProcessStatusCodeEntity", "EbsDesc", typeof(System.String), false, false, false, false, (int)FNEPaymentBatchProcessStatusCodeFieldIndex.EbsDesc, 255, 0, 0);
			// EbsId is the 12-character primary key of the status-code entity. No foreign key
			// registered in this class uses the name EbsId.
			AddElementFieldInfo("FNEPaymentBatchProcessStatusCodeEntity", "EbsId", typeof(System.String), true, false, false, false, (int)FNEPaymentBatchProcessStatusCodeFieldIndex.EbsId, 12, 0, 0);
			AddElementFieldInfo("FNEPaymentBatchProcessStatusCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNEPaymentBatchProcessStatusCodeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNExtractMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNExtractMappingFieldIndex), "FNExtractMappingEntity");
			// Except for its key ExmId and Rowguid, every field of FNExtractMappingEntity is
			// registered as nullable, including its audit dates, which use
			// Nullable<System.DateTime>.
			AddElementFieldInfo("FNExtractMappingEntity", "ExmActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FNExtractMappingFieldIndex.ExmActive, 0, 0, 0);
			// ExmCoyid allows 12 characters, while the CoyId fields in the payment-batch detail
			// and the audit log allow 4. ExmCoyid is also not flagged as a foreign key.
			AddElementFieldInfo("FNExtractMappingEntity", "ExmCoyid", typeof(System.String), false, false, false, true, (int)FNExtractMappingFieldIndex.ExmCoyid, 12, 0, 0);
			AddElementFieldInfo("FNExtractMappingEntity", "ExmCreatedBy", typeof(System.String), false, false, false, true, (int)FNExtractMappingFieldIndex.ExmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNExtractMappingEntity", "ExmCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNExtractMappingFieldIndex.ExmCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FNExtractMappingEntity", "ExmId", typeof(System.String), true, false, false, false, (int)FNExtractMappingFieldIndex.ExmId, 12, 0, 0);
			AddElementFieldInfo("FNExtractMappingEntity", "ExmUpdatedBy", typeof(System.String), false, false, false, true, (int)FNExtractMappingFieldIndex.ExmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNExtractMappingEntity", "ExmUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNExtractMappingFieldIndex.ExmUpdatedOn, 0, 0, 0);
			// FexId is the nullable foreign key of the mapping entity. It shares its name and
			// 12-character length with the primary key of FNExtractMasterEntity registered just
			// below.
			AddElementFieldInfo("FNExtractMappingEntity", "FexId", typeof(System.String), false, true, false, true, (int)FNExtractMappingFieldIndex.FexId, 12, 0, 0);
			AddElementFieldInfo("FNExtractMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNExtractMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNExtractMasterEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNExtractMasterFieldIndex), "FNExtractMasterEntity");
			AddElementFieldInfo("FNExtractMasterEntity", "FexCreatedBy", typeof(System.String), false, false, false, true, (int)FNExtractMasterFieldIndex.FexCreatedBy, 20, 0, 0);
			// As in FNExtractMappingEntity, the master's created and updated timestamps are
			// Nullable<System.DateTime> with the nullable flag on. Most other entities here
			// register these timestamps as plain, required DateTime.
			AddElementFieldInfo("FNExtractMasterEntity", "FexCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNExtractMasterFieldIndex.FexCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FNExtractMasterEntity", "FexDescription", typeof(System.String), false, false, false, true, (int)FNExtractMasterFieldIndex.FexDescription, 255, 0, 0);
			// FexId is the single primary-key field of the extract master. It is a required
			// 12-character string.
			AddElementFieldInfo("FNExtractMasterEntity", "FexId", typeof(System.String), true, false, false, false, (int)FNExtractMasterFieldIndex.FexId, 12, 0, 0);
			AddElementFieldInfo("FNExtractMasterEntity", "FexUpdatedBy", typeof(System.String), false, false, false, true, (int)FNExtractMasterFieldIndex.FexUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNExtractMasterEntity", "FexUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FNExtractMasterFieldIndex.FexUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNExtractMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNExtractMasterFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNFinancialStmntsMasterEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNFinancialStmntsMasterFieldIndex), "FNFinancialStmntsMasterEntity");
			// In FNFinancialStmntsMasterEntity every field is required: created, updated and
			// deleted information, the description and the key all have the nullable flag set to
			// false.
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "FsmCreatedBy", typeof(System.String), false, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.FsmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "FsmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.FsmCreatedOn, 0, 0, 0);
			// FsmDeleted is a plain, required System.Boolean, so each row holds an explicit true
			// or false rather than an unknown state.
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "FsmDeleted", typeof(System.Boolean), false, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.FsmDeleted, 0, 0, 0);
			// The description is required here and limited to 200 characters. Other entities in
			// this class register their descriptions as nullable.
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "FsmDescription", typeof(System.String), false, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.FsmDescription, 200, 0, 0);
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "FsmId", typeof(System.String), true, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.FsmId, 12, 0, 0);
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "FsmUpdatedBy", typeof(System.String), false, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.FsmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "FsmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.FsmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNFinancialStmntsMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNFinancialStmntsMasterFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNFinancialStmtsAccountMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNFinancialStmtsAccountMappingFieldIndex), "FNFinancialStmtsAccountMappingEntity");
			// AccId is required and 12 characters long, but it is not flagged as a foreign key.
			// FgsId, the next field, is flagged as one.
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "AccId", typeof(System.String), false, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.AccId, 12, 0, 0);
			// FgsId is a nullable foreign key, so an account mapping row can exist without this
			// reference.
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "FgsId", typeof(System.String), false, true, false, true, (int)FNFinancialStmtsAccountMappingFieldIndex.FgsId, 12, 0, 0);
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "FsaCreatedBy", typeof(System.String), false, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "FsaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedOn, 0, 0, 0);
			// FsaDeleted follows the same pattern as FsmDeleted: a required Boolean instead of a
			// nullable one.
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "FsaDeleted", typeof(System.Boolean), false, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.FsaDeleted, 0, 0, 0);
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "FsaId", typeof(System.String), true, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.FsaId, 12, 0, 0);
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "FsaUpdatedBy", typeof(System.String), false, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "FsaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNFinancialStmtsAccountMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNFinancialStmtsAccountMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFnfixedAssetAuditLogEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnfixedAssetAuditLogFieldIndex), "FnfixedAssetAuditLogEntity");
			// In the fixed-asset audit log, FaaCreatedBy and FaaUpdatedBy are nullable, while all
			// three timestamps are required. A row can therefore carry times without a user name.
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaaCreatedBy", typeof(System.String), false, false, false, true, (int)FnfixedAssetAuditLogFieldIndex.FaaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfixedAssetAuditLogFieldIndex.FaaCreatedOn, 0, 0, 0);
			// FaaDesc is required and may hold up to 500 characters, the largest limit in this
			// entity.
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaaDesc", typeof(System.String), false, false, false, false, (int)FnfixedAssetAuditLogFieldIndex.FaaDesc, 500, 0, 0);
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaaId", typeof(System.String), true, false, false, false, (int)FnfixedAssetAuditLogFieldIndex.FaaId, 12, 0, 0);
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaaUpdatedBy", typeof(System.String), false, false, false, true, (int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedOn, 0, 0, 0);
			// FaaUpdatedUtc is a second required DateTime next to FaaUpdatedOn. The metadata gives
			// both the same type, so nothing here forces the two to stay consistent with each
			// other.
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaaUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedUtc, 0, 0, 0);
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FadId", typeof(System.String), false, false, false, true, (int)FnfixedAssetAuditLogFieldIndex.FadId, 12, 0, 0);
			// Of the three Fa*Id reference columns, only FaeId is flagged as a foreign key, and it
			// is required. FadId and FahId are nullable and unflagged.
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FaeId", typeof(System.String), false, true, false, false, (int)FnfixedAssetAuditLogFieldIndex.FaeId, 12, 0, 0);
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "FahId", typeof(System.String), false, false, false, true, (int)FnfixedAssetAuditLogFieldIndex.FahId, 12, 0, 0);
			// RoleIdentifier is a nullable foreign key with up to 20 characters here. The audit
			// log of FnfundReqDetailAuditLogEntity registers a RoleIdentifier with 12 characters
			// and no foreign-key flag.
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)FnfixedAssetAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("FnfixedAssetAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfixedAssetAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNFleetMessageMaintainerEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNFleetMessageMaintainerFieldIndex), "FNFleetMessageMaintainerEntity");
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FmmCreatedBy", typeof(System.String), false, false, false, false, (int)FNFleetMessageMaintainerFieldIndex.FmmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FmmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFleetMessageMaintainerFieldIndex.FmmCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FmmId", typeof(System.String), true, false, false, false, (int)FNFleetMessageMaintainerFieldIndex.FmmId, 12, 0, 0);
			// FmmIsActive is a Nullable<System.Boolean>, so besides true and false it can be null.
			// Code that reads it has to handle that third case.
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FmmIsActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FNFleetMessageMaintainerFieldIndex.FmmIsActive, 0, 0, 0);
			// FmmMsg is required and allows 4000 characters, the largest fixed string limit in
			// this class.
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FmmMsg", typeof(System.String), false, false, false, false, (int)FNFleetMessageMaintainerFieldIndex.FmmMsg, 4000, 0, 0);
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FmmUpdatedBy", typeof(System.String), false, false, false, false, (int)FNFleetMessageMaintainerFieldIndex.FmmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FmmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFleetMessageMaintainerFieldIndex.FmmUpdatedOn, 0, 0, 0);
			// FnlMsgtype is a nullable 12-character foreign key. A maintainer message can
			// therefore have no message type set.
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "FnlMsgtype", typeof(System.String), false, true, false, true, (int)FNFleetMessageMaintainerFieldIndex.FnlMsgtype, 12, 0, 0);
			AddElementFieldInfo("FNFleetMessageMaintainerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNFleetMessageMaintainerFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFNFleetMessageMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FNFleetMessageMappingFieldIndex), "FNFleetMessageMappingEntity");
			// FltId and FmmId are both required foreign keys, so each mapping row links exactly
			// one value of each. FmmId matches the key of FNFleetMessageMaintainerEntity above by
			// name and length.
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FltId", typeof(System.String), false, true, false, false, (int)FNFleetMessageMappingFieldIndex.FltId, 12, 0, 0);
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FmmId", typeof(System.String), false, true, false, false, (int)FNFleetMessageMappingFieldIndex.FmmId, 12, 0, 0);
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FmpCreatedBy", typeof(System.String), false, false, false, false, (int)FNFleetMessageMappingFieldIndex.FmpCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FmpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFleetMessageMappingFieldIndex.FmpCreatedOn, 0, 0, 0);
			// The mapping has its own primary key FmpId. The two foreign keys above are not
			// flagged as key fields, so the metadata alone does not stop the same pair from
			// appearing twice.
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FmpId", typeof(System.String), true, false, false, false, (int)FNFleetMessageMappingFieldIndex.FmpId, 12, 0, 0);
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FmpIsActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FNFleetMessageMappingFieldIndex.FmpIsActive, 0, 0, 0);
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FmpUpdatedBy", typeof(System.String), false, false, false, false, (int)FNFleetMessageMappingFieldIndex.FmpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFleetMessageMappingEntity", "FmpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFleetMessageMappingFieldIndex.FmpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNFleetMessageMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNFleetMessageMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFnfrdetVesExtraordinaryItemEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnfrdetVesExtraordinaryItemFieldIndex), "FnfrdetVesExtraordinaryItemEntity");
			// FrmId is a required foreign key, so every extraordinary item must point to a
			// 12-character parent value.
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "FrmId", typeof(System.String), false, true, false, false, (int)FnfrdetVesExtraordinaryItemFieldIndex.FrmId, 12, 0, 0);
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfrdetVesExtraordinaryItemFieldIndex.Rowguid, 0, 0, 0);
			// VeiAmount is a nullable decimal with scale 4 and precision 19, which is the only
			// non-zero scale and precision in this class. That leaves 19 − 4 = 15 digits before
			// the decimal point, so 123456789012345.6789 is the largest value that fits this shape
			// with all digits filled.
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiAmount, 0, 4, 19);
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiCreatedBy", typeof(System.String), false, false, false, false, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiDescription", typeof(System.String), false, false, false, true, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiDescription, 200, 0, 0);
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiId", typeof(System.String), true, false, false, false, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiId, 12, 0, 0);
			// VeiReason and VeiDescription are both optional, with limits of 250 and 200
			// characters.
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiReason", typeof(System.String), false, false, false, true, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiReason, 250, 0, 0);
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiUpdatedBy", typeof(System.String), false, false, false, false, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfrdetVesExtraordinaryItemEntity", "VeiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFnfundReqBankMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnfundReqBankMappingFieldIndex), "FnfundReqBankMappingEntity");
			// AccId and FrsId are nullable and FltId is required, and none of the three is flagged
			// as a foreign key. FnfundReqExclBdgAccEntity registers the same shape for those three
			// fields.
			AddElementFieldInfo("FnfundReqBankMappingEntity", "AccId", typeof(System.String), false, false, false, true, (int)FnfundReqBankMappingFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FbmCreatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqBankMappingFieldIndex.FbmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FbmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqBankMappingFieldIndex.FbmCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FbmId", typeof(System.String), true, false, false, false, (int)FnfundReqBankMappingFieldIndex.FbmId, 12, 0, 0);
			// FbmIsDeleted is a required Boolean. Deletion is recorded as a flag on the row, in
			// the same style as FsmDeleted and FsaDeleted.
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FbmIsDeleted", typeof(System.Boolean), false, false, false, false, (int)FnfundReqBankMappingFieldIndex.FbmIsDeleted, 0, 0, 0);
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FbmUpdatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqBankMappingFieldIndex.FbmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FbmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqBankMappingFieldIndex.FbmUpdatedOn, 0, 0, 0);
			// FltId is the one reference in this mapping that must always be set. Its 12-character
			// length matches FltId in FNFleetMessageMappingEntity.
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FltId", typeof(System.String), false, false, false, false, (int)FnfundReqBankMappingFieldIndex.FltId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqBankMappingEntity", "FrsId", typeof(System.String), false, false, false, true, (int)FnfundReqBankMappingFieldIndex.FrsId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqBankMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfundReqBankMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFnfundReqDetailAuditEventTypeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnfundReqDetailAuditEventTypeFieldIndex), "FnfundReqDetailAuditEventTypeEntity");
			AddElementFieldInfo("FnfundReqDetailAuditEventTypeEntity", "FatCreatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditEventTypeEntity", "FatCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedOn, 0, 0, 0);
			// FatId is the 12-character primary key of the event type.
			// FnfundReqDetailAuditLogEntity refers to it through its own FatId foreign key.
			AddElementFieldInfo("FnfundReqDetailAuditEventTypeEntity", "FatId", typeof(System.String), true, false, false, false, (int)FnfundReqDetailAuditEventTypeFieldIndex.FatId, 12, 0, 0);
			// FatName is optional and capped at 100 characters. All other fields of the event type
			// are required.
			AddElementFieldInfo("FnfundReqDetailAuditEventTypeEntity", "FatName", typeof(System.String), false, false, false, true, (int)FnfundReqDetailAuditEventTypeFieldIndex.FatName, 100, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditEventTypeEntity", "FatUpdatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditEventTypeEntity", "FatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfundReqDetailAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFnfundReqDetailAuditLogEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(FnfundReqDetailAuditLogFieldIndex), "FnfundReqDetailAuditLogEntity");
			// CoyId here is nullable and not a foreign key. In FNEPaymentBatchProcessDetailEntity,
			// CoyId is a required foreign key, while both keep the 4-character limit.
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "CoyId", typeof(System.String), false, false, false, true, (int)FnfundReqDetailAuditLogFieldIndex.CoyId, 4, 0, 0);
			// FatId is a required foreign key, so every audit-log row has to name an event type
			// whose key has the same 12-character form as FatId above.
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FatId", typeof(System.String), false, true, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FatId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FraCreatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FraCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FraCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FraCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FraId", typeof(System.String), true, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FraId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FraMessage", typeof(System.String), false, false, false, true, (int)FnfundReqDetailAuditLogFieldIndex.FraMessage, 500, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FraUpdatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FraUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedOn, 0, 0, 0);
			// Like the fixed-asset log, this log registers both FraUpdatedOn and FraUpdatedUtc as
			// required DateTime values.
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FraUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedUtc, 0, 0, 0);
			// FrdId is required but not flagged as a foreign key. The ORM metadata therefore sets
			// up no relation for it.
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "FrdId", typeof(System.String), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.FrdId, 12, 0, 0);
			// RoleIdentifier is required and capped at 12 characters here. In the fixed-asset log
			// it is nullable, 20 characters long and a foreign key, so values that fit one field
			// may be too long for the other.
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.RoleIdentifier, 12, 0, 0);
			AddElementFieldInfo("FnfundReqDetailAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfundReqDetailAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes all EntityFieldInfo objects required for the type specified.</summary>
		private void InitFnfundReqExclBdgAccEntityInfos()
		{
			// FnfundReqExclBdgAccEntity registers the same field set as
			// FnfundReqBankMappingEntity, plus FeaIsSplit.
			AddFieldIndexEnumForElementName(typeof(FnfundReqExclBdgAccFieldIndex), "FnfundReqExclBdgAccEntity");
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "AccId", typeof(System.String), false, false, false, true, (int)FnfundReqExclBdgAccFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FeaCreatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.FeaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FeaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.FeaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FeaId", typeof(System.String), true, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.FeaId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FeaIsDeleted", typeof(System.Boolean), false, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.FeaIsDeleted, 0, 0, 0);
			// FeaIsSplit is the only extra field compared with the bank mapping. It is a
			// Nullable<System.Boolean>, so rows may have no split value at all.
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FeaIsSplit", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnfundReqExclBdgAccFieldIndex.FeaIsSplit, 0, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FeaUpdatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.FeaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FeaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.FeaUpdatedOn, 0, 0, 0);
			// FltId is required, while AccId and FrsId may be null. None of these three reference
			// columns is flagged as a foreign key.
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FltId", typeof(System.String), false, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.FltId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "FrsId", typeof(System.String), false, false, false, true, (int)FnfundReqExclBdgAccFieldIndex.FrsId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqExclBdgAccEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfundReqExclBdgAccFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
