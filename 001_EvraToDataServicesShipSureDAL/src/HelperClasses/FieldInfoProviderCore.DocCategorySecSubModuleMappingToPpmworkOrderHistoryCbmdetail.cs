/*
 * Registers the LLBLGen Pro field metadata for fourteen entities on the shared
 * FieldInfoProviderCore partial class. Each private Init method follows the same two steps. First
 * it ties an entity name string to that entity's field-index enum. Then it adds one field-info
 * entry per field, giving the .NET type, the primary-key, foreign-key, read-only and nullable
 * flags, the enum index, the maximum length, the scale and the precision. Every entry is written
 * into the registry held by FieldInfoProviderBase. The methods take no input, return nothing and
 * read nothing back.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the information provider for the actual underlying element defined in the inheritance class.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the link entity. It has its own single-column primary key DsmId and two
		/// non-nullable foreign keys, DctId and SsmId. The remaining fields are audit columns,
		/// flags, a search tag and the Rowguid.
		/// </summary>
		private void InitDocCategorySecSubModuleMappingEntityInfos()
		{
			// Maps the element name to the enum whose members give the field indexes. The same
			// element name string appears in every AddElementFieldInfo call below, so changing the
			// spelling in one place and not the others would split the entity's metadata across
			// two names.
			base.AddFieldIndexEnumForElementName(typeof(DocCategorySecSubModuleMappingFieldIndex), "DocCategorySecSubModuleMappingEntity");
			// The arguments run in this order: element name, field name, .NET type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale, precision.
			// Here DctId is a foreign key that is not nullable, with a maximum length of 12
			// characters. Scale and precision are 0 because neither applies to a string.
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DctId", typeof(System.String), false, true, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DctId, 12, 0, 0);
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmCreatedBy", typeof(System.String), false, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmDeleted", typeof(System.Boolean), false, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmDeleted, 0, 0, 0);
			// The only primary-key field of this entity. It is also not nullable and has the same
			// 12-character length as the foreign keys it sits beside.
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmId", typeof(System.String), true, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmId, 12, 0, 0);
			// The maximum length is int.MaxValue (2147483647), which marks the field as having no
			// practical length cap. This is the only field of the entity flagged as nullable.
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmSearchTag", typeof(System.String), false, false, false, true,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmSearchTag, 2147483647, 0, 0);
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmSecurityRequired", typeof(System.Boolean), false, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmSecurityRequired, 0, 0, 0);
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmUpdatedBy", typeof(System.String), false, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "DsmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.DsmUpdatedOn, 0, 0, 0);
			// Every entity in this file registers a Rowguid of type Guid that is not nullable and
			// not a key. A length, scale and precision of 0 mean none of these limits is checked
			// for it.
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("DocCategorySecSubModuleMappingEntity", "SsmId", typeof(System.String), false, true, false, false,  (int)DocCategorySecSubModuleMappingFieldIndex.SsmId, 12, 0, 0);
		}
		/// <summary>
		/// Same pattern for the subscription/vessel link. DsvId is the primary key, and DmId and
		/// VesId are two non-nullable 12-character foreign keys. The audit columns are also not
		/// nullable here.
		/// </summary>
		private void InitDocManSubscriptionVesselEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(DocManSubscriptionVesselFieldIndex), "DocManSubscriptionVesselEntity");
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "DmId", typeof(System.String), false, true, false, false,  (int)DocManSubscriptionVesselFieldIndex.DmId, 12, 0, 0);
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "DsvCreatedBy", typeof(System.String), false, false, false, false,  (int)DocManSubscriptionVesselFieldIndex.DsvCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "DsvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DocManSubscriptionVesselFieldIndex.DsvCreatedOn, 0, 0, 0);
			// The primary key is flagged only by the first boolean. The second boolean stays
			// false, so this field is not registered as a foreign key as well.
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "DsvId", typeof(System.String), true, false, false, false,  (int)DocManSubscriptionVesselFieldIndex.DsvId, 12, 0, 0);
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "DsvIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)DocManSubscriptionVesselFieldIndex.DsvIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "DsvUpdatedBy", typeof(System.String), false, false, false, false,  (int)DocManSubscriptionVesselFieldIndex.DsvUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "DsvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DocManSubscriptionVesselFieldIndex.DsvUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DocManSubscriptionVesselFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("DocManSubscriptionVesselEntity", "VesId", typeof(System.String), false, true, false, false,  (int)DocManSubscriptionVesselFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes a feedback-rating record. OfrId is the primary key. Three foreign keys, CoyId,
		/// EpoOrderNo and OrfId, are all nullable, so a row can exist without any of those
		/// references set.
		/// </summary>
		private void InitEntPurchOrderReceiptFeedbackRatingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(EntPurchOrderReceiptFeedbackRatingFieldIndex), "EntPurchOrderReceiptFeedbackRatingEntity");
			// A foreign key that is also nullable, with a maximum length of 4 characters. That is
			// shorter than the 12-character ids used for most other keys in this file, so a longer
			// value would exceed the registered length.
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "CoyId", typeof(System.String), false, true, false, true,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "EpoOrderNo", typeof(System.String), false, true, false, true,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.EpoOrderNo, 20, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OfrComment", typeof(System.String), false, false, false, true,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrComment, 1000, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OfrCreatedBy", typeof(System.String), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OfrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OfrId", typeof(System.String), true, false, false, false,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrId, 12, 0, 0);
			// Nullable Int32 with precision 10 and scale 0. Precision 10 matches the ten digits of
			// the largest Int32 value, 2147483647. The nullable flag agrees with the
			// Nullable<Int32> type.
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OfrRating", typeof(Nullable<System.Int32>), false, false, false, true,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrRating, 0, 0, 10);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OfrUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OfrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "OrfId", typeof(System.String), false, true, false, true,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OrfId, 12, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackRatingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// The widest entity in this file, with 18 fields. AbgId is the sole primary key and the
		/// entity has no foreign keys. Unlike most entities here, its created/updated audit fields
		/// are nullable, and their DateTime types are declared as Nullable&lt;DateTime&gt; to
		/// match.
		/// </summary>
		private void InitFnaccBankGroupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(FnaccBankGroupFieldIndex), "FnaccBankGroupEntity");
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgActive", typeof(System.Boolean), false, false, false, false,  (int)FnaccBankGroupFieldIndex.AbgActive, 0, 0, 0);
			// String with a maximum length of 1, so only a single character passes the length
			// check.
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgApplicableFor", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgApplicableFor, 1, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgBankName", typeof(System.String), false, false, false, false,  (int)FnaccBankGroupFieldIndex.AbgBankName, 100, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgBankSwiftCode", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgBankSwiftCode, 50, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgBankWebSite", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgBankWebSite, 100, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgCreatedBy", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgCreatedBy, 20, 0, 0);
			// Nullable<DateTime> is paired with isNullable true. In the entities above, the audit
			// dates are plain DateTime with isNullable false, so the CLR type and the flag are
			// kept in step.
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgId", typeof(System.String), true, false, false, false,  (int)FnaccBankGroupFieldIndex.AbgId, 12, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgIsStatementUpload", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgIsStatementUpload, 0, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgPaymentDirectory", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgPaymentDirectory, 1000, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgPaymentDirectoryEntity", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgPaymentDirectoryEntity, 1000, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgPaymentMethod", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgPaymentMethod, 100, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgReceiptDirectory", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgReceiptDirectory, 1000, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgReceiptDirectoryEntity", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgReceiptDirectoryEntity, 1000, 0, 0);
			// Length 2, while the next field has length 4. Both are nullable and neither is a key.
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgSwiftIdentifier5And6Char", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgSwiftIdentifier5And6Char, 2, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgSwiftIdentifierFirst4Char", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgSwiftIdentifierFirst4Char, 4, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgUpdatedBy", typeof(System.String), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "AbgUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)FnaccBankGroupFieldIndex.AbgUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("FnaccBankGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnaccBankGroupFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Small lookup entity with five fields. CrgId is a 6-character primary key, and the
		/// description, audit fields and Rowguid are all required.
		/// </summary>
		private void InitGenderEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(GenderFieldIndex), "GenderEntity");
			base.AddElementFieldInfo("GenderEntity", "CrgDescription", typeof(System.String), false, false, false, false,  (int)GenderFieldIndex.CrgDescription, 30, 0, 0);
			base.AddElementFieldInfo("GenderEntity", "CrgId", typeof(System.String), true, false, false, false,  (int)GenderFieldIndex.CrgId, 6, 0, 0);
			base.AddElementFieldInfo("GenderEntity", "CrgUpdatedBy", typeof(System.String), false, false, false, false,  (int)GenderFieldIndex.CrgUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GenderEntity", "CrgUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GenderFieldIndex.CrgUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("GenderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GenderFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Error-log entity. GelId is the primary key. CoyId appears here as a plain nullable
		/// 4-character field with the foreign-key flag false, unlike
		/// EntPurchOrderReceiptFeedbackRating, where a field of the same name is registered as a
		/// foreign key.
		/// </summary>
		private void InitGlobalErrorLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(GlobalErrorLogFieldIndex), "GlobalErrorLogEntity");
			base.AddElementFieldInfo("GlobalErrorLogEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)GlobalErrorLogFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("GlobalErrorLogEntity", "GelCreatedBy", typeof(System.String), false, false, false, false,  (int)GlobalErrorLogFieldIndex.GelCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GlobalErrorLogEntity", "GelCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)GlobalErrorLogFieldIndex.GelCreatedOn, 0, 0, 0);
			// Nullable string of at most 2000 characters. This is the longest bounded length in
			// this entity, while module and source are capped at 200.
			base.AddElementFieldInfo("GlobalErrorLogEntity", "GelErrDesc", typeof(System.String), false, false, false, true,  (int)GlobalErrorLogFieldIndex.GelErrDesc, 2000, 0, 0);
			base.AddElementFieldInfo("GlobalErrorLogEntity", "GelId", typeof(System.String), true, false, false, false,  (int)GlobalErrorLogFieldIndex.GelId, 12, 0, 0);
			base.AddElementFieldInfo("GlobalErrorLogEntity", "GelIdentifier", typeof(System.String), false, false, false, true,  (int)GlobalErrorLogFieldIndex.GelIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("GlobalErrorLogEntity", "GelModule", typeof(System.String), false, false, false, true,  (int)GlobalErrorLogFieldIndex.GelModule, 200, 0, 0);
			base.AddElementFieldInfo("GlobalErrorLogEntity", "GelSource", typeof(System.String), false, false, false, true,  (int)GlobalErrorLogFieldIndex.GelSource, 200, 0, 0);
			base.AddElementFieldInfo("GlobalErrorLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GlobalErrorLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Settings entity that holds mostly nullable booleans and integers. GblId is the primary
		/// key, and SitId is a nullable 12-character field not marked as a foreign key. GblSettings
		/// has no practical length cap.
		/// </summary>
		private void InitGlobalSettingsEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(GlobalSettingsFieldIndex), "GlobalSettingsEntity");
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblAccCurrApproval", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblAccCurrApproval, 0, 0, 0);
			// Nullable Int32 with precision 10. The same precision is used for every
			// Nullable<Int32> field in this file, and scale stays 0 because these are integers.
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblAccVesApoverdueThereshold", typeof(Nullable<System.Int32>), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblAccVesApoverdueThereshold, 0, 0, 10);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblAccVesLedgerApproval", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblAccVesLedgerApproval, 0, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblAccVesLedgerExcelUpload", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblAccVesLedgerExcelUpload, 0, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblAccVesRecharges", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblAccVesRecharges, 0, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblAccVesRecoveries", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblAccVesRecoveries, 0, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblAccVesTransacionDays", typeof(Nullable<System.Int32>), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblAccVesTransacionDays, 0, 0, 10);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblId", typeof(System.String), true, false, false, false,  (int)GlobalSettingsFieldIndex.GblId, 12, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblPrchB2BUrl", typeof(System.String), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblPrchB2BUrl, 255, 0, 0);
			// Length int.MaxValue, the same uncapped marker used for DsmSearchTag and HcdComments.
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblSettings", typeof(System.String), false, false, false, true,  (int)GlobalSettingsFieldIndex.GblSettings, 2147483647, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblUpdatedBy", typeof(System.String), false, false, false, false,  (int)GlobalSettingsFieldIndex.GblUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "GblUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GlobalSettingsFieldIndex.GblUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GlobalSettingsFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("GlobalSettingsEntity", "SitId", typeof(System.String), false, false, false, true,  (int)GlobalSettingsFieldIndex.SitId, 12, 0, 0);
		}
		/// <summary>
		/// IapId is the primary key and AppId a non-nullable foreign key. VesId is required but not
		/// flagged as a foreign key, in contrast to DocManSubscriptionVessel, where VesId is one.
		/// The audit names here have no column prefix and allow 250 characters.
		/// </summary>
		private void InitInstalledApplicationEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(InstalledApplicationFieldIndex), "InstalledApplicationEntity");
			base.AddElementFieldInfo("InstalledApplicationEntity", "AppId", typeof(System.String), false, true, false, false,  (int)InstalledApplicationFieldIndex.AppId, 12, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)InstalledApplicationFieldIndex.CreatedBy, 250, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "CreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)InstalledApplicationFieldIndex.CreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "CurrentVersionNo", typeof(System.String), false, false, false, true,  (int)InstalledApplicationFieldIndex.CurrentVersionNo, 60, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "IapId", typeof(System.String), true, false, false, false,  (int)InstalledApplicationFieldIndex.IapId, 12, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "IsInstalled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)InstalledApplicationFieldIndex.IsInstalled, 0, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InstalledApplicationFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)InstalledApplicationFieldIndex.UpdatedBy, 250, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "UpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)InstalledApplicationFieldIndex.UpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InstalledApplicationEntity", "VesId", typeof(System.String), false, false, false, false,  (int)InstalledApplicationFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Five-field lookup whose primary key MarId has a maximum length of 1 character. Only the
		/// description field is nullable.
		/// </summary>
		private void InitMaritalStatusEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(MaritalStatusFieldIndex), "MaritalStatusEntity");
			base.AddElementFieldInfo("MaritalStatusEntity", "MarDesc", typeof(System.String), false, false, false, true,  (int)MaritalStatusFieldIndex.MarDesc, 20, 0, 0);
			base.AddElementFieldInfo("MaritalStatusEntity", "MarId", typeof(System.String), true, false, false, false,  (int)MaritalStatusFieldIndex.MarId, 1, 0, 0);
			base.AddElementFieldInfo("MaritalStatusEntity", "MarUpdatedBy", typeof(System.String), false, false, false, false,  (int)MaritalStatusFieldIndex.MarUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MaritalStatusEntity", "MarUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MaritalStatusFieldIndex.MarUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MaritalStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MaritalStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// NatId is a 6-character primary key. The entity has no foreign keys, and CegId is a plain
		/// nullable field.
		/// </summary>
		private void InitNationalityEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(NationalityFieldIndex), "NationalityEntity");
			base.AddElementFieldInfo("NationalityEntity", "CegId", typeof(System.String), false, false, false, true,  (int)NationalityFieldIndex.CegId, 12, 0, 0);
			base.AddElementFieldInfo("NationalityEntity", "NatActive", typeof(System.Boolean), false, false, false, false,  (int)NationalityFieldIndex.NatActive, 0, 0, 0);
			base.AddElementFieldInfo("NationalityEntity", "NatCertGroup", typeof(Nullable<System.Int32>), false, false, false, true,  (int)NationalityFieldIndex.NatCertGroup, 0, 0, 10);
			base.AddElementFieldInfo("NationalityEntity", "NatDescription", typeof(System.String), false, false, false, true,  (int)NationalityFieldIndex.NatDescription, 50, 0, 0);
			base.AddElementFieldInfo("NationalityEntity", "NatId", typeof(System.String), true, false, false, false,  (int)NationalityFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("NationalityEntity", "NatIsoa2", typeof(System.String), false, false, false, true,  (int)NationalityFieldIndex.NatIsoa2, 2, 0, 0);
			// Nullable Int16 with precision 5, which matches the five digits of the largest Int16
			// value, 32767.
			base.AddElementFieldInfo("NationalityEntity", "NatPcngroup", typeof(Nullable<System.Int16>), false, false, false, true,  (int)NationalityFieldIndex.NatPcngroup, 0, 0, 5);
			base.AddElementFieldInfo("NationalityEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)NationalityFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// OilGradeType, which registers 17 fields. GrdId is its primary key. Three nullable
		/// foreign keys are registered: MunId, PlkIdRobType and VlkIdLubOilType. Other id-like
		/// fields, such as CmpId, VlkIdStatus and SalIdCo2EmmissionFactor, are plain nullable
		/// strings.
		/// </summary>
		private void InitOilGradeTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(OilGradeTypeFieldIndex), "OilGradeTypeEntity");
			base.AddElementFieldInfo("OilGradeTypeEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)OilGradeTypeFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdFuelCategory", typeof(System.String), false, false, false, true,  (int)OilGradeTypeFieldIndex.GrdFuelCategory, 30, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdId", typeof(System.String), true, false, false, false,  (int)OilGradeTypeFieldIndex.GrdId, 12, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdIsHighSulphur", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)OilGradeTypeFieldIndex.GrdIsHighSulphur, 0, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdIsOtherType", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)OilGradeTypeFieldIndex.GrdIsOtherType, 0, 0, 0);
			// String of at most 1 character.
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdSpec", typeof(System.String), false, false, false, true,  (int)OilGradeTypeFieldIndex.GrdSpec, 1, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdType", typeof(System.String), false, false, false, true,  (int)OilGradeTypeFieldIndex.GrdType, 30, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdUpdatedBy", typeof(System.String), false, false, false, false,  (int)OilGradeTypeFieldIndex.GrdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "GrdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)OilGradeTypeFieldIndex.GrdUpdatedOn, 0, 0, 0);
			// Nullable foreign key with a 6-character length. Part registers a MunId with the same
			// type, flags and length.
			base.AddElementFieldInfo("OilGradeTypeEntity", "MunId", typeof(System.String), false, true, false, true,  (int)OilGradeTypeFieldIndex.MunId, 6, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "ObrandId", typeof(Nullable<System.Int32>), false, false, false, true,  (int)OilGradeTypeFieldIndex.ObrandId, 0, 0, 10);
			base.AddElementFieldInfo("OilGradeTypeEntity", "Oilgradeid", typeof(Nullable<System.Int32>), false, false, false, true,  (int)OilGradeTypeFieldIndex.Oilgradeid, 0, 0, 10);
			base.AddElementFieldInfo("OilGradeTypeEntity", "PlkIdRobType", typeof(System.String), false, true, false, true,  (int)OilGradeTypeFieldIndex.PlkIdRobType, 12, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)OilGradeTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "SalIdCo2EmmissionFactor", typeof(System.String), false, false, false, true,  (int)OilGradeTypeFieldIndex.SalIdCo2EmmissionFactor, 12, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "VlkIdLubOilType", typeof(System.String), false, true, false, true,  (int)OilGradeTypeFieldIndex.VlkIdLubOilType, 12, 0, 0);
			base.AddElementFieldInfo("OilGradeTypeEntity", "VlkIdStatus", typeof(System.String), false, false, false, true,  (int)OilGradeTypeFieldIndex.VlkIdStatus, 12, 0, 0);
		}
		/// <summary>
		/// Part entity. ParId is the primary key, and CmpId and MunId are nullable foreign keys.
		/// Here CmpId is a foreign key, whereas in OilGradeType a field of the same name is not, so
		/// the flags differ per entity even for matching names.
		/// </summary>
		private void InitPartEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PartFieldIndex), "PartEntity");
			base.AddElementFieldInfo("PartEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)PartFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("PartEntity", "MunId", typeof(System.String), false, true, false, true,  (int)PartFieldIndex.MunId, 6, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParCertificateRequired", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PartFieldIndex.ParCertificateRequired, 0, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParDangerousGoods", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PartFieldIndex.ParDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParDrawingPos", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.ParDrawingPos, 50, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParHarmonizedNumber", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.ParHarmonizedNumber, 20, 0, 0);
			// Nullable decimal with scale 2 and precision 10. That allows 10 digits in total, 2 of
			// them after the point, so the largest value is 99999999.99.
			base.AddElementFieldInfo("PartEntity", "ParHarmonizedWeight", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PartFieldIndex.ParHarmonizedWeight, 0, 2, 10);
			base.AddElementFieldInfo("PartEntity", "ParId", typeof(System.String), true, false, false, false,  (int)PartFieldIndex.ParId, 12, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParMakersReference", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.ParMakersReference, 50, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParName", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.ParName, 255, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParPackSize", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.ParPackSize, 50, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParPlateSheetNumber", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.ParPlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParSource", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.ParSource, 50, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParUpdatedBy", typeof(System.String), false, false, false, false,  (int)PartFieldIndex.ParUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PartEntity", "ParUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PartFieldIndex.ParUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PartEntity", "PgrId", typeof(System.String), false, false, false, true,  (int)PartFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("PartEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PartFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Six-field log entity. PulId is the primary key. Every field is required, and UsrId is
		/// not marked as a foreign key.
		/// </summary>
		private void InitPpmuserLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmuserLogFieldIndex), "PpmuserLogEntity");
			// Required string of up to 255 characters. It is the only non-audit data field in this
			// entity besides UsrId.
			base.AddElementFieldInfo("PpmuserLogEntity", "PulApplication", typeof(System.String), false, false, false, false,  (int)PpmuserLogFieldIndex.PulApplication, 255, 0, 0);
			base.AddElementFieldInfo("PpmuserLogEntity", "PulId", typeof(System.String), true, false, false, false,  (int)PpmuserLogFieldIndex.PulId, 12, 0, 0);
			base.AddElementFieldInfo("PpmuserLogEntity", "PulUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmuserLogFieldIndex.PulUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PpmuserLogEntity", "PulUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmuserLogFieldIndex.PulUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmuserLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmuserLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PpmuserLogEntity", "UsrId", typeof(System.String), false, false, false, false,  (int)PpmuserLogFieldIndex.UsrId, 12, 0, 0);
		}
		/// <summary>
		/// Detail entity with one primary key, HcdId, and four nullable foreign keys: CbtId, GrdId,
		/// PwhId and TcmId. GrdId here is a foreign key, while in OilGradeType GrdId is the primary
		/// key.
		/// </summary>
		private void InitPpmworkOrderHistoryCbmdetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmworkOrderHistoryCbmdetailFieldIndex), "PpmworkOrderHistoryCbmdetailEntity");
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.CbtId, 12, 0, 0);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "GrdId", typeof(System.String), false, true, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.GrdId, 12, 0, 0);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "HcdComments", typeof(System.String), false, false, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdComments, 2147483647, 0, 0);
			// Nullable decimal with scale 2 and precision 18. That allows 16 digits before the
			// point and 2 after, for example 1234567890123456.78.
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "HcdFrequency", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdFrequency, 0, 2, 18);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "HcdId", typeof(System.String), true, false, false, false,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdId, 12, 0, 0);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "HcdSamplingMethod", typeof(System.String), false, false, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingMethod, 250, 0, 0);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "HcdSamplingPoint", typeof(System.String), false, false, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingPoint, 250, 0, 0);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "HcdUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedBy, 20, 0, 0);
			// Like the other updated-on fields in this entity group, this is a non-nullable
			// DateTime. A null value does not match either the registered type or the nullable
			// flag.
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "HcdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "PwhId", typeof(System.String), false, true, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.PwhId, 12, 0, 0);
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.Rowguid, 0, 0, 0);
			// The last foreign key registered for this entity. It is nullable and 12 characters
			// long, like the other three.
			base.AddElementFieldInfo("PpmworkOrderHistoryCbmdetailEntity", "TcmId", typeof(System.String), false, true, false, true,  (int)PpmworkOrderHistoryCbmdetailFieldIndex.TcmId, 12, 0, 0);
		}
	}
}
