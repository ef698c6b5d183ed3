/*
 * Describes fourteen entity types to the LLBLGen Pro runtime by registering, for each one, its
 * field-index enum and one field-info record per field. Each Init method first binds an entity's
 * element name to its FieldIndex enum. It then passes, for every field, the .NET type, the
 * primary-key, foreign-key, read-only and nullable flags, the enum index, and a maximum length,
 * scale and precision. The enum and the field records are tied together only by the element-name
 * string, so that string must be spelled the same way in every call of a method. The methods
 * return nothing; everything they register is held by the FieldInfoProviderBase base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// FieldInfoProviderCore.
    /// </summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
		/// <summary>Inits CrewAvailabilityNotificationHistoryEntity's FieldInfo objects</summary>
		private void InitCrewAvailabilityNotificationHistoryEntityInfos()
		{
			// Binds CrewAvailabilityNotificationHistoryFieldIndex to the element name that every
			// call below repeats. If the name were misspelled in one later call, that field would
			// be registered under a different element than the one this enum is bound to.
			base.AddFieldIndexEnumForElementName(typeof(CrewAvailabilityNotificationHistoryFieldIndex), "CrewAvailabilityNotificationHistoryEntity");
			// After the type, the arguments are, in order: isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, the field index, maxLength, scale and precision. Here the nullable flag
			// is true, which matches the Nullable<bool> type. Length, scale and precision are all
			// 0 because none of them applies to a boolean.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "CahIsEstimated", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAvailabilityNotificationHistoryFieldIndex.CahIsEstimated, 0, 0, 0);
			// Precision 10 is the digit count of a 32-bit integer: Int32.MaxValue, 2147483647, has
			// ten digits. Max length stays 0 because it only bounds strings. Every Int32 field in
			// this file uses this same 0, 0, 10 pattern.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "ContractLength", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAvailabilityNotificationHistoryFieldIndex.ContractLength, 0, 0, 10);
			// ContractUnitType holds at most one character. System.String is a reference type
			// whether or not the column accepts null, so for strings the nullable flag (true here)
			// is the only place nullability is recorded.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "ContractUnitType", typeof(System.String), false, false, false, true, (int)CrewAvailabilityNotificationHistoryFieldIndex.ContractUnitType, 1, 0, 0);
			// A non-nullable string of at most 20 characters. The same 20-character limit is used
			// for every CreatedBy and UpdatedBy audit field in the file, and also for
			// HistoryCreatedBy below.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.CreatedBy, 20, 0, 0);
			// DateTime fields carry 0 for length, scale and precision. This one is non-nullable,
			// so the plain DateTime type and the false nullable flag agree.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.CreatedOn, 0, 0, 0);
			// CrwId has the foreign-key flag set and the nullable flag cleared, so the field is
			// declared to always need a value. Compare Id below, which is also a foreign key but
			// may be null.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "FromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAvailabilityNotificationHistoryFieldIndex.FromDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "HistoryCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "HistoryCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedOn, 0, 0, 0);
			// HistoryId is the only field of this entity with the primary-key flag set. It is a
			// 12-character string, the width used by most ID fields in this file.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "HistoryId", typeof(System.String), true, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryId, 12, 0, 0);
			// Id is a nullable foreign key. Because it is not flagged as a primary key, despite
			// its name, the key of this entity rests on HistoryId alone.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "Id", typeof(System.String), false, true, false, true, (int)CrewAvailabilityNotificationHistoryFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "IsAvailable", typeof(System.Boolean), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.IsAvailable, 0, 0, 0);
			// Unlike the CreatedOn and UpdatedOn fields, this date is named as UTC. It is
			// registered with the same non-nullable DateTime shape.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "LastUpdatedDateUtc", typeof(System.DateTime), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.LastUpdatedDateUtc, 0, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "PreferredOnBoardDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAvailabilityNotificationHistoryFieldIndex.PreferredOnBoardDate, 0, 0, 0);
			// Each of the fourteen entities registers a Rowguid field shaped like this one: a
			// non-nullable Guid with no length, scale or precision and no key flags.
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationHistoryEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAvailabilityNotificationHistoryFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits CrewBankValidationEntity's FieldInfo objects</summary>
		private void InitCrewBankValidationEntityInfos()
		{
			// Registers CrewBankValidationFieldIndex under the element name repeated in the eleven
			// field calls that follow. Those calls use the same argument order as the calls above.
			base.AddFieldIndexEnumForElementName(typeof(CrewBankValidationFieldIndex), "CrewBankValidationEntity");
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvActive", typeof(System.Boolean), false, false, false, false, (int)CrewBankValidationFieldIndex.CbvActive, 0, 0, 0);
			// Nullability is given twice for this field: once by the Nullable<int> type and once
			// by the last flag, and the two agree. The precision is 10, as for every Int32 in this
			// file.
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvBankCodeType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewBankValidationFieldIndex.CbvBankCodeType, 0, 0, 10);
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvCreatedBy", typeof(System.String), false, false, false, false, (int)CrewBankValidationFieldIndex.CbvCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewBankValidationFieldIndex.CbvCreatedOn, 0, 0, 0);
			// CbvId is the only primary-key field of this entity and has the usual 12-character
			// width.
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvId", typeof(System.String), true, false, false, false, (int)CrewBankValidationFieldIndex.CbvId, 12, 0, 0);
			// CbvRegex is limited to 512 characters. CbvSqlRegex and CbvWarningMessage below each
			// allow 2048, so the two pattern fields have different limits.
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvRegex", typeof(System.String), false, false, false, true, (int)CrewBankValidationFieldIndex.CbvRegex, 512, 0, 0);
			// A non-nullable boolean, so the field always has either true or false, never null.
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvSkipRegexValidation", typeof(System.Boolean), false, false, false, false, (int)CrewBankValidationFieldIndex.CbvSkipRegexValidation, 0, 0, 0);
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvSqlRegex", typeof(System.String), false, false, false, true, (int)CrewBankValidationFieldIndex.CbvSqlRegex, 2048, 0, 0);
			base.AddElementFieldInfo("CrewBankValidationEntity", "CbvWarningMessage", typeof(System.String), false, false, false, true, (int)CrewBankValidationFieldIndex.CbvWarningMessage, 2048, 0, 0);
			// CntId is only four characters wide. Here it carries no foreign-key flag, whereas the
			// CntId of CrewContactDetailEntity further down, which has the same width, is flagged
			// as a foreign key.
			base.AddElementFieldInfo("CrewBankValidationEntity", "CntId", typeof(System.String), false, false, false, true, (int)CrewBankValidationFieldIndex.CntId, 4, 0, 0);
			base.AddElementFieldInfo("CrewBankValidationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewBankValidationFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewBoilerSuitEntity's FieldInfo objects</summary>
		private void InitCrewBoilerSuitEntityInfos()
		{
			// Registers the enum for CrewBoilerSuitEntity. This is the only entity in the file
			// whose primary key is an integer rather than a 12-character string.
			base.AddFieldIndexEnumForElementName(typeof(CrewBoilerSuitFieldIndex), "CrewBoilerSuitEntity");
			base.AddElementFieldInfo("CrewBoilerSuitEntity", "Description", typeof(System.String), false, false, false, true, (int)CrewBoilerSuitFieldIndex.Description, 50, 0, 0);
			// Id is an Int32 primary key, so its precision is 10 and its max length is 0. It is
			// not nullable, as a primary key field would be expected to be.
			base.AddElementFieldInfo("CrewBoilerSuitEntity", "Id", typeof(System.Int32), true, false, false, false, (int)CrewBoilerSuitFieldIndex.Id, 0, 0, 10);
			base.AddElementFieldInfo("CrewBoilerSuitEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewBoilerSuitFieldIndex.Rowguid, 0, 0, 0);
			// Sequence is an Int16, so its precision is 5: Int16.MaxValue is 32767, which has five
			// digits.
			base.AddElementFieldInfo("CrewBoilerSuitEntity", "Sequence", typeof(System.Int16), false, false, false, false, (int)CrewBoilerSuitFieldIndex.Sequence, 0, 0, 5);
			// ShortCode allows at most 5 characters and may be null. The nullable Description
			// above allows 50.
			base.AddElementFieldInfo("CrewBoilerSuitEntity", "ShortCode", typeof(System.String), false, false, false, true, (int)CrewBoilerSuitFieldIndex.ShortCode, 5, 0, 0);
			base.AddElementFieldInfo("CrewBoilerSuitEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)CrewBoilerSuitFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewBoilerSuitEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewBoilerSuitFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits CrewCentralisedRequestEntity's FieldInfo objects</summary>
		private void InitCrewCentralisedRequestEntityInfos()
		{
			// Registers the enum for CrewCentralisedRequestEntity. With twenty-one fields this is
			// the largest entity in the file. Five of its fields (CplId, CrwId, DocId, RqrId and
			// SetId) are flagged as nullable foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(CrewCentralisedRequestFieldIndex), "CrewCentralisedRequestEntity");
			// CplId is a nullable foreign key of the usual 12-character width. It has the same
			// name and width as the CplId field of CrewCentralisedRequestPoolTypeMapEntity below.
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CplId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestFieldIndex.CplId, 12, 0, 0);
			// CrqAssignedToUsrId has the 20-character user width but no foreign-key flag.
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqAssignedToUsrId", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqAssignedToUsrId, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewCentralisedRequestFieldIndex.CrqCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqCreatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestFieldIndex.CrqCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestFieldIndex.CrqCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqDeliveryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqDeliveryDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqDueDate, 0, 0, 0);
			// CrqId is the sole primary key. Its 12-character width matches the CrqId foreign key
			// in CrewCentralisedRequestMemoEntity.
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqId", typeof(System.String), true, false, false, false, (int)CrewCentralisedRequestFieldIndex.CrqId, 12, 0, 0);
			// CrqIsUrgent is a Nullable<bool>, so it can be true, false or null. CrqCancelled
			// above is a plain bool and cannot be null.
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqIsUrgent", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqIsUrgent, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqRequestedBy", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqRequestedBy, 20, 0, 0);
			// CrqRequestedOn is nullable, unlike the CrqCreatedOn and CrqUpdatedOn audit dates,
			// which must always hold a value.
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqRequestedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqRequestedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqStatusId", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqStatusId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqTypeId", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqTypeId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestFieldIndex.CrqUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestFieldIndex.CrqUpdatedOn, 0, 0, 0);
			// CrqUrgentReason is a nullable string limited to 12 characters, the same width as the
			// ID fields around it.
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrqUrgentReason", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestFieldIndex.CrqUrgentReason, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "DocId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestFieldIndex.DocId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCentralisedRequestFieldIndex.Rowguid, 0, 0, 0);
			// RqrId matches, by name and 12-character width, the RqrId primary key of
			// CrewCentralisedRequestRequirementEntity.
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "RqrId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestFieldIndex.RqrId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestFieldIndex.SetId, 12, 0, 0);
		}
		/// <summary>Inits CrewCentralisedRequestMemoEntity's FieldInfo objects</summary>
		private void InitCrewCentralisedRequestMemoEntityInfos()
		{
			// Registers the enum for CrewCentralisedRequestMemoEntity. Its CrqId foreign key has
			// the same 12-character width as the CrqId primary key registered above, so a full key
			// value fits in it.
			base.AddFieldIndexEnumForElementName(typeof(CrewCentralisedRequestMemoFieldIndex), "CrewCentralisedRequestMemoEntity");
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "CrqId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestMemoFieldIndex.CrqId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "MemCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewCentralisedRequestMemoFieldIndex.MemCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "MemCreatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestMemoFieldIndex.MemCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "MemCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestMemoFieldIndex.MemCreatedOn, 0, 0, 0);
			// MemId is the primary key. CrqId above is only a nullable foreign key, so a memo is
			// identified by MemId alone.
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "MemId", typeof(System.String), true, false, false, false, (int)CrewCentralisedRequestMemoFieldIndex.MemId, 12, 0, 0);
			// MemNotes allows up to 2000 characters and may be null. That is the longest limit in
			// this entity and close to the 2048 used in CrewBankValidationEntity.
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "MemNotes", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestMemoFieldIndex.MemNotes, 2000, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "MemUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestMemoFieldIndex.MemUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "MemUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestMemoFieldIndex.MemUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCentralisedRequestMemoFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewCentralisedRequestPoolTypeMapEntity's FieldInfo objects</summary>
		private void InitCrewCentralisedRequestPoolTypeMapEntityInfos()
		{
			// Registers the enum for CrewCentralisedRequestPoolTypeMapEntity. It has nine fields;
			// CptId is the primary key and CplId is a nullable foreign key.
			base.AddFieldIndexEnumForElementName(typeof(CrewCentralisedRequestPoolTypeMapFieldIndex), "CrewCentralisedRequestPoolTypeMapEntity");
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CplId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CplId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CptCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CptCreatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CptCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CptId", typeof(System.String), true, false, false, false, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptId, 12, 0, 0);
			// CptType is a nullable 12-character string without the foreign-key flag.
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CptType", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptType, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CptUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "CptUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestPoolTypeMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCentralisedRequestPoolTypeMapFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewCentralisedRequestRequirementEntity's FieldInfo objects</summary>
		private void InitCrewCentralisedRequestRequirementEntityInfos()
		{
			// Registers the enum for CrewCentralisedRequestRequirementEntity. Its RqrId primary
			// key shares its name and 12-character width with the RqrId foreign key of
			// CrewCentralisedRequestEntity.
			base.AddFieldIndexEnumForElementName(typeof(CrewCentralisedRequestRequirementFieldIndex), "CrewCentralisedRequestRequirementEntity");
			// DocId is a nullable foreign key. It has the same shape as the DocId field of
			// CrewCentralisedRequestEntity.
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "DocId", typeof(System.String), false, true, false, true, (int)CrewCentralisedRequestRequirementFieldIndex.DocId, 12, 0, 0);
			// DueDays is a nullable Int32 with precision 10. A null here is distinct from a value
			// of 0.
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "DueDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewCentralisedRequestRequirementFieldIndex.DueDays, 0, 0, 10);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCentralisedRequestRequirementFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrActive", typeof(System.Boolean), false, false, false, false, (int)CrewCentralisedRequestRequirementFieldIndex.RqrActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrCreatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestRequirementFieldIndex.RqrCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestRequirementFieldIndex.RqrCreatedOn, 0, 0, 0);
			// RqrDesc allows up to 80 characters and may be null.
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrDesc", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestRequirementFieldIndex.RqrDesc, 80, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrId", typeof(System.String), true, false, false, false, (int)CrewCentralisedRequestRequirementFieldIndex.RqrId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrType", typeof(System.String), false, false, false, true, (int)CrewCentralisedRequestRequirementFieldIndex.RqrType, 12, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCentralisedRequestRequirementEntity", "RqrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits CrewClientUserMapEntity's FieldInfo objects</summary>
		private void InitCrewClientUserMapEntityInfos()
		{
			// Registers the enum for CrewClientUserMapEntity. This entity has no CreatedBy or
			// CreatedOn fields, and even its UpdatedBy and UpdatedOn fields are nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrewClientUserMapFieldIndex), "CrewClientUserMapEntity");
			base.AddElementFieldInfo("CrewClientUserMapEntity", "CmpId", typeof(System.String), false, true, false, true, (int)CrewClientUserMapFieldIndex.CmpId, 12, 0, 0);
			// CumCancelled is a Nullable<bool>, unlike the plain-bool cancelled flags of most
			// other entities in this file.
			base.AddElementFieldInfo("CrewClientUserMapEntity", "CumCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewClientUserMapFieldIndex.CumCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewClientUserMapEntity", "CumId", typeof(System.String), true, false, false, false, (int)CrewClientUserMapFieldIndex.CumId, 12, 0, 0);
			base.AddElementFieldInfo("CrewClientUserMapEntity", "CumUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewClientUserMapFieldIndex.CumUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewClientUserMapEntity", "CumUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewClientUserMapFieldIndex.CumUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewClientUserMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewClientUserMapFieldIndex.Rowguid, 0, 0, 0);
			// UsrId is 20 characters wide rather than 12. This matches the width of the user-name
			// audit fields.
			base.AddElementFieldInfo("CrewClientUserMapEntity", "UsrId", typeof(System.String), false, true, false, true, (int)CrewClientUserMapFieldIndex.UsrId, 20, 0, 0);
		}
		/// <summary>Inits CrewCLVesCrewListAttributeEntity's FieldInfo objects</summary>
		private void InitCrewCLVesCrewListAttributeEntityInfos()
		{
			// Registers the enum for CrewCLVesCrewListAttributeEntity. It stores a value in three
			// nullable typed fields: CbaValue as a string of up to 256 characters, CbaValueBoolean
			// and CbaValueDate.
			base.AddFieldIndexEnumForElementName(typeof(CrewCLVesCrewListAttributeFieldIndex), "CrewCLVesCrewListAttributeEntity");
			// AttId and SvlId below are both nullable foreign keys. CbaId is the only primary key.
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "AttId", typeof(System.String), false, true, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.AttId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaCreatedBy", typeof(System.String), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaId", typeof(System.String), true, false, false, false, (int)CrewCLVesCrewListAttributeFieldIndex.CbaId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedOn, 0, 0, 0);
			// At most 256 characters. Nothing in this registration links CbaValue to the boolean
			// and date value fields that follow it.
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaValue", typeof(System.String), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaValue, 256, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaValueBoolean", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaValueBoolean, 0, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "CbaValueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.CbaValueDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCLVesCrewListAttributeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewCLVesCrewListAttributeEntity", "SvlId", typeof(System.String), false, true, false, true, (int)CrewCLVesCrewListAttributeFieldIndex.SvlId, 12, 0, 0);
		}
		/// <summary>Inits CrewCombinedExperienceRankMapEntity's FieldInfo objects</summary>
		private void InitCrewCombinedExperienceRankMapEntityInfos()
		{
			// Registers the enum for CrewCombinedExperienceRankMapEntity. ErmId is the primary
			// key. RcxId and RnkId are both non-nullable foreign keys, so each row is declared to
			// reference both.
			base.AddFieldIndexEnumForElementName(typeof(CrewCombinedExperienceRankMapFieldIndex), "CrewCombinedExperienceRankMapEntity");
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "ErmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.ErmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "ErmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.ErmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "ErmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.ErmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "ErmId", typeof(System.String), true, false, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.ErmId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "ErmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "ErmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedOn, 0, 0, 0);
			// RcxId is flagged as a foreign key but not as part of the primary key. Two rows can
			// therefore hold the same RcxId and RnkId pair as long as their ErmId values differ.
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "RcxId", typeof(System.String), false, true, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.RcxId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "RnkId", typeof(System.String), false, true, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCombinedExperienceRankMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCombinedExperienceRankMapFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewCommunicationTypeEntity's FieldInfo objects</summary>
		private void InitCrewCommunicationTypeEntityInfos()
		{
			// Registers the enum for CrewCommunicationTypeEntity. None of its eight fields is
			// nullable, so every one of them must be set.
			base.AddFieldIndexEnumForElementName(typeof(CrewCommunicationTypeFieldIndex), "CrewCommunicationTypeEntity");
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "CctCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewCommunicationTypeFieldIndex.CctCancelled, 0, 0, 0);
			// CctDescription is required and limited to 30 characters.
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "CctDescription", typeof(System.String), false, false, false, false, (int)CrewCommunicationTypeFieldIndex.CctDescription, 30, 0, 0);
			// The CctId primary key is referenced by name from the CctId foreign key of
			// CrewContactDetailEntity, and both are 12 characters wide.
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "CctId", typeof(System.String), true, false, false, false, (int)CrewCommunicationTypeFieldIndex.CctId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "CctUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewCommunicationTypeFieldIndex.CctUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "CctUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewCommunicationTypeFieldIndex.CctUpdatedOn, 0, 0, 0);
			// CctUseCountryCode and CctUsePrimary below are plain booleans, so each always holds
			// an explicit value.
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "CctUseCountryCode", typeof(System.Boolean), false, false, false, false, (int)CrewCommunicationTypeFieldIndex.CctUseCountryCode, 0, 0, 0);
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "CctUsePrimary", typeof(System.Boolean), false, false, false, false, (int)CrewCommunicationTypeFieldIndex.CctUsePrimary, 0, 0, 0);
			base.AddElementFieldInfo("CrewCommunicationTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCommunicationTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewCompatibilityEntity's FieldInfo objects</summary>
		private void InitCrewCompatibilityEntityInfos()
		{
			// Registers the enum for CrewCompatibilityEntity. Every field except CinId and Rowguid
			// is nullable, including the created and updated audit fields.
			base.AddFieldIndexEnumForElementName(typeof(CrewCompatibilityFieldIndex), "CrewCompatibilityEntity");
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewCompatibilityFieldIndex.CinCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinCreatedBy", typeof(System.String), false, false, false, true, (int)CrewCompatibilityFieldIndex.CinCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCompatibilityFieldIndex.CinCreatedOn, 0, 0, 0);
			// CinFkmatchedId is a 20-character string without the foreign-key flag.
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinFkmatchedId", typeof(System.String), false, false, false, true, (int)CrewCompatibilityFieldIndex.CinFkmatchedId, 20, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinId", typeof(System.String), true, false, false, false, (int)CrewCompatibilityFieldIndex.CinId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinNotes", typeof(System.String), false, false, false, true, (int)CrewCompatibilityFieldIndex.CinNotes, 255, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewCompatibilityFieldIndex.CinUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CinUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewCompatibilityFieldIndex.CinUpdatedOn, 0, 0, 0);
			// CitId, CrwId, OrbId and SitId are all nullable foreign keys.
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CitId", typeof(System.String), false, true, false, true, (int)CrewCompatibilityFieldIndex.CitId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CrewCompatibilityFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "OrbId", typeof(System.String), false, true, false, true, (int)CrewCompatibilityFieldIndex.OrbId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCompatibilityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewCompatibilityFieldIndex.Rowguid, 0, 0, 0);
			// SitId is 20 characters wide, unlike the 12-character foreign keys above it in this
			// entity.
			base.AddElementFieldInfo("CrewCompatibilityEntity", "SitId", typeof(System.String), false, true, false, true, (int)CrewCompatibilityFieldIndex.SitId, 20, 0, 0);
		}
		/// <summary>Inits CrewContactActionEntity's FieldInfo objects</summary>
		private void InitCrewContactActionEntityInfos()
		{
			// Registers the enum for CrewContactActionEntity, which has five fields and no
			// updated-by or updated-on fields.
			base.AddFieldIndexEnumForElementName(typeof(CrewContactActionFieldIndex), "CrewContactActionEntity");
			base.AddElementFieldInfo("CrewContactActionEntity", "CccCreatedBy", typeof(System.String), false, false, false, false, (int)CrewContactActionFieldIndex.CccCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContactActionEntity", "CccCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewContactActionFieldIndex.CccCreatedOn, 0, 0, 0);
			// CccId and CrcId below both have the primary-key and foreign-key flags set, so the
			// key is the pair. For example, the rows (A, B) and (A, C) have distinct keys, but a
			// second (A, B) row would repeat an existing key.
			base.AddElementFieldInfo("CrewContactActionEntity", "CccId", typeof(System.String), true, true, false, false, (int)CrewContactActionFieldIndex.CccId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContactActionEntity", "CrcId", typeof(System.String), true, true, false, false, (int)CrewContactActionFieldIndex.CrcId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContactActionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewContactActionFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewContactDetailEntity's FieldInfo objects</summary>
		private void InitCrewContactDetailEntityInfos()
		{
			// Registers the enum for CrewContactDetailEntity. CctId and CrwId are required foreign
			// keys, while CntId and NokId are optional ones.
			base.AddFieldIndexEnumForElementName(typeof(CrewContactDetailFieldIndex), "CrewContactDetailEntity");
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnActive", typeof(System.Boolean), false, false, false, false, (int)CrewContactDetailFieldIndex.CcnActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnCreatedBy", typeof(System.String), false, false, false, false, (int)CrewContactDetailFieldIndex.CcnCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewContactDetailFieldIndex.CcnCreatedOn, 0, 0, 0);
			// CcnId is the only primary key. The foreign keys below do not form part of it.
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnId", typeof(System.String), true, false, false, false, (int)CrewContactDetailFieldIndex.CcnId, 12, 0, 0);
			// CcnLastValidatedBy and CcnLastValidatedOn are both nullable, so a contact can be
			// stored without any validation ever recorded.
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnLastValidatedBy", typeof(System.String), false, false, false, true, (int)CrewContactDetailFieldIndex.CcnLastValidatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnLastValidatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewContactDetailFieldIndex.CcnLastValidatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnNote", typeof(System.String), false, false, false, true, (int)CrewContactDetailFieldIndex.CcnNote, 100, 0, 0);
			// CcnPrimary and CcnActive are plain booleans, so both always hold a value.
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnPrimary", typeof(System.Boolean), false, false, false, false, (int)CrewContactDetailFieldIndex.CcnPrimary, 0, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewContactDetailFieldIndex.CcnUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewContactDetailFieldIndex.CcnUpdatedOn, 0, 0, 0);
			// CcnValue may be null and allows 100 characters, the same limit as CcnNote above.
			base.AddElementFieldInfo("CrewContactDetailEntity", "CcnValue", typeof(System.String), false, false, false, true, (int)CrewContactDetailFieldIndex.CcnValue, 100, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "CctId", typeof(System.String), false, true, false, false, (int)CrewContactDetailFieldIndex.CctId, 12, 0, 0);
			// CntId is four characters wide, as in CrewBankValidationEntity. Here, though, it is
			// flagged as a nullable foreign key.
			base.AddElementFieldInfo("CrewContactDetailEntity", "CntId", typeof(System.String), false, true, false, true, (int)CrewContactDetailFieldIndex.CntId, 4, 0, 0);
			// CrwId is a non-nullable foreign key, so each contact-detail row is declared to need
			// a crew reference.
			base.AddElementFieldInfo("CrewContactDetailEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewContactDetailFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "NokId", typeof(System.String), false, true, false, true, (int)CrewContactDetailFieldIndex.NokId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContactDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewContactDetailFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
