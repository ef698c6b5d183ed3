/*
 * Registers column metadata with the LLBLGen Pro runtime for ten entities, one private Init method
 * per entity, as part of the partial FieldInfoProviderCore class. Each method first binds the
 * entity's field-index enum to its entity name string, then adds one AddElementFieldInfo call per
 * field. Each call gives the field name, .NET type, primary-key, foreign-key, read-only and
 * nullable flags, the enum index cast to int, then max length, scale and precision. The entity
 * name strings are shared by every call in a method, so a typo in one call files that field under
 * a different element. No call sets the read-only flag, and each entity has exactly one primary
 * key, a 12-character string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the field info provider for the fields of all entities</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers twelve fields for FNGLTextExtractMappingEntity, with GteId as its only primary
		/// key and no foreign keys. Apart from GteId, GteCoyId and Rowguid, every field is
		/// nullable, including the created and updated audit fields, so rows can be described
		/// without audit values.
		/// </summary>
		private void InitFNGLTextExtractMappingEntityInfos() {
			// Binds FNGLTextExtractMappingFieldIndex to the element name, so the casts to int in
			// the calls below resolve against that enum. The name string must be spelled
			// identically in this call and in every AddElementFieldInfo call for the entity.
			AddFieldIndexEnumForElementName(typeof(FNGLTextExtractMappingFieldIndex), "FNGLTextExtractMappingEntity");
			// Reading the arguments in order: not a primary key, not a foreign key, not read-only,
			// nullable, enum index, max length 6, scale 0, precision 0. For string fields, length
			// carries the size and scale and precision stay zero.
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteAccPrefix", typeof(System.String), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteAccPrefix, 6, 0, 0);
			// A nullable value type is paired with a true nullable flag. Length is 0 because the
			// length argument only matters for strings here.
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteActive, 0, 0, 0);
			// One of only three non-nullable fields in this entity, with a maximum length of 4
			// characters.
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteCoyId", typeof(System.String), false, false, false, false, (int)FNGLTextExtractMappingFieldIndex.GteCoyId, 4, 0, 0);
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteCreatedBy", typeof(System.String), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteCreatedOn, 0, 0, 0);
			// Int32 fields get precision 10, matching the ten digits of Int32.MaxValue
			// (2147483647). GteOrganisation and GteVessel below use the same settings.
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteGroup", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteGroup, 0, 0, 10);
			// The first flag set to true marks GteId as the primary key. It is also registered as
			// non-nullable, as every primary key in this class is.
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteId", typeof(System.String), true, false, false, false, (int)FNGLTextExtractMappingFieldIndex.GteId, 12, 0, 0);
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteOrganisation", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteOrganisation, 0, 0, 10);
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteUpdatedBy", typeof(System.String), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "GteVessel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)FNGLTextExtractMappingFieldIndex.GteVessel, 0, 0, 10);
			// Declared as a non-nullable Guid, so a value must exist for every row. The same
			// Rowguid pattern recurs in most entities below.
			AddElementFieldInfo("FNGLTextExtractMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNGLTextExtractMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers twenty-nine fields for FnGltransactionRecoveryTempEntity, keyed by GlrId. No
		/// field here has the foreign-key flag set, so GltId, AccId and CurId are plain columns as
		/// far as this metadata goes.
		/// </summary>
		private void InitFnGltransactionRecoveryTempEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FnGltransactionRecoveryTempFieldIndex), "FnGltransactionRecoveryTempEntity");
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "AccId", typeof(System.String), false, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "AuoShortCode", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.AuoShortCode, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "CurId", typeof(System.String), false, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "DateEntered", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.DateEntered, 0, 0, 0);
			// A decimal with scale 4 and precision 19 allows at most 15 digits before the decimal
			// point, for example 999,999,999,999,999.9999. GlrAmountCurr on the next line has the
			// same limits, and both are non-nullable.
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrAmountBase", typeof(System.Decimal), false, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.GlrAmountBase, 0, 4, 19);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrAmountCurr", typeof(System.Decimal), false, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.GlrAmountCurr, 0, 4, 19);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrAuxGen1", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen1, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrAuxGen2", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen2, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrAuxGen3", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen3, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrAuxVessel", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrAuxVessel, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrClaims", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrClaims, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrCreatedBy", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrId", typeof(System.String), true, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.GlrId, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrNationality", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrNationality, 12, 0, 0);
			// A required one-character string. GlrRecoveryType below has the same shape.
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrPoaccType", typeof(System.String), false, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.GlrPoaccType, 1, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrRank", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrRank, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrRecoverFromCmpId", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrRecoverFromCmpId, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrRecoveryType", typeof(System.String), false, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.GlrRecoveryType, 1, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrSeasonal", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrSeasonal, 12, 0, 0);
			// GlrText allows up to 200 characters, the widest text field in this entity.
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrText", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrText, 200, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrUpdatedBy", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrUpdatedOn, 0, 0, 0);
			// A nullable Byte with precision 3, since the largest byte value, 255, has three
			// digits.
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrVatable", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrVatable, 0, 0, 3);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GlrVessel", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GlrVessel, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GltHfmc1", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GltHfmc1, 12, 0, 0);
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GltHfmc3", typeof(System.String), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.GltHfmc3, 12, 0, 0);
			// GltId is required and 12 characters long, but it carries neither the key flag nor
			// the foreign-key flag in this entity.
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "GltId", typeof(System.String), false, false, false, false, (int)FnGltransactionRecoveryTempFieldIndex.GltId, 12, 0, 0);
			// InvdetailRowguid is a nullable Guid here, whereas FNHobBillInputInvDetMappingEntity
			// registers a field of the same name as a non-nullable Guid.
			AddElementFieldInfo("FnGltransactionRecoveryTempEntity", "InvdetailRowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)FnGltransactionRecoveryTempFieldIndex.InvdetailRowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers thirteen fields for FNGroupStatementMappingEntity, keyed by FgsId, with FnlId
		/// as its only foreign key. Unlike the text-extract mapping, the created and updated fields
		/// here are non-nullable, so they must be populated before persisting.
		/// </summary>
		private void InitFNGroupStatementMappingEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FNGroupStatementMappingFieldIndex), "FNGroupStatementMappingEntity");
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsCalcParameter", typeof(System.String), false, false, false, true, (int)FNGroupStatementMappingFieldIndex.FgsCalcParameter, 200, 0, 0);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsCreatedBy", typeof(System.String), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsCreatedOn, 0, 0, 0);
			// A non-nullable Boolean, so a deleted marker must be set explicitly rather than left
			// null. FgsIsBold and FgsIsTotal follow the same pattern.
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsDeleted", typeof(System.Boolean), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsDeleted, 0, 0, 0);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsId", typeof(System.String), true, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsId, 12, 0, 0);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsIsBold", typeof(System.Boolean), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsIsBold, 0, 0, 0);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsIsTotal", typeof(System.Boolean), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsIsTotal, 0, 0, 0);
			// Scale 4 and precision 8 leave 4 integer digits, so the largest sort order that fits
			// is 9999.9999.
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsSortOrder", typeof(System.Decimal), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsSortOrder, 0, 4, 8);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsUpdatedBy", typeof(System.String), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FgsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.FgsUpdatedOn, 0, 0, 0);
			// The second flag marks FnlId as a foreign key. It is also non-nullable, so every row
			// must carry a related value.
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FnlId", typeof(System.String), false, true, false, false, (int)FNGroupStatementMappingFieldIndex.FnlId, 12, 0, 0);
			// FsmId is a nullable 12-character string with no key flags, unlike FnlId above.
			AddElementFieldInfo("FNGroupStatementMappingEntity", "FsmId", typeof(System.String), false, false, false, true, (int)FNGroupStatementMappingFieldIndex.FsmId, 12, 0, 0);
			AddElementFieldInfo("FNGroupStatementMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNGroupStatementMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers eight fields for FnHfmAccountCodeEntity, keyed by HacId, with no foreign keys.
		/// Its GUID field is spelled "RowguId", both in the name string and in the enum member,
		/// unlike "Rowguid" in the other entities. Any name-based reference to this field must use
		/// that exact spelling.
		/// </summary>
		private void InitFnHfmAccountCodeEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FnHfmAccountCodeFieldIndex), "FnHfmAccountCodeEntity");
			AddElementFieldInfo("FnHfmAccountCodeEntity", "AccId", typeof(System.String), false, false, false, false, (int)FnHfmAccountCodeFieldIndex.AccId, 12, 0, 0);
			// ChhId is a nullable 12-character string, while AccId above is required.
			AddElementFieldInfo("FnHfmAccountCodeEntity", "ChhId", typeof(System.String), false, false, false, true, (int)FnHfmAccountCodeFieldIndex.ChhId, 12, 0, 0);
			AddElementFieldInfo("FnHfmAccountCodeEntity", "HacCreatedBy", typeof(System.String), false, false, false, true, (int)FnHfmAccountCodeFieldIndex.HacCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnHfmAccountCodeEntity", "HacCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FnHfmAccountCodeFieldIndex.HacCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnHfmAccountCodeEntity", "HacId", typeof(System.String), true, false, false, false, (int)FnHfmAccountCodeFieldIndex.HacId, 12, 0, 0);
			AddElementFieldInfo("FnHfmAccountCodeEntity", "HacUpdatedBy", typeof(System.String), false, false, false, true, (int)FnHfmAccountCodeFieldIndex.HacUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnHfmAccountCodeEntity", "HacUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FnHfmAccountCodeFieldIndex.HacUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FnHfmAccountCodeEntity", "RowguId", typeof(System.Guid), false, false, false, false, (int)FnHfmAccountCodeFieldIndex.RowguId, 0, 0, 0);
		}

		/// <summary>
		/// Registers fifteen fields for FNHOBBatchCustDetailEntity, keyed by BcdId. Three fields
		/// are flagged as foreign keys: FnlBatchStatus and TbrId are required, while HbsId is
		/// nullable, so that relation may be absent.
		/// </summary>
		private void InitFNHOBBatchCustDetailEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FNHOBBatchCustDetailFieldIndex), "FNHOBBatchCustDetailEntity");
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "BcdCreatedBy", typeof(System.String), false, false, false, false, (int)FNHOBBatchCustDetailFieldIndex.BcdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "BcdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNHOBBatchCustDetailFieldIndex.BcdCreatedOn, 0, 0, 0);
			// The length 2147483647 equals Int32.MaxValue, so no practical length limit is
			// declared for this error text. It is nullable, so rows without errors can omit it.
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "BcdErrorDescription", typeof(System.String), false, false, false, true, (int)FNHOBBatchCustDetailFieldIndex.BcdErrorDescription, 2147483647, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "BcdId", typeof(System.String), true, false, false, false, (int)FNHOBBatchCustDetailFieldIndex.BcdId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "BcdUpdatedBy", typeof(System.String), false, false, false, false, (int)FNHOBBatchCustDetailFieldIndex.BcdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "BcdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNHOBBatchCustDetailFieldIndex.BcdUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "CustomerCmpId", typeof(System.String), false, false, false, false, (int)FNHOBBatchCustDetailFieldIndex.CustomerCmpId, 12, 0, 0);
			// CustomerCoyId here is 12 characters long, while other entities register customer
			// company fields with length 4.
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "CustomerCoyId", typeof(System.String), false, false, false, true, (int)FNHOBBatchCustDetailFieldIndex.CustomerCoyId, 12, 0, 0);
			// A required foreign key stored as a 12-character string.
			// FNHOBBatchCustLineDetailEntity registers the same field with identical settings.
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "FnlBatchStatus", typeof(System.String), false, true, false, false, (int)FNHOBBatchCustDetailFieldIndex.FnlBatchStatus, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "GchId", typeof(System.String), false, false, false, true, (int)FNHOBBatchCustDetailFieldIndex.GchId, 12, 0, 0);
			// Both the foreign-key and nullable flags are set, so a row can exist without the
			// related record.
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "HbsId", typeof(System.String), false, true, false, true, (int)FNHOBBatchCustDetailFieldIndex.HbsId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "HmiId", typeof(System.String), false, false, false, true, (int)FNHOBBatchCustDetailFieldIndex.HmiId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "InvoiceId", typeof(System.String), false, false, false, true, (int)FNHOBBatchCustDetailFieldIndex.InvoiceId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNHOBBatchCustDetailFieldIndex.Rowguid, 0, 0, 0);
			// TbrId is a required foreign key, so each row must reference a related record.
			AddElementFieldInfo("FNHOBBatchCustDetailEntity", "TbrId", typeof(System.String), false, true, false, false, (int)FNHOBBatchCustDetailFieldIndex.TbrId, 12, 0, 0);
		}

		/// <summary>
		/// Registers sixteen fields for FNHOBBatchCustLineDetailEntity, keyed by BclId, with six
		/// foreign keys. BcdId and FnlBatchStatus are required, while GlrId, GltId, HbiId and IdrId
		/// are nullable. BcdId has the same name and length as the primary key of
		/// FNHOBBatchCustDetailEntity.
		/// </summary>
		private void InitFNHOBBatchCustLineDetailEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FNHOBBatchCustLineDetailFieldIndex), "FNHOBBatchCustLineDetailEntity");
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BcdId", typeof(System.String), false, true, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.BcdId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclCreatedBy", typeof(System.String), false, false, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.BclCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.BclCreatedOn, 0, 0, 0);
			// Length Int32.MaxValue declares no practical limit, and the field is nullable.
			// BclStackTrace below uses the same settings.
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclErrorDescription", typeof(System.String), false, false, false, true, (int)FNHOBBatchCustLineDetailFieldIndex.BclErrorDescription, 2147483647, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclId", typeof(System.String), true, false, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.BclId, 12, 0, 0);
			// A non-nullable Boolean, so a value must be supplied for every line.
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclIsLocked", typeof(System.Boolean), false, false, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.BclIsLocked, 0, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclStackTrace", typeof(System.String), false, false, false, true, (int)FNHOBBatchCustLineDetailFieldIndex.BclStackTrace, 2147483647, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclUpdatedBy", typeof(System.String), false, false, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOn, 0, 0, 0);
			// BclUpdatedOnUtc is nullable, whereas BclUpdatedOn above is required, so code reading
			// both must handle the UTC value being missing.
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "BclUpdatedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOnUtc, 0, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "FnlBatchStatus", typeof(System.String), false, true, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.FnlBatchStatus, 12, 0, 0);
			// GlrId is an optional foreign key with the same name and length as the primary key of
			// FnGltransactionRecoveryTempEntity.
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "GlrId", typeof(System.String), false, true, false, true, (int)FNHOBBatchCustLineDetailFieldIndex.GlrId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "GltId", typeof(System.String), false, true, false, true, (int)FNHOBBatchCustLineDetailFieldIndex.GltId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "HbiId", typeof(System.String), false, true, false, true, (int)FNHOBBatchCustLineDetailFieldIndex.HbiId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "IdrId", typeof(System.String), false, true, false, true, (int)FNHOBBatchCustLineDetailFieldIndex.IdrId, 12, 0, 0);
			AddElementFieldInfo("FNHOBBatchCustLineDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNHOBBatchCustLineDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers thirty-one fields for FNHobBillingInputEntity, keyed by HbiId, the largest
		/// entity in this part of the class. Six fields are foreign keys. FcsId, HvsId and VesId
		/// are required, and CcaId, NatId and RnkId are nullable. The billing date and the audit
		/// fields are non-nullable.
		/// </summary>
		private void InitFNHobBillingInputEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FNHobBillingInputFieldIndex), "FNHobBillingInputEntity");
			AddElementFieldInfo("FNHobBillingInputEntity", "CcaId", typeof(System.String), false, true, false, true, (int)FNHobBillingInputFieldIndex.CcaId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "FcsId", typeof(System.String), false, true, false, false, (int)FNHobBillingInputFieldIndex.FcsId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiAccId", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiAccId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiAttribute", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiAttribute, 0, 0, 10);
			// A decimal with scale 2 and precision 18 allows 16 integer digits, for example
			// 9,999,999,999,999,999.99. HbiOrgAmount and HbiPerItemRate use the same limits.
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiBaseAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiBaseAmount, 0, 2, 18);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiBillingDate", typeof(System.DateTime), false, false, false, false, (int)FNHobBillingInputFieldIndex.HbiBillingDate, 0, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiCreatedBy", typeof(System.String), false, false, false, false, (int)FNHobBillingInputFieldIndex.HbiCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNHobBillingInputFieldIndex.HbiCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiCurId", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiCurId, 3, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiCustomerCmpId", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiCustomerCmpId, 12, 0, 0);
			// The customer company field is 4 characters long and nullable, while HbiSupplierCoyId
			// below has the same length but is required.
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiCustomerCoyId", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiCustomerCoyId, 4, 0, 0);
			// HbiDesc allows 512 characters, the widest bounded text in this entity.
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiDesc", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiDesc, 512, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiHobcalType", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiHobcalType, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiId", typeof(System.String), true, false, false, false, (int)FNHobBillingInputFieldIndex.HbiId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiIsTaxLine", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiIsTaxLine, 0, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiObdays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiObdays, 0, 0, 10);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiOrgAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiOrgAmount, 0, 2, 18);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiPerItemRate", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiPerItemRate, 0, 2, 18);
			// A nullable Double registered with precision 38 and scale 0, unlike the scaled
			// decimal amounts in this entity.
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiQty", typeof(System.Nullable<System.Double>), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiQty, 0, 0, 38);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiRef", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiRef, 64, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiSupplierCoyId", typeof(System.String), false, false, false, false, (int)FNHobBillingInputFieldIndex.HbiSupplierCoyId, 4, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiTaxAccount", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiTaxAccount, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiTaxId", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiTaxId, 12, 0, 0);
			// The field name is spelled "HbiUnitOfMesure" in both the string and the enum, so
			// references must match that spelling. It allows 64 characters.
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiUnitOfMesure", typeof(System.String), false, false, false, true, (int)FNHobBillingInputFieldIndex.HbiUnitOfMesure, 64, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiUpdatedBy", typeof(System.String), false, false, false, false, (int)FNHobBillingInputFieldIndex.HbiUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HbiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNHobBillingInputFieldIndex.HbiUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "HvsId", typeof(System.String), false, true, false, false, (int)FNHobBillingInputFieldIndex.HvsId, 12, 0, 0);
			// A nullable foreign key of length 6, shorter than the 12 characters used by the
			// entity's other key columns.
			AddElementFieldInfo("FNHobBillingInputEntity", "NatId", typeof(System.String), false, true, false, true, (int)FNHobBillingInputFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "RnkId", typeof(System.String), false, true, false, true, (int)FNHobBillingInputFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNHobBillingInputFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the last of three required foreign keys in this entity.
			AddElementFieldInfo("FNHobBillingInputEntity", "VesId", typeof(System.String), false, true, false, false, (int)FNHobBillingInputFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Registers fourteen fields for FNHobBillingInputAuxEntity, keyed by HbaId. HbiId is its
		/// only foreign key and is nullable. All other non-key text fields are nullable
		/// 12-character strings, except AuoShortCode.
		/// </summary>
		private void InitFNHobBillingInputAuxEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FNHobBillingInputAuxFieldIndex), "FNHobBillingInputAuxEntity");
			// AuoShortCode here allows 6 characters, while FnGltransactionRecoveryTempEntity
			// registers a field of the same name with length 12.
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "AuoShortCode", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.AuoShortCode, 6, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaAuxGen1", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaAuxGen1, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaAuxGen2", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaAuxGen2, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaAuxGen3", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaAuxGen3, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaAuxVessel", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaAuxVessel, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaHfmc1", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaHfmc1, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaHfmc3", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaHfmc3, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaId", typeof(System.String), true, false, false, false, (int)FNHobBillingInputAuxFieldIndex.HbaId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaNationality", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaNationality, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaRank", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaRank, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaSeasonal", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaSeasonal, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbaVessel", typeof(System.String), false, false, false, true, (int)FNHobBillingInputAuxFieldIndex.HbaVessel, 12, 0, 0);
			// The foreign key is nullable, so an auxiliary row can be stored without a
			// billing-input link.
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "HbiId", typeof(System.String), false, true, false, true, (int)FNHobBillingInputAuxFieldIndex.HbiId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillingInputAuxEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNHobBillingInputAuxFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers four fields for FNHobBillInputInvDetMappingEntity, keyed by BimId. Each row
		/// pairs a required HbiId foreign key with a required InvdetailRowguid.
		/// </summary>
		private void InitFNHobBillInputInvDetMappingEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FNHobBillInputInvDetMappingFieldIndex), "FNHobBillInputInvDetMappingEntity");
			AddElementFieldInfo("FNHobBillInputInvDetMappingEntity", "BimId", typeof(System.String), true, false, false, false, (int)FNHobBillInputInvDetMappingFieldIndex.BimId, 12, 0, 0);
			AddElementFieldInfo("FNHobBillInputInvDetMappingEntity", "HbiId", typeof(System.String), false, true, false, false, (int)FNHobBillInputInvDetMappingFieldIndex.HbiId, 12, 0, 0);
			// InvdetailRowguid is required here but carries no foreign-key flag. It is the
			// non-nullable counterpart of the nullable field of the same name in
			// FnGltransactionRecoveryTempEntity.
			AddElementFieldInfo("FNHobBillInputInvDetMappingEntity", "InvdetailRowguid", typeof(System.Guid), false, false, false, false, (int)FNHobBillInputInvDetMappingFieldIndex.InvdetailRowguid, 0, 0, 0);
			AddElementFieldInfo("FNHobBillInputInvDetMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNHobBillInputInvDetMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers five fields for FNHOBMasterInvCustMappingEntity, keyed by HcmId, with three
		/// foreign keys. HmiId is required, while CustomerCmpId and CustomerCoyId are both
		/// nullable, so a mapping row can lack customer references.
		/// </summary>
		private void InitFNHOBMasterInvCustMappingEntityInfos() {
			AddFieldIndexEnumForElementName(typeof(FNHOBMasterInvCustMappingFieldIndex), "FNHOBMasterInvCustMappingEntity");
			AddElementFieldInfo("FNHOBMasterInvCustMappingEntity", "CustomerCmpId", typeof(System.String), false, true, false, true, (int)FNHOBMasterInvCustMappingFieldIndex.CustomerCmpId, 12, 0, 0);
			// A nullable foreign key with length 4, while FNHOBBatchCustDetailEntity registers its
			// CustomerCoyId with length 12.
			AddElementFieldInfo("FNHOBMasterInvCustMappingEntity", "CustomerCoyId", typeof(System.String), false, true, false, true, (int)FNHOBMasterInvCustMappingFieldIndex.CustomerCoyId, 4, 0, 0);
			AddElementFieldInfo("FNHOBMasterInvCustMappingEntity", "HcmId", typeof(System.String), true, false, false, false, (int)FNHOBMasterInvCustMappingFieldIndex.HcmId, 12, 0, 0);
			// HmiId is the required foreign key. In FNHOBBatchCustDetailEntity, a field with the
			// same name is a nullable column without key flags.
			AddElementFieldInfo("FNHOBMasterInvCustMappingEntity", "HmiId", typeof(System.String), false, true, false, false, (int)FNHOBMasterInvCustMappingFieldIndex.HmiId, 12, 0, 0);
			AddElementFieldInfo("FNHOBMasterInvCustMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNHOBMasterInvCustMappingFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
