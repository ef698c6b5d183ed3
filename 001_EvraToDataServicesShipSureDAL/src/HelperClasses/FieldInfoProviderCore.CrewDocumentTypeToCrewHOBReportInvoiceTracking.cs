/*
 * Registers ORM field metadata for twelve crew-related entities with the LLBLGen Pro field-info
 * provider base class. Each private Init method handles one entity. It first links that entity's
 * field-index enum to the entity's element name, then adds one descriptor per field giving the
 * .NET type, primary-key, foreign-key, read-only and nullable flags, the field's enum index, and
 * its length, scale and precision. The methods take no input, return nothing and keep no state of
 * their own; everything they register is held in the tables of FieldInfoProviderBase, keyed by
 * element name and field name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes every field of CrewDocumentTypeEntity, the widest entity here. The positional
		/// arguments to each AddElementFieldInfo call are: element name, field name, .NET type,
		/// isPrimaryKey, isForeignKey, isReadOnly, isNullable, field index, max length, scale and
		/// precision. In this method only DocId is the primary key, and only CdtId and CntId are
		/// foreign keys.
		/// </summary>
		private void InitCrewDocumentTypeEntityInfos() 
		{
			// Registering the enum type before any field lets the base class resolve field indexes
			// for the "CrewDocumentTypeEntity" element name; the field calls below reuse exactly
			// that name string, so a typo in any of them would file the field under a different
			// element.
			AddFieldIndexEnumForElementName(typeof(CrewDocumentTypeFieldIndex), "CrewDocumentTypeEntity");
			// A foreign key that is also nullable, as a string of at most 12 characters; the same
			// 12 matches the length of the CdtId primary key registered for
			// CrewDocumentTypeGroupEntity further down.
			AddElementFieldInfo("CrewDocumentTypeEntity", "CdtId", typeof(System.String), false, true, false, true, (int)CrewDocumentTypeFieldIndex.CdtId, 12, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "CntId", typeof(System.String), false, true, false, true, (int)CrewDocumentTypeFieldIndex.CntId, 4, 0, 0);
			// Calls are ordered alphabetically by field name, not by index; because each index is
			// passed explicitly as a cast enum value, reordering these lines does not change which
			// slot a field gets.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DfmId", typeof(System.String), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DfmId, 12, 0, 0);
			// For value types the nullable flag tracks the declared type: plain System.Boolean
			// here goes with false, while the Nullable<System.Boolean> fields below go with true.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocActive", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocActive, 0, 0, 0);
			// A Nullable<bool> allows three states (true, false, no value), and the nullable flag
			// is set to match.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocAllowFutureIssueDate", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocAllowFutureIssueDate, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocAllowWaiver", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocAllowWaiver, 0, 0, 0);
			// Int32 fields use length 0, scale 0 and precision 10; ten digits covers
			// Int32.MaxValue, 2147483647. The same pattern repeats for every integer field in this
			// file.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocArchivedMethod", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocArchivedMethod, 0, 0, 10);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocCaptureFinance", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocCaptureFinance, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocCertifOfCompetency", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocCertifOfCompetency, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocCheckForMissingAttachment", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocCheckForMissingAttachment, 0, 0, 10);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocCheckRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocCheckRequired, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocCid", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocCid, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocCombined", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocCombined, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocDefaultLeadTimeDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocDefaultLeadTimeDays, 0, 0, 10);
			// A required description: the nullable flag is false and the max length is 80
			// characters.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocDesc", typeof(System.String), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocDesc, 80, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocEcdisType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocEcdisType, 0, 0, 10);
			// A nullable string capped at one character.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocExpiryUnit", typeof(System.String), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocExpiryUnit, 1, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocExpRequired", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocExpRequired, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocExternal", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocExternal, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocFlagStateMatchRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocFlagStateMatchRequired, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocForceExpiry", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocForceExpiry, 0, 0, 0);
			// The sole primary key of this entity: a required, non-foreign-key string of up to 12
			// characters, the same width used for the identifier fields throughout this file.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocId", typeof(System.String), true, false, false, false, (int)CrewDocumentTypeFieldIndex.DocId, 12, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocInHouse", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocInHouse, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocIsValidForCentralisedRequest", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocIsValidForCentralisedRequest, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocMissingScanAllowed", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocMissingScanAllowed, 0, 0, 10);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocMobileFiltered", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocMobileFiltered, 0, 0, 10);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocMultipleAllowed", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocMultipleAllowed, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocMultipleCountry", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocMultipleCountry, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocNumberCheck", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocNumberCheck, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocPsa", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocPsa, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocRankGroup", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocRankGroup, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocRef", typeof(System.String), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocRef, 30, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocReplicateDocToVesselForcefully", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocReplicateDocToVesselForcefully, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocSeq", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocSeq, 0, 0, 10);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocSeqRep", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocSeqRep, 0, 0, 10);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocShortCode", typeof(System.String), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocShortCode, 4, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocShortName", typeof(System.String), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocShortName, 30, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocShowOnCrewList", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocShowOnCrewList, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocShowOnCv", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocShowOnCv, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocStatutory", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocStatutory, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocStdValidMonths", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocStdValidMonths, 0, 0, 10);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocStoreScore", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocStoreScore, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocUpdatedBy, 20, 0, 0);
			// DateTime and Guid fields pass 0 for length, scale and precision, because those
			// limits only apply to strings and numbers here.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocValidApplicant", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocValidApplicant, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocValidDataConsent", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocValidDataConsent, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocValidPrimary", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocValidPrimary, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocVesGroup", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocVesGroup, 0, 0, 0);
			// Registered as System.Boolean, separately from the Int32 field
			// DocWarningDaysInNumbers below; the two have distinct enum indexes and types.
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocWarningDays", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeFieldIndex.DocWarningDays, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeEntity", "DocWarningDaysInNumbers", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewDocumentTypeFieldIndex.DocWarningDaysInNumbers, 0, 0, 10);
			// Each entity in this file registers a non-nullable, non-key Guid field named Rowguid,
			// each at its own entity's enum index.
			AddElementFieldInfo("CrewDocumentTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewDocumentTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// A small entity with CdtId as its primary key and no foreign keys; the audit fields
		/// follow the same layout as the other entities here.
		/// </summary>
		private void InitCrewDocumentTypeGroupEntityInfos() 
		{
			// This call has its own element name and enum type, so CdtId here and CdtId on
			// CrewDocumentTypeEntity are separate registrations even though they share a field
			// name.
			AddFieldIndexEnumForElementName(typeof(CrewDocumentTypeGroupFieldIndex), "CrewDocumentTypeGroupEntity");
			AddElementFieldInfo("CrewDocumentTypeGroupEntity", "CdtCriticalQualification", typeof(System.Boolean), false, false, false, false, (int)CrewDocumentTypeGroupFieldIndex.CdtCriticalQualification, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeGroupEntity", "CdtDescription", typeof(System.String), false, false, false, false, (int)CrewDocumentTypeGroupFieldIndex.CdtDescription, 50, 0, 0);
			// A primary-key string of up to 12 characters, matching the foreign-key width given to
			// CdtId on CrewDocumentTypeEntity.
			AddElementFieldInfo("CrewDocumentTypeGroupEntity", "CdtId", typeof(System.String), true, false, false, false, (int)CrewDocumentTypeGroupFieldIndex.CdtId, 12, 0, 0);
			// A non-nullable Int32, unlike the nullable sequence fields DocSeq and DocSeqRep on
			// CrewDocumentTypeEntity.
			AddElementFieldInfo("CrewDocumentTypeGroupEntity", "CdtSeq", typeof(System.Int32), false, false, false, false, (int)CrewDocumentTypeGroupFieldIndex.CdtSeq, 0, 0, 10);
			// The updater string is nullable here, while CdtUpdatedOn on the next line is not; the
			// flags are set per field, not per audit pair.
			AddElementFieldInfo("CrewDocumentTypeGroupEntity", "CdtUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewDocumentTypeGroupFieldIndex.CdtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeGroupEntity", "CdtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewDocumentTypeGroupFieldIndex.CdtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewDocumentTypeGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewDocumentTypeGroupFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewEventTypeEntity: one primary key, EtyId, no foreign keys, and two
		/// free-text string fields capped at 64 characters.
		/// </summary>
		private void InitCrewEventTypeEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewEventTypeFieldIndex), "CrewEventTypeEntity");
			AddElementFieldInfo("CrewEventTypeEntity", "EtyActivityId", typeof(System.String), false, false, false, true, (int)CrewEventTypeFieldIndex.EtyActivityId, 12, 0, 0);
			// A nullable string of up to 64 characters; it is not flagged as a foreign key, so the
			// base class treats it as a plain value.
			AddElementFieldInfo("CrewEventTypeEntity", "EtyActivityTable", typeof(System.String), false, false, false, true, (int)CrewEventTypeFieldIndex.EtyActivityTable, 64, 0, 0);
			AddElementFieldInfo("CrewEventTypeEntity", "EtyCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewEventTypeFieldIndex.EtyCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewEventTypeEntity", "EtyDescription", typeof(System.String), false, false, false, true, (int)CrewEventTypeFieldIndex.EtyDescription, 64, 0, 0);
			// The primary key, flagged as neither nullable nor a foreign key.
			AddElementFieldInfo("CrewEventTypeEntity", "EtyId", typeof(System.String), true, false, false, false, (int)CrewEventTypeFieldIndex.EtyId, 12, 0, 0);
			AddElementFieldInfo("CrewEventTypeEntity", "EtyLinkLastOb", typeof(System.Boolean), false, false, false, false, (int)CrewEventTypeFieldIndex.EtyLinkLastOb, 0, 0, 0);
			// The shortest string limit in this entity: at most 2 characters.
			AddElementFieldInfo("CrewEventTypeEntity", "EtyShortCode", typeof(System.String), false, false, false, true, (int)CrewEventTypeFieldIndex.EtyShortCode, 2, 0, 0);
			AddElementFieldInfo("CrewEventTypeEntity", "EtyUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewEventTypeFieldIndex.EtyUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewEventTypeEntity", "EtyUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewEventTypeFieldIndex.EtyUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewExpectedWageEntity, whose key is CewId. NatId and RnkId are nullable
		/// foreign keys, and the audit fields are nullable in both type and flag.
		/// </summary>
		private void InitCrewExpectedWageEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewExpectedWageFieldIndex), "CrewExpectedWageEntity");
			AddElementFieldInfo("CrewExpectedWageEntity", "CewCreatedBy", typeof(System.String), false, false, false, true, (int)CrewExpectedWageFieldIndex.CewCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewExpectedWageEntity", "CewCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewExpectedWageFieldIndex.CewCreatedOn, 0, 0, 0);
			// The only field in this file with a nonzero scale. Precision 18 with scale 2 allows
			// up to 16 digits before the decimal point and 2 after; for example, 1234.56 fits,
			// while a third decimal place would exceed the scale.
			AddElementFieldInfo("CrewExpectedWageEntity", "CewExpectedWages", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewExpectedWageFieldIndex.CewExpectedWages, 0, 2, 18);
			AddElementFieldInfo("CrewExpectedWageEntity", "CewId", typeof(System.String), true, false, false, false, (int)CrewExpectedWageFieldIndex.CewId, 12, 0, 0);
			AddElementFieldInfo("CrewExpectedWageEntity", "CewUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewExpectedWageFieldIndex.CewUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewExpectedWageEntity", "CewUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewExpectedWageFieldIndex.CewUpdatedOn, 0, 0, 0);
			// A nullable foreign key with a 6-character limit, narrower than the 12 used for most
			// identifiers here.
			AddElementFieldInfo("CrewExpectedWageEntity", "NatId", typeof(System.String), false, true, false, true, (int)CrewExpectedWageFieldIndex.NatId, 6, 0, 0);
			// A second nullable foreign key, with the usual 12-character identifier width.
			AddElementFieldInfo("CrewExpectedWageEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewExpectedWageFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("CrewExpectedWageEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewExpectedWageFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewExperienceMatrixTypeEntity. Every field is non-nullable and MteId is the
		/// only key, so every value shown here must be supplied.
		/// </summary>
		private void InitCrewExperienceMatrixTypeEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewExperienceMatrixTypeFieldIndex), "CrewExperienceMatrixTypeEntity");
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteActive", typeof(System.Boolean), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteActive, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteCreatedBy", typeof(System.String), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteCreatedOn, 0, 0, 0);
			// Stored as a non-nullable Boolean, like MteActive and MteInternal; nothing in this
			// registration limits how many rows may have it set.
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteDefault", typeof(System.Boolean), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteDefault, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteId", typeof(System.String), true, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteInternal", typeof(System.Boolean), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteInternal, 0, 0, 0);
			// A required name, capped at 60 characters.
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteName", typeof(System.String), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteName, 60, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "MteUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.MteUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewExperienceMatrixTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewExperienceTypeEntity, whose layout mirrors the matrix type above: an
		/// Active flag, audit fields, a 60-character text field and a 12-character primary key, all
		/// non-nullable.
		/// </summary>
		private void InitCrewExperienceTypeEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewExperienceTypeFieldIndex), "CrewExperienceTypeEntity");
			AddElementFieldInfo("CrewExperienceTypeEntity", "CxtActive", typeof(System.Boolean), false, false, false, false, (int)CrewExperienceTypeFieldIndex.CxtActive, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceTypeEntity", "CxtCreatedBy", typeof(System.String), false, false, false, false, (int)CrewExperienceTypeFieldIndex.CxtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewExperienceTypeEntity", "CxtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewExperienceTypeFieldIndex.CxtCreatedOn, 0, 0, 0);
			// A required description, capped at 60 characters.
			AddElementFieldInfo("CrewExperienceTypeEntity", "CxtDescription", typeof(System.String), false, false, false, false, (int)CrewExperienceTypeFieldIndex.CxtDescription, 60, 0, 0);
			AddElementFieldInfo("CrewExperienceTypeEntity", "CxtId", typeof(System.String), true, false, false, false, (int)CrewExperienceTypeFieldIndex.CxtId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceTypeEntity", "CxtUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewExperienceTypeFieldIndex.CxtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewExperienceTypeEntity", "CxtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewExperienceTypeFieldIndex.CxtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewExperienceTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewFormFieldEntity: the key FrmId, a cancelled flag, audit fields and four
		/// nullable name strings with limits of 255 or 100.
		/// </summary>
		private void InitCrewFormFieldEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewFormFieldFieldIndex), "CrewFormFieldEntity");
			AddElementFieldInfo("CrewFormFieldEntity", "FrmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewFormFieldFieldIndex.FrmCancelled, 0, 0, 0);
			// A nullable string up to 255 characters; like the other name fields in this entity,
			// it is plain data and not a key.
			AddElementFieldInfo("CrewFormFieldEntity", "FrmContractFieldName", typeof(System.String), false, false, false, true, (int)CrewFormFieldFieldIndex.FrmContractFieldName, 255, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "FrmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewFormFieldFieldIndex.FrmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "FrmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormFieldFieldIndex.FrmCreatedOn, 0, 0, 0);
			// Capped at 100 characters, the same limit as FrmFormFieldName two lines below.
			AddElementFieldInfo("CrewFormFieldEntity", "FrmDbfieldName", typeof(System.String), false, false, false, true, (int)CrewFormFieldFieldIndex.FrmDbfieldName, 100, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "FrmDisplayName", typeof(System.String), false, false, false, true, (int)CrewFormFieldFieldIndex.FrmDisplayName, 255, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "FrmFormFieldName", typeof(System.String), false, false, false, true, (int)CrewFormFieldFieldIndex.FrmFormFieldName, 100, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "FrmId", typeof(System.String), true, false, false, false, (int)CrewFormFieldFieldIndex.FrmId, 12, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "FrmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewFormFieldFieldIndex.FrmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "FrmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormFieldFieldIndex.FrmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewFormFieldEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewFormFieldFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewFormFieldTemplateMappingEntity, whose own key is FftmId and which carries
		/// two nullable foreign keys, CffId and TmpId.
		/// </summary>
		private void InitCrewFormFieldTemplateMappingEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewFormFieldTemplateMappingFieldIndex), "CrewFormFieldTemplateMappingEntity");
			// The fifth boolean argument marks this field as a foreign key; it is also nullable,
			// so a mapping row may lack this link.
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "CffId", typeof(System.String), false, true, false, true, (int)CrewFormFieldTemplateMappingFieldIndex.CffId, 12, 0, 0);
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "FftmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewFormFieldTemplateMappingFieldIndex.FftmCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "FftmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewFormFieldTemplateMappingFieldIndex.FftmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "FftmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormFieldTemplateMappingFieldIndex.FftmCreatedOn, 0, 0, 0);
			// Capped at 100 characters, the same limit used for FrmFormFieldName on
			// CrewFormFieldEntity.
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "FftmFormFieldName", typeof(System.String), false, false, false, true, (int)CrewFormFieldTemplateMappingFieldIndex.FftmFormFieldName, 100, 0, 0);
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "FftmId", typeof(System.String), true, false, false, false, (int)CrewFormFieldTemplateMappingFieldIndex.FftmId, 12, 0, 0);
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "FftmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "FftmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewFormFieldTemplateMappingFieldIndex.Rowguid, 0, 0, 0);
			// The second foreign key. It is registered last because the calls follow alphabetical
			// order, and its enum index still decides its slot.
			AddElementFieldInfo("CrewFormFieldTemplateMappingEntity", "TmpId", typeof(System.String), false, true, false, true, (int)CrewFormFieldTemplateMappingFieldIndex.TmpId, 12, 0, 0);
		}
		/// <summary>
		/// Registers CrewFormTemplateEntity. CftId is the key, EmtId and FttId are nullable foreign
		/// keys, and CftActive and CftCancelled are nullable Booleans rather than plain ones.
		/// </summary>
		private void InitCrewFormTemplateEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewFormTemplateFieldIndex), "CrewFormTemplateEntity");
			// Unlike the Active flags on most other entities here, this one is Nullable<bool>, so
			// its isNullable argument is true.
			AddElementFieldInfo("CrewFormTemplateEntity", "CftActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewFormTemplateFieldIndex.CftActive, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "CftCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewFormTemplateFieldIndex.CftCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "CftCreatedBy", typeof(System.String), false, false, false, false, (int)CrewFormTemplateFieldIndex.CftCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "CftCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormTemplateFieldIndex.CftCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "CftDesc", typeof(System.String), false, false, false, true, (int)CrewFormTemplateFieldIndex.CftDesc, 255, 0, 0);
			// A nullable string up to 255 characters; only its length is registered here, not any
			// format.
			AddElementFieldInfo("CrewFormTemplateEntity", "CftFilename", typeof(System.String), false, false, false, true, (int)CrewFormTemplateFieldIndex.CftFilename, 255, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "CftId", typeof(System.String), true, false, false, false, (int)CrewFormTemplateFieldIndex.CftId, 12, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "CftUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewFormTemplateFieldIndex.CftUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "CftUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormTemplateFieldIndex.CftUpdatedOn, 0, 0, 0);
			// A nullable foreign key that shares its field name and 12-character width with the
			// EmtId field name used elsewhere in this document only by this entity.
			AddElementFieldInfo("CrewFormTemplateEntity", "EmtId", typeof(System.String), false, true, false, true, (int)CrewFormTemplateFieldIndex.EmtId, 12, 0, 0);
			// Shares its name and 12-character width with FttId, the primary key registered for
			// CrewFormTemplateTypeEntity below.
			AddElementFieldInfo("CrewFormTemplateEntity", "FttId", typeof(System.String), false, true, false, true, (int)CrewFormTemplateFieldIndex.FttId, 12, 0, 0);
			AddElementFieldInfo("CrewFormTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewFormTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewFormTemplateTypeEntity, keyed by FttId, with one nullable foreign key,
		/// DsgId.
		/// </summary>
		private void InitCrewFormTemplateTypeEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewFormTemplateTypeFieldIndex), "CrewFormTemplateTypeEntity");
			// A nullable foreign key of up to 12 characters.
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "DsgId", typeof(System.String), false, true, false, true, (int)CrewFormTemplateTypeFieldIndex.DsgId, 12, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttActive", typeof(System.Boolean), false, false, false, false, (int)CrewFormTemplateTypeFieldIndex.FttActive, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttCreatedBy", typeof(System.String), false, false, false, false, (int)CrewFormTemplateTypeFieldIndex.FttCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormTemplateTypeFieldIndex.FttCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttDescription", typeof(System.String), false, false, false, true, (int)CrewFormTemplateTypeFieldIndex.FttDescription, 255, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttId", typeof(System.String), true, false, false, false, (int)CrewFormTemplateTypeFieldIndex.FttId, 12, 0, 0);
			// A nullable short code of up to 15 characters, longer than the 2- and 4-character
			// short codes on other entities in this file.
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttShortCode", typeof(System.String), false, false, false, true, (int)CrewFormTemplateTypeFieldIndex.FttShortCode, 15, 0, 0);
			// A nullable string of up to 100 characters.
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttSpname", typeof(System.String), false, false, false, true, (int)CrewFormTemplateTypeFieldIndex.FttSpname, 100, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewFormTemplateTypeFieldIndex.FttUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "FttUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormTemplateTypeFieldIndex.FttUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewFormTemplateTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers CrewFormTemplateVesselMappingEntity, keyed by FtvId, with CftId and VesId as
		/// nullable foreign keys.
		/// </summary>
		private void InitCrewFormTemplateVesselMappingEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewFormTemplateVesselMappingFieldIndex), "CrewFormTemplateVesselMappingEntity");
			// Matches the name and 12-character width of the CftId primary key on
			// CrewFormTemplateEntity.
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "CftId", typeof(System.String), false, true, false, true, (int)CrewFormTemplateVesselMappingFieldIndex.CftId, 12, 0, 0);
			// A nullable Boolean here, while the cancelled flags on CrewFormFieldEntity and
			// CrewFormFieldTemplateMappingEntity are plain Booleans.
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "FtvCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewFormTemplateVesselMappingFieldIndex.FtvCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "FtvCreatedBy", typeof(System.String), false, false, false, false, (int)CrewFormTemplateVesselMappingFieldIndex.FtvCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "FtvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormTemplateVesselMappingFieldIndex.FtvCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "FtvId", typeof(System.String), true, false, false, false, (int)CrewFormTemplateVesselMappingFieldIndex.FtvId, 12, 0, 0);
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "FtvUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewFormTemplateVesselMappingFieldIndex.FtvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "FtvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewFormTemplateVesselMappingFieldIndex.FtvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewFormTemplateVesselMappingFieldIndex.Rowguid, 0, 0, 0);
			// Another nullable 12-character foreign key. Compare it with VesId on
			// CrewHOBReportInvoiceTrackingEntity, which is registered as non-nullable.
			AddElementFieldInfo("CrewFormTemplateVesselMappingEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewFormTemplateVesselMappingFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers CrewHOBReportInvoiceTrackingEntity, keyed by HitId. Unlike every other foreign
		/// key registered in this file, its two foreign keys, HvsId and VesId, are flagged
		/// non-nullable. InvId is the only nullable field.
		/// </summary>
		private void InitCrewHOBReportInvoiceTrackingEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(CrewHOBReportInvoiceTrackingFieldIndex), "CrewHOBReportInvoiceTrackingEntity");
			// Required, but flagged as neither a primary key nor a foreign key, so the base class
			// records it as a plain 12-character string.
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "HisId", typeof(System.String), false, false, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.HisId, 12, 0, 0);
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "HitCreatedBy", typeof(System.String), false, false, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "HitCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "HitId", typeof(System.String), true, false, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.HitId, 12, 0, 0);
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "HitUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "HitUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedOn, 0, 0, 0);
			// A foreign key whose isNullable argument is false, so the registered metadata
			// requires a value here.
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "HvsId", typeof(System.String), false, true, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.HvsId, 12, 0, 0);
			// The only nullable field of this entity: a plain 12-character string that is not
			// flagged as a key.
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "InvId", typeof(System.String), false, false, false, true, (int)CrewHOBReportInvoiceTrackingFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.Rowguid, 0, 0, 0);
			// Another foreign key registered as non-nullable. Together with HvsId, this means
			// every row described by this metadata carries both links.
			AddElementFieldInfo("CrewHOBReportInvoiceTrackingEntity", "VesId", typeof(System.String), false, true, false, false, (int)CrewHOBReportInvoiceTrackingFieldIndex.VesId, 12, 0, 0);
		}
	}
}
