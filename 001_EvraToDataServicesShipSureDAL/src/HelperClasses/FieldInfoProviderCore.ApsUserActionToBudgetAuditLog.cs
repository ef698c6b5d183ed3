///////////////////////////////////////////////////////////////
// This is generated code. 
// ORM-mapper: LLBLGen Pro
///////////////////////////////////////////////////////////////
using System;
using System.Data.Common;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the information provider for the core project.<br/><br/></summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsUserActionEntity"/> type.</summary>
		private void InitApsUserActionEntityInfos()
		{
			// Registers the field-index enum under the element name "ApsUserActionEntity", so
			// later lookups by that name can map enum values to the field infos added below. Every
			// following call must repeat exactly the same name string; a misspelt copy would
			// register its field under a separate element name instead of this entity.
			this.AddFieldIndexEnumForElementName(typeof(ApsUserActionFieldIndex), "ApsUserActionEntity");
			// LLBLGen's AddElementFieldInfo takes, in order: element name, field name, .NET type,
			// four flags (primary key, foreign key, read-only, nullable), the field's enum index,
			// max length, scale and precision. For example, AliIdUserAction is a string that is
			// not a key, not read-only and not nullable, at its own enum index, with max length 12
			// and scale and precision of 0. No call in this file sets the read-only flag, and
			// every call passes a scale of 0.
			AddElementFieldInfo("ApsUserActionEntity", "AliIdUserAction", typeof(System.String), false, false, false, false, (int)ApsUserActionFieldIndex.AliIdUserAction, 12, 0, 0);
			// The last flag is true, so this field accepts null, unlike AliIdUserAction above. The
			// three AdditionalInfo fields share the same length of 64.
			AddElementFieldInfo("ApsUserActionEntity", "AuaAdditionalInfo1", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AuaAdditionalInfo1, 64, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AuaAdditionalInfo2", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AuaAdditionalInfo2, 64, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AuaAdditionalInfo3", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AuaAdditionalInfo3, 64, 0, 0);
			// For a Nullable<DateTime> the nullable flag is true and the max length is 0, because
			// length only limits string fields; all DateTime and Guid fields in this file pass 0
			// here.
			AddElementFieldInfo("ApsUserActionEntity", "AuaAllotmentMonth", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ApsUserActionFieldIndex.AuaAllotmentMonth, 0, 0, 0);
			// AuaId is this entity's only field with the primary-key flag. Each entity in this
			// file marks exactly one field this way.
			AddElementFieldInfo("ApsUserActionEntity", "AuaId", typeof(System.String), true, false, false, false, (int)ApsUserActionFieldIndex.AuaId, 12, 0, 0);
			// A max length of int.MaxValue leaves this string with no practical length limit,
			// unlike the fixed 12- to 512-character limits elsewhere.
			AddElementFieldInfo("ApsUserActionEntity", "AuaIdAdditionalData", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AuaIdAdditionalData, int.MaxValue, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AuaIpAddress", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AuaIpAddress, 32, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AuaPcName", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AuaPcName, 32, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AuaRecordId", typeof(System.String), false, false, false, false, (int)ApsUserActionFieldIndex.AuaRecordId, 12, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AuaUpdatedBy", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AuaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AuaUpdatedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ApsUserActionFieldIndex.AuaUpdatedOnUtc, 0, 0, 0);
			// AusId is required and 20 characters long, matching the primary key AusId of
			// ApsUserAuditEntity, yet no field of this entity carries the foreign-key flag. The
			// flags describe this entity only, so any relation to AusId is not declared through
			// this metadata.
			AddElementFieldInfo("ApsUserActionEntity", "AusId", typeof(System.String), false, false, false, false, (int)ApsUserActionFieldIndex.AusId, 20, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AvdId", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AvdId, 12, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "AvpId", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.AvpId, 12, 0, 0);
			AddElementFieldInfo("ApsUserActionEntity", "CrwId", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.CrwId, 12, 0, 0);
			// CurId is limited to 3 characters, the same width as CurIdWageCurrency in the vessel
			// data entities.
			AddElementFieldInfo("ApsUserActionEntity", "CurId", typeof(System.String), false, false, false, true, (int)ApsUserActionFieldIndex.CurId, 3, 0, 0);
			// Every entity in this file ends its list with a non-nullable Guid named Rowguid. The
			// calls follow the alphabetical order of field names rather than index order, and each
			// one passes its own enum value.
			AddElementFieldInfo("ApsUserActionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsUserActionFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsUserAuditEntity"/> type.</summary>
		private void InitApsUserAuditEntityInfos()
		{
			// Binds the ApsUserAuditFieldIndex enum to "ApsUserAuditEntity" before its fields are
			// added, following the same pattern as the other Init methods.
			this.AddFieldIndexEnumForElementName(typeof(ApsUserAuditFieldIndex), "ApsUserAuditEntity");
			AddElementFieldInfo("ApsUserAuditEntity", "AsiIdSiteSetting", typeof(System.String), false, false, false, true, (int)ApsUserAuditFieldIndex.AsiIdSiteSetting, 12, 0, 0);
			// Boolean fields pass length 0 and are not nullable here, so a row must carry an
			// explicit true or false for each flag.
			AddElementFieldInfo("ApsUserAuditEntity", "AusActiveApsUser", typeof(System.Boolean), false, false, false, false, (int)ApsUserAuditFieldIndex.AusActiveApsUser, 0, 0, 0);
			AddElementFieldInfo("ApsUserAuditEntity", "AusCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsUserAuditFieldIndex.AusCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsUserAuditEntity", "AusCreatedBy", typeof(System.String), false, false, false, false, (int)ApsUserAuditFieldIndex.AusCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsUserAuditEntity", "AusCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsUserAuditFieldIndex.AusCreatedOn, 0, 0, 0);
			// AusId is the primary key, a 20-character string, the same width used for the AusId
			// foreign keys in ApsUserVesselGroupEntity.
			AddElementFieldInfo("ApsUserAuditEntity", "AusId", typeof(System.String), true, false, false, false, (int)ApsUserAuditFieldIndex.AusId, 20, 0, 0);
			AddElementFieldInfo("ApsUserAuditEntity", "AusTransactionCode", typeof(System.String), false, false, false, false, (int)ApsUserAuditFieldIndex.AusTransactionCode, 50, 0, 0);
			AddElementFieldInfo("ApsUserAuditEntity", "AusUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsUserAuditFieldIndex.AusUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsUserAuditEntity", "AusUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsUserAuditFieldIndex.AusUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsUserAuditEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsUserAuditFieldIndex.Rowguid, 0, 0, 0);
			// UpdateType is a required string of at most 6 characters; ApsVesselDataAuditEntity
			// declares a field of the same name and width.
			AddElementFieldInfo("ApsUserAuditEntity", "UpdateType", typeof(System.String), false, false, false, false, (int)ApsUserAuditFieldIndex.UpdateType, 6, 0, 0);
			// UpdateUtcdate is a non-nullable DateTime, so an audit row cannot be stored without
			// it.
			AddElementFieldInfo("ApsUserAuditEntity", "UpdateUtcdate", typeof(System.DateTime), false, false, false, false, (int)ApsUserAuditFieldIndex.UpdateUtcdate, 0, 0, 0);
			// UsrId is the only nullable field in this entity, so it is the one field here that
			// may be left null.
			AddElementFieldInfo("ApsUserAuditEntity", "UsrId", typeof(System.String), false, false, false, true, (int)ApsUserAuditFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsUserVesselGroupEntity"/> type.</summary>
		private void InitApsUserVesselGroupEntityInfos()
		{
			// Registers the field-index enum for "ApsUserVesselGroupEntity", so the name string
			// used in the calls below must match this one exactly.
			this.AddFieldIndexEnumForElementName(typeof(ApsUserVesselGroupFieldIndex), "ApsUserVesselGroupEntity");
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugActive", typeof(System.Boolean), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugActive, 0, 0, 0);
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugCreatedBy", typeof(System.String), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugDefaultVesselGroup", typeof(System.Boolean), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugDefaultVesselGroup, 0, 0, 0);
			// AugId is the primary key of this entity, a required string of 12 characters.
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugId", typeof(System.String), true, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugId, 12, 0, 0);
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AugUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.AugUpdatedOn, 0, 0, 0);
			// AusId and AvgId are both flagged as foreign keys and are non-nullable, so each row
			// must refer to both. Their lengths of 20 and 12 match the primary keys of
			// ApsUserAuditEntity and ApsVesselGroupEntity.
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AusId", typeof(System.String), false, true, false, false, (int)ApsUserVesselGroupFieldIndex.AusId, 20, 0, 0);
			AddElementFieldInfo("ApsUserVesselGroupEntity", "AvgId", typeof(System.String), false, true, false, false, (int)ApsUserVesselGroupFieldIndex.AvgId, 12, 0, 0);
			// Rowguid is required here as in the other entities.
			AddElementFieldInfo("ApsUserVesselGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsUserVesselGroupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsVesselBankFileEntity"/> type.</summary>
		private void InitApsVesselBankFileEntityInfos()
		{
			// Binds the ApsVesselBankFileFieldIndex enum to "ApsVesselBankFileEntity", whose
			// fields are added next.
			this.AddFieldIndexEnumForElementName(typeof(ApsVesselBankFileFieldIndex), "ApsVesselBankFileEntity");
			// AbtId and AvdId are required foreign keys of 12 characters each, so a row must name
			// both of the rows it points to.
			AddElementFieldInfo("ApsVesselBankFileEntity", "AbtId", typeof(System.String), false, true, false, false, (int)ApsVesselBankFileFieldIndex.AbtId, 12, 0, 0);
			AddElementFieldInfo("ApsVesselBankFileEntity", "AvdId", typeof(System.String), false, true, false, false, (int)ApsVesselBankFileFieldIndex.AvdId, 12, 0, 0);
			AddElementFieldInfo("ApsVesselBankFileEntity", "AvfActive", typeof(System.Boolean), false, false, false, false, (int)ApsVesselBankFileFieldIndex.AvfActive, 0, 0, 0);
			// AvfDefaultFile is a required Boolean, as is AvfActive above it.
			AddElementFieldInfo("ApsVesselBankFileEntity", "AvfDefaultFile", typeof(System.Boolean), false, false, false, false, (int)ApsVesselBankFileFieldIndex.AvfDefaultFile, 0, 0, 0);
			// AvfId is the primary key; it is the third 12-character string in this entity, next
			// to the two foreign keys.
			AddElementFieldInfo("ApsVesselBankFileEntity", "AvfId", typeof(System.String), true, false, false, false, (int)ApsVesselBankFileFieldIndex.AvfId, 12, 0, 0);
			AddElementFieldInfo("ApsVesselBankFileEntity", "AvfUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselBankFileFieldIndex.AvfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselBankFileEntity", "AvfUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselBankFileFieldIndex.AvfUpdatedOn, 0, 0, 0);
			// Rowguid is the non-nullable Guid field that appears in every entity in this file.
			AddElementFieldInfo("ApsVesselBankFileEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsVesselBankFileFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsVesselContributionSetEntity"/> type.</summary>
		private void InitApsVesselContributionSetEntityInfos()
		{
			// Registers the field-index enum for "ApsVesselContributionSetEntity" before its eight
			// fields are added.
			this.AddFieldIndexEnumForElementName(typeof(ApsVesselContributionSetFieldIndex), "ApsVesselContributionSetEntity");
			// AcsId and AvdId are required foreign keys, the same pattern as in
			// ApsVesselBankFileEntity, and both are 12 characters long.
			AddElementFieldInfo("ApsVesselContributionSetEntity", "AcsId", typeof(System.String), false, true, false, false, (int)ApsVesselContributionSetFieldIndex.AcsId, 12, 0, 0);
			AddElementFieldInfo("ApsVesselContributionSetEntity", "AvdId", typeof(System.String), false, true, false, false, (int)ApsVesselContributionSetFieldIndex.AvdId, 12, 0, 0);
			AddElementFieldInfo("ApsVesselContributionSetEntity", "AvsActive", typeof(System.Boolean), false, false, false, false, (int)ApsVesselContributionSetFieldIndex.AvsActive, 0, 0, 0);
			AddElementFieldInfo("ApsVesselContributionSetEntity", "AvsCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsVesselContributionSetFieldIndex.AvsCancelled, 0, 0, 0);
			// AvsId is the primary key of this entity, separate from the two foreign keys above.
			AddElementFieldInfo("ApsVesselContributionSetEntity", "AvsId", typeof(System.String), true, false, false, false, (int)ApsVesselContributionSetFieldIndex.AvsId, 12, 0, 0);
			AddElementFieldInfo("ApsVesselContributionSetEntity", "AvsUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselContributionSetFieldIndex.AvsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselContributionSetEntity", "AvsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselContributionSetFieldIndex.AvsUpdatedOn, 0, 0, 0);
			// Rowguid is required here as well.
			AddElementFieldInfo("ApsVesselContributionSetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsVesselContributionSetFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsVesselDataEntity"/> type.</summary>
		private void InitApsVesselDataEntityInfos()
		{
			// Binds the ApsVesselDataFieldIndex enum to "ApsVesselDataEntity", the entity with the
			// most fields in this file.
			this.AddFieldIndexEnumForElementName(typeof(ApsVesselDataFieldIndex), "ApsVesselDataEntity");
			// AfoIdFundingOffice is one of three foreign keys in this entity, along with
			// AvgIdVesselGroup and VesIdVessel, and all three are required.
			AddElementFieldInfo("ApsVesselDataEntity", "AfoIdFundingOffice", typeof(System.String), false, true, false, false, (int)ApsVesselDataFieldIndex.AfoIdFundingOffice, 12, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdActive", typeof(System.Boolean), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdActive, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdCreatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdCreatedOn, 0, 0, 0);
			// AvdCrewDeptEmail is nullable, while the two email fields that follow are not,
			// although all three allow up to 512 characters.
			AddElementFieldInfo("ApsVesselDataEntity", "AvdCrewDeptEmail", typeof(System.String), false, false, false, true, (int)ApsVesselDataFieldIndex.AvdCrewDeptEmail, 512, 0, 0);
			// For a Byte the precision is 3, because its largest value, 255, has three digits.
			// Length stays 0 since this is not a string.
			AddElementFieldInfo("ApsVesselDataEntity", "AvdDayOfMonthToEmailAllotmentList", typeof(System.Byte), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdDayOfMonthToEmailAllotmentList, 0, 0, 3);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdDestinationEmailForAllotmentList", typeof(System.String), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdDestinationEmailForAllotmentList, 512, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdEmailForPayslip", typeof(System.String), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdEmailForPayslip, 512, 0, 0);
			// AvdFundsRequestEmailRequired is a required Boolean; only AvdRefundBankFee and
			// AvdRegisterWithPayroll below are nullable Booleans in this entity.
			AddElementFieldInfo("ApsVesselDataEntity", "AvdFundsRequestEmailRequired", typeof(System.Boolean), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdFundsRequestEmailRequired, 0, 0, 0);
			// AvdId is the primary key, the same 12-character key that the bank file, contribution
			// set and period entities reference as a foreign key.
			AddElementFieldInfo("ApsVesselDataEntity", "AvdId", typeof(System.String), true, false, false, false, (int)ApsVesselDataFieldIndex.AvdId, 12, 0, 0);
			// A Nullable<Boolean> pairs with the nullable flag set to true, which allows three
			// states: true, false or null.
			AddElementFieldInfo("ApsVesselDataEntity", "AvdRefundBankFee", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ApsVesselDataFieldIndex.AvdRefundBankFee, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdRegisterWithPayroll", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ApsVesselDataFieldIndex.AvdRegisterWithPayroll, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "AvdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdUpdatedOn, 0, 0, 0);
			// AvdVesselImo is a required string of at most 8 characters.
			AddElementFieldInfo("ApsVesselDataEntity", "AvdVesselImo", typeof(System.String), false, false, false, false, (int)ApsVesselDataFieldIndex.AvdVesselImo, 8, 0, 0);
			// AvgIdVesselGroup is a required 12-character foreign key, matching the width of AvgId
			// in ApsVesselGroupEntity.
			AddElementFieldInfo("ApsVesselDataEntity", "AvgIdVesselGroup", typeof(System.String), false, true, false, false, (int)ApsVesselDataFieldIndex.AvgIdVesselGroup, 12, 0, 0);
			// CurIdWageCurrency is required and limited to 3 characters.
			AddElementFieldInfo("ApsVesselDataEntity", "CurIdWageCurrency", typeof(System.String), false, false, false, false, (int)ApsVesselDataFieldIndex.CurIdWageCurrency, 3, 0, 0);
			AddElementFieldInfo("ApsVesselDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsVesselDataFieldIndex.Rowguid, 0, 0, 0);
			// VesIdVessel is the third foreign key of this entity; it is required and 12
			// characters long.
			AddElementFieldInfo("ApsVesselDataEntity", "VesIdVessel", typeof(System.String), false, true, false, false, (int)ApsVesselDataFieldIndex.VesIdVessel, 12, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsVesselDataAuditEntity"/> type.</summary>
		private void InitApsVesselDataAuditEntityInfos()
		{
			// Registers the audit copy of the vessel data fields. It repeats most fields of
			// ApsVesselDataEntity with the same types and lengths, leaves out
			// AvdRegisterWithPayroll, adds UpdateType and UpdateUtcdate, and sets no foreign-key
			// flags.
			this.AddFieldIndexEnumForElementName(typeof(ApsVesselDataAuditFieldIndex), "ApsVesselDataAuditEntity");
			// AfoIdFundingOffice is not flagged as a foreign key here, unlike the same field in
			// ApsVesselDataEntity, but it is still required.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AfoIdFundingOffice", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AfoIdFundingOffice, 12, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdActive", typeof(System.Boolean), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdActive, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdCreatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdCrewDeptEmail", typeof(System.String), false, false, false, true, (int)ApsVesselDataAuditFieldIndex.AvdCrewDeptEmail, 512, 0, 0);
			// The precision is 3, the same as in the source entity, because a Byte holds at most
			// 255.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdDayOfMonthToEmailAllotmentList", typeof(System.Byte), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdDayOfMonthToEmailAllotmentList, 0, 0, 3);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdDestinationEmailForAllotmentList", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdDestinationEmailForAllotmentList, 512, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdEmailForPayslip", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdEmailForPayslip, 512, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdFundsRequestEmailRequired", typeof(System.Boolean), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdFundsRequestEmailRequired, 0, 0, 0);
			// AvdId carries the primary-key flag in this audit entity, just as it does in
			// ApsVesselDataEntity.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdId", typeof(System.String), true, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdId, 12, 0, 0);
			// AvdRefundBankFee stays a nullable Boolean here, as it is in the source entity.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdRefundBankFee", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ApsVesselDataAuditFieldIndex.AvdRefundBankFee, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvdVesselImo", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvdVesselImo, 8, 0, 0);
			// AvgIdVesselGroup is a plain required string here, without the foreign-key flag it
			// has in the source entity.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "AvgIdVesselGroup", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.AvgIdVesselGroup, 12, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "CurIdWageCurrency", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.CurIdWageCurrency, 3, 0, 0);
			AddElementFieldInfo("ApsVesselDataAuditEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.Rowguid, 0, 0, 0);
			// UpdateType is a required string of at most 6 characters, declared the same way as in
			// ApsUserAuditEntity.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "UpdateType", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.UpdateType, 6, 0, 0);
			// UpdateUtcdate is a required DateTime, the same as the field of that name in
			// ApsUserAuditEntity.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "UpdateUtcdate", typeof(System.DateTime), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.UpdateUtcdate, 0, 0, 0);
			// VesIdVessel keeps its length of 12 but drops the foreign-key flag, in line with the
			// other key fields of this audit entity.
			AddElementFieldInfo("ApsVesselDataAuditEntity", "VesIdVessel", typeof(System.String), false, false, false, false, (int)ApsVesselDataAuditFieldIndex.VesIdVessel, 12, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsVesselGroupEntity"/> type.</summary>
		private void InitApsVesselGroupEntityInfos()
		{
			// Binds the ApsVesselGroupFieldIndex enum to "ApsVesselGroupEntity" before its
			// thirteen fields are added.
			this.AddFieldIndexEnumForElementName(typeof(ApsVesselGroupFieldIndex), "ApsVesselGroupEntity");
			// AfcIdApsCrewingOffice is the only foreign key of this entity, and it is required.
			AddElementFieldInfo("ApsVesselGroupEntity", "AfcIdApsCrewingOffice", typeof(System.String), false, true, false, false, (int)ApsVesselGroupFieldIndex.AfcIdApsCrewingOffice, 12, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgActive", typeof(System.Boolean), false, false, false, false, (int)ApsVesselGroupFieldIndex.AvgActive, 0, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsVesselGroupFieldIndex.AvgCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgCreatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselGroupFieldIndex.AvgCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselGroupFieldIndex.AvgCreatedOn, 0, 0, 0);
			// AvgDescription is required and may hold up to 255 characters.
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgDescription", typeof(System.String), false, false, false, false, (int)ApsVesselGroupFieldIndex.AvgDescription, 255, 0, 0);
			// AvgEmailList is nullable and may hold up to 512 characters, the same limit used by
			// the email fields of ApsVesselDataEntity.
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgEmailList", typeof(System.String), false, false, false, true, (int)ApsVesselGroupFieldIndex.AvgEmailList, 512, 0, 0);
			// AvgId is the primary key; ApsUserVesselGroupEntity and ApsVesselDataEntity hold
			// 12-character foreign keys of the same width that match it.
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgId", typeof(System.String), true, false, false, false, (int)ApsVesselGroupFieldIndex.AvgId, 12, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgPayrollInChargeName", typeof(System.String), false, false, false, true, (int)ApsVesselGroupFieldIndex.AvgPayrollInChargeName, 32, 0, 0);
			// AvgShortCode is optional and at most 3 characters long.
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgShortCode", typeof(System.String), false, false, false, true, (int)ApsVesselGroupFieldIndex.AvgShortCode, 3, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselGroupFieldIndex.AvgUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "AvgUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselGroupFieldIndex.AvgUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsVesselGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsVesselGroupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="ApsVesselPeriodEntity"/> type.</summary>
		private void InitApsVesselPeriodEntityInfos()
		{
			// Registers the field-index enum for "ApsVesselPeriodEntity", whose field infos are
			// added next.
			this.AddFieldIndexEnumForElementName(typeof(ApsVesselPeriodFieldIndex), "ApsVesselPeriodEntity");
			// AliIdVesselStatus and AvdId are both required foreign keys of 12 characters.
			AddElementFieldInfo("ApsVesselPeriodEntity", "AliIdVesselStatus", typeof(System.String), false, true, false, false, (int)ApsVesselPeriodFieldIndex.AliIdVesselStatus, 12, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvdId", typeof(System.String), false, true, false, false, (int)ApsVesselPeriodFieldIndex.AvdId, 12, 0, 0);
			// AvpAllotmentListSentOn is a non-nullable DateTime, so a period row must carry a
			// value for it. The same holds for the other DateTime fields in this entity.
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpAllotmentListSentOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpAllotmentListSentOn, 0, 0, 0);
			// AvpAllotmentMonth is required here, whereas AuaAllotmentMonth in ApsUserActionEntity
			// is a Nullable<DateTime>.
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpAllotmentMonth", typeof(System.DateTime), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpAllotmentMonth, 0, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpCreatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpDateStatusUpdated", typeof(System.DateTime), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpDateStatusUpdated, 0, 0, 0);
			// AvpId is the primary key, a 12-character string.
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpId", typeof(System.String), true, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpId, 12, 0, 0);
			// AvpReviewStatusString is a required string of at most 512 characters.
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpReviewStatusString", typeof(System.String), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpReviewStatusString, 512, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "AvpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsVesselPeriodFieldIndex.AvpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsVesselPeriodEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsVesselPeriodFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="BireportConfigurationEntity"/> type.</summary>
		private void InitBireportConfigurationEntityInfos()
		{
			// Binds the BireportConfigurationFieldIndex enum to "BireportConfigurationEntity";
			// this entity sets no foreign-key flags.
			this.AddFieldIndexEnumForElementName(typeof(BireportConfigurationFieldIndex), "BireportConfigurationEntity");
			// BrcCategory is a required string of at most 100 characters, the width most text
			// fields of this entity share.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcCategory", typeof(System.String), false, false, false, false, (int)BireportConfigurationFieldIndex.BrcCategory, 100, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcCreatedBy", typeof(System.String), false, false, false, false, (int)BireportConfigurationFieldIndex.BrcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)BireportConfigurationFieldIndex.BrcCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcDashboardId", typeof(System.String), false, false, false, false, (int)BireportConfigurationFieldIndex.BrcDashboardId, 100, 0, 0);
			// BrcId is the primary key, a required string of 12 characters.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcId", typeof(System.String), true, false, false, false, (int)BireportConfigurationFieldIndex.BrcId, 12, 0, 0);
			// BrcIsDeleted is a required Boolean, whereas BrcIsPowerBiReport below is nullable.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcIsDeleted", typeof(System.Boolean), false, false, false, false, (int)BireportConfigurationFieldIndex.BrcIsDeleted, 0, 0, 0);
			// A Nullable<Boolean> pairs with the nullable flag, so this field may be true, false
			// or null.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcIsPowerBiReport", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcIsPowerBiReport, 0, 0, 0);
			// For an Int32 the precision is 10, because its largest value, 2147483647, has ten
			// digits. Like the Byte fields, it keeps a scale of 0.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcOrdering", typeof(System.Int32), false, false, false, false, (int)BireportConfigurationFieldIndex.BrcOrdering, 0, 0, 10);
			// The four parameter-name fields are optional and share a length of 100.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcParamName1", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcParamName1, 100, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcParamName2", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcParamName2, 100, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcParamName3", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcParamName3, 100, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcParamName4", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcParamName4, 100, 0, 0);
			// BrcReportId is optional and shorter, at most 50 characters, the same as
			// BrcWorkspaceId.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcReportId", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcReportId, 50, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcReportTitle", typeof(System.String), false, false, false, false, (int)BireportConfigurationFieldIndex.BrcReportTitle, 100, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcTemplate", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcTemplate, 100, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcUpdatedBy", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcUpdatedBy, 20, 0, 0);
			// BrcUpdatedOn is a Nullable<DateTime>, while BrcCreatedOn above is required.
			AddElementFieldInfo("BireportConfigurationEntity", "BrcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcUrl", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcUrl, 100, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "BrcWorkspaceId", typeof(System.String), false, false, false, true, (int)BireportConfigurationFieldIndex.BrcWorkspaceId, 50, 0, 0);
			// ControlId is a second required Guid, alongside the Rowguid that every entity in this
			// file has.
			AddElementFieldInfo("BireportConfigurationEntity", "ControlId", typeof(System.Guid), false, false, false, false, (int)BireportConfigurationFieldIndex.ControlId, 0, 0, 0);
			AddElementFieldInfo("BireportConfigurationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BireportConfigurationFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the IElementInfo objects for the <see cref="BudgetAuditLogEntity"/> type.</summary>
		private void InitBudgetAuditLogEntityInfos()
		{
			// Registers the field-index enum for "BudgetAuditLogEntity", whose fields are added
			// next.
			this.AddFieldIndexEnumForElementName(typeof(BudgetAuditLogFieldIndex), "BudgetAuditLogEntity");
			// BaeId is flagged both as a foreign key and as nullable, so a row may leave this
			// reference empty. RoleIdentifier and UsrId follow the same pattern.
			AddElementFieldInfo("BudgetAuditLogEntity", "BaeId", typeof(System.String), false, true, false, true, (int)BudgetAuditLogFieldIndex.BaeId, 12, 0, 0);
			// BbaAction is optional and may hold up to 250 characters.
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaAction", typeof(System.String), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaAction, 250, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaCreatedOn, 0, 0, 0);
			// BbaDescription is nullable, and its max length of int.MaxValue leaves no practical
			// length limit.
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaDescription", typeof(System.String), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaDescription, int.MaxValue, 0, 0);
			// BbaId is the primary key. Apart from Rowguid, it is the only non-nullable field of
			// this entity.
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaId", typeof(System.String), true, false, false, false, (int)BudgetAuditLogFieldIndex.BbaId, 12, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaIdentifier", typeof(System.String), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaIdentifier, 12, 0, 0);
			// BbaLocalDateTime and BbaUtcdateTime are both Nullable<DateTime>, so either time may
			// be left null.
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaLocalDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaLocalDateTime, 0, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "BbaUtcdateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetAuditLogFieldIndex.BbaUtcdateTime, 0, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "BidId", typeof(System.String), false, false, false, true, (int)BudgetAuditLogFieldIndex.BidId, 12, 0, 0);
			// BidId and BudId are optional 12-character strings without the foreign-key flag.
			AddElementFieldInfo("BudgetAuditLogEntity", "BudId", typeof(System.String), false, false, false, true, (int)BudgetAuditLogFieldIndex.BudId, 12, 0, 0);
			// RoleIdentifier is an optional foreign key of up to 20 characters.
			AddElementFieldInfo("BudgetAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)BudgetAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("BudgetAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// UsrId is an optional 20-character foreign key, whereas the UsrId of
			// ApsUserAuditEntity is nullable but carries no foreign-key flag.
			AddElementFieldInfo("BudgetAuditLogEntity", "UsrId", typeof(System.String), false, true, false, true, (int)BudgetAuditLogFieldIndex.UsrId, 20, 0, 0);
		}
	}
}
