/*
 * Registers column metadata for eight entities with the LLBLGen Pro field info provider base
 * class. Each private Init method first ties a field-index enum type to an entity element name,
 * then adds one field description per column under that same name string. Each AddElementFieldInfo
 * call passes, in order: element name, field name, .NET type, primary-key flag, foreign-key flag,
 * read-only flag, nullable flag, field index, maximum length, scale and precision. The methods
 * keep no state of their own, and everything they register goes into the base class keyed by
 * element name. Within each method the indexes start at zero, have no gaps and follow the
 * alphabetical order of the field names, so inserting or renaming a column means renumbering every
 * later index and keeping the enum in step.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info provider base implementation. Provides the base functionality which Field Info provider implementations can use.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the fourteen fields of CrewAppraisalQuestionMappingEntity, indexes 0 to 13.
		/// AqmId is the only primary key. AalIdAnswerType, AfmId and AqlId are flagged as foreign
		/// keys, and only AqlId of these is non-nullable, so a mapping row must carry it while the
		/// other two may be empty. The created and updated audit fields, the three plain boolean
		/// flags and Rowguid are also non-nullable. No field in this method, or anywhere in this
		/// file, is flagged read-only.
		/// </summary>
		private void InitCrewAppraisalQuestionMappingEntityInfos()
		{
			// The element name string has to be spelled exactly as in the AddElementFieldInfo
			// calls that follow, because the base class links the enum and the field entries
			// through this name.
			base.AddFieldIndexEnumForElementName(typeof(CrewAppraisalQuestionMappingFieldIndex), "CrewAppraisalQuestionMappingEntity");
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AalIdAnswerType", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AfmId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqlId", typeof(System.String), false, true, false, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmCreatedBy", typeof(System.String), false, false, false, false,  3, 20, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmCreatedOn", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			// A maximum length of 2147483647 is Int32.MaxValue, so the length metadata sets no
			// practical limit on this description text. Any field with this length behaves the
			// same way.
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmDescription", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmId", typeof(System.String), true, false, false, false,  6, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmIsCommentRequired", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmIsDeleted", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmIsRequired", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			// Scale 0 with precision 10 describes a whole number of up to ten digits, which covers
			// the full Int32 range (2147483647 has ten digits). The same pair is used for every
			// Int32 field in this file.
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmSequence", typeof(Nullable<System.Int32>), false, false, false, true,  10, 0, 0, 10);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmUpdatedBy", typeof(System.String), false, false, false, false,  11, 20, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "AqmUpdatedOn", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			// Rowguid is a non-nullable Guid in every entity here. Because of the alphabetical
			// ordering it lands at or near the last index, and here it is the last one.
			base.AddElementFieldInfo("CrewAppraisalQuestionMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewAppraisalQuestionnaireLibraryEntity with twelve fields, indexes 0 to 11,
		/// and AqlId as the primary key. AalIdType is a required foreign key, while QalId is an
		/// optional one. The deleted flag here is named AqlDeleted rather than following the
		/// Is-prefixed pattern of the mapping entity, so code that looks fields up by name needs
		/// the exact spelling.
		/// </summary>
		private void InitCrewAppraisalQuestionnaireLibraryEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewAppraisalQuestionnaireLibraryFieldIndex), "CrewAppraisalQuestionnaireLibraryEntity");
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AalIdType", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlDeleted", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlDescription", typeof(System.String), false, false, false, true,  4, 2147483647, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlReferenceNo", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			// AqlTitle has the same unlimited length as AqlDescription, but it is non-nullable, so
			// a library entry needs a title and may omit the description.
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlTitle", typeof(System.String), false, false, false, false,  7, 2147483647, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlUpdatedBy", typeof(System.String), false, false, false, false,  8, 20, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "AqlUpdatedOn", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "QalId", typeof(System.String), false, true, false, true,  10, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalQuestionnaireLibraryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewAppraisalReasonEntity with seven fields, indexes 0 to 6, and AprId as the
		/// primary key. It has no foreign-key fields and no created-by or created-on pair, only the
		/// updated pair. Its AprUpdatedBy allows 50 characters, where the other entities' audit
		/// user fields allow 20.
		/// </summary>
		private void InitCrewAppraisalReasonEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewAppraisalReasonFieldIndex), "CrewAppraisalReasonEntity");
			base.AddElementFieldInfo("CrewAppraisalReasonEntity", "AprDesc", typeof(System.String), false, false, false, true,  0, 50, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalReasonEntity", "AprId", typeof(System.String), true, false, false, false,  1, 12, 0, 0);
			// AprSeq is a plain Int32 and non-nullable, so every reason row needs a sequence
			// value. This differs from the nullable sequence and sort fields in the other
			// entities.
			base.AddElementFieldInfo("CrewAppraisalReasonEntity", "AprSeq", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("CrewAppraisalReasonEntity", "AprShortCode", typeof(System.String), false, false, false, false,  3, 10, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalReasonEntity", "AprUpdatedBy", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalReasonEntity", "AprUpdatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewAppraisalScaleEntity with fourteen fields, indexes 0 to 13, and AslId as
		/// the primary key. AfmId is its only foreign key and it is nullable, so a scale entry can
		/// exist without one. AslColor allows 200 characters, AslDescription 1000 and AslShortCode
		/// 32.
		/// </summary>
		private void InitCrewAppraisalScaleEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewAppraisalScaleFieldIndex), "CrewAppraisalScaleEntity");
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AfmId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslColor", typeof(System.String), false, false, false, true,  1, 200, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslCreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslDescription", typeof(System.String), false, false, false, true,  4, 1000, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslIsDeleted", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			// AslIsMandatory is Nullable<bool>, so it has three states: true, false or no value.
			// AslIsDeleted above is a plain bool and must always hold true or false.
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslIsMandatory", typeof(Nullable<System.Boolean>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslSequenceNumber", typeof(Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslShortCode", typeof(System.String), false, false, false, true,  9, 32, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslUpdatedBy", typeof(System.String), false, false, false, false,  10, 20, 0, 0);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslUpdatedOn", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			// AslValue is a nullable Int32, so a scale step may carry no numeric value at all.
			// Code reading it must handle the empty case.
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "AslValue", typeof(Nullable<System.Int32>), false, false, false, true,  12, 0, 0, 10);
			base.AddElementFieldInfo("CrewAppraisalScaleEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrewTempDocEntity with fifteen fields, indexes 0 to 14, and CdtId as the
		/// primary key. CntId, CrwIdTp, OblIdDocumentType and VesId are the foreign keys, and all
		/// four are nullable. Unlike the appraisal entities, its deleted flag CdtDeleted is
		/// nullable. VesId sorts after Rowguid, so Rowguid is not last here.
		/// </summary>
		private void InitCrewTempDocEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTempDocFieldIndex), "CrewTempDocEntity");
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtCreatedBy", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtDocNumber", typeof(System.String), false, false, false, true,  3, 30, 0, 0);
			// CdtExpiryDate and CdtIssuedDate are nullable DateTime values, while the audit dates
			// are not. A document row can therefore be stored with either date unknown.
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtIsPrimaryDocument", typeof(Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtIssuedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtUpdatedBy", typeof(System.String), false, false, false, false,  8, 20, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CdtUpdatedOn", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			// CntId has a maximum length of 4, unlike the 12-character identifiers used for the
			// other key fields in this file.
			base.AddElementFieldInfo("CrewTempDocEntity", "CntId", typeof(System.String), false, true, false, true,  10, 4, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  11, 12, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "OblIdDocumentType", typeof(System.String), false, true, false, true,  12, 12, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("CrewTempDocEntity", "VesId", typeof(System.String), false, true, false, true,  14, 12, 0, 0);
		}
		/// <summary>
		/// Describes CRWOBAccountDetailEntity, the largest entity here, with fifty-three fields,
		/// indexes 0 to 52, and ObaId as the primary key. Six fields are flagged as foreign keys:
		/// AliIdAllotmentReason, OahId, OblIdTransactionStatus, OblIdTransactionType, PsnId and
		/// PtrId, all nullable. Other identifier-like fields, such as AccId, CrwId, GltId, SetId
		/// and OblIdGratuitiesType, carry no foreign-key flag. Apart from the four audit fields and
		/// Rowguid, every field is nullable.
		/// </summary>
		private void InitCRWOBAccountDetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAccountDetailFieldIndex), "CRWOBAccountDetailEntity");
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "AccId", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "AliIdAllotmentReason", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "AliIdAllotmentType", typeof(System.String), false, false, false, true,  2, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "CalId", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "CmpId", typeof(System.String), false, false, false, true,  4, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "CrwId", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			// The four currency identifier fields (account, base, company-local and input) each
			// allow exactly three characters.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "CurIdAccount", typeof(System.String), false, false, false, true,  6, 3, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "CurIdBase", typeof(System.String), false, false, false, true,  7, 3, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "CurIdCoylocal", typeof(System.String), false, false, false, true,  8, 3, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "CurIdInput", typeof(System.String), false, false, false, true,  9, 3, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "GltId", typeof(System.String), false, false, false, true,  10, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "GltVoucher", typeof(System.String), false, false, false, true,  11, 8, 0, 0);
			// OahId is flagged as a foreign key and shares its name, type and 12-character length
			// with the primary key of CRWOBAccountHeaderEntity further down.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "OahId", typeof(System.String), false, true, false, true,  12, 12, 0, 0);
			// Scale 4 with precision 19 allows 15 digits before the decimal point and 4 after, for
			// example 123456789012345.6789. All six decimal amount fields of this entity use the
			// same pair, as do the opening and closing amounts of the header entity.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaAccountAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  13, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaAmountBase", typeof(Nullable<System.Decimal>), false, false, false, true,  14, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaAmountBaseEuro", typeof(Nullable<System.Decimal>), false, false, false, true,  15, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaAmountBaseUsd", typeof(Nullable<System.Decimal>), false, false, false, true,  16, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaCoylocalAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  17, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaCreatedBy", typeof(System.String), false, false, false, false,  18, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaCreatedOn", typeof(System.DateTime), false, false, false, false,  19, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaCrewIsLeaver", typeof(Nullable<System.Boolean>), false, false, false, true,  20, 0, 0, 0);
			// ObaCrewStaticValue uses scale 2 and precision 18, so it allows 16 integer digits and
			// two decimals, for example 1234.56. It is coarser than the four-decimal amount
			// fields.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaCrewStaticValue", typeof(Nullable<System.Decimal>), false, false, false, true,  21, 0, 2, 18);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaDateTran", typeof(Nullable<System.DateTime>), false, false, false, true,  22, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  23, 0, 0, 0);
			// All five ObaExRate fields are Nullable<Single> with scale 0 and precision 24. A
			// Single holds about seven significant decimal digits, which is fewer than the decimal
			// amount fields beside it.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaExRateAccountToBase", typeof(Nullable<System.Single>), false, false, false, true,  24, 0, 0, 24);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaExRateAccountToCoylocal", typeof(Nullable<System.Single>), false, false, false, true,  25, 0, 0, 24);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaExRateAccountToEuro", typeof(Nullable<System.Single>), false, false, false, true,  26, 0, 0, 24);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaExRateAccountToUsd", typeof(Nullable<System.Single>), false, false, false, true,  27, 0, 0, 24);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaExRateInputToAccount", typeof(Nullable<System.Single>), false, false, false, true,  28, 0, 0, 24);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaGratuitiesItemDesc", typeof(System.String), false, false, false, true,  29, 250, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaGratuitiesNoOfOfficials", typeof(Nullable<System.Int32>), false, false, false, true,  30, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaGratuitiesReason", typeof(System.String), false, false, false, true,  31, 1024, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaGratuitiesToWhom", typeof(System.String), false, false, false, true,  32, 200, 0, 0);
			// ObaId is the primary key even though it sits at index 33, because indexes follow
			// alphabetical field order rather than putting the key first.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaId", typeof(System.String), true, false, false, false,  33, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaInputAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  34, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaIsAddedBySeafarer", typeof(Nullable<System.Boolean>), false, false, false, true,  35, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaIsAddedToPayroll", typeof(Nullable<System.Boolean>), false, false, false, true,  36, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaPaidInCash", typeof(Nullable<System.Boolean>), false, false, false, true,  37, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaRecordNumber", typeof(Nullable<System.Int32>), false, false, false, true,  38, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaRemarks", typeof(System.String), false, false, false, true,  39, 1024, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaRequiredDate", typeof(Nullable<System.DateTime>), false, false, false, true,  40, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaUpdatedBy", typeof(System.String), false, false, false, false,  41, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaUpdatedOn", typeof(System.DateTime), false, false, false, false,  42, 0, 0, 0);
			// ObaValidationErrorForPayroll allows 1000 characters, less than the 1024 of
			// ObaRemarks and ObaGratuitiesReason.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "ObaValidationErrorForPayroll", typeof(System.String), false, false, false, true,  43, 1000, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "OblIdGratuitiesType", typeof(System.String), false, false, false, true,  44, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "OblIdTransactionStatus", typeof(System.String), false, true, false, true,  45, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "OblIdTransactionType", typeof(System.String), false, true, false, true,  46, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "PsnId", typeof(System.String), false, true, false, true,  47, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "PtrId", typeof(System.String), false, true, false, true,  48, 12, 0, 0);
			// RefAccountDetailId and RefAccountHeaderId have the 12-character length of the key
			// fields, but neither carries the foreign-key flag.
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "RefAccountDetailId", typeof(System.String), false, false, false, true,  49, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "RefAccountHeaderId", typeof(System.String), false, false, false, true,  50, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  51, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountDetailEntity", "SetId", typeof(System.String), false, false, false, true,  52, 12, 0, 0);
		}
		/// <summary>
		/// Describes CRWOBAccountHeaderEntity with twenty fields, indexes 0 to 19, and OahId at
		/// index 8 as the primary key. OblIdAccountType, OblIdApprovalStatus, OblIdStatus, OphId
		/// and WelnerenId are the foreign keys, all nullable. VesId is a plain string here, while
		/// CrewTempDocEntity flags its VesId as a foreign key. CoyId allows 4 characters and CurId
		/// 3.
		/// </summary>
		private void InitCRWOBAccountHeaderEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAccountHeaderFieldIndex), "CRWOBAccountHeaderEntity");
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "CoyId", typeof(System.String), false, false, false, true,  0, 4, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "CurId", typeof(System.String), false, false, false, true,  1, 3, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahApprovalRemark", typeof(System.String), false, false, false, true,  2, 1024, 0, 0);
			// OahClosingAmount and OahOpeningAmount both use scale 4 and precision 19, matching
			// the detail entity's amount fields.
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahClosingAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  3, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahCreatedBy", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahCreatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			// OahFromDate and OahToDate are both nullable, so either end of the date range may be
			// empty on a header row.
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahFromDate", typeof(Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahGltVoucher", typeof(System.String), false, false, false, true,  7, 8, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahId", typeof(System.String), true, false, false, false,  8, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahOpeningAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  9, 0, 4, 19);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahToDate", typeof(Nullable<System.DateTime>), false, false, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahUpdatedBy", typeof(System.String), false, false, false, false,  11, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OahUpdatedOn", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OblIdAccountType", typeof(System.String), false, true, false, true,  13, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OblIdApprovalStatus", typeof(System.String), false, true, false, true,  14, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OblIdStatus", typeof(System.String), false, true, false, true,  15, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "OphId", typeof(System.String), false, true, false, true,  16, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  17, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "VesId", typeof(System.String), false, false, false, true,  18, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountHeaderEntity", "WelnerenId", typeof(System.String), false, true, false, true,  19, 12, 0, 0);
		}
		/// <summary>
		/// Describes CRWOBAccountTransactionMappingEntity with thirteen fields, indexes 0 to 12,
		/// and OamId at index 3 as the primary key. OblIdAccountType, OblIdTransactionType and
		/// PsnId are nullable foreign keys. They have the same names and 12-character lengths as
		/// the like-named fields in the detail and header entities.
		/// </summary>
		private void InitCRWOBAccountTransactionMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CRWOBAccountTransactionMappingFieldIndex), "CRWOBAccountTransactionMappingEntity");
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamCreatedBy", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			// OamIsReceiptType and OamDeleted are nullable booleans, so each can be true, false or
			// unset.
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamIsReceiptType", typeof(Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamMessage", typeof(System.String), false, false, false, true,  5, 1000, 0, 0);
			// OamSortOrder is a nullable Int32 with precision 10. Rows may carry no sort value, so
			// ordering by it has to handle empty entries.
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamSortOrder", typeof(Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamUpdatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OamUpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OblIdAccountType", typeof(System.String), false, true, false, true,  9, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "OblIdTransactionType", typeof(System.String), false, true, false, true,  10, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "PsnId", typeof(System.String), false, true, false, true,  11, 12, 0, 0);
			base.AddElementFieldInfo("CRWOBAccountTransactionMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
		}
	}
}
