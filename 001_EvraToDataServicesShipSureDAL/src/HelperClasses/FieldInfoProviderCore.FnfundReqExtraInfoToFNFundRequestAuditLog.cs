/*
 * Registers column metadata for ten fund-request entities with the LLBLGen Pro field info provider
 * inherited from FieldInfoProviderBase. Each private Init method first ties one field-index enum
 * to an entity name, then makes one AddElementFieldInfo call per column giving its CLR type, key
 * flags, nullability, enum position and size. The methods share only the provider's inherited
 * store, and each one touches only its own entity name, so they do not depend on each other's
 * order. All ten entities follow one pattern: a single 12-character string primary key,
 * created/updated audit columns, and a non-nullable Guid Rowguid.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Methods
		/// <summary>Inits FnfundReqExtraInfoEntity's FieldInfo objects</summary>
		private void InitFnfundReqExtraInfoEntityInfos()
		{
			// Ties FnfundReqExtraInfoFieldIndex to the name "FnfundReqExtraInfoEntity". The calls
			// below identify the entity only by this same string literal, so the text must match
			// exactly in every call, and each field's position comes from its cast enum value
			// rather than from where the call sits in this list.
			this.AddFieldIndexEnumForElementName(typeof(FnfundReqExtraInfoFieldIndex), "FnfundReqExtraInfoEntity");

			// Arguments in order: entity name, field name, CLR type, primary-key flag, foreign-key
			// flag, read-only flag, nullable flag, enum index, maximum length, scale, precision.
			// Traced here, FltId is a string that is not a key, not read-only and not nullable,
			// sits at the FltId enum position, holds up to 12 characters, and has scale and
			// precision 0 because those do not apply to text.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FltId", typeof(System.String), false, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.FltId, 12, 0, 0);
			// A nullable bool passes true for the nullable flag and 0 for length, scale and
			// precision, since none of them sizes a bit value. FriCompStatus12 and FriCompStatus13
			// below differ from this one only in name and enum index.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriCompStatus11", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriCompStatus11, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriCompStatus12", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriCompStatus12, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriCompStatus13", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriCompStatus13, 0, 0, 0);
			// Created-by is a required string of up to 20 characters and created-on a required
			// DateTime. Most entities in this file use this pair, and the matching updated pair,
			// with the same sizes.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriCreatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.FriCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.FriCreatedOn, 0, 0, 0);
			// FriDesc is optional text capped at 100 characters.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriDesc", typeof(System.String), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriDesc, 100, 0, 0);
			// FriId is the only field of this entity with the primary-key flag set. It is a
			// required 12-character string, the same key shape every entity here uses.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriId", typeof(System.String), true, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.FriId, 12, 0, 0);
			// Although named as a date, FriInterVessAsAtDate is registered as an optional string
			// of up to 12 characters, so these settings give it no DateTime conversion.
			// FriOwnersAsAtDate below is registered the same way.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriInterVessAsAtDate", typeof(System.String), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriInterVessAsAtDate, 12, 0, 0);
			// From here through FriIsPrevMonActual every FriIs flag is Nullable<bool> with the
			// nullable flag set. A row can therefore hold true, false or no value, and code
			// reading these fields has to handle the empty case separately from false.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAaseriesBal", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAaseriesBal, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAccrualNonPoInv", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAccrualNonPoInv, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAdvances", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAdvances, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAdvancesStatus10", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus10, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAdvancesStatus20", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus20, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAdvancesStatus24", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus24, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAdvancesStatus5", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus5, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAdvancesStatus6", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus6, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentAccount", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentAccount, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentInvStatus20", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus20, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentInvStatus24", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus24, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentStatus10", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus10, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentStatus5", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentStatus5And6", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5And6, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentStatus6", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentStatus6, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsAgentSupLedger", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsAgentSupLedger, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsComparator", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsComparator, 0, 0, 0);
			// FriIsDeleted breaks the pattern of the flags around it: a plain bool with the
			// nullable flag false, so every row carries an explicit value. The other entities'
			// IsDeleted fields here are registered the same way.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.FriIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsDisputed", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsDisputed, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsIncInsurance", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsIncInsurance, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsInsurance", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsInsurance, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsInvAvailForPost", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsInvAvailForPost, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsNonPoInvStatus20", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus20, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsNonPoInvStatus24", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus24, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsPoAccrual", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsPoAccrual, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriIsPrevMonActual", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriIsPrevMonActual, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriOwnersAsAtDate", typeof(System.String), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriOwnersAsAtDate, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriPoRecAccrual", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FriPoRecAccrual, 0, 0, 0);
			// The updated-by and updated-on pair mirrors the created pair: required, 20 characters
			// for the user, DateTime for the time.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.FriUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FriUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.FriUpdatedOn, 0, 0, 0);
			// FrsId is optional here and carries no foreign-key flag, although
			// FnfundReqSettingEntity uses a field of the same name, type and length as its primary
			// key.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "FrsId", typeof(System.String), false, false, false, true,  (int)FnfundReqExtraInfoFieldIndex.FrsId, 12, 0, 0);
			// Each entity in this file ends with a Rowguid that is a required Guid and carries
			// neither key flag, so identity in this metadata rests on the string primary key, not
			// on the Guid.
			this.AddElementFieldInfo("FnfundReqExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnfundReqExtraInfoFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FnfundReqExtraOrdItemEntity's FieldInfo objects</summary>
		private void InitFnfundReqExtraOrdItemEntityInfos()
		{
			// Same registration step for FnfundReqExtraOrdItemEntity, whose ten fields use FeiId
			// as the key.
			this.AddFieldIndexEnumForElementName(typeof(FnfundReqExtraOrdItemFieldIndex), "FnfundReqExtraOrdItemEntity");

			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FeiCreatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.FeiCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FeiCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.FeiCreatedOn, 0, 0, 0);
			// FeiDesc allows up to 200 characters, twice the 100 allowed for FriDesc.
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FeiDesc", typeof(System.String), false, false, false, true,  (int)FnfundReqExtraOrdItemFieldIndex.FeiDesc, 200, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FeiId", typeof(System.String), true, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.FeiId, 12, 0, 0);
			// FeiIsDeleted is a required plain bool, matching FriIsDeleted.
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FeiIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.FeiIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FeiUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.FeiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FeiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.FeiUpdatedOn, 0, 0, 0);
			// FltId is required and FrsId below is optional, and neither carries the foreign-key
			// flag here, which is the same pattern as in FnfundReqExtraInfoEntity.
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FltId", typeof(System.String), false, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.FltId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "FrsId", typeof(System.String), false, false, false, true,  (int)FnfundReqExtraOrdItemFieldIndex.FrsId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqExtraOrdItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnfundReqExtraOrdItemFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FnfundReqFltVesMappingEntity's FieldInfo objects</summary>
		private void InitFnfundReqFltVesMappingEntityInfos()
		{
			// FnfundReqFltVesMappingEntity is the only entity in this file whose created and
			// updated audit columns are registered as nullable.
			this.AddFieldIndexEnumForElementName(typeof(FnfundReqFltVesMappingFieldIndex), "FnfundReqFltVesMappingEntity");

			// BadId is an optional 12-character string without a key flag.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "BadId", typeof(System.String), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.BadId, 12, 0, 0);
			// CoyId is a required string of at most 4 characters, the same size it has in the GL
			// voucher mapping.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)FnfundReqFltVesMappingFieldIndex.CoyId, 4, 0, 0);
			// FrdId carries the foreign-key flag and is not nullable, so a mapping row cannot be
			// saved without it.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrdId", typeof(System.String), false, true, false, false,  (int)FnfundReqFltVesMappingFieldIndex.FrdId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmBgdStatus", typeof(System.String), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmBgdStatus, 12, 0, 0);
			// Unlike most entities here, FrmCreatedBy is nullable, and FrmCreatedOn below is
			// Nullable<DateTime> rather than DateTime; the updated pair is registered the same
			// way.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmCreatedBy", typeof(System.String), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmCreatedOn, 0, 0, 0);
			// FrmId is this entity's primary key; other entities below carry FrmId columns of
			// their own.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmId", typeof(System.String), true, false, false, false,  (int)FnfundReqFltVesMappingFieldIndex.FrmId, 12, 0, 0);
			// Both override switches are optional nullable bools, independent of the override
			// values that follow.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmIsExcludeVesselFromFundRequest", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmIsExcludeVesselFromFundRequest, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmIsOverrideBudgetPeriod", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmIsOverrideBudgetPeriod, 0, 0, 0);
			// An optional Int32 is given precision 10 and scale 0: ten digits covers the full int
			// range, whose maximum is 2,147,483,647.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmOverrideBdgDays", typeof(Nullable<System.Int32>), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmOverrideBdgDays, 0, 0, 10);
			// Decimal with scale 4 and precision 19: 19 digits in total with 4 after the point,
			// leaving 15 before it. For example 123456789012345.6789 fits, but a 16-digit whole
			// part would not.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmOverrideBudgetAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmOverrideBudgetAmount, 0, 4, 19);
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmUpdatedBy", typeof(System.String), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "FrmUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)FnfundReqFltVesMappingFieldIndex.FrmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnfundReqFltVesMappingFieldIndex.Rowguid, 0, 0, 0);
			// VesselId is required but has no foreign-key flag, unlike FrdId and WelnerenId in
			// this entity.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "VesselId", typeof(System.String), false, false, false, false,  (int)FnfundReqFltVesMappingFieldIndex.VesselId, 12, 0, 0);
			// WelnerenId is a required foreign key. Together with FrdId, each mapping row depends on
			// two parent records.
			this.AddElementFieldInfo("FnfundReqFltVesMappingEntity", "WelnerenId", typeof(System.String), false, true, false, false,  (int)FnfundReqFltVesMappingFieldIndex.WelnerenId, 12, 0, 0);
		}
		
		/// <summary>Inits FNFundReqGLVoucherMapingEntity's FieldInfo objects</summary>
		private void InitFNFundReqGLVoucherMapingEntityInfos()
		{
			// FNFundReqGLVoucherMapingEntity keeps the spelling used in its enum and entity name;
			// the literal must stay identical in all nine calls. No field in this entity carries
			// the foreign-key flag.
			this.AddFieldIndexEnumForElementName(typeof(FNFundReqGLVoucherMapingFieldIndex), "FNFundReqGLVoucherMapingEntity");

			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.CoyId, 4, 0, 0);
			// FrmId here is a required string of up to 20 characters with no foreign-key flag,
			// while the FrmId key of the vessel mapping is 12 characters.
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "FrmId", typeof(System.String), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.FrmId, 20, 0, 0);
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "FvmCreatedBy", typeof(System.String), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.FvmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "FvmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.FvmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "FvmId", typeof(System.String), true, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.FvmId, 12, 0, 0);
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "FvmUpdatedBy", typeof(System.String), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "FvmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedOn, 0, 0, 0);
			// FvmVoucherNo is required and limited to 20 characters.
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "FvmVoucherNo", typeof(System.String), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.FvmVoucherNo, 20, 0, 0);
			this.AddElementFieldInfo("FNFundReqGLVoucherMapingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FNFundReqGLVoucherMapingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FnfundReqInvBalanceDetailEntity's FieldInfo objects</summary>
		private void InitFnfundReqInvBalanceDetailEntityInfos()
		{
			// Registers FnfundReqInvBalanceDetailEntity, which has two foreign-key fields and one
			// amount.
			this.AddFieldIndexEnumForElementName(typeof(FnfundReqInvBalanceDetailFieldIndex), "FnfundReqInvBalanceDetailEntity");

			// FnlId carries the foreign-key flag but is nullable, so a balance row may exist
			// without that reference, whereas FrmId below is required.
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "FnlId", typeof(System.String), false, true, false, true,  (int)FnfundReqInvBalanceDetailFieldIndex.FnlId, 12, 0, 0);
			// FrmId is a required foreign-key field of 12 characters, the same type and length as
			// the FrmId primary key of the vessel mapping entity.
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "FrmId", typeof(System.String), false, true, false, false,  (int)FnfundReqInvBalanceDetailFieldIndex.FrmId, 12, 0, 0);
			// IbdAmount uses the same optional decimal sizing as FrmOverrideBudgetAmount:
			// precision 19 and scale 4.
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "IbdAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)FnfundReqInvBalanceDetailFieldIndex.IbdAmount, 0, 4, 19);
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "IbdCreatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqInvBalanceDetailFieldIndex.IbdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "IbdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqInvBalanceDetailFieldIndex.IbdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "IbdId", typeof(System.String), true, false, false, false,  (int)FnfundReqInvBalanceDetailFieldIndex.IbdId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "IbdUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "IbdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqInvBalanceDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnfundReqInvBalanceDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FnfundReqMemoEntity's FieldInfo objects</summary>
		private void InitFnfundReqMemoEntityInfos()
		{
			// Registers FnfundReqMemoEntity, with FfmId as the key and two foreign-key fields.
			this.AddFieldIndexEnumForElementName(typeof(FnfundReqMemoFieldIndex), "FnfundReqMemoEntity");

			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmCreatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqMemoFieldIndex.FfmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqMemoFieldIndex.FfmCreatedOn, 0, 0, 0);
			// FfmDate is an optional Nullable<DateTime>, separate from the required FfmCreatedOn
			// audit time.
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)FnfundReqMemoFieldIndex.FfmDate, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmFrom", typeof(System.String), false, false, false, true,  (int)FnfundReqMemoFieldIndex.FfmFrom, 100, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmId", typeof(System.String), true, false, false, false,  (int)FnfundReqMemoFieldIndex.FfmId, 12, 0, 0);
			// FfmMessage allows 2500 characters, the largest text length in this file, and is
			// optional.
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmMessage", typeof(System.String), false, false, false, true,  (int)FnfundReqMemoFieldIndex.FfmMessage, 2500, 0, 0);
			// FfmResolved is a nullable bool, so a memo can be resolved, unresolved or unset.
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmResolved", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqMemoFieldIndex.FfmResolved, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmTitle", typeof(System.String), false, false, false, true,  (int)FnfundReqMemoFieldIndex.FfmTitle, 100, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmTo", typeof(System.String), false, false, false, true,  (int)FnfundReqMemoFieldIndex.FfmTo, 100, 0, 0);
			// FfmToUserId is an optional 12-character string without a key flag.
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmToUserId", typeof(System.String), false, false, false, true,  (int)FnfundReqMemoFieldIndex.FfmToUserId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqMemoFieldIndex.FfmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FfmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqMemoFieldIndex.FfmUpdatedOn, 0, 0, 0);
			// FntId carries the foreign-key flag and is nullable, so a memo need not have a note
			// type. It has the same name, type and length as the primary key of
			// FnfundReqMemoNoteTypeEntity registered below.
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FntId", typeof(System.String), false, true, false, true,  (int)FnfundReqMemoFieldIndex.FntId, 12, 0, 0);
			// FrdId is a required foreign-key field, sized and flagged as it is in the vessel
			// mapping entity.
			this.AddElementFieldInfo("FnfundReqMemoEntity", "FrdId", typeof(System.String), false, true, false, false,  (int)FnfundReqMemoFieldIndex.FrdId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnfundReqMemoFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FnfundReqMemoNoteTypeEntity's FieldInfo objects</summary>
		private void InitFnfundReqMemoNoteTypeEntityInfos()
		{
			// Registers FnfundReqMemoNoteTypeEntity, with FntId as its key.
			this.AddFieldIndexEnumForElementName(typeof(FnfundReqMemoNoteTypeFieldIndex), "FnfundReqMemoNoteTypeEntity");

			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntCreatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqMemoNoteTypeFieldIndex.FntCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqMemoNoteTypeFieldIndex.FntCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntId", typeof(System.String), true, false, false, false,  (int)FnfundReqMemoNoteTypeFieldIndex.FntId, 12, 0, 0);
			// FntMessage is registered as an optional Int32 with precision 10, not as text, and
			// FntReplyRequested below is registered the same way.
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntMessage", typeof(Nullable<System.Int32>), false, false, false, true,  (int)FnfundReqMemoNoteTypeFieldIndex.FntMessage, 0, 0, 10);
			// FntName is optional text of up to 50 characters.
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntName", typeof(System.String), false, false, false, true,  (int)FnfundReqMemoNoteTypeFieldIndex.FntName, 50, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntReplyRequested", typeof(Nullable<System.Int32>), false, false, false, true,  (int)FnfundReqMemoNoteTypeFieldIndex.FntReplyRequested, 0, 0, 10);
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqMemoNoteTypeFieldIndex.FntUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "FntUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqMemoNoteTypeFieldIndex.FntUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqMemoNoteTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnfundReqMemoNoteTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FnfundReqSettingEntity's FieldInfo objects</summary>
		private void InitFnfundReqSettingEntityInfos()
		{
			// FnfundReqSettingEntity has 29 fields, the most in this file. Apart from FltId,
			// FrsId, the audit pairs and Rowguid, every field is nullable.
			this.AddFieldIndexEnumForElementName(typeof(FnfundReqSettingFieldIndex), "FnfundReqSettingEntity");

			this.AddElementFieldInfo("FnfundReqSettingEntity", "AccId", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.AccId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "ChhId", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.ChhId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "CmpIdMgmtOff", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.CmpIdMgmtOff, 12, 0, 0);
			// CurId is an optional string capped at 3 characters.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "CurId", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FltId", typeof(System.String), false, false, false, false,  (int)FnfundReqSettingFieldIndex.FltId, 12, 0, 0);
			// FnlIdBdgSplit is the only field in this entity with the foreign-key flag, and it is
			// nullable. FnlIdFrtype on the next line has the same shape but no key flag.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FnlIdBdgSplit", typeof(System.String), false, true, false, true,  (int)FnfundReqSettingFieldIndex.FnlIdBdgSplit, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FnlIdFrtype", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FnlIdFrtype, 12, 0, 0);
			// These Frs switches, like the others in this entity, are nullable bools, so an unset
			// value is distinct from false.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsAllowBudgetRounding", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsAllowBudgetRounding, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsAutomationEnabled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsAutomationEnabled, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsCreatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqSettingFieldIndex.FrsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqSettingFieldIndex.FrsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsDisableEscalation", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsDisableEscalation, 0, 0, 0);
			// FrsDueDate is an optional DateTime.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsDueDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsDueDate, 0, 0, 0);
			// A nullable Byte with precision 3 covers 0 to 255. FrsPrepDay and FrsStartPeriod are
			// sized the same way.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsEndPeriod", typeof(Nullable<System.Byte>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsEndPeriod, 0, 0, 3);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsExcludeZeroBudgetItems", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsExcludeZeroBudgetItems, 0, 0, 0);
			// Decimal with precision 18 and scale 2 leaves 16 digits before the point: for example
			// 1234567890123456.78 fits. FrsRecoverable is sized the same way.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsFloatInc", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsFloatInc, 0, 2, 18);
			// FrsFreq is an optional string of at most one character.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsFreq", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsFreq, 1, 0, 0);
			// FrsId is the primary key, a required 12-character string, matching the FrsId columns
			// registered without a key flag in the two entities above.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsId", typeof(System.String), true, false, false, false,  (int)FnfundReqSettingFieldIndex.FrsId, 12, 0, 0);
			// The intervessel and owners account ids are optional 12-character strings without key
			// flags.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsIntervesselAccId", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsIntervesselAccId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsIsShowVesselNameForSheet", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsIsShowVesselNameForSheet, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsOwnersAccId", typeof(System.String), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsOwnersAccId, 12, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsPrepDay", typeof(Nullable<System.Byte>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsPrepDay, 0, 0, 3);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsRecoverable", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsRecoverable, 0, 2, 18);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsStartPeriod", typeof(Nullable<System.Byte>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsStartPeriod, 0, 0, 3);
			// FrsThrDays is an optional Int32 with precision 10, sized like the other nullable int
			// fields here.
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsThrDays", typeof(Nullable<System.Int32>), false, false, false, true,  (int)FnfundReqSettingFieldIndex.FrsThrDays, 0, 0, 10);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnfundReqSettingFieldIndex.FrsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "FrsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnfundReqSettingFieldIndex.FrsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnfundReqSettingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnfundReqSettingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FNFundRequestAuditEventTypeEntity's FieldInfo objects</summary>
		private void InitFNFundRequestAuditEventTypeEntityInfos()
		{
			// Registers FNFundRequestAuditEventTypeEntity, a small seven-field entity.
			this.AddFieldIndexEnumForElementName(typeof(FNFundRequestAuditEventTypeFieldIndex), "FNFundRequestAuditEventTypeEntity");

			this.AddElementFieldInfo("FNFundRequestAuditEventTypeEntity", "FatCreatedBy", typeof(System.String), false, false, false, false,  (int)FNFundRequestAuditEventTypeFieldIndex.FatCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNFundRequestAuditEventTypeEntity", "FatCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNFundRequestAuditEventTypeFieldIndex.FatCreatedOn, 0, 0, 0);
			// FatId is this entity's primary key. The audit log below has a required foreign-key
			// field with the same name, type and length.
			this.AddElementFieldInfo("FNFundRequestAuditEventTypeEntity", "FatId", typeof(System.String), true, false, false, false,  (int)FNFundRequestAuditEventTypeFieldIndex.FatId, 12, 0, 0);
			// FatName is optional text of up to 100 characters.
			this.AddElementFieldInfo("FNFundRequestAuditEventTypeEntity", "FatName", typeof(System.String), false, false, false, true,  (int)FNFundRequestAuditEventTypeFieldIndex.FatName, 100, 0, 0);
			this.AddElementFieldInfo("FNFundRequestAuditEventTypeEntity", "FatUpdatedBy", typeof(System.String), false, false, false, false,  (int)FNFundRequestAuditEventTypeFieldIndex.FatUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNFundRequestAuditEventTypeEntity", "FatUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNFundRequestAuditEventTypeFieldIndex.FatUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FNFundRequestAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FNFundRequestAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits FNFundRequestAuditLogEntity's FieldInfo objects</summary>
		private void InitFNFundRequestAuditLogEntityInfos()
		{
			// Registers FNFundRequestAuditLogEntity, whose eleven fields are all required except
			// FalDesc.
			this.AddFieldIndexEnumForElementName(typeof(FNFundRequestAuditLogFieldIndex), "FNFundRequestAuditLogEntity");

			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FalCreatedBy", typeof(System.String), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.FalCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FalCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.FalCreatedOn, 0, 0, 0);
			// FalDesc allows 250 characters and is the only nullable field in the audit log.
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FalDesc", typeof(System.String), false, false, false, true,  (int)FNFundRequestAuditLogFieldIndex.FalDesc, 250, 0, 0);
			// FalId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FalId", typeof(System.String), true, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.FalId, 12, 0, 0);
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FalUpdatedBy", typeof(System.String), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.FalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.FalUpdatedOn, 0, 0, 0);
			// FalUpdatedUtc is a third required DateTime beside FalCreatedOn and FalUpdatedOn.
			// This metadata gives it no time-zone handling; only its name marks it as UTC.
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FalUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.FalUpdatedUtc, 0, 0, 0);
			// FatId carries the foreign-key flag and is not nullable, so every log row needs an
			// event type.
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FatId", typeof(System.String), false, true, false, false,  (int)FNFundRequestAuditLogFieldIndex.FatId, 12, 0, 0);
			// FltId is required but has no foreign-key flag, as in the other entities here that
			// carry it.
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "FltId", typeof(System.String), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.FltId, 12, 0, 0);
			// RoleIdentifier is a required string of up to 20 characters.
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// Rowguid closes this entity as it does every other one here: a required Guid with no
			// key flags.
			this.AddElementFieldInfo("FNFundRequestAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FNFundRequestAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
	}
}
