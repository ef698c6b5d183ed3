/*
 * Registers column metadata for eleven crew-appraisal and list-item entities with the LLBLGen Pro
 * field-info provider. Each private method covers one entity. It first ties the entity's element
 * name to its FieldIndex enum, then makes one AddElementFieldInfo call per field. Each call gives
 * the field's .NET type, its primary-key, foreign-key, read-only and nullable flags, its index as
 * the cast enum value, and its max length, scale and precision. The element-name string must be
 * spelled the same in every call of a method, because that string is what groups the fields under
 * one entity. Because the class is partial, these methods add to the same provider as its other
 * parts.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the field info of the entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits ApsListItemEntity's FieldInfo objects</summary>
		private void InitApsListItemEntityInfos()
		{
			// Registers ApsListItemFieldIndex as the index enum for the element name
			// "ApsListItemEntity". All fifteen calls in this method repeat that exact string, so a
			// rename has to change every one of them together or the fields will land under a
			// different element.
			AddFieldIndexEnumForElementName(typeof(ApsListItemFieldIndex), "ApsListItemEntity");
			// After the type, the arguments follow the base method's order: primary key, foreign
			// key, read-only, nullable, field index, max length, scale, precision. AliActive is a
			// plain Boolean with all four flags false and all three sizes zero, so a value is
			// required and no length, scale or precision applies.
			AddElementFieldInfo("ApsListItemEntity", "AliActive", typeof(System.Boolean), false, false, false, false, (int)ApsListItemFieldIndex.AliActive, 0, 0, 0);
			AddElementFieldInfo("ApsListItemEntity", "AliCancelled", typeof(System.Boolean), false, false, false, false, (int)ApsListItemFieldIndex.AliCancelled, 0, 0, 0);
			// String audit columns such as AliCreatedBy have a max length of 20 and a false
			// nullable flag. The other entities here register their CreatedBy and UpdatedBy
			// columns with the same length and flags.
			AddElementFieldInfo("ApsListItemEntity", "AliCreatedBy", typeof(System.String), false, false, false, false, (int)ApsListItemFieldIndex.AliCreatedBy, 20, 0, 0);
			// Non-nullable DateTime with all sizes zero. The created and updated timestamps in
			// every method of this file use this same shape.
			AddElementFieldInfo("ApsListItemEntity", "AliCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsListItemFieldIndex.AliCreatedOn, 0, 0, 0);
			// The first flag set to true makes AliId this entity's primary key. It is a
			// non-nullable String of length 12, which is the primary-key shape used by every
			// entity registered here.
			AddElementFieldInfo("ApsListItemEntity", "AliId", typeof(System.String), true, false, false, false, (int)ApsListItemFieldIndex.AliId, 12, 0, 0);
			// The fourth flag set to true marks AliItemCode as nullable, so null is a valid value
			// here. A 64-character string is the largest non-null value it can hold.
			AddElementFieldInfo("ApsListItemEntity", "AliItemCode", typeof(System.String), false, false, false, true, (int)ApsListItemFieldIndex.AliItemCode, 64, 0, 0);
			AddElementFieldInfo("ApsListItemEntity", "AliItemName", typeof(System.String), false, false, false, true, (int)ApsListItemFieldIndex.AliItemName, 64, 0, 0);
			AddElementFieldInfo("ApsListItemEntity", "AliItemValue", typeof(System.String), false, false, false, true, (int)ApsListItemFieldIndex.AliItemValue, 64, 0, 0);
			// AliNote allows 256 characters, which is four times the 64 allowed for the item code,
			// name and value columns above.
			AddElementFieldInfo("ApsListItemEntity", "AliNote", typeof(System.String), false, false, false, true, (int)ApsListItemFieldIndex.AliNote, 256, 0, 0);
			// Precision 10 on a Nullable<Int32> is the digit count of Int32.MaxValue (2147483647),
			// so any int fits. Scale 0 means no fractional digits. The other nullable Int32
			// columns in this file use the same 0, 0, 10 sizes.
			AddElementFieldInfo("ApsListItemEntity", "AliPriority", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ApsListItemFieldIndex.AliPriority, 0, 0, 10);
			AddElementFieldInfo("ApsListItemEntity", "AliUpdatedBy", typeof(System.String), false, false, false, false, (int)ApsListItemFieldIndex.AliUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsListItemEntity", "AliUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ApsListItemFieldIndex.AliUpdatedOn, 0, 0, 0);
			// AlsIdListName is a nullable 12-character string, the same length as the ids. Its
			// foreign-key flag is still false, so it is registered as an ordinary column and not
			// as a foreign key.
			AddElementFieldInfo("ApsListItemEntity", "AlsIdListName", typeof(System.String), false, false, false, true, (int)ApsListItemFieldIndex.AlsIdListName, 12, 0, 0);
			// Each entity in this file registers a non-nullable Guid named Rowguid with no size
			// values. It is not flagged as a key.
			AddElementFieldInfo("ApsListItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ApsListItemFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalAttributeLookupEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalAttributeLookupEntityInfos()
		{
			// Starts the lookup entity's registration by binding
			// CrewAppraisalAttributeLookupFieldIndex to "CrewAppraisalAttributeLookupEntity". The
			// fields after it appear in name order, and each field's slot comes from the cast enum
			// value passed with it.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalAttributeLookupFieldIndex), "CrewAppraisalAttributeLookupEntity");
			// For Nullable<Boolean> the nullable flag is true, matching the wrapper type. The
			// column can therefore be true, false or null, unlike the plain Boolean flags further
			// down in this method.
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalCompletedInOffice", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.AalCompletedInOffice, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalCompletedOnVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.AalCompletedOnVessel, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.AalCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.AalCreatedOn, 0, 0, 0);
			// Descriptions on this entity may run to 500 characters, longer than the 200 allowed
			// for its code and name.
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalDescription", typeof(System.String), false, false, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.AalDescription, 500, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalId", typeof(System.String), true, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.AalId, 12, 0, 0);
			// AalIsDeleted is a plain Boolean with a false nullable flag, so every row must carry
			// an explicit value. The same holds for AalIsForOfficePurpose below.
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.AalIsDeleted, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalIsForOfficePurpose", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.AalIsForOfficePurpose, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalLookupCode", typeof(System.String), false, false, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.AalLookupCode, 200, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalName", typeof(System.String), false, false, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.AalName, 200, 0, 0);
			// The short code is capped at 100 characters, half the 200 allowed for AalLookupCode
			// and AalName.
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalShortCode", typeof(System.String), false, false, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.AalShortCode, 100, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.AalSortOrder, 0, 0, 10);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.AalUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "AalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.AalUpdatedOn, 0, 0, 0);
			// RnkId has both the foreign-key and nullable flags set. A lookup row can therefore
			// exist with no value in this column, and null is the only allowed non-matching value.
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewAppraisalAttributeLookupFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalCommentEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalCommentEntityInfos()
		{
			// Binds CrewAppraisalCommentFieldIndex to "CrewAppraisalCommentEntity". The columns
			// registered after it use two name prefixes, Aal and Act, but all go into this one
			// element.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalCommentFieldIndex), "CrewAppraisalCommentEntity");
			// The three Aal-prefixed columns at the top of this entity are each a nullable foreign
			// key of type String with length 12. The same holds for AfmId further down, so a
			// comment row has four optional references.
			AddElementFieldInfo("CrewAppraisalCommentEntity", "AalIdCategory", typeof(System.String), false, true, false, true, (int)CrewAppraisalCommentFieldIndex.AalIdCategory, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "AalIdCommentType", typeof(System.String), false, true, false, true, (int)CrewAppraisalCommentFieldIndex.AalIdCommentType, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "AalIdFilledBy", typeof(System.String), false, true, false, true, (int)CrewAppraisalCommentFieldIndex.AalIdFilledBy, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalCommentFieldIndex.ActCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalCommentFieldIndex.ActCreatedOn, 0, 0, 0);
			// ActDescription allows up to 1000 characters, five times the 200 allowed for ActName.
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActDescription", typeof(System.String), false, false, false, true, (int)CrewAppraisalCommentFieldIndex.ActDescription, 1000, 0, 0);
			// ActId is the primary key even though it sorts after the audit columns. Position in
			// this list does not decide key status; only the first flag does.
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActId", typeof(System.String), true, false, false, false, (int)CrewAppraisalCommentFieldIndex.ActId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalCommentFieldIndex.ActIsDeleted, 0, 0, 0);
			// ActIsMandatory is a Nullable<Boolean> with the nullable flag set, giving three
			// states. ActIsDeleted just above is a plain Boolean and requires a value.
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActIsMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalCommentFieldIndex.ActIsMandatory, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActName", typeof(System.String), false, false, false, true, (int)CrewAppraisalCommentFieldIndex.ActName, 200, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalCommentFieldIndex.ActUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "ActUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalCommentFieldIndex.ActUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "AfmId", typeof(System.String), false, true, false, true, (int)CrewAppraisalCommentFieldIndex.AfmId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalCommentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalCommentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalFormMaintainerEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalFormMaintainerEntityInfos()
		{
			// Binds CrewAppraisalFormMaintainerFieldIndex to "CrewAppraisalFormMaintainerEntity".
			// This is one of the larger registrations here, with sixteen fields after this call.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalFormMaintainerFieldIndex), "CrewAppraisalFormMaintainerEntity");
			// AalIdStatus is this entity's only foreign key. Because it is nullable, a form row
			// can be stored without a status reference.
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AalIdStatus", typeof(System.String), false, true, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AalIdStatus, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalFormMaintainerFieldIndex.AfmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalFormMaintainerFieldIndex.AfmCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmId", typeof(System.String), true, false, false, false, (int)CrewAppraisalFormMaintainerFieldIndex.AfmId, 12, 0, 0);
			// AfmIsActive and AfmIsDefault below are both Nullable<Boolean> with the nullable flag
			// set. AfmIsDeleted is a plain Boolean and must always be set.
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmIsActive, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmIsDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmIsDefault, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalFormMaintainerFieldIndex.AfmIsDeleted, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmName", typeof(System.String), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmName, 500, 0, 0);
			// The question description allows 1000 characters while the title below allows 250, so
			// the two text limits differ.
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmQuestionDesc", typeof(System.String), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmQuestionDesc, 1000, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmQuestionTitle", typeof(System.String), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmQuestionTitle, 250, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmSubmittedBy", typeof(System.String), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedBy, 20, 0, 0);
			// AfmSubmittedOn is a Nullable<DateTime> with the nullable flag set. AfmSubmittedBy
			// above is nullable too, so both submission columns can be empty together, unlike the
			// required created and updated columns.
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmSubmittedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedOn, 0, 0, 0);
			// AfmVersionNumber is registered as a 100-character string, not a numeric type.
			// Comparisons on it therefore follow string rules, where "10" sorts before "9".
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmVersionNumber", typeof(System.String), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmVersionNumber, 100, 0, 0);
			// AfmVmsurlLink allows 1000 characters and is nullable.
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "AfmVmsurlLink", typeof(System.String), false, false, false, true, (int)CrewAppraisalFormMaintainerFieldIndex.AfmVmsurlLink, 1000, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMaintainerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalFormMaintainerFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalFormMappedClientEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalFormMappedClientEntityInfos()
		{
			// Binds CrewAppraisalFormMappedClientFieldIndex to
			// "CrewAppraisalFormMappedClientEntity". With nine fields, this is the smallest
			// registration in this file.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalFormMappedClientFieldIndex), "CrewAppraisalFormMappedClientEntity");
			// AfmId and CmpId further down are the two nullable foreign keys on this entity. Each
			// one is a 12-character string, so a row's references fit the same 12-character id
			// shape used by the primary keys.
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "AfmId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFormMappedClientFieldIndex.AfmId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "CfcCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalFormMappedClientFieldIndex.CfcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "CfcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalFormMappedClientFieldIndex.CfcCreatedOn, 0, 0, 0);
			// CfcDeleted is a Nullable<Boolean> with the nullable flag set. The IsDeleted columns
			// of the other entities here are plain non-nullable Booleans, so code that reads this
			// one must handle null.
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "CfcDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalFormMappedClientFieldIndex.CfcDeleted, 0, 0, 0);
			// CfcId is the primary key, with the same 12-character string shape as the other ids.
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "CfcId", typeof(System.String), true, false, false, false, (int)CrewAppraisalFormMappedClientFieldIndex.CfcId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "CfcUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "CfcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "CmpId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFormMappedClientFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalFormMappedClientEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalFormMappedClientFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalItemDetailEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalItemDetailEntityInfos()
		{
			// Binds CrewAppraisalItemDetailFieldIndex to "CrewAppraisalItemDetailEntity".
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalItemDetailFieldIndex), "CrewAppraisalItemDetailEntity");
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalItemDetailFieldIndex.AidCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalItemDetailFieldIndex.AidCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidId", typeof(System.String), true, false, false, false, (int)CrewAppraisalItemDetailFieldIndex.AidId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalItemDetailFieldIndex.AidIsDeleted, 0, 0, 0);
			// AidIsTrainingRequired is a Nullable<Boolean>, so it has three states. AidIsDeleted
			// above is a plain Boolean and must hold a value.
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidIsTrainingRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalItemDetailFieldIndex.AidIsTrainingRequired, 0, 0, 0);
			// AidScaleDescription allows 2000 characters, the same limit as the long text columns
			// of the item header entity.
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidScaleDescription", typeof(System.String), false, false, false, true, (int)CrewAppraisalItemDetailFieldIndex.AidScaleDescription, 2000, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalItemDetailFieldIndex.AidUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AidUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalItemDetailFieldIndex.AidUpdatedOn, 0, 0, 0);
			// AihId and AslId are both registered as nullable foreign keys of length 12. A detail
			// row may therefore carry either reference, both or neither.
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AihId", typeof(System.String), false, true, false, true, (int)CrewAppraisalItemDetailFieldIndex.AihId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "AslId", typeof(System.String), false, true, false, true, (int)CrewAppraisalItemDetailFieldIndex.AslId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalItemDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalItemHeaderEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalItemHeaderEntityInfos()
		{
			// Binds CrewAppraisalItemHeaderFieldIndex to "CrewAppraisalItemHeaderEntity". Note
			// that AfmIsQuestion, despite its prefix, is registered under this element name.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalItemHeaderFieldIndex), "CrewAppraisalItemHeaderEntity");
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AfmId", typeof(System.String), false, true, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AfmId, 12, 0, 0);
			// AfmIsQuestion is a Nullable<Boolean> with the nullable flag set, so null is a valid
			// value alongside true and false.
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AfmIsQuestion", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AfmIsQuestion, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalItemHeaderFieldIndex.AihCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalItemHeaderFieldIndex.AihCreatedOn, 0, 0, 0);
			// AihDescription, AihKnowledgeDesc and AihSkillDesc each allow 2000 characters, while
			// AihTitle allows 1000.
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihDescription", typeof(System.String), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihDescription, 2000, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihId", typeof(System.String), true, false, false, false, (int)CrewAppraisalItemHeaderFieldIndex.AihId, 12, 0, 0);
			// AihIdParent is a nullable foreign key. A header with null here has no value in its
			// parent column.
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihIdParent", typeof(System.String), false, true, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihIdParent, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalItemHeaderFieldIndex.AihIsDeleted, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihIsForAllRank", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihIsForAllRank, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihKnowledgeDesc", typeof(System.String), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihKnowledgeDesc, 2000, 0, 0);
			// AihSequenceNumber is a 50-character string, while AihSortOrder below is a nullable
			// Int32 with precision 10. Ordering by the string gives text order, for example "10"
			// before "2", whereas ordering by the integer gives 2 before 10.
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihSequenceNumber", typeof(System.String), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihSequenceNumber, 50, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihSkillDesc", typeof(System.String), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihSkillDesc, 2000, 0, 0);
			// Same 0, 0, 10 sizes as the other nullable Int32 columns. Precision 10 covers every
			// Int32 value, and scale 0 means whole numbers only.
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihSortOrder, 0, 0, 10);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihTitle", typeof(System.String), false, false, false, true, (int)CrewAppraisalItemHeaderFieldIndex.AihTitle, 1000, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalItemHeaderFieldIndex.AihUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "AihUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalItemHeaderFieldIndex.AihUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalItemHeaderFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalItemRankEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalItemRankEntityInfos()
		{
			// Binds CrewAppraisalItemRankFieldIndex to "CrewAppraisalItemRankEntity". Apart from
			// its own audit and id columns, this entity's fields are three nullable foreign keys.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalItemRankFieldIndex), "CrewAppraisalItemRankEntity");
			// AihId, CcaId and RnkId on this entity are all registered with the foreign-key and
			// nullable flags set, each as a 12-character string.
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "AihId", typeof(System.String), false, true, false, true, (int)CrewAppraisalItemRankFieldIndex.AihId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "AirCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalItemRankFieldIndex.AirCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "AirCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalItemRankFieldIndex.AirCreatedOn, 0, 0, 0);
			// AirId is the primary key, a non-nullable 12-character string.
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "AirId", typeof(System.String), true, false, false, false, (int)CrewAppraisalItemRankFieldIndex.AirId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "AirIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalItemRankFieldIndex.AirIsDeleted, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "AirUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalItemRankFieldIndex.AirUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "AirUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalItemRankFieldIndex.AirUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "CcaId", typeof(System.String), false, true, false, true, (int)CrewAppraisalItemRankFieldIndex.CcaId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewAppraisalItemRankFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalItemRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalItemRankFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewAppraisalQuestionAnswerDetailEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalQuestionAnswerDetailEntityInfos()
		{
			// Binds CrewAppraisalQuestionAnswerDetailFieldIndex to
			// "CrewAppraisalQuestionAnswerDetailEntity". It is the largest registration here, with
			// twenty-four fields after this call, holding Boolean, text, date and numeric answer
			// columns side by side.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalQuestionAnswerDetailFieldIndex), "CrewAppraisalQuestionAnswerDetailEntity");
			// AalIdAnswerType, AqlId, VesId and VlkIdSource are the four nullable foreign keys on
			// this entity. Each one is a 12-character string.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "AalIdAnswerType", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.AalIdAnswerType, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "AqlId", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.AqlId, 12, 0, 0);
			// QadBoleanAnswer, QadDateAnswer and QadNumericAnswer are all nullable, and
			// QadTextAnswer is a nullable string. A row can therefore hold a value in any one of
			// these answer columns, or in none of them.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadBoleanAnswer", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadBoleanAnswer, 0, 0, 0);
			// A max length of 2147483647, which is Int32.MaxValue, sets no practical length limit.
			// QadComment, QadDescription, QadTextAnswer and QadTitle all use it.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadComment", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadComment, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedOn, 0, 0, 0);
			// Nullable<DateTime> with the nullable flag set, so the date answer may be absent. The
			// created and updated timestamps of this entity are still required.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadDateAnswer", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadDateAnswer, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadDescription", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadDescription, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadId", typeof(System.String), true, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadId, 12, 0, 0);
			// QadIsAllowMultiple, QadIsCommentRequired, QadIsDeleted and QadIsRequired are plain
			// Booleans with a false nullable flag. Every answer row must set all four.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadIsAllowMultiple", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsAllowMultiple, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadIsCommentRequired", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsCommentRequired, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsDeleted, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadIsRequired", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsRequired, 0, 0, 0);
			// A nullable Decimal with scale 2 and precision 18 holds up to 18 digits, 2 of them
			// after the point. For example, 1234567890123456.78 fits, and a value with three
			// decimals such as 1.234 exceeds the declared scale.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadNumericAnswer", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadNumericAnswer, 0, 2, 18);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadQuestionReferenceNumber", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadQuestionReferenceNumber, 20, 0, 0);
			// QadSequence uses the usual 0, 0, 10 sizes for a nullable Int32, so any int value is
			// within the declared precision.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadSequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadSequence, 0, 0, 10);
			// QadSourceId has the same 12-character string shape as the ids, but its foreign-key
			// flag is false. VlkIdSource further down is the column flagged as a foreign key.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadSourceId", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadSourceId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadTextAnswer", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadTextAnswer, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadTitle", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadTitle, 2147483647, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "QadUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerDetailEntity", "VlkIdSource", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerDetailFieldIndex.VlkIdSource, 12, 0, 0);
		}

		/// <summary>Inits CrewAppraisalQuestionAnswerListEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalQuestionAnswerListEntityInfos()
		{
			// Binds CrewAppraisalQuestionAnswerListFieldIndex to
			// "CrewAppraisalQuestionAnswerListEntity".
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalQuestionAnswerListFieldIndex), "CrewAppraisalQuestionAnswerListEntity");
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "AqaCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "AqaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "AqaId", typeof(System.String), true, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.AqaId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "AqaIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.AqaIsDeleted, 0, 0, 0);
			// AqaSelectedAnswer is a plain Boolean with a false nullable flag, so every row
			// records true or false and never null.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "AqaSelectedAnswer", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.AqaSelectedAnswer, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "AqaUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "AqaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedOn, 0, 0, 0);
			// QadId, QalId and VesId are the three nullable foreign keys on this entity, each a
			// 12-character string. A row can exist with any of them unset.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "QadId", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerListFieldIndex.QadId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "QalId", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerListFieldIndex.QalId, 12, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalQuestionAnswerListFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerListFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits CrewAppraisalQuestionAnswerListLibraryEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalQuestionAnswerListLibraryEntityInfos()
		{
			// Binds CrewAppraisalQuestionAnswerListLibraryFieldIndex to
			// "CrewAppraisalQuestionAnswerListLibraryEntity". This is the last element registered
			// in this part of the class.
			AddFieldIndexEnumForElementName(typeof(CrewAppraisalQuestionAnswerListLibraryFieldIndex), "CrewAppraisalQuestionAnswerListLibraryEntity");
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedOn, 0, 0, 0);
			// QalDescription allows 2000 characters, ten times the 200 allowed for QalName.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalDescription", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalDescription, 2000, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalId", typeof(System.String), true, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalId, 12, 0, 0);
			// QalIdParent is a nullable foreign key. A library row with null here has no value in
			// its parent column.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalIdParent", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIdParent, 12, 0, 0);
			// QalIsActive and QalIsMultipleSelection are plain Booleans with a false nullable
			// flag. Each row must state both.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsActive, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalIsMultipleSelection", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsMultipleSelection, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalName", typeof(System.String), false, false, false, true, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalName, 200, 0, 0);
			// QalSequence is a nullable Int32 with precision 10 and scale 0, matching the other
			// integer ordering columns in this file.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalSequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalSequence, 0, 0, 10);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "QalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.Rowguid, 0, 0, 0);
			// VlkIdColor is a nullable foreign key of length 12, and it is the only foreign key on
			// this entity besides QalIdParent.
			AddElementFieldInfo("CrewAppraisalQuestionAnswerListLibraryEntity", "VlkIdColor", typeof(System.String), false, true, false, true, (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.VlkIdColor, 12, 0, 0);
		}
	}
}
