/*
 * Registers, with the LLBLGen Pro runtime's field-info provider, the per-field metadata for
 * sixteen entities from ApsFundingOfficeEntity through ApsUserEntity. Each private Init method
 * first ties an entity name to its field-index enum, then adds one entry per field. An entry gives
 * the field's CLR type; its primary-key, foreign-key, read-only and nullable flags; its index in
 * that enum; and its maximum length, scale and precision. The methods keep no state of their own:
 * all they add goes into the base class, keyed by the entity name string, which must match exactly
 * between the enum call and the field calls of each method.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfo provider for adapter based entities.<br/><br/></summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the nine fields of ApsFundingOfficeEntity. AfoId, a string of at most 12
		/// characters, is the only primary key. No field here is flagged as a foreign key or as
		/// nullable, so the metadata marks every one of them as required.
		/// </summary>
		private void InitApsFundingOfficeEntityInfos()
		{
			// Links the enum type to the element name before any field is added. Each field call
			// below casts a member of this same enum to int for its index. Adding a column to the
			// entity therefore means adding the enum member and a matching call here together.
			base.AddFieldIndexEnumForElementName(typeof(ApsFundingOfficeFieldIndex), "ApsFundingOfficeEntity");

			// After the type, the arguments are: primary key, foreign key, read-only, nullable,
			// field index, max length, scale, precision. For a Boolean the last three are all 0,
			// since none of them applies to that type.
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "AfoActive", typeof(System.Boolean), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.AfoActive, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "AfoCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.AfoCancelled, 0, 0, 0);
			// String fields carry their column width as max length: 64 characters for the office
			// name here, and 1024 for the e-mail address on the next line.
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "AfoFundingOfficeName", typeof(System.String), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.AfoFundingOfficeName, 64, 0, 0);
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "AfoFundRequestEmailAddress", typeof(System.String), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.AfoFundRequestEmailAddress, 1024, 0, 0);
			// The first true marks AfoId as the primary key. In these methods every entity has
			// exactly one field flagged this way, and the read-only flag is false for every field.
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "AfoId", typeof(System.String), true, false, false, false,  (int)ApsFundingOfficeFieldIndex.AfoId, 12, 0, 0);
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "AfoUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.AfoUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "AfoUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.AfoUpdatedOn, 0, 0, 0);
			// Every entity registered in these methods has a non-nullable Rowguid of type Guid. It
			// is never flagged as a key, so the primary key of each entity stays the field whose
			// first flag is true.
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.Rowguid, 0, 0, 0);
			// SitId is a required 12-character string with no foreign-key flag, so the metadata
			// here records only its type and width.
			base.AddElementFieldInfo("ApsFundingOfficeEntity", "SitId", typeof(System.String), false, false, false, false,  (int)ApsFundingOfficeFieldIndex.SitId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of ApsFundRequestEntity, keyed by AfrId.
		/// AfcIdApsCrewingOffice and AfoIdFundingOffice are flagged as foreign keys. Both are 12
		/// characters wide, matching the width of the AfoId key registered above.
		/// </summary>
		private void InitApsFundRequestEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsFundRequestFieldIndex), "ApsFundRequestEntity");

			// A true second flag is what marks a foreign key. The primary-key and foreign-key
			// flags are separate arguments, so each must be set on its own.
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfcIdApsCrewingOffice", typeof(System.String), false, true, false, false,  (int)ApsFundRequestFieldIndex.AfcIdApsCrewingOffice, 12, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfoIdFundingOffice", typeof(System.String), false, true, false, false,  (int)ApsFundRequestFieldIndex.AfoIdFundingOffice, 12, 0, 0);
			// The allotment month is recorded only as a DateTime, with length, scale and precision
			// all 0, so the metadata places no limit on its day or time part.
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrAllotmentMonth", typeof(System.DateTime), false, false, false, false,  (int)ApsFundRequestFieldIndex.AfrAllotmentMonth, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsFundRequestFieldIndex.AfrCancelled, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsFundRequestFieldIndex.AfrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsFundRequestFieldIndex.AfrCreatedOn, 0, 0, 0);
			// AfrFundRequestReference allows 128 characters, the widest string in this entity. The
			// created-by and updated-by fields allow 20.
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrFundRequestReference", typeof(System.String), false, false, false, false,  (int)ApsFundRequestFieldIndex.AfrFundRequestReference, 128, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrId", typeof(System.String), true, false, false, false,  (int)ApsFundRequestFieldIndex.AfrId, 12, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsFundRequestFieldIndex.AfrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "AfrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsFundRequestFieldIndex.AfrUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsFundRequestFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the twelve fields of ApsFundRequestVesselEntity, keyed by AfvId. Three fields
		/// are flagged as foreign keys: AfrId, AliIdFundRequestStatus and AvpId, each 12 characters
		/// wide.
		/// </summary>
		private void InitApsFundRequestVesselEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsFundRequestVesselFieldIndex), "ApsFundRequestVesselEntity");

			// AfrId is a foreign key here, not a primary key, although it shares the name of
			// ApsFundRequestEntity's key. The different element name string keeps the two
			// registrations apart.
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfrId", typeof(System.String), false, true, false, false,  (int)ApsFundRequestVesselFieldIndex.AfrId, 12, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfvCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.AfvCancelled, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfvCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.AfvCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.AfvCreatedOn, 0, 0, 0);
			// AfvFundsRequestEmailRequired is a non-nullable Boolean, so every row is expected to
			// carry a definite true or false.
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfvFundsRequestEmailRequired", typeof(System.Boolean), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.AfvFundsRequestEmailRequired, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfvId", typeof(System.String), true, false, false, false,  (int)ApsFundRequestVesselFieldIndex.AfvId, 12, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfvUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.AfvUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AfvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.AfvUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AliIdFundRequestStatus", typeof(System.String), false, true, false, false,  (int)ApsFundRequestVesselFieldIndex.AliIdFundRequestStatus, 12, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "AvpId", typeof(System.String), false, true, false, false,  (int)ApsFundRequestVesselFieldIndex.AvpId, 12, 0, 0);
			// CurId is capped at 3 characters and carries no foreign-key flag. The entry records
			// only its width.
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "CurId", typeof(System.String), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsFundRequestVesselFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of ApsFundRequestVesselCurrXrateEntity, keyed by AvxId.
		/// AfvIdFundRequestVessel is its sole foreign key, 12 characters wide like the AfvId key of
		/// the vessel entity above.
		/// </summary>
		private void InitApsFundRequestVesselCurrXrateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsFundRequestVesselCurrXrateFieldIndex), "ApsFundRequestVesselCurrXrateEntity");

			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "AfvIdFundRequestVessel", typeof(System.String), false, true, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.AfvIdFundRequestVessel, 12, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "AvxCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "AvxCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "AvxId", typeof(System.String), true, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.AvxId, 12, 0, 0);
			// AvxIsDeleted is a required Boolean in the metadata. Nothing registered here treats
			// rows differently by its value.
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "AvxIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.AvxIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "AvxUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "AvxUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedOn, 0, 0, 0);
			// ExchangeRate is the only field in these methods with nonzero scale and precision.
			// The trailing 4 and 18 set scale 4 and precision 18, so a value holds at most 18
			// digits, 4 of them after the decimal point. For example, 12345678901234.5678 fits,
			// with 14 digits before the point and 4 after; a fifth decimal digit exceeds the
			// declared scale. Max length is 0 because length does not apply to a Decimal.
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "ExchangeRate", typeof(System.Decimal), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.ExchangeRate, 0, 4, 18);
			// FromCurId and ToCurId share the 3-character width of CurId on the vessel entity.
			// Like it, neither is flagged as a foreign key.
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "FromCurId", typeof(System.String), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.FromCurId, 3, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ApsFundRequestVesselCurrXrateEntity", "ToCurId", typeof(System.String), false, false, false, false,  (int)ApsFundRequestVesselCurrXrateFieldIndex.ToCurId, 3, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of ApsListEntity, keyed by AlsId. AliIdListType is the one
		/// foreign key.
		/// </summary>
		private void InitApsListEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsListFieldIndex), "ApsListEntity");

			base.AddElementFieldInfo("ApsListEntity", "AliIdListType", typeof(System.String), false, true, false, false,  (int)ApsListFieldIndex.AliIdListType, 12, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsActive", typeof(System.Boolean), false, false, false, false,  (int)ApsListFieldIndex.AlsActive, 0, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsListFieldIndex.AlsCancelled, 0, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsListFieldIndex.AlsCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsListFieldIndex.AlsCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsId", typeof(System.String), true, false, false, false,  (int)ApsListFieldIndex.AlsId, 12, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsListName", typeof(System.String), false, false, false, false,  (int)ApsListFieldIndex.AlsListName, 50, 0, 0);
			// The final true marks AlsNote as nullable. It is the only field of this entity that
			// may hold null, and it allows up to 255 characters.
			base.AddElementFieldInfo("ApsListEntity", "AlsNote", typeof(System.String), false, false, false, true,  (int)ApsListFieldIndex.AlsNote, 255, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsListFieldIndex.AlsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "AlsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsListFieldIndex.AlsUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsListEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsListFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the eight fields of ApsMatchedBanksForBankFileEntity, keyed by AmbId. The
		/// entity has updated-by and updated-on fields but no created pair. AbtId is flagged as a
		/// foreign key, while AliIdApsBank, also 12 characters, is not.
		/// </summary>
		private void InitApsMatchedBanksForBankFileEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsMatchedBanksForBankFileFieldIndex), "ApsMatchedBanksForBankFileEntity");

			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "AbtId", typeof(System.String), false, true, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.AbtId, 12, 0, 0);
			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "AliIdApsBank", typeof(System.String), false, false, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.AliIdApsBank, 12, 0, 0);
			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "AmbActive", typeof(System.Boolean), false, false, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.AmbActive, 0, 0, 0);
			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "AmbCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.AmbCancelled, 0, 0, 0);
			// AmbId is this entity's primary key and carries no foreign-key flag. AbtId is the
			// only field linked as a foreign key.
			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "AmbId", typeof(System.String), true, false, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.AmbId, 12, 0, 0);
			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "AmbUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "AmbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsMatchedBanksForBankFileEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsMatchedBanksForBankFileFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the fourteen fields of ApsPayslipActivityLogEntity, keyed by ApgId. Five
		/// fields are flagged as foreign keys: AcaIdAllotment, AliIdPayslipActivity,
		/// AliIdPayslipActivityStatus, ApbIdBatch and AvpIdVesselPeriod.
		/// </summary>
		private void InitApsPayslipActivityLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsPayslipActivityLogFieldIndex), "ApsPayslipActivityLogEntity");

			// AcaIdAllotment is both a foreign key and nullable, so a log row may have no
			// allotment reference. The other four foreign keys in this entity are not nullable.
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "AcaIdAllotment", typeof(System.String), false, true, false, true,  (int)ApsPayslipActivityLogFieldIndex.AcaIdAllotment, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "AliIdPayslipActivity", typeof(System.String), false, true, false, false,  (int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivity, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "AliIdPayslipActivityStatus", typeof(System.String), false, true, false, false,  (int)ApsPayslipActivityLogFieldIndex.AliIdPayslipActivityStatus, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApbIdBatch", typeof(System.String), false, true, false, false,  (int)ApsPayslipActivityLogFieldIndex.ApbIdBatch, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApgCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsPayslipActivityLogFieldIndex.ApgCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApgCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsPayslipActivityLogFieldIndex.ApgCreatedOn, 0, 0, 0);
			// ApgEmailId is nullable and holds up to 255 characters.
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApgEmailId", typeof(System.String), false, false, false, true,  (int)ApsPayslipActivityLogFieldIndex.ApgEmailId, 255, 0, 0);
			// A max length of 2147483647, which is int.MaxValue, gives ApgErrorReason effectively
			// no length limit. The same value appears for ApbPayslipFolderPath and for both
			// AsiSiteSettings fields further down.
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApgErrorReason", typeof(System.String), false, false, false, true,  (int)ApsPayslipActivityLogFieldIndex.ApgErrorReason, 2147483647, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApgId", typeof(System.String), true, false, false, false,  (int)ApsPayslipActivityLogFieldIndex.ApgId, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApgUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsPayslipActivityLogFieldIndex.ApgUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "ApgUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsPayslipActivityLogFieldIndex.ApgUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "AvpIdVesselPeriod", typeof(System.String), false, true, false, false,  (int)ApsPayslipActivityLogFieldIndex.AvpIdVesselPeriod, 12, 0, 0);
			// CrwId is nullable but, unlike the 12-character Id fields above it, carries no
			// foreign-key flag.
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)ApsPayslipActivityLogFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipActivityLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsPayslipActivityLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the twelve fields of ApsPayslipBatchEntity, keyed by ApbId. It has a
		/// created-on field but no created-by. AliIdBatchStatus and AvgId are its foreign keys.
		/// </summary>
		private void InitApsPayslipBatchEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsPayslipBatchFieldIndex), "ApsPayslipBatchEntity");

			base.AddElementFieldInfo("ApsPayslipBatchEntity", "AliIdBatchStatus", typeof(System.String), false, true, false, false,  (int)ApsPayslipBatchFieldIndex.AliIdBatchStatus, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "ApbAllotmentMonth", typeof(System.DateTime), false, false, false, false,  (int)ApsPayslipBatchFieldIndex.ApbAllotmentMonth, 0, 0, 0);
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "ApbCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsPayslipBatchFieldIndex.ApbCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "ApbId", typeof(System.String), true, false, false, false,  (int)ApsPayslipBatchFieldIndex.ApbId, 12, 0, 0);
			// ApbPayslipFolderPath is nullable and has the int.MaxValue length, so the metadata
			// sets no limit on how long a stored path may be.
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "ApbPayslipFolderPath", typeof(System.String), false, false, false, true,  (int)ApsPayslipBatchFieldIndex.ApbPayslipFolderPath, 2147483647, 0, 0);
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "ApbUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsPayslipBatchFieldIndex.ApbUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "ApbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsPayslipBatchFieldIndex.ApbUpdatedOn, 0, 0, 0);
			// ApbUploadToCloud is the only field in these methods registered with a
			// Nullable<Boolean> type. The other nullable fields are strings, which can already
			// hold null, so their type stays System.String and only the nullable flag marks them.
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "ApbUploadToCloud", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)ApsPayslipBatchFieldIndex.ApbUploadToCloud, 0, 0, 0);
			// AsiIdSiteSetting is a required string here with no foreign-key flag. ApsUserEntity
			// registers a field of the same name as a nullable foreign key.
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "AsiIdSiteSetting", typeof(System.String), false, false, false, false,  (int)ApsPayslipBatchFieldIndex.AsiIdSiteSetting, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "AvgId", typeof(System.String), false, true, false, false,  (int)ApsPayslipBatchFieldIndex.AvgId, 12, 0, 0);
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsPayslipBatchFieldIndex.Rowguid, 0, 0, 0);
			// UsrId here is a required 12-character string with no foreign-key flag.
			// ApsUserEntity's UsrId is a nullable 20-character foreign key, so values moved
			// between the two must fit the narrower width.
			base.AddElementFieldInfo("ApsPayslipBatchEntity", "UsrId", typeof(System.String), false, false, false, false,  (int)ApsPayslipBatchFieldIndex.UsrId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the six fields of ApsRankLookupEntity, keyed by RnkIdRank. No field is flagged
		/// as a foreign key. Its update fields are named UpdatedBy and UpdatedOn with no prefix.
		/// </summary>
		private void InitApsRankLookupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsRankLookupFieldIndex), "ApsRankLookupEntity");

			// Both AliId fields are required 12-character strings. Unlike AliIdListType or
			// AliIdBatchStatus, neither is flagged as a foreign key.
			base.AddElementFieldInfo("ApsRankLookupEntity", "AliIdApsContributionCategory", typeof(System.String), false, false, false, false,  (int)ApsRankLookupFieldIndex.AliIdApsContributionCategory, 12, 0, 0);
			base.AddElementFieldInfo("ApsRankLookupEntity", "AliIdApsContributionGroup", typeof(System.String), false, false, false, false,  (int)ApsRankLookupFieldIndex.AliIdApsContributionGroup, 12, 0, 0);
			base.AddElementFieldInfo("ApsRankLookupEntity", "RnkIdRank", typeof(System.String), true, false, false, false,  (int)ApsRankLookupFieldIndex.RnkIdRank, 12, 0, 0);
			base.AddElementFieldInfo("ApsRankLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsRankLookupFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ApsRankLookupEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsRankLookupFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsRankLookupEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsRankLookupFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Registers the ten fields of ApsReportEntity, keyed by ArpId, with no foreign keys.
		/// Report name and template file name are each limited to 64 characters.
		/// </summary>
		private void InitApsReportEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsReportFieldIndex), "ApsReportEntity");

			base.AddElementFieldInfo("ApsReportEntity", "ArpActive", typeof(System.Boolean), false, false, false, false,  (int)ApsReportFieldIndex.ArpActive, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsReportFieldIndex.ArpCancelled, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsReportFieldIndex.ArpCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsReportFieldIndex.ArpCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpId", typeof(System.String), true, false, false, false,  (int)ApsReportFieldIndex.ArpId, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpReportName", typeof(System.String), false, false, false, false,  (int)ApsReportFieldIndex.ArpReportName, 64, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpTemplateFileName", typeof(System.String), false, false, false, false,  (int)ApsReportFieldIndex.ArpTemplateFileName, 64, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsReportFieldIndex.ArpUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "ArpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsReportFieldIndex.ArpUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsReportFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the ten fields of ApsReportAttributeEntity, keyed by AraId.
		/// AliIdReportAttribute and ArpIdReport are its foreign keys. ArpIdReport has the same
		/// 12-character width as ApsReportEntity's ArpId key.
		/// </summary>
		private void InitApsReportAttributeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsReportAttributeFieldIndex), "ApsReportAttributeEntity");

			base.AddElementFieldInfo("ApsReportAttributeEntity", "AliIdReportAttribute", typeof(System.String), false, true, false, false,  (int)ApsReportAttributeFieldIndex.AliIdReportAttribute, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "AraActive", typeof(System.Boolean), false, false, false, false,  (int)ApsReportAttributeFieldIndex.AraActive, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "AraCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsReportAttributeFieldIndex.AraCancelled, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "AraCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsReportAttributeFieldIndex.AraCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "AraCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsReportAttributeFieldIndex.AraCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "AraId", typeof(System.String), true, false, false, false,  (int)ApsReportAttributeFieldIndex.AraId, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "AraUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsReportAttributeFieldIndex.AraUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "AraUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsReportAttributeFieldIndex.AraUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "ArpIdReport", typeof(System.String), false, true, false, false,  (int)ApsReportAttributeFieldIndex.ArpIdReport, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsReportAttributeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of ApsReportDataSourceEntity, keyed by ArdId. Three fields
		/// are foreign keys: AliIdReportDataSource, AliIdReportDataSourceType and ArpIdReport.
		/// </summary>
		private void InitApsReportDataSourceEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsReportDataSourceFieldIndex), "ApsReportDataSourceEntity");

			base.AddElementFieldInfo("ApsReportDataSourceEntity", "AliIdReportDataSource", typeof(System.String), false, true, false, false,  (int)ApsReportDataSourceFieldIndex.AliIdReportDataSource, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "AliIdReportDataSourceType", typeof(System.String), false, true, false, false,  (int)ApsReportDataSourceFieldIndex.AliIdReportDataSourceType, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArdActive", typeof(System.Boolean), false, false, false, false,  (int)ApsReportDataSourceFieldIndex.ArdActive, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArdCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsReportDataSourceFieldIndex.ArdCancelled, 0, 0, 0);
			// ArdCreatedBy, and ArdUpdatedBy below, allow 255 characters. The created-by and
			// updated-by fields of every other entity in these methods allow 20.
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArdCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsReportDataSourceFieldIndex.ArdCreatedBy, 255, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsReportDataSourceFieldIndex.ArdCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArdId", typeof(System.String), true, false, false, false,  (int)ApsReportDataSourceFieldIndex.ArdId, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArdUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsReportDataSourceFieldIndex.ArdUpdatedBy, 255, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsReportDataSourceFieldIndex.ArdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "ArpIdReport", typeof(System.String), false, true, false, false,  (int)ApsReportDataSourceFieldIndex.ArpIdReport, 12, 0, 0);
			base.AddElementFieldInfo("ApsReportDataSourceEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsReportDataSourceFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the seven fields of ApsSiteSettingEntity, keyed by AsiId, with no foreign
		/// keys.
		/// </summary>
		private void InitApsSiteSettingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsSiteSettingFieldIndex), "ApsSiteSettingEntity");

			base.AddElementFieldInfo("ApsSiteSettingEntity", "AsiActive", typeof(System.Boolean), false, false, false, false,  (int)ApsSiteSettingFieldIndex.AsiActive, 0, 0, 0);
			// AsiId is a 12-character string key. The ApsSiteSettingsAuditEntity below flags a
			// field of the same name and width as its own sole primary key.
			base.AddElementFieldInfo("ApsSiteSettingEntity", "AsiId", typeof(System.String), true, false, false, false,  (int)ApsSiteSettingFieldIndex.AsiId, 12, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingEntity", "AsiName", typeof(System.String), false, false, false, false,  (int)ApsSiteSettingFieldIndex.AsiName, 64, 0, 0);
			// AsiSiteSettings is required yet has the int.MaxValue length, so the whole settings
			// text fits in a single field without a width limit.
			base.AddElementFieldInfo("ApsSiteSettingEntity", "AsiSiteSettings", typeof(System.String), false, false, false, false,  (int)ApsSiteSettingFieldIndex.AsiSiteSettings, 2147483647, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingEntity", "AsiUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsSiteSettingFieldIndex.AsiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingEntity", "AsiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsSiteSettingFieldIndex.AsiUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsSiteSettingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers ApsSiteSettingsAuditEntity. It repeats the seven ApsSiteSetting fields with
		/// the same types and widths, and adds UpdateType, up to 6 characters, and UpdateUtcdate.
		/// That makes nine fields, and AsiId is again the only primary key.
		/// </summary>
		private void InitApsSiteSettingsAuditEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsSiteSettingsAuditFieldIndex), "ApsSiteSettingsAuditEntity");

			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "AsiActive", typeof(System.Boolean), false, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.AsiActive, 0, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "AsiId", typeof(System.String), true, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.AsiId, 12, 0, 0);
			// AsiName is nullable in this entity, while the field of the same name in
			// ApsSiteSettingEntity is not. A value read from an audit row may therefore be null
			// where the settings entity requires one.
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "AsiName", typeof(System.String), false, false, false, true,  (int)ApsSiteSettingsAuditFieldIndex.AsiName, 64, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "AsiSiteSettings", typeof(System.String), false, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.AsiSiteSettings, 2147483647, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "AsiUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.AsiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "AsiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.AsiUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "UpdateType", typeof(System.String), false, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.UpdateType, 6, 0, 0);
			base.AddElementFieldInfo("ApsSiteSettingsAuditEntity", "UpdateUtcdate", typeof(System.DateTime), false, false, false, false,  (int)ApsSiteSettingsAuditFieldIndex.UpdateUtcdate, 0, 0, 0);
		}
		/// <summary>
		/// Registers the seven fields of ApsTaskMessageEntity. Its key AtmId is the only primary
		/// key in these methods typed as Guid rather than string, which is why its max length is 0.
		/// </summary>
		private void InitApsTaskMessageEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsTaskMessageFieldIndex), "ApsTaskMessageEntity");

			// AtmExceptionDetail, up to 1024 characters, is the only nullable field here.
			// AtmMessageContent has the same width but is required.
			base.AddElementFieldInfo("ApsTaskMessageEntity", "AtmExceptionDetail", typeof(System.String), false, false, false, true,  (int)ApsTaskMessageFieldIndex.AtmExceptionDetail, 1024, 0, 0);
			base.AddElementFieldInfo("ApsTaskMessageEntity", "AtmId", typeof(System.Guid), true, false, false, false,  (int)ApsTaskMessageFieldIndex.AtmId, 0, 0, 0);
			base.AddElementFieldInfo("ApsTaskMessageEntity", "AtmMessageContent", typeof(System.String), false, false, false, false,  (int)ApsTaskMessageFieldIndex.AtmMessageContent, 1024, 0, 0);
			base.AddElementFieldInfo("ApsTaskMessageEntity", "AtmMessageDate", typeof(System.DateTime), false, false, false, false,  (int)ApsTaskMessageFieldIndex.AtmMessageDate, 0, 0, 0);
			base.AddElementFieldInfo("ApsTaskMessageEntity", "AtmSuccess", typeof(System.Boolean), false, false, false, false,  (int)ApsTaskMessageFieldIndex.AtmSuccess, 0, 0, 0);
			base.AddElementFieldInfo("ApsTaskMessageEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsTaskMessageFieldIndex.Rowguid, 0, 0, 0);
			// UserId is a required 20-character string with no foreign-key flag.
			base.AddElementFieldInfo("ApsTaskMessageEntity", "UserId", typeof(System.String), false, false, false, false,  (int)ApsTaskMessageFieldIndex.UserId, 20, 0, 0);
		}
		/// <summary>
		/// Registers the eleven fields of ApsUserEntity, keyed by AusId. Its two foreign keys,
		/// AsiIdSiteSetting and UsrId, are both nullable.
		/// </summary>
		private void InitApsUserEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApsUserFieldIndex), "ApsUserEntity");

			// AsiIdSiteSetting is a nullable 12-character foreign key, so a user row may carry no
			// site-setting reference.
			base.AddElementFieldInfo("ApsUserEntity", "AsiIdSiteSetting", typeof(System.String), false, true, false, true,  (int)ApsUserFieldIndex.AsiIdSiteSetting, 12, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "AusActiveApsUser", typeof(System.Boolean), false, false, false, false,  (int)ApsUserFieldIndex.AusActiveApsUser, 0, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "AusCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsUserFieldIndex.AusCancelled, 0, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "AusCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsUserFieldIndex.AusCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "AusCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsUserFieldIndex.AusCreatedOn, 0, 0, 0);
			// AusId is 20 characters wide, not the 12 used by the other string keys in these
			// methods. A value that fits here may therefore be too long for a 12-character Id
			// field elsewhere.
			base.AddElementFieldInfo("ApsUserEntity", "AusId", typeof(System.String), true, false, false, false,  (int)ApsUserFieldIndex.AusId, 20, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "AusTransactionCode", typeof(System.String), false, false, false, false,  (int)ApsUserFieldIndex.AusTransactionCode, 50, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "AusUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsUserFieldIndex.AusUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "AusUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsUserFieldIndex.AusUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ApsUserEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsUserFieldIndex.Rowguid, 0, 0, 0);
			// UsrId is a nullable foreign key of 20 characters, the same width as AusId.
			base.AddElementFieldInfo("ApsUserEntity", "UsrId", typeof(System.String), false, true, false, true,  (int)ApsUserFieldIndex.UsrId, 20, 0, 0);
		}
	}
}
