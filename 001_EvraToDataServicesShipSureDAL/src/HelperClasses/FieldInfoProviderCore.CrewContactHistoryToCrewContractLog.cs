/*
 * Registers with the LLBLGen Pro runtime the column metadata for nine related entities: a crew
 * contact history record, its contact reason and contact type lookups, scheduled contacts,
 * contract details, contract form fields and their mappings, contracting-company pairs, and a
 * contract change log. Each method first binds its entity's field-index enum to the entity name.
 * It then adds one entry per field, giving the field name, CLR type, primary-key, foreign-key,
 * read-only and nullable flags, enum slot, maximum length, scale and precision. The methods only
 * add entries to the provider, and none of them depends on another having run.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Actual implementation of the FieldInfoProvider. Registers the field information of the entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContactHistoryEntity'.</summary>
		private void InitCrewContactHistoryEntityInfos()
		{
			// Binds CrewContactHistoryFieldIndex to the element name "CrewContactHistoryEntity",
			// so each enum member cast to int below is read as a slot of this entity. Every call
			// in the method repeats the same literal element name, so renaming the entity means
			// changing all of those strings together.
			this.AddFieldIndexEnumForElementName(typeof(CrewContactHistoryFieldIndex), "CrewContactHistoryEntity");
			// The arguments after the type follow the runtime's order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, maximum length, scale and precision. AplId is
			// therefore a nullable, non-key string of at most 12 characters. Twelve is the width
			// shared by most id columns in this file.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "AplId", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.AplId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CcmId", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CcmId, 12, 0, 0);
			// CcrId is a foreign key that is not nullable, so every contact history row must carry
			// a contact reason id. The other foreign keys here (CrcUpdatedBy, CrwId, TskId, UsrId)
			// are all allowed to be null.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CcrId", typeof(System.String), false, true, false, false,  (int)CrewContactHistoryFieldIndex.CcrId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CctId", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CctId, 12, 0, 0);
			// Date and Boolean entries pass 0 for length, scale and precision because those limits
			// apply only to strings and numbers. Nullability follows the CLR type:
			// Nullable<DateTime> is registered with isNullable true, and plain DateTime, as for
			// CrcDate, with false.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcAvailabledate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcAvailabledate, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcAvailEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcAvailEndDate, 0, 0, 0);
			// CrcCancelled and CrcOfficeInitiated are registered as plain non-nullable Booleans,
			// unlike the Nullable<Boolean> flags such as CrcDocChecked, CrcIsUnicode and
			// CrcSmssentStatus, which can hold null.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewContactHistoryFieldIndex.CrcCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcDate", typeof(System.DateTime), false, false, false, false,  (int)CrewContactHistoryFieldIndex.CrcDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcDocChecked", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcDocChecked, 0, 0, 0);
			// CrcId is this entity's only primary key, a 12-character string. Its read-only flag
			// is false, like every field registered in this file, so the framework lets code
			// assign the key value.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcId", typeof(System.String), true, false, false, false,  (int)CrewContactHistoryFieldIndex.CrcId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcIsAltMobileNumber", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcIsAltMobileNumber, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcIsUnicode", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcIsUnicode, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcOfficeInitiated", typeof(System.Boolean), false, false, false, false,  (int)CrewContactHistoryFieldIndex.CrcOfficeInitiated, 0, 0, 0);
			// CrcRemarks accepts up to 5000 characters, the widest bounded text field of this
			// entity.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcRemarks", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcRemarks, 5000, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcSitIdVisited", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcSitIdVisited, 20, 0, 0);
			// CrcSmsmessage is capped at 140 characters. The mobile and response number fields
			// that follow are capped at 20 each.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcSmsmessage", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcSmsmessage, 140, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcSmsmobileNumber", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcSmsmobileNumber, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcSmsresponseNumber", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcSmsresponseNumber, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcSmssentDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcSmssentDateTime, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcSmssentStatus", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcSmssentStatus, 0, 0, 0);
			// CrcType holds at most 3 characters. That is the narrowest string width in this
			// entity.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcType", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CrcType, 3, 0, 0);
			// CrcUpdatedBy is a foreign key and nullable, with a width of 20 that matches UsrId
			// below rather than the 12 used by the other id fields.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcUpdatedBy", typeof(System.String), false, true, false, true,  (int)CrewContactHistoryFieldIndex.CrcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContactHistoryFieldIndex.CrcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CruId", typeof(System.String), false, false, false, true,  (int)CrewContactHistoryFieldIndex.CruId, 12, 0, 0);
			// CrwId is flagged as a foreign key but registered as nullable, so a history entry may
			// be stored without a crew id.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)CrewContactHistoryFieldIndex.CrwId, 12, 0, 0);
			// Rowguid is a non-nullable Guid in this entity. CrewContactsScheduledEntity registers
			// its Rowguid as Nullable<Guid>, so code copying the value between the two must handle
			// null.
			this.AddElementFieldInfo("CrewContactHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContactHistoryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "TskId", typeof(System.String), false, true, false, true,  (int)CrewContactHistoryFieldIndex.TskId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactHistoryEntity", "UsrId", typeof(System.String), false, true, false, true,  (int)CrewContactHistoryFieldIndex.UsrId, 20, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContactReasonEntity'.</summary>
		private void InitCrewContactReasonEntityInfos()
		{
			// Binds CrewContactReasonFieldIndex to "CrewContactReasonEntity". This entity
			// registers no foreign keys, only the CcrId primary key. CrewContactHistoryEntity and
			// CrewContactsScheduledEntity each register a CcrId foreign key of the same
			// 12-character width.
			this.AddFieldIndexEnumForElementName(typeof(CrewContactReasonFieldIndex), "CrewContactReasonEntity");
			// CcrAvailableDate is registered as a non-nullable Boolean, so it holds a flag value
			// rather than a DateTime.
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrAvailableDate", typeof(System.Boolean), false, false, false, false,  (int)CrewContactReasonFieldIndex.CcrAvailableDate, 0, 0, 0);
			// CcrDescription is required and limited to 50 characters, the same width as
			// CccDescription in the contact type entity.
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrDescription", typeof(System.String), false, false, false, false,  (int)CrewContactReasonFieldIndex.CcrDescription, 50, 0, 0);
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrDisplayInContact", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContactReasonFieldIndex.CcrDisplayInContact, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrId", typeof(System.String), true, false, false, false,  (int)CrewContactReasonFieldIndex.CcrId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrScheduled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContactReasonFieldIndex.CcrScheduled, 0, 0, 0);
			// CcrShortCode is required and limited to 10 characters. CrewContactTypeEntity's
			// CccShortCode has the same width but is nullable.
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrShortCode", typeof(System.String), false, false, false, false,  (int)CrewContactReasonFieldIndex.CcrShortCode, 10, 0, 0);
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContactReasonFieldIndex.CcrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactReasonEntity", "CcrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContactReasonFieldIndex.CcrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContactReasonFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContactsScheduledEntity'.</summary>
		private void InitCrewContactsScheduledEntityInfos()
		{
			// Binds CrewContactsScheduledFieldIndex to "CrewContactsScheduledEntity". Six fields
			// here are foreign keys: CckAssignedUsrId, CckUserRequested, CcrId, CmoId, CrcId and
			// CrwId. All six are nullable, so a scheduled contact can be stored with none of them
			// set.
			this.AddFieldIndexEnumForElementName(typeof(CrewContactsScheduledFieldIndex), "CrewContactsScheduledEntity");
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "AplId", typeof(System.String), false, false, false, true,  (int)CrewContactsScheduledFieldIndex.AplId, 12, 0, 0);
			// ApplicationId is a nullable Guid, registered separately from the 12-character string
			// AplId above.
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "ApplicationId", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)CrewContactsScheduledFieldIndex.ApplicationId, 0, 0, 0);
			// CckAssignedUsrId and CckUserRequested are 20 characters wide, the width the user-id
			// fields of the contact history entity also use.
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckAssignedUsrId", typeof(System.String), false, true, false, true,  (int)CrewContactsScheduledFieldIndex.CckAssignedUsrId, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewContactsScheduledFieldIndex.CckCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckDate", typeof(System.DateTime), false, false, false, false,  (int)CrewContactsScheduledFieldIndex.CckDate, 0, 0, 0);
			// CckId is the sole primary key, a 12-character string. CckDate, CckCancelled and the
			// update audit pair are the only other non-nullable fields.
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckId", typeof(System.String), true, false, false, false,  (int)CrewContactsScheduledFieldIndex.CckId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckNotes", typeof(System.String), false, false, false, true,  (int)CrewContactsScheduledFieldIndex.CckNotes, 500, 0, 0);
			// CckUpdatedBy is 50 characters wide. Every other UpdatedBy field in this file is
			// registered with a width of 20.
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContactsScheduledFieldIndex.CckUpdatedBy, 50, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContactsScheduledFieldIndex.CckUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CckUserRequested", typeof(System.String), false, true, false, true,  (int)CrewContactsScheduledFieldIndex.CckUserRequested, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CcrId", typeof(System.String), false, true, false, true,  (int)CrewContactsScheduledFieldIndex.CcrId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CctId", typeof(System.String), false, false, false, true,  (int)CrewContactsScheduledFieldIndex.CctId, 12, 0, 0);
			// CmoId is a nullable foreign key 20 characters wide, unlike the 12-character CcrId,
			// CrcId and CrwId foreign keys beside it.
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CmoId", typeof(System.String), false, true, false, true,  (int)CrewContactsScheduledFieldIndex.CmoId, 20, 0, 0);
			// CrcId is a nullable foreign key with the same 12-character width as the CrcId
			// primary key of CrewContactHistoryEntity.
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CrcId", typeof(System.String), false, true, false, true,  (int)CrewContactsScheduledFieldIndex.CrcId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)CrewContactsScheduledFieldIndex.CrwId, 12, 0, 0);
			// Rowguid is Nullable<Guid> here, with isNullable true. In every other entity of this
			// file it is a required plain Guid.
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)CrewContactsScheduledFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactsScheduledEntity", "SetId", typeof(System.String), false, false, false, true,  (int)CrewContactsScheduledFieldIndex.SetId, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContactTypeEntity'.</summary>
		private void InitCrewContactTypeEntityInfos()
		{
			// Binds CrewContactTypeFieldIndex to "CrewContactTypeEntity". This entity has no
			// foreign keys. Its created and updated audit pairs are all non-nullable, so each row
			// records both events.
			this.AddFieldIndexEnumForElementName(typeof(CrewContactTypeFieldIndex), "CrewContactTypeEntity");
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContactTypeFieldIndex.CccCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContactTypeFieldIndex.CccCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccDescription", typeof(System.String), false, false, false, false,  (int)CrewContactTypeFieldIndex.CccDescription, 50, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccId", typeof(System.String), true, false, false, false,  (int)CrewContactTypeFieldIndex.CccId, 12, 0, 0);
			// CccSeafarerAction and CccUserAction are required Booleans. CccShortCode below is the
			// only nullable field of this entity.
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccSeafarerAction", typeof(System.Boolean), false, false, false, false,  (int)CrewContactTypeFieldIndex.CccSeafarerAction, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccShortCode", typeof(System.String), false, false, false, true,  (int)CrewContactTypeFieldIndex.CccShortCode, 10, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContactTypeFieldIndex.CccUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContactTypeFieldIndex.CccUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "CccUserAction", typeof(System.Boolean), false, false, false, false,  (int)CrewContactTypeFieldIndex.CccUserAction, 0, 0, 0);
			this.AddElementFieldInfo("CrewContactTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContactTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContractDetailEntity'.</summary>
		private void InitCrewContractDetailEntityInfos()
		{
			// Binds CrewContractDetailFieldIndex to "CrewContractDetailEntity", the largest entity
			// here with 63 registered fields. Each field's position comes from the explicit enum
			// index argument, so the order of the calls does not set the field order.
			this.AddFieldIndexEnumForElementName(typeof(CrewContractDetailFieldIndex), "CrewContractDetailEntity");
			// Decimal money fields pass scale 2 and precision 18, allowing 18 digits with 2 after
			// the point. That leaves 16 before it, so the largest value is
			// 9,999,999,999,999,999.99.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdAccumulatedBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdAccumulatedBalance, 0, 2, 18);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdAgent", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdAgent, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdBasicPay", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdBasicPay, 0, 2, 18);
			// CcdCancelled is a required Int32, not a Boolean like the Cancelled fields of the
			// other entities. Int32 fields pass precision 10 because Int32.MaxValue,
			// 2,147,483,647, has ten digits.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdCancelled", typeof(System.Int32), false, false, false, false,  (int)CrewContractDetailFieldIndex.CcdCancelled, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdClientCmpId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdClientCmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdConfirmedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdConfirmedOn, 0, 0, 0);
			// CcdContractLength is a nullable Int32 registered next to a 48-character
			// CcdContractLengthUnit string. The same number-and-unit layout repeats for variation
			// duration, duration and leave period.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdContractLength", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdContractLength, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdContractLengthUnit", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdContractLengthUnit, 48, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdContractVariationDuration", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdContractVariationDuration, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdContractVariationDurationUnits", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdContractVariationDurationUnits, 48, 0, 0);
			// CcdCreatedBy and CcdCreatedOn are required. CcdUpdatedBy and CcdUpdatedOn further
			// down are required too.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractDetailFieldIndex.CcdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractDetailFieldIndex.CcdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdDuration", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdDuration, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdDurationUnits", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdDurationUnits, 48, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdEmployerCmpId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdEmployerCmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdEndDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdEngagementPlace", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdEngagementPlace, 128, 0, 0);
			// CcdExcludeSignOnOffDays is one of the few required fields in this entity. The others
			// are CcdCancelled, the four audit fields, CcdId, CrwId, CtsId, RnkId and Rowguid, and
			// everything else accepts null.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdExcludeSignOnOffDays", typeof(System.Boolean), false, false, false, false,  (int)CrewContractDetailFieldIndex.CcdExcludeSignOnOffDays, 0, 0, 0);
			// CcdId is the single 12-character primary key. CrewContractLogEntity registers a
			// required CcdId foreign key of the same width.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdId", typeof(System.String), true, false, false, false,  (int)CrewContractDetailFieldIndex.CcdId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdIsConfirmedBySeafarer", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdIsConfirmedBySeafarer, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdIsLeaver", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdIsLeaver, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdIsNextSeniorityChecked", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdIsNextSeniorityChecked, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdJoiningDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdJoiningDate, 0, 0, 0);
			// CcdLastSeniority and CcdNextSeniorityDate are nullable dates. CcdNextSeniorityYear
			// and CcdSeniorityYear are nullable Int32 values of precision 10.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdLastSeniority", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdLastSeniority, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdLeavePeriod", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdLeavePeriod, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdLeavePeriodUnit", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdLeavePeriodUnit, 48, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdMlccmpId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdMlccmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdNextSeniorityAllowance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdNextSeniorityAllowance, 0, 2, 18);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdNextSeniorityDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdNextSeniorityDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdNextSeniorityYear", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdNextSeniorityYear, 0, 0, 10);
			// CcdNotes allows 512 characters, the same width as CclRemarks in the contract log.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdNotes", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdNotes, 512, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdPrincipalCmpId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdPrincipalCmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdRegCmpId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdRegCmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdRevisedContract", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdRevisedContract, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdRollOverBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdRollOverBalance, 0, 2, 18);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdRollOverBalanceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdRollOverBalanceDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdSeniorityPayType", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdSeniorityPayType, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdSeniorityYear", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdSeniorityYear, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdSignCmpId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdSignCmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdSigningManager", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdSigningManager, 20, 0, 0);
			// CcdSigningUrl allows up to 200 characters, the widest bounded text field of this
			// entity.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdSigningUrl", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdSigningUrl, 200, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdStartDate, 0, 0, 0);
			// CcdTotaContractedlPay is registered under exactly this name, and lookups by name
			// must use the same spelling. Like the other decimals, it uses scale 2 and precision
			// 18.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdTotaContractedlPay", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdTotaContractedlPay, 0, 2, 18);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractDetailFieldIndex.CcdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractDetailFieldIndex.CcdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdVersion", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdVersion, 0, 0, 10);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcdWageStart", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractDetailFieldIndex.CcdWageStart, 0, 0, 0);
			// CcnId is a nullable foreign key. PbsId, PcmId, PswId, SetId, TmpId and
			// TppIdTravelPay are flagged the same way, while CtsId is the only foreign key that is
			// required.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CcnId", typeof(System.String), false, true, false, true,  (int)CrewContractDetailFieldIndex.CcnId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "CenId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CenId, 12, 0, 0);
			// CrwId is required here but not flagged as a foreign key, whereas both contact
			// entities register their CrwId as a nullable foreign key.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)CrewContractDetailFieldIndex.CrwId, 12, 0, 0);
			// CtsId is a required foreign key, so every contract detail must carry this id. The
			// contract log's CtsId is nullable.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CtsId", typeof(System.String), false, true, false, false,  (int)CrewContractDetailFieldIndex.CtsId, 12, 0, 0);
			// CurId is limited to 3 characters, like CrcType in the contact history.
			this.AddElementFieldInfo("CrewContractDetailEntity", "CurId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "LnpId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.LnpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "PbsId", typeof(System.String), false, true, false, true,  (int)CrewContractDetailFieldIndex.PbsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "PcmId", typeof(System.String), false, true, false, true,  (int)CrewContractDetailFieldIndex.PcmId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "PrtId", typeof(System.String), false, false, false, true,  (int)CrewContractDetailFieldIndex.PrtId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "PswId", typeof(System.String), false, true, false, true,  (int)CrewContractDetailFieldIndex.PswId, 12, 0, 0);
			// RnkId is a required 12-character string, not flagged as a foreign key.
			this.AddElementFieldInfo("CrewContractDetailEntity", "RnkId", typeof(System.String), false, false, false, false,  (int)CrewContractDetailFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CrewContractDetailFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "TmpId", typeof(System.String), false, true, false, true,  (int)CrewContractDetailFieldIndex.TmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractDetailEntity", "TppIdTravelPay", typeof(System.String), false, true, false, true,  (int)CrewContractDetailFieldIndex.TppIdTravelPay, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContractFormFieldEntity'.</summary>
		private void InitCrewContractFormFieldEntityInfos()
		{
			// Binds CrewContractFormFieldFieldIndex to "CrewContractFormFieldEntity". This entity
			// has no foreign keys, and its only key is the CffId string.
			this.AddFieldIndexEnumForElementName(typeof(CrewContractFormFieldFieldIndex), "CrewContractFormFieldEntity");
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewContractFormFieldFieldIndex.CffCancelled, 0, 0, 0);
			// CffContractFieldName and CffDisplayName allow 255 characters, while CffDbfieldName
			// and CffFormFieldName allow 100. In the mapping entity, all four matching Ffm fields
			// are limited to 100.
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffContractFieldName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldFieldIndex.CffContractFieldName, 255, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractFormFieldFieldIndex.CffCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractFormFieldFieldIndex.CffCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffDbfieldName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldFieldIndex.CffDbfieldName, 100, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffDisplayName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldFieldIndex.CffDisplayName, 255, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffFormFieldName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldFieldIndex.CffFormFieldName, 100, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffId", typeof(System.String), true, false, false, false,  (int)CrewContractFormFieldFieldIndex.CffId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractFormFieldFieldIndex.CffUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "CffUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractFormFieldFieldIndex.CffUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractFormFieldFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContractFormFieldMappingEntity'.</summary>
		private void InitCrewContractFormFieldMappingEntityInfos()
		{
			// Binds CrewContractFormFieldMappingFieldIndex to
			// "CrewContractFormFieldMappingEntity". Its fields use the same name stems as the form
			// field entity with an Ffm prefix, but it registers no Cancelled flag and no foreign
			// keys.
			this.AddFieldIndexEnumForElementName(typeof(CrewContractFormFieldMappingFieldIndex), "CrewContractFormFieldMappingEntity");
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmContractFieldName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldMappingFieldIndex.FfmContractFieldName, 100, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractFormFieldMappingFieldIndex.FfmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractFormFieldMappingFieldIndex.FfmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmDbfieldName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldMappingFieldIndex.FfmDbfieldName, 100, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmDisplayName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldMappingFieldIndex.FfmDisplayName, 100, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmFormFieldName", typeof(System.String), false, false, false, true,  (int)CrewContractFormFieldMappingFieldIndex.FfmFormFieldName, 100, 0, 0);
			// FfmId is the sole 12-character primary key. The four name fields are nullable, and
			// the audit fields and Rowguid are required.
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmId", typeof(System.String), true, false, false, false,  (int)CrewContractFormFieldMappingFieldIndex.FfmId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractFormFieldMappingFieldIndex.FfmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "FfmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractFormFieldMappingFieldIndex.FfmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractFormFieldMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractFormFieldMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContractingCompanyEntity'.</summary>
		private void InitCrewContractingCompanyEntityInfos()
		{
			// Binds CrewContractingCompanyFieldIndex to "CrewContractingCompanyEntity", the only
			// entity in this file whose primary key spans more than one field.
			this.AddFieldIndexEnumForElementName(typeof(CrewContractingCompanyFieldIndex), "CrewContractingCompanyEntity");
			// CccConCmpCmpId is flagged as both a primary key and a foreign key, as is
			// CccOwnerCmpId below. Together they form a composite key, so one row is identified by
			// the pair of company ids.
			this.AddElementFieldInfo("CrewContractingCompanyEntity", "CccConCmpCmpId", typeof(System.String), true, true, false, false,  (int)CrewContractingCompanyFieldIndex.CccConCmpCmpId, 12, 0, 0);
			// CccId is a required 12-character string, but neither of its key flags is set, so it
			// takes no part in how the framework identifies this entity.
			this.AddElementFieldInfo("CrewContractingCompanyEntity", "CccId", typeof(System.String), false, false, false, false,  (int)CrewContractingCompanyFieldIndex.CccId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractingCompanyEntity", "CccOwnerCmpId", typeof(System.String), true, true, false, false,  (int)CrewContractingCompanyFieldIndex.CccOwnerCmpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractingCompanyEntity", "CccUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractingCompanyFieldIndex.CccUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewContractingCompanyEntity", "CccUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractingCompanyFieldIndex.CccUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractingCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractingCompanyFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects conform the database schema for entity 'CrewContractLogEntity'.</summary>
		private void InitCrewContractLogEntityInfos()
		{
			// Binds CrewContractLogFieldIndex to "CrewContractLogEntity". CclId is the primary key
			// and CcdId is a required foreign key, so every log row must name a contract detail.
			// CleId and CtsId are nullable foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(CrewContractLogFieldIndex), "CrewContractLogEntity");
			this.AddElementFieldInfo("CrewContractLogEntity", "CcdId", typeof(System.String), false, true, false, false,  (int)CrewContractLogFieldIndex.CcdId, 12, 0, 0);
			// CclCancelled is a Nullable<Boolean>. The Cancelled fields of the contact history,
			// scheduled contact and form field entities are plain required Booleans.
			this.AddElementFieldInfo("CrewContractLogEntity", "CclCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewContractLogFieldIndex.CclCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractLogEntity", "CclId", typeof(System.String), true, false, false, false,  (int)CrewContractLogFieldIndex.CclId, 12, 0, 0);
			// CclNewValue and CclOldValue pass Int32.MaxValue, 2,147,483,647, as their maximum
			// length, so the metadata sets no practical limit on these text fields.
			this.AddElementFieldInfo("CrewContractLogEntity", "CclNewValue", typeof(System.String), false, false, false, true,  (int)CrewContractLogFieldIndex.CclNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewContractLogEntity", "CclOldValue", typeof(System.String), false, false, false, true,  (int)CrewContractLogFieldIndex.CclOldValue, 2147483647, 0, 0);
			// CclRemarks allows 512 characters.
			this.AddElementFieldInfo("CrewContractLogEntity", "CclRemarks", typeof(System.String), false, false, false, true,  (int)CrewContractLogFieldIndex.CclRemarks, 512, 0, 0);
			this.AddElementFieldInfo("CrewContractLogEntity", "CclUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewContractLogFieldIndex.CclUpdatedBy, 20, 0, 0);
			// CclUpdatedOn is the only UpdatedOn field in this file registered as
			// Nullable<DateTime>, and CclUpdatedBy above is nullable as well. Code reading log
			// rows must allow both to be missing.
			this.AddElementFieldInfo("CrewContractLogEntity", "CclUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewContractLogFieldIndex.CclUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewContractLogEntity", "CleId", typeof(System.String), false, true, false, true,  (int)CrewContractLogFieldIndex.CleId, 12, 0, 0);
			this.AddElementFieldInfo("CrewContractLogEntity", "CtsId", typeof(System.String), false, true, false, true,  (int)CrewContractLogFieldIndex.CtsId, 12, 0, 0);
			// Rowguid is a required Guid here, as in every entity of this file except the
			// scheduled contacts.
			this.AddElementFieldInfo("CrewContractLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractLogFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
