/*
 * Registers, for an LLBLGen Pro field info provider, the column metadata of twelve entities:
 * eleven whose names start with UserTask, plus AutoLogAis123Entity. Each private Init method first
 * ties the entity's FieldIndex enum type to its element name with AddFieldIndexEnumForElementName.
 * It then makes one AddElementFieldInfo call per field, passing the element name, field name, .NET
 * type, the primary-key, foreign-key, read-only and nullable flags, the cast enum index, and then
 * maximum length, scale and precision. The element name string is what links each field info to
 * its enum, so it must be spelled the same in every call of a method. Being private, these methods
 * can only be run from inside FieldInfoProviderCore, and the only state they share is what the
 * base class collects.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider for the target project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskDataTypeEntityInfos()
		{
			// The enum type registered here supplies the UserTaskDataTypeFieldIndex values cast to
			// int below, and "UserTaskDataTypeEntity" is the element name every following call in
			// this method repeats.
			AddFieldIndexEnumForElementName(typeof(UserTaskDataTypeFieldIndex), "UserTaskDataTypeEntity");
			// Shows the argument layout used throughout: a Boolean that is not a key, not
			// read-only and not nullable, with length, scale and precision all 0, since a bool has
			// no size facets.
			AddElementFieldInfo("UserTaskDataTypeEntity", "Active", typeof(System.Boolean), false, false, false, false, (int)UserTaskDataTypeFieldIndex.Active, 0, 0, 0);
			AddElementFieldInfo("UserTaskDataTypeEntity", "CanBeAdditional", typeof(System.Boolean), false, false, false, false, (int)UserTaskDataTypeFieldIndex.CanBeAdditional, 0, 0, 0);
			AddElementFieldInfo("UserTaskDataTypeEntity", "CanBeResponse", typeof(System.Boolean), false, false, false, false, (int)UserTaskDataTypeFieldIndex.CanBeResponse, 0, 0, 0);
			// CreatedBy is a non-nullable string capped at 20 characters, the same audit-column
			// shape used by every entity in this file.
			AddElementFieldInfo("UserTaskDataTypeEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskDataTypeFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskDataTypeEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskDataTypeFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("UserTaskDataTypeEntity", "Description", typeof(System.String), false, false, false, false, (int)UserTaskDataTypeFieldIndex.Description, 256, 0, 0);
			// The first flag set to true marks Id as the primary key: a non-nullable string of at
			// most 12 characters, the key shape shared by every entity here, with AutoLogAis123
			// using AisId.
			AddElementFieldInfo("UserTaskDataTypeEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskDataTypeFieldIndex.Id, 12, 0, 0);
			// JsonLayout is one of the few nullable columns of this entity (fourth flag true) and
			// allows up to 4000 characters.
			AddElementFieldInfo("UserTaskDataTypeEntity", "JsonLayout", typeof(System.String), false, false, false, true, (int)UserTaskDataTypeFieldIndex.JsonLayout, 4000, 0, 0);
			AddElementFieldInfo("UserTaskDataTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskDataTypeFieldIndex.Rowguid, 0, 0, 0);
			// Int32 fields pass precision 10 in the last argument and scale 0, a pattern repeated
			// for every integer column in the file.
			AddElementFieldInfo("UserTaskDataTypeEntity", "TypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskDataTypeFieldIndex.TypeId, 0, 0, 10);
			// In this entity the update audit pair is optional: UpdatedBy is a nullable string
			// while CreatedBy on the line above it is not.
			AddElementFieldInfo("UserTaskDataTypeEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)UserTaskDataTypeFieldIndex.UpdatedBy, 20, 0, 0);
			// A nullable CLR type, Nullable<DateTime>, is paired with the nullable flag set to
			// true, whereas CreatedOn uses plain DateTime and false.
			AddElementFieldInfo("UserTaskDataTypeEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskDataTypeFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskDetailEntityInfos()
		{
			// Registers UserTaskDetailFieldIndex, the enum with the most fields in this file, for
			// "UserTaskDetailEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskDetailFieldIndex), "UserTaskDetailEntity");
			// AffectedCrewId sets both the foreign-key and nullable flags, so it is an optional
			// reference. CplId, CrdId and ServiceRecordId in this method follow the same pattern.
			AddElementFieldInfo("UserTaskDetailEntity", "AffectedCrewId", typeof(System.String), false, true, false, true, (int)UserTaskDetailFieldIndex.AffectedCrewId, 12, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "CplId", typeof(System.String), false, true, false, true, (int)UserTaskDetailFieldIndex.CplId, 12, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "CrdId", typeof(System.String), false, true, false, true, (int)UserTaskDetailFieldIndex.CrdId, 12, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskDetailFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskDetailFieldIndex.CreatedOn, 0, 0, 0);
			// DeleteAfterUtc and DueDateUtc below are optional timestamps, described with
			// Nullable<DateTime> and the nullable flag.
			AddElementFieldInfo("UserTaskDetailEntity", "DeleteAfterUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskDetailFieldIndex.DeleteAfterUtc, 0, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "DueDateUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskDetailFieldIndex.DueDateUtc, 0, 0, 0);
			// Primary key of the detail row, using the usual 12-character string key.
			AddElementFieldInfo("UserTaskDetailEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskDetailFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "IsCancelled", typeof(System.Boolean), false, false, false, false, (int)UserTaskDetailFieldIndex.IsCancelled, 0, 0, 0);
			// OutcomeDocumentGroupTypeId and OutcomeDocumentTypeId end in Id but pass false as the
			// foreign-key flag, so this metadata describes them as plain nullable 12-character
			// strings.
			AddElementFieldInfo("UserTaskDetailEntity", "OutcomeDocumentGroupTypeId", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.OutcomeDocumentGroupTypeId, 12, 0, 0);
			// The outcome document name allows up to 80 characters and may be null.
			AddElementFieldInfo("UserTaskDetailEntity", "OutcomeDocumentName", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.OutcomeDocumentName, 80, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "OutcomeDocumentTypeId", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.OutcomeDocumentTypeId, 12, 0, 0);
			// OutcomeType is a required Int32 rather than a nullable one, so a detail row must
			// always carry a value for it.
			AddElementFieldInfo("UserTaskDetailEntity", "OutcomeType", typeof(System.Int32), false, false, false, false, (int)UserTaskDetailFieldIndex.OutcomeType, 0, 0, 10);
			AddElementFieldInfo("UserTaskDetailEntity", "PriorityId", typeof(System.Int32), false, false, false, false, (int)UserTaskDetailFieldIndex.PriorityId, 0, 0, 10);
			// ResponseDataTypeId is the only nullable integer of this entity: Nullable<Int32>,
			// nullable flag true, precision 10.
			AddElementFieldInfo("UserTaskDetailEntity", "ResponseDataTypeId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UserTaskDetailFieldIndex.ResponseDataTypeId, 0, 0, 10);
			AddElementFieldInfo("UserTaskDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskDetailFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "ServiceRecordId", typeof(System.String), false, true, false, true, (int)UserTaskDetailFieldIndex.ServiceRecordId, 12, 0, 0);
			// This Boolean flag is required, so every detail row holds an explicit true or false.
			AddElementFieldInfo("UserTaskDetailEntity", "TaskCanBeMarkedAsCompleteByUser", typeof(System.Boolean), false, false, false, false, (int)UserTaskDetailFieldIndex.TaskCanBeMarkedAsCompleteByUser, 0, 0, 0);
			// Title allows 150 characters and may be null here, while the Title of
			// UserTaskTypeEntity uses the same length but is not nullable.
			AddElementFieldInfo("UserTaskDetailEntity", "Title", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.Title, 150, 0, 0);
			// TskOwnerId is a nullable 20-character string, the same length as the audit user
			// columns, and it is not flagged as a foreign key.
			AddElementFieldInfo("UserTaskDetailEntity", "TskOwnerId", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.TskOwnerId, 20, 0, 0);
			// TskParentTskId, UtcId and VesselId are nullable 12-character strings without the
			// foreign-key flag.
			AddElementFieldInfo("UserTaskDetailEntity", "TskParentTskId", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.TskParentTskId, 12, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "TypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskDetailFieldIndex.TypeId, 0, 0, 10);
			// Unlike UserTaskDataTypeEntity, this entity describes UpdatedBy and UpdatedOn as
			// required, so both must be set whenever a row is saved.
			AddElementFieldInfo("UserTaskDetailEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)UserTaskDetailFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskDetailFieldIndex.UpdatedOn, 0, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "UtcId", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.UtcId, 12, 0, 0);
			AddElementFieldInfo("UserTaskDetailEntity", "VesselId", typeof(System.String), false, false, false, true, (int)UserTaskDetailFieldIndex.VesselId, 12, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskDocAdditionalDataEntityInfos()
		{
			// Registers UserTaskDocAdditionalDataFieldIndex under
			// "UserTaskDocAdditionalDataEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskDocAdditionalDataFieldIndex), "UserTaskDocAdditionalDataEntity");
			// AdditionalDataContent is required and allows up to 4000 characters.
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "AdditionalDataContent", typeof(System.String), false, false, false, false, (int)UserTaskDocAdditionalDataFieldIndex.AdditionalDataContent, 4000, 0, 0);
			// AdditionalDataTypeId is a required Int32 with precision 10.
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "AdditionalDataTypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskDocAdditionalDataFieldIndex.AdditionalDataTypeId, 0, 0, 10);
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskDocAdditionalDataFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskDocAdditionalDataFieldIndex.CreatedOn, 0, 0, 0);
			// Primary key of the additional-data row.
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskDocAdditionalDataFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskDocAdditionalDataFieldIndex.Rowguid, 0, 0, 0);
			// The update audit pair is nullable in this entity, so a row that has never been
			// updated can leave both null.
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)UserTaskDocAdditionalDataFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskDocAdditionalDataFieldIndex.UpdatedOn, 0, 0, 0);
			// The only foreign key of this entity, and a required one: foreign-key flag true,
			// nullable flag false, a 12-character string.
			AddElementFieldInfo("UserTaskDocAdditionalDataEntity", "UserTaskDocMasterId", typeof(System.String), false, true, false, false, (int)UserTaskDocAdditionalDataFieldIndex.UserTaskDocMasterId, 12, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskDocMasterEntityInfos()
		{
			// Registers UserTaskDocMasterFieldIndex under "UserTaskDocMasterEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskDocMasterFieldIndex), "UserTaskDocMasterEntity");
			AddElementFieldInfo("UserTaskDocMasterEntity", "Active", typeof(System.Boolean), false, false, false, false, (int)UserTaskDocMasterFieldIndex.Active, 0, 0, 0);
			AddElementFieldInfo("UserTaskDocMasterEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskDocMasterFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskDocMasterEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskDocMasterFieldIndex.CreatedOn, 0, 0, 0);
			// DocId is a required foreign key, so a master row cannot exist without it.
			AddElementFieldInfo("UserTaskDocMasterEntity", "DocId", typeof(System.String), false, true, false, false, (int)UserTaskDocMasterFieldIndex.DocId, 12, 0, 0);
			// Primary key of the master row.
			AddElementFieldInfo("UserTaskDocMasterEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskDocMasterFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("UserTaskDocMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskDocMasterFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("UserTaskDocMasterEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)UserTaskDocMasterFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskDocMasterEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskDocMasterFieldIndex.UpdatedOn, 0, 0, 0);
			// UserTaskTypeId and UserTaskValidationId below are also required foreign keys, which
			// gives this entity three mandatory references in all.
			AddElementFieldInfo("UserTaskDocMasterEntity", "UserTaskTypeId", typeof(System.String), false, true, false, false, (int)UserTaskDocMasterFieldIndex.UserTaskTypeId, 12, 0, 0);
			AddElementFieldInfo("UserTaskDocMasterEntity", "UserTaskValidationId", typeof(System.String), false, true, false, false, (int)UserTaskDocMasterFieldIndex.UserTaskValidationId, 12, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskNoteEntityInfos()
		{
			// Registers UserTaskNoteFieldIndex under "UserTaskNoteEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskNoteFieldIndex), "UserTaskNoteEntity");
			// The note body is required and allows up to 4000 characters.
			AddElementFieldInfo("UserTaskNoteEntity", "Content", typeof(System.String), false, false, false, false, (int)UserTaskNoteFieldIndex.Content, 4000, 0, 0);
			AddElementFieldInfo("UserTaskNoteEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskNoteFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskNoteEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskNoteFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("UserTaskNoteEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskNoteFieldIndex.Id, 12, 0, 0);
			// IsDeleted is a required Boolean, so a note row always states whether it is marked
			// deleted.
			AddElementFieldInfo("UserTaskNoteEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, (int)UserTaskNoteFieldIndex.IsDeleted, 0, 0, 0);
			// RecipientId is a required 12-character foreign key, the only key reference of a
			// note.
			AddElementFieldInfo("UserTaskNoteEntity", "RecipientId", typeof(System.String), false, true, false, false, (int)UserTaskNoteFieldIndex.RecipientId, 12, 0, 0);
			AddElementFieldInfo("UserTaskNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskNoteFieldIndex.Rowguid, 0, 0, 0);
			// Update audit columns are required in this entity, matching UserTaskDetail,
			// UserTaskRecipient and UserTaskResponseData.
			AddElementFieldInfo("UserTaskNoteEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)UserTaskNoteFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskNoteEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskNoteFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskRecipientEntityInfos()
		{
			// Registers UserTaskRecipientFieldIndex under "UserTaskRecipientEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskRecipientFieldIndex), "UserTaskRecipientEntity");
			// ApiClientId is a required foreign key that allows 150 characters, wider than the
			// 12-character keys used elsewhere in this file.
			AddElementFieldInfo("UserTaskRecipientEntity", "ApiClientId", typeof(System.String), false, true, false, false, (int)UserTaskRecipientFieldIndex.ApiClientId, 150, 0, 0);
			// ApiUserId, CplId and PotId are optional foreign keys: both the foreign-key and
			// nullable flags are true, each capped at 12 characters.
			AddElementFieldInfo("UserTaskRecipientEntity", "ApiUserId", typeof(System.String), false, true, false, true, (int)UserTaskRecipientFieldIndex.ApiUserId, 12, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "CplId", typeof(System.String), false, true, false, true, (int)UserTaskRecipientFieldIndex.CplId, 12, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskRecipientFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskRecipientFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskRecipientFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "PotId", typeof(System.String), false, true, false, true, (int)UserTaskRecipientFieldIndex.PotId, 12, 0, 0);
			// ReadDateUtc is nullable, so a recipient row can exist with no read time recorded.
			AddElementFieldInfo("UserTaskRecipientEntity", "ReadDateUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskRecipientFieldIndex.ReadDateUtc, 0, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskRecipientFieldIndex.Rowguid, 0, 0, 0);
			// ShipsureUserId is an optional foreign key sized at 20 characters, matching the audit
			// user columns rather than the 12-character ids.
			AddElementFieldInfo("UserTaskRecipientEntity", "ShipsureUserId", typeof(System.String), false, true, false, true, (int)UserTaskRecipientFieldIndex.ShipsureUserId, 20, 0, 0);
			// StatusChangedBy and StatusChangedDateUtc are both nullable, so a row may carry
			// neither value.
			AddElementFieldInfo("UserTaskRecipientEntity", "StatusChangedBy", typeof(System.String), false, false, false, true, (int)UserTaskRecipientFieldIndex.StatusChangedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "StatusChangedDateUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskRecipientFieldIndex.StatusChangedDateUtc, 0, 0, 0);
			// StatusId is a required Int32 with precision 10.
			AddElementFieldInfo("UserTaskRecipientEntity", "StatusId", typeof(System.Int32), false, false, false, false, (int)UserTaskRecipientFieldIndex.StatusId, 0, 0, 10);
			// TaskId is the required foreign key of a recipient row; it is the one key reference
			// here with both flags set to foreign key and not nullable, apart from ApiClientId.
			AddElementFieldInfo("UserTaskRecipientEntity", "TaskId", typeof(System.String), false, true, false, false, (int)UserTaskRecipientFieldIndex.TaskId, 12, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)UserTaskRecipientFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskRecipientEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskRecipientFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskResponseDataEntityInfos()
		{
			// Registers UserTaskResponseDataFieldIndex under "UserTaskResponseDataEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskResponseDataFieldIndex), "UserTaskResponseDataEntity");
			// Response content is required and capped at 4000 characters.
			AddElementFieldInfo("UserTaskResponseDataEntity", "Content", typeof(System.String), false, false, false, false, (int)UserTaskResponseDataFieldIndex.Content, 4000, 0, 0);
			AddElementFieldInfo("UserTaskResponseDataEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskResponseDataFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskResponseDataEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskResponseDataFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("UserTaskResponseDataEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskResponseDataFieldIndex.Id, 12, 0, 0);
			// RecipientId and TaskId are both required foreign keys, so each response row is tied
			// to a recipient and a task.
			AddElementFieldInfo("UserTaskResponseDataEntity", "RecipientId", typeof(System.String), false, true, false, false, (int)UserTaskResponseDataFieldIndex.RecipientId, 12, 0, 0);
			AddElementFieldInfo("UserTaskResponseDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskResponseDataFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("UserTaskResponseDataEntity", "TaskId", typeof(System.String), false, true, false, false, (int)UserTaskResponseDataFieldIndex.TaskId, 12, 0, 0);
			// TypeId is a required Int32 with precision 10.
			AddElementFieldInfo("UserTaskResponseDataEntity", "TypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskResponseDataFieldIndex.TypeId, 0, 0, 10);
			AddElementFieldInfo("UserTaskResponseDataEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)UserTaskResponseDataFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskResponseDataEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskResponseDataFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskTypeEntityInfos()
		{
			// Registers UserTaskTypeFieldIndex under "UserTaskTypeEntity". None of the fields
			// added in this method sets the foreign-key flag.
			AddFieldIndexEnumForElementName(typeof(UserTaskTypeFieldIndex), "UserTaskTypeEntity");
			AddElementFieldInfo("UserTaskTypeEntity", "Active", typeof(System.Boolean), false, false, false, false, (int)UserTaskTypeFieldIndex.Active, 0, 0, 0);
			AddElementFieldInfo("UserTaskTypeEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskTypeFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskTypeEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskTypeFieldIndex.CreatedOn, 0, 0, 0);
			// Description here is nullable and allows 2048 characters, whereas the Description of
			// UserTaskDataTypeEntity is required and capped at 256.
			AddElementFieldInfo("UserTaskTypeEntity", "Description", typeof(System.String), false, false, false, true, (int)UserTaskTypeFieldIndex.Description, 2048, 0, 0);
			// Primary key of the task type.
			AddElementFieldInfo("UserTaskTypeEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskTypeFieldIndex.Id, 12, 0, 0);
			// OutcomeType, StatusId and TypeId in this method are required Int32 values with
			// precision 10.
			AddElementFieldInfo("UserTaskTypeEntity", "OutcomeType", typeof(System.Int32), false, false, false, false, (int)UserTaskTypeFieldIndex.OutcomeType, 0, 0, 10);
			// ResponseDataTypeId is optional here, described with Nullable<Int32> and the nullable
			// flag, as in UserTaskDetailEntity.
			AddElementFieldInfo("UserTaskTypeEntity", "ResponseDataTypeId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UserTaskTypeFieldIndex.ResponseDataTypeId, 0, 0, 10);
			AddElementFieldInfo("UserTaskTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("UserTaskTypeEntity", "StatusId", typeof(System.Int32), false, false, false, false, (int)UserTaskTypeFieldIndex.StatusId, 0, 0, 10);
			// This is a required Boolean. Its field name string differs from the similar
			// TaskCanBeMarkedAsCompleteByUser in UserTaskDetailEntity, and each string is used
			// exactly as written.
			AddElementFieldInfo("UserTaskTypeEntity", "TaskBeMarkedCompleteByUser", typeof(System.Boolean), false, false, false, false, (int)UserTaskTypeFieldIndex.TaskBeMarkedCompleteByUser, 0, 0, 0);
			// Title is required here, with the same 150-character limit as the nullable Title of
			// UserTaskDetailEntity.
			AddElementFieldInfo("UserTaskTypeEntity", "Title", typeof(System.String), false, false, false, false, (int)UserTaskTypeFieldIndex.Title, 150, 0, 0);
			// ToBeCompletedIn is an optional integer: Nullable<Int32>, nullable flag true,
			// precision 10.
			AddElementFieldInfo("UserTaskTypeEntity", "ToBeCompletedIn", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UserTaskTypeFieldIndex.ToBeCompletedIn, 0, 0, 10);
			AddElementFieldInfo("UserTaskTypeEntity", "TypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskTypeFieldIndex.TypeId, 0, 0, 10);
			AddElementFieldInfo("UserTaskTypeEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)UserTaskTypeFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskTypeEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskTypeFieldIndex.UpdatedOn, 0, 0, 0);
			// UtgId is a nullable 12-character string and is not flagged as a foreign key.
			AddElementFieldInfo("UserTaskTypeEntity", "UtgId", typeof(System.String), false, false, false, true, (int)UserTaskTypeFieldIndex.UtgId, 12, 0, 0);
			// This field and the three after it are all optional; the integer ones pass precision
			// 10.
			AddElementFieldInfo("UserTaskTypeEntity", "UttCustomTitleId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UserTaskTypeFieldIndex.UttCustomTitleId, 0, 0, 10);
			// A nullable Boolean passes 0 for length, scale and precision, just like the required
			// Booleans.
			AddElementFieldInfo("UserTaskTypeEntity", "UttInitialStatusOpen", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)UserTaskTypeFieldIndex.UttInitialStatusOpen, 0, 0, 0);
			AddElementFieldInfo("UserTaskTypeEntity", "UttNotificationPriority", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UserTaskTypeFieldIndex.UttNotificationPriority, 0, 0, 10);
			AddElementFieldInfo("UserTaskTypeEntity", "UttTaskTypeGroupId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UserTaskTypeFieldIndex.UttTaskTypeGroupId, 0, 0, 10);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskTypeAdditionalDataEntityInfos()
		{
			// Registers UserTaskTypeAdditionalDataFieldIndex under
			// "UserTaskTypeAdditionalDataEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskTypeAdditionalDataFieldIndex), "UserTaskTypeAdditionalDataEntity");
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "Active", typeof(System.Boolean), false, false, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.Active, 0, 0, 0);
			// AdditionalDataContent is required and allows 4000 characters, as in
			// UserTaskDocAdditionalDataEntity.
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "AdditionalDataContent", typeof(System.String), false, false, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.AdditionalDataContent, 4000, 0, 0);
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "AdditionalDataTypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.AdditionalDataTypeId, 0, 0, 10);
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.CreatedOn, 0, 0, 0);
			// Primary key of the type-level additional-data row.
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)UserTaskTypeAdditionalDataFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskTypeAdditionalDataFieldIndex.UpdatedOn, 0, 0, 0);
			// UserTaskTypeId is a required foreign key, the only key reference of this entity.
			AddElementFieldInfo("UserTaskTypeAdditionalDataEntity", "UserTaskTypeId", typeof(System.String), false, true, false, false, (int)UserTaskTypeAdditionalDataFieldIndex.UserTaskTypeId, 12, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskTypeRelationshipEntityInfos()
		{
			// Registers UserTaskTypeRelationshipFieldIndex under "UserTaskTypeRelationshipEntity".
			AddFieldIndexEnumForElementName(typeof(UserTaskTypeRelationshipFieldIndex), "UserTaskTypeRelationshipEntity");
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "Active", typeof(System.Boolean), false, false, false, false, (int)UserTaskTypeRelationshipFieldIndex.Active, 0, 0, 0);
			// ChildTaskId is a required foreign key; together with UserTaskTypeId below, a
			// relationship row always references two rows.
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "ChildTaskId", typeof(System.String), false, true, false, false, (int)UserTaskTypeRelationshipFieldIndex.ChildTaskId, 12, 0, 0);
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)UserTaskTypeRelationshipFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)UserTaskTypeRelationshipFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskTypeRelationshipFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskTypeRelationshipFieldIndex.Rowguid, 0, 0, 0);
			// Sequence is a required Int32 with precision 10.
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "Sequence", typeof(System.Int32), false, false, false, false, (int)UserTaskTypeRelationshipFieldIndex.Sequence, 0, 0, 10);
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)UserTaskTypeRelationshipFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserTaskTypeRelationshipFieldIndex.UpdatedOn, 0, 0, 0);
			// The second required foreign key of a relationship row.
			AddElementFieldInfo("UserTaskTypeRelationshipEntity", "UserTaskTypeId", typeof(System.String), false, true, false, false, (int)UserTaskTypeRelationshipFieldIndex.UserTaskTypeId, 12, 0, 0);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitUserTaskValidationEntityInfos()
		{
			// Registers UserTaskValidationFieldIndex under "UserTaskValidationEntity". This entity
			// has only four fields and no CreatedBy, CreatedOn, UpdatedBy or UpdatedOn audit
			// columns.
			AddFieldIndexEnumForElementName(typeof(UserTaskValidationFieldIndex), "UserTaskValidationEntity");
			AddElementFieldInfo("UserTaskValidationEntity", "Id", typeof(System.String), true, false, false, false, (int)UserTaskValidationFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("UserTaskValidationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserTaskValidationFieldIndex.Rowguid, 0, 0, 0);
			// The validation type description is required and capped at 150 characters.
			AddElementFieldInfo("UserTaskValidationEntity", "ValidationTypeDescription", typeof(System.String), false, false, false, false, (int)UserTaskValidationFieldIndex.ValidationTypeDescription, 150, 0, 0);
			// ValidationTypeId is a required Int32 with precision 10.
			AddElementFieldInfo("UserTaskValidationEntity", "ValidationTypeId", typeof(System.Int32), false, false, false, false, (int)UserTaskValidationFieldIndex.ValidationTypeId, 0, 0, 10);
		}

		/// <summary>Method which initializes the field index enums for all element names and the individual fieldinfo objects.</summary>
		private void InitAutoLogAis123EntityInfos()
		{
			// Registers AutoLogAis123FieldIndex under "AutoLogAis123Entity". Every field name in
			// this method except Rowguid starts with Ais.
			AddFieldIndexEnumForElementName(typeof(AutoLogAis123FieldIndex), "AutoLogAis123Entity");
			// A Decimal passes scale 2 and precision 19, allowing two digits after the point and
			// up to 17 before it; for example, 123.45 fits.
			AddElementFieldInfo("AutoLogAis123Entity", "AisCourseOverGround", typeof(System.Decimal), false, false, false, false, (int)AutoLogAis123FieldIndex.AisCourseOverGround, 0, 2, 19);
			AddElementFieldInfo("AutoLogAis123Entity", "AisCreatedBy", typeof(System.String), false, false, false, false, (int)AutoLogAis123FieldIndex.AisCreatedBy, 20, 0, 0);
			// AisCreatedOn is a required DateTime.
			AddElementFieldInfo("AutoLogAis123Entity", "AisCreatedOn", typeof(System.DateTime), false, false, false, false, (int)AutoLogAis123FieldIndex.AisCreatedOn, 0, 0, 0);
			// AisId takes the primary-key role that Id plays in the other entities, with the same
			// 12-character string shape.
			AddElementFieldInfo("AutoLogAis123Entity", "AisId", typeof(System.String), true, false, false, false, (int)AutoLogAis123FieldIndex.AisId, 12, 0, 0);
			// Latitude and longitude are optional decimals with scale 13 and precision 19, which
			// leaves 6 digits before the point; for example, 51.5074000000000 fits, but any value
			// of 1000000 or more does not.
			AddElementFieldInfo("AutoLogAis123Entity", "AisLatitude", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)AutoLogAis123FieldIndex.AisLatitude, 0, 13, 19);
			AddElementFieldInfo("AutoLogAis123Entity", "AisLongitude", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)AutoLogAis123FieldIndex.AisLongitude, 0, 13, 19);
			// This and the following Int32 fields through AisTrueHeading are all required, with
			// precision 10.
			AddElementFieldInfo("AutoLogAis123Entity", "AisManeuverIndicator", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisManeuverIndicator, 0, 0, 10);
			AddElementFieldInfo("AutoLogAis123Entity", "AisMessageType", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisMessageType, 0, 0, 10);
			// AisMmsi is stored as a required string of up to 20 characters, not as a number.
			AddElementFieldInfo("AutoLogAis123Entity", "AisMmsi", typeof(System.String), false, false, false, false, (int)AutoLogAis123FieldIndex.AisMmsi, 20, 0, 0);
			AddElementFieldInfo("AutoLogAis123Entity", "AisNavigationalStatus", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisNavigationalStatus, 0, 0, 10);
			AddElementFieldInfo("AutoLogAis123Entity", "AisPositionAccuracy", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisPositionAccuracy, 0, 0, 10);
			AddElementFieldInfo("AutoLogAis123Entity", "AisRaimflag", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisRaimflag, 0, 0, 10);
			AddElementFieldInfo("AutoLogAis123Entity", "AisRateOfTurn", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisRateOfTurn, 0, 0, 10);
			// AisReceivedDateTime is a required DateTime, separate from the AisCreatedOn audit
			// column.
			AddElementFieldInfo("AutoLogAis123Entity", "AisReceivedDateTime", typeof(System.DateTime), false, false, false, false, (int)AutoLogAis123FieldIndex.AisReceivedDateTime, 0, 0, 0);
			AddElementFieldInfo("AutoLogAis123Entity", "AisRepeatIndicator", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisRepeatIndicator, 0, 0, 10);
			AddElementFieldInfo("AutoLogAis123Entity", "AisSlotTimeout", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisSlotTimeout, 0, 0, 10);
			AddElementFieldInfo("AutoLogAis123Entity", "AisSpare", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisSpare, 0, 0, 10);
			// Same decimal shape as AisCourseOverGround: scale 2, precision 19, required.
			AddElementFieldInfo("AutoLogAis123Entity", "AisSpeedOverGround", typeof(System.Decimal), false, false, false, false, (int)AutoLogAis123FieldIndex.AisSpeedOverGround, 0, 2, 19);
			// AisSubmessage is a required string capped at 20 characters.
			AddElementFieldInfo("AutoLogAis123Entity", "AisSubmessage", typeof(System.String), false, false, false, false, (int)AutoLogAis123FieldIndex.AisSubmessage, 20, 0, 0);
			AddElementFieldInfo("AutoLogAis123Entity", "AisSyncState", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisSyncState, 0, 0, 10);
			AddElementFieldInfo("AutoLogAis123Entity", "AisTrueHeading", typeof(System.Int32), false, false, false, false, (int)AutoLogAis123FieldIndex.AisTrueHeading, 0, 0, 10);
			// In this entity AisUpdatedBy and AisUpdatedOn are required, so every row must carry
			// update audit values.
			AddElementFieldInfo("AutoLogAis123Entity", "AisUpdatedBy", typeof(System.String), false, false, false, false, (int)AutoLogAis123FieldIndex.AisUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("AutoLogAis123Entity", "AisUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)AutoLogAis123FieldIndex.AisUpdatedOn, 0, 0, 0);
			// Every entity in this file ends up with a required Guid Rowguid field, and this
			// entity keeps it without the Ais prefix.
			AddElementFieldInfo("AutoLogAis123Entity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)AutoLogAis123FieldIndex.Rowguid, 0, 0, 0);
		}

		#endregion

	}
}
