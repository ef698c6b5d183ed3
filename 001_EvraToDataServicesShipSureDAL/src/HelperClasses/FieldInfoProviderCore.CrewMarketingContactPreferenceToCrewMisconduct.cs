/*
 * Registers ORM field metadata for a group of crew-related entities, one private Init method per
 * entity. Each method first ties the entity's field-index enum to an element-name string, then
 * adds one record per field with its CLR type, primary-key, foreign-key, read-only and nullable
 * flags, its enum position, and its length, scale and precision. All records go into the store
 * inherited from FieldInfoProviderBase, keyed by the element-name literal. The methods share only
 * that inherited store and do not call one another. No field in any of them is flagged read-only.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information class. This class implements the IFieldInfo interface for re-usable and central information about fields in the ORM</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>initialization of CrewMarketingContactPreferenceEntity's FieldInfo objects</summary>
		private void InitCrewMarketingContactPreferenceEntityInfos()
		{
			// Registers the enum under the literal "CrewMarketingContactPreferenceEntity" so the
			// provider can resolve this entity's int field indexes. Every call below repeats the
			// same literal, because records are keyed by that string. A differently spelled
			// literal would file a field under another element name.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarketingContactPreferenceFieldIndex),"CrewMarketingContactPreferenceEntity");
			// After the type, the arguments are, in order: isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, the field's enum value cast to int, maximum length, scale and precision.
			// So Cancelled is a non-key, writable, non-null Boolean, with no length, scale or
			// precision.
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "Cancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.Cancelled, 0, 0, 0);
			// The second flag is true, marking ContactTypeId as a foreign key. It is non-null and
			// limited to 12 characters, the same length the CrewMarketingContactTypeEntity key is
			// given in the next method.
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "ContactTypeId", typeof(System.String), false, true, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.ContactTypeId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.CreatedBy, 20, 0, 0);
			// DateTime, Boolean and Guid fields pass 0 for length, scale and precision. In this
			// file, those limits are filled in only for strings and for integer or decimal fields.
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.CreatedOn, 0, 0, 0);
			// CrewId is the second foreign key here, also a required 12-character string. A
			// preference row therefore carries two required references.
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "CrewId", typeof(System.String), false, true, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.CrewId, 12, 0, 0);
			// Id is the only field in this entity with the primary-key flag. Its maximum length is
			// 120, ten times the 12 used by both foreign keys, so any code that builds these ids
			// can use up to 120 characters.
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.Id, 120, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "OptInDate", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.OptInDate, 0, 0, 0);
			// Rowguid is a non-null System.Guid, so its value type is used directly rather than
			// wrapped in Nullable.
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.Rowguid, 0, 0, 0);
			// UpdatedBy and CreatedBy are capped at 20 characters, the same cap every
			// UpdatedBy-style field in this file uses.
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactPreferenceEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingContactPreferenceFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>initialization of CrewMarketingContactTypeEntity's FieldInfo objects</summary>
		private void InitCrewMarketingContactTypeEntityInfos()
		{
			// Same pattern as above, for the contact type lookup entity whose key the preference
			// entity's ContactTypeId matches by name and length.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarketingContactTypeFieldIndex),"CrewMarketingContactTypeEntity");
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "Cancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.Cancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.CreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.CreatedOn, 0, 0, 0);
			// Description allows up to 150 characters, three times the 50 allowed for Name. That
			// ordering of sizes is reversed in lengths compared with the service type entity
			// further down.
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "Description", typeof(System.String), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.Description, 150, 0, 0);
			// Id is the single primary key: a non-null string of at most 12 characters.
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "Name", typeof(System.String), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.Name, 50, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingContactTypeEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingContactTypeFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>initialization of CrewMarketingServicePreferenceEntity's FieldInfo objects</summary>
		private void InitCrewMarketingServicePreferenceEntityInfos()
		{
			// Registers the service preference entity, built like the contact preference entity
			// but with ServiceTypeId in place of ContactTypeId.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarketingServicePreferenceFieldIndex),"CrewMarketingServicePreferenceEntity");
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "Cancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.Cancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.CreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.CreatedOn, 0, 0, 0);
			// CrewId is a required 12-character foreign key, matching the CrewId field of the
			// contact preference entity.
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "CrewId", typeof(System.String), false, true, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.CrewId, 12, 0, 0);
			// The primary key Id here is capped at 20 characters, not the 120 used by the contact
			// preference entity. Ids valid for one table can be too long for the other.
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.Id, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "OptInDate", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.OptInDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.Rowguid, 0, 0, 0);
			// ServiceTypeId is the second required foreign key, 12 characters long, the same
			// length as the CrewMarketingServiceTypeEntity key registered next.
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "ServiceTypeId", typeof(System.String), false, true, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.ServiceTypeId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServicePreferenceEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingServicePreferenceFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>initialization of CrewMarketingServiceTypeEntity's FieldInfo objects</summary>
		private void InitCrewMarketingServiceTypeEntityInfos()
		{
			// Registers the service type lookup entity. Its fields mirror the contact type entity,
			// but with wider text columns.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarketingServiceTypeFieldIndex),"CrewMarketingServiceTypeEntity");
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "Cancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.Cancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.CreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.CreatedOn, 0, 0, 0);
			// Description takes up to 255 characters and Name up to 150. The contact type entity
			// has 150 and 50 for the same two fields.
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "Description", typeof(System.String), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.Description, 255, 0, 0);
			// Id is the primary key, 12 characters, non-null.
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "Name", typeof(System.String), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.Name, 150, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarketingServiceTypeEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarketingServiceTypeFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>initialization of CrewMarlinsAnswerTypeEntity's FieldInfo objects</summary>
		private void InitCrewMarlinsAnswerTypeEntityInfos()
		{
			// This entity's field names carry the prefix Mra. It has no created or cancelled
			// fields, only an active flag and update stamps.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarlinsAnswerTypeFieldIndex),"CrewMarlinsAnswerTypeEntity");
			// MraActive is a required Boolean. It is the only flag this entity has.
			base.AddElementFieldInfo("CrewMarlinsAnswerTypeEntity", "MraActive", typeof(System.Boolean), false, false, false, false,  (int)CrewMarlinsAnswerTypeFieldIndex.MraActive, 0, 0, 0);
			// MraDesc is limited to 12 characters, the same as the key. That is much shorter than
			// the descriptions of the other lookup entities in this file.
			base.AddElementFieldInfo("CrewMarlinsAnswerTypeEntity", "MraDesc", typeof(System.String), false, false, false, false,  (int)CrewMarlinsAnswerTypeFieldIndex.MraDesc, 12, 0, 0);
			// MraId is the primary key, a required 12-character string.
			base.AddElementFieldInfo("CrewMarlinsAnswerTypeEntity", "MraId", typeof(System.String), true, false, false, false,  (int)CrewMarlinsAnswerTypeFieldIndex.MraId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsAnswerTypeEntity", "MraUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarlinsAnswerTypeFieldIndex.MraUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsAnswerTypeEntity", "MraUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarlinsAnswerTypeFieldIndex.MraUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsAnswerTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarlinsAnswerTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initialization of CrewMarlinsInterviewerEntity's FieldInfo objects</summary>
		private void InitCrewMarlinsInterviewerEntityInfos()
		{
			// Registers the interviewer entity. Its fields use the Mri prefix, and a cancelled
			// flag takes the place of an active flag.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarlinsInterviewerFieldIndex),"CrewMarlinsInterviewerEntity");
			base.AddElementFieldInfo("CrewMarlinsInterviewerEntity", "MriCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewMarlinsInterviewerFieldIndex.MriCancelled, 0, 0, 0);
			// MriFirstName and MriLastName are each capped at 80 characters and are non-null.
			base.AddElementFieldInfo("CrewMarlinsInterviewerEntity", "MriFirstName", typeof(System.String), false, false, false, false,  (int)CrewMarlinsInterviewerFieldIndex.MriFirstName, 80, 0, 0);
			// MriId is the primary key, 12 characters.
			base.AddElementFieldInfo("CrewMarlinsInterviewerEntity", "MriId", typeof(System.String), true, false, false, false,  (int)CrewMarlinsInterviewerFieldIndex.MriId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsInterviewerEntity", "MriLastName", typeof(System.String), false, false, false, false,  (int)CrewMarlinsInterviewerFieldIndex.MriLastName, 80, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsInterviewerEntity", "MriUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarlinsInterviewerFieldIndex.MriUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsInterviewerEntity", "MriUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarlinsInterviewerFieldIndex.MriUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsInterviewerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarlinsInterviewerFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initialization of CrewMarlinsSpokenResultEntity's FieldInfo objects</summary>
		private void InitCrewMarlinsSpokenResultEntityInfos()
		{
			// Registers the spoken-result entity. Its fields use the Msp prefix and follow the
			// same layout as the answer type entity, plus a numeric mark.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarlinsSpokenResultFieldIndex),"CrewMarlinsSpokenResultEntity");
			base.AddElementFieldInfo("CrewMarlinsSpokenResultEntity", "MspActive", typeof(System.Boolean), false, false, false, false,  (int)CrewMarlinsSpokenResultFieldIndex.MspActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsSpokenResultEntity", "MspDescription", typeof(System.String), false, false, false, false,  (int)CrewMarlinsSpokenResultFieldIndex.MspDescription, 50, 0, 0);
			// MspId is the primary key, 12 characters.
			base.AddElementFieldInfo("CrewMarlinsSpokenResultEntity", "MspId", typeof(System.String), true, false, false, false,  (int)CrewMarlinsSpokenResultFieldIndex.MspId, 12, 0, 0);
			// MspMark is the only nullable field in this entity, so its type is Nullable<Int32>
			// rather than Int32. Precision 10 is the digit count of Int32.MaxValue, 2147483647.
			base.AddElementFieldInfo("CrewMarlinsSpokenResultEntity", "MspMark", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewMarlinsSpokenResultFieldIndex.MspMark, 0, 0, 10);
			base.AddElementFieldInfo("CrewMarlinsSpokenResultEntity", "MspUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarlinsSpokenResultFieldIndex.MspUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsSpokenResultEntity", "MspUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarlinsSpokenResultFieldIndex.MspUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsSpokenResultEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarlinsSpokenResultFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initialization of CrewMarlinsTestEntity's FieldInfo objects</summary>
		private void InitCrewMarlinsTestEntityInfos()
		{
			// Registers the test entity. Its fields use the Mtm prefix with the same active,
			// description, id and update layout as the spoken-result entity, minus the mark.
			base.AddFieldIndexEnumForElementName(typeof(CrewMarlinsTestFieldIndex),"CrewMarlinsTestEntity");
			base.AddElementFieldInfo("CrewMarlinsTestEntity", "MtmActive", typeof(System.Boolean), false, false, false, false,  (int)CrewMarlinsTestFieldIndex.MtmActive, 0, 0, 0);
			// MtmDescription is a required string of at most 50 characters.
			base.AddElementFieldInfo("CrewMarlinsTestEntity", "MtmDescription", typeof(System.String), false, false, false, false,  (int)CrewMarlinsTestFieldIndex.MtmDescription, 50, 0, 0);
			// MtmId is the primary key, 12 characters.
			base.AddElementFieldInfo("CrewMarlinsTestEntity", "MtmId", typeof(System.String), true, false, false, false,  (int)CrewMarlinsTestFieldIndex.MtmId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsTestEntity", "MtmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMarlinsTestFieldIndex.MtmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsTestEntity", "MtmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMarlinsTestFieldIndex.MtmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewMarlinsTestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMarlinsTestFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initialization of CrewMasterDataEntity's FieldInfo objects</summary>
		private void InitCrewMasterDataEntityInfos()
		{
			// Registers an entity whose key spans two fields: TableName and AttributeName both
			// carry the primary-key flag.
			base.AddFieldIndexEnumForElementName(typeof(CrewMasterDataFieldIndex),"CrewMasterDataEntity");
			// AttributeDesc passes Int32.MaxValue as its maximum length, so in practice no length
			// limit applies to it. It is the only nullable string in this entity.
			base.AddElementFieldInfo("CrewMasterDataEntity", "AttributeDesc", typeof(System.String), false, false, false, true,  (int)CrewMasterDataFieldIndex.AttributeDesc, 2147483647, 0, 0);
			// AttributeName is one half of the composite key, up to 48 characters. A row is
			// identified only by this value together with TableName, so the same AttributeName may
			// appear under different tables.
			base.AddElementFieldInfo("CrewMasterDataEntity", "AttributeName", typeof(System.String), true, false, false, false,  (int)CrewMasterDataFieldIndex.AttributeName, 48, 0, 0);
			// BitValue is a required Int32 with precision 10, the ten digits of 2147483647.
			base.AddElementFieldInfo("CrewMasterDataEntity", "BitValue", typeof(System.Int32), false, false, false, false,  (int)CrewMasterDataFieldIndex.BitValue, 0, 0, 10);
			// Rowguid is nullable here, typed Nullable<Guid>. It is non-null in every other entity
			// in this file.
			base.AddElementFieldInfo("CrewMasterDataEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)CrewMasterDataFieldIndex.Rowguid, 0, 0, 0);
			// TableName is the other half of the composite key, also 48 characters.
			base.AddElementFieldInfo("CrewMasterDataEntity", "TableName", typeof(System.String), true, false, false, false,  (int)CrewMasterDataFieldIndex.TableName, 48, 0, 0);
		}

		/// <summary>initialization of CrewMedicalHistoryEntity's FieldInfo objects</summary>
		private void InitCrewMedicalHistoryEntityInfos()
		{
			// Registers the largest entity in this file. Apart from the key, CrwId and Rowguid,
			// almost every field is nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrewMedicalHistoryFieldIndex),"CrewMedicalHistoryEntity");
			// CntId is a nullable foreign key of at most 4 characters. It is the shortest string
			// field in this file.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "CntId", typeof(System.String), false, true, false, true,  (int)CrewMedicalHistoryFieldIndex.CntId, 4, 0, 0);
			// CrwId is the only non-null foreign key in this entity: 12 characters.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewMedicalHistoryFieldIndex.CrwId, 12, 0, 0);
			// ImrId is a nullable 12-character foreign key. InsId, on the next line, has the same
			// size and nullability but no foreign-key flag.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "ImrId", typeof(System.String), false, true, false, true,  (int)CrewMedicalHistoryFieldIndex.ImrId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "InsId", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.InsId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedAccidentType", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedAccidentType, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedBodyAreaAffected", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedBodyAreaAffected, 12, 0, 0);
			// MedCancelled is stored as a required Byte rather than a Boolean. Precision 3 covers
			// the three digits of Byte.MaxValue, 255.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedCancelled", typeof(System.Byte), false, false, false, false,  (int)CrewMedicalHistoryFieldIndex.MedCancelled, 0, 0, 3);
			// MedCdpassessment accepts up to 2000 characters and MedComment up to 5000, the
			// longest finite string limit in this file.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedCdpassessment", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedCdpassessment, 2000, 0, 0);
			// MedClaimMade and MedClaimStatus are nullable Int32 values with precision 10, not
			// Booleans or strings.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedClaimMade", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedClaimMade, 0, 0, 10);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedClaimStatus", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedClaimStatus, 0, 0, 10);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedClassificationId", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedClassificationId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedComment", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedComment, 5000, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedDate, 0, 0, 0);
			// The money-style fields use Nullable<Decimal> with scale 2 and precision 18. That
			// leaves 16 digits before the point, so the largest value is 9999999999999999.99, and
			// extra decimal places beyond two exceed the stated scale.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedDeductible", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedDeductible, 0, 2, 18);
			// MedDepartmentId is a nullable foreign key limited to 6 characters, half the 12 used
			// by most ids here.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedDepartmentId", typeof(System.String), false, true, false, true,  (int)CrewMedicalHistoryFieldIndex.MedDepartmentId, 6, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedDiagnosis", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedDiagnosis, 50, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedDisabilityId", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedDisabilityId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedDutyStatusId", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedDutyStatusId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedExpiryDate, 0, 0, 0);
			// MedId is the entity's single primary key, 12 characters, non-null.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedId", typeof(System.String), true, false, false, false,  (int)CrewMedicalHistoryFieldIndex.MedId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedInjuryType", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedInjuryType, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedPaidByClub", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedPaidByClub, 0, 2, 18);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedPerformed", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedPerformed, 60, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedPlace", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedPlace, 60, 0, 0);
			// MedPortRepatriation allows 128 characters, more than MedPlace and MedPerformed at 60
			// each.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedPortRepatriation", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedPortRepatriation, 128, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedRefNo", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedRefNo, 50, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedRefStatus", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedRefStatus, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedRefund", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedRefund, 0, 2, 18);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedRepatriationDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedRepatriationDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedStatusId", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedStatusId, 12, 0, 0);
			// MedSupersededBy is a nullable 12-character string with no foreign-key flag set.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedSupersededBy", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedSupersededBy, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedTotalExpenses", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedTotalExpenses, 0, 2, 18);
			// MedUpdatedBy and MedUpdatedOn are nullable here. In the other entities in this file,
			// the update stamp fields are non-null.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedUpdatedOn, 0, 0, 0);
			// MedWorkStatus is another nullable Int32 with precision 10.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MedWorkStatus", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewMedicalHistoryFieldIndex.MedWorkStatus, 0, 0, 10);
			// MtyId is a nullable 12-character foreign key. It shares its name and length with the
			// primary key of CrewMedicalTypeEntity registered next.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "MtyId", typeof(System.String), false, true, false, true,  (int)CrewMedicalHistoryFieldIndex.MtyId, 12, 0, 0);
			// Rowguid stays non-null even though nearly every other field in this entity is
			// nullable.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMedicalHistoryFieldIndex.Rowguid, 0, 0, 0);
			// SetId and VesId are both nullable 12-character foreign keys.
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CrewMedicalHistoryFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalHistoryEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CrewMedicalHistoryFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>initialization of CrewMedicalTypeEntity's FieldInfo objects</summary>
		private void InitCrewMedicalTypeEntityInfos()
		{
			// Registers the medical type entity, whose 12-character MtyId key matches the MtyId
			// field referenced from medical history.
			base.AddFieldIndexEnumForElementName(typeof(CrewMedicalTypeFieldIndex),"CrewMedicalTypeEntity");
			// MtyAbbrev is a nullable string of up to 15 characters, while MtyDescription is
			// required and capped at 50.
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyAbbrev", typeof(System.String), false, false, false, true,  (int)CrewMedicalTypeFieldIndex.MtyAbbrev, 15, 0, 0);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyActive", typeof(System.Boolean), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyDescription", typeof(System.String), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyDescription, 50, 0, 0);
			// The Boolean options MtyExpRequired, MtyMultipleAllowed, MtyShowOnCv and
			// MtyValidSignOff are all non-null, so each row must hold true or false for every one.
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyExpRequired", typeof(System.Boolean), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyExpRequired, 0, 0, 0);
			// MtyId is the sole primary key.
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyId", typeof(System.String), true, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyMultipleAllowed", typeof(System.Boolean), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyMultipleAllowed, 0, 0, 0);
			// MtySequence, MtyStdValidMonths and MtyWarningDays are nullable Int32 values with
			// precision 10, so each may be absent on a row.
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtySequence", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewMedicalTypeFieldIndex.MtySequence, 0, 0, 10);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyShowOnCv", typeof(System.Boolean), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyShowOnCv, 0, 0, 0);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyStdValidMonths", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewMedicalTypeFieldIndex.MtyStdValidMonths, 0, 0, 10);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyValidSignOff", typeof(System.Boolean), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.MtyValidSignOff, 0, 0, 0);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "MtyWarningDays", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewMedicalTypeFieldIndex.MtyWarningDays, 0, 0, 10);
			base.AddElementFieldInfo("CrewMedicalTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMedicalTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>initialization of CrewMemoEntity's FieldInfo objects</summary>
		private void InitCrewMemoEntityInfos()
		{
			// Registers the memo entity. It is the only entity here with a separate UTC creation
			// time alongside the local one.
			base.AddFieldIndexEnumForElementName(typeof(CrewMemoFieldIndex),"CrewMemoEntity");
			base.AddElementFieldInfo("CrewMemoEntity", "CrmCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewMemoFieldIndex.CrmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewMemoEntity", "CrmCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewMemoFieldIndex.CrmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMemoEntity", "CrmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMemoFieldIndex.CrmCreatedOn, 0, 0, 0);
			// CrmCreatedOnUtc is nullable while CrmCreatedOn is required, so rows may have the
			// local time without the UTC time.
			base.AddElementFieldInfo("CrewMemoEntity", "CrmCreatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewMemoFieldIndex.CrmCreatedOnUtc, 0, 0, 0);
			// CrmId is the primary key, 12 characters.
			base.AddElementFieldInfo("CrewMemoEntity", "CrmId", typeof(System.String), true, false, false, false,  (int)CrewMemoFieldIndex.CrmId, 12, 0, 0);
			// CrmNotes is nullable and holds up to 2000 characters.
			base.AddElementFieldInfo("CrewMemoEntity", "CrmNotes", typeof(System.String), false, false, false, true,  (int)CrewMemoFieldIndex.CrmNotes, 2000, 0, 0);
			// CrmTable is a required Int32 with precision 10.
			base.AddElementFieldInfo("CrewMemoEntity", "CrmTable", typeof(System.Int32), false, false, false, false,  (int)CrewMemoFieldIndex.CrmTable, 0, 0, 10);
			base.AddElementFieldInfo("CrewMemoEntity", "CrmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMemoFieldIndex.CrmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMemoEntity", "CrmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMemoFieldIndex.CrmUpdatedOn, 0, 0, 0);
			// CrwId and VesId are both nullable foreign keys, so a memo row is not required to
			// reference either.
			base.AddElementFieldInfo("CrewMemoEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)CrewMemoFieldIndex.CrwId, 12, 0, 0);
			// FkMatchedId is a required 12-character string with neither key flag set.
			base.AddElementFieldInfo("CrewMemoEntity", "FkMatchedId", typeof(System.String), false, false, false, false,  (int)CrewMemoFieldIndex.FkMatchedId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMemoFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewMemoEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CrewMemoFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>initialization of CrewMisconductEntity's FieldInfo objects</summary>
		private void InitCrewMisconductEntityInfos()
		{
			// Registers the misconduct entity. It holds several references into other rows, two of
			// them tied to the witness.
			base.AddFieldIndexEnumForElementName(typeof(CrewMisconductFieldIndex),"CrewMisconductEntity");
			// CmiAdmital and CmiCancelled are required Booleans.
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiAdmital", typeof(System.Boolean), false, false, false, false,  (int)CrewMisconductFieldIndex.CmiAdmital, 0, 0, 0);
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewMisconductFieldIndex.CmiCancelled, 0, 0, 0);
			// CmiDateSigned and CmiIssueDate are nullable dates, typed Nullable<DateTime> to match
			// the nullable flag.
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiDateSigned", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewMisconductFieldIndex.CmiDateSigned, 0, 0, 0);
			// CmiId is the single primary key, 12 characters.
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiId", typeof(System.String), true, false, false, false,  (int)CrewMisconductFieldIndex.CmiId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiIssueDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewMisconductFieldIndex.CmiIssueDate, 0, 0, 0);
			// CmiRnkId is a required 12-character foreign key.
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiRnkId", typeof(System.String), false, true, false, false,  (int)CrewMisconductFieldIndex.CmiRnkId, 12, 0, 0);
			// CmiSeafarer and CmiSubstance are nullable text fields of up to 2500 characters each.
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiSeafarer", typeof(System.String), false, false, false, true,  (int)CrewMisconductFieldIndex.CmiSeafarer, 2500, 0, 0);
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiSubstance", typeof(System.String), false, false, false, true,  (int)CrewMisconductFieldIndex.CmiSubstance, 2500, 0, 0);
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewMisconductFieldIndex.CmiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewMisconductFieldIndex.CmiUpdatedOn, 0, 0, 0);
			// CmiWitness is a nullable string of at most 50 characters, separate from the witness
			// id fields below.
			base.AddElementFieldInfo("CrewMisconductEntity", "CmiWitness", typeof(System.String), false, false, false, true,  (int)CrewMisconductFieldIndex.CmiWitness, 50, 0, 0);
			// CrwId and MasterCrwId are both required 12-character foreign keys, so each row
			// carries two crew references.
			base.AddElementFieldInfo("CrewMisconductEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewMisconductFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMisconductEntity", "MasterCrwId", typeof(System.String), false, true, false, false,  (int)CrewMisconductFieldIndex.MasterCrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMisconductEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewMisconductFieldIndex.Rowguid, 0, 0, 0);
			// SetId is a nullable 12-character foreign key.
			base.AddElementFieldInfo("CrewMisconductEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CrewMisconductFieldIndex.SetId, 12, 0, 0);
			// WitnessCrwId is nullable and has no foreign-key flag.
			base.AddElementFieldInfo("CrewMisconductEntity", "WitnessCrwId", typeof(System.String), false, false, false, true,  (int)CrewMisconductFieldIndex.WitnessCrwId, 12, 0, 0);
			// WitnessRnkId is a required foreign key, so it must be set even when the nullable
			// witness fields above are empty.
			base.AddElementFieldInfo("CrewMisconductEntity", "WitnessRnkId", typeof(System.String), false, true, false, false,  (int)CrewMisconductFieldIndex.WitnessRnkId, 12, 0, 0);
		}

	}
}
