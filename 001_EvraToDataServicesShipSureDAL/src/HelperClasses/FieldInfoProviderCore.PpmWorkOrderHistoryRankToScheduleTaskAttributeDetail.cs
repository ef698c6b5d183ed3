/*
 * Registers column metadata for ten entities with the LLBLGen Pro field-info registry in the base
 * class, so the ORM knows each field's .NET type, key flags, nullability, maximum length, scale
 * and precision. Each private Init method handles one entity. It first binds the entity name to
 * its field-index enum, then adds one AddElementFieldInfo call per field. In every call the four
 * booleans are, in order, primary key, foreign key, read-only and nullable, and the trailing
 * numbers are field index, maximum length, scale and precision. The methods share no state except
 * the registries they fill in the base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes PpmWorkOrderHistoryRankEntity: nine fields, with PhrId as the only primary key
		/// and PwhId and RnkIdCrewRank as the only fields flagged as foreign keys.
		/// </summary>
		private void InitPpmWorkOrderHistoryRankEntityInfos()
		{
			// Ties the element name to its enum so the integer indexes passed below can be
			// resolved back to named fields. Each Init method in this class makes this call before
			// adding any of its fields.
			this.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderHistoryRankFieldIndex), "PpmWorkOrderHistoryRankEntity");
			// The only Single field in the class. It is nullable and passes precision 24 with
			// length and scale 0, because length applies only to strings and scale only to
			// decimals.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "PhrHours", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PpmWorkOrderHistoryRankFieldIndex.PhrHours, 0, 0, 24);
			// Primary key: true in the first flag, false for nullable, and a maximum length of 12.
			// The primary keys of the other nine entities here share this same shape.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "PhrId", typeof(System.String), true, false, false, false,  (int)PpmWorkOrderHistoryRankFieldIndex.PhrId, 12, 0, 0);
			// A nullable free-text field capped at 500 characters. Values longer than that exceed
			// what the metadata declares.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "PhrThirdPartyPosition", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderHistoryRankFieldIndex.PhrThirdPartyPosition, 500, 0, 0);
			// A non-nullable string capped at 20 characters, so an entity saved with this unset
			// conflicts with the declared nullability.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "PhrUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderHistoryRankFieldIndex.PhrUpdatedBy, 20, 0, 0);
			// DateTime carries no length, scale or precision, so all three trailing numbers are 0.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "PhrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderHistoryRankFieldIndex.PhrUpdatedOn, 0, 0, 0);
			// Flagged as a foreign key but also nullable, so a rank row may exist without a PwhId
			// value.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "PwhId", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderHistoryRankFieldIndex.PwhId, 12, 0, 0);
			// RnkId is not flagged as a foreign key and allows only 5 characters, unlike
			// RnkIdCrewRank below, which is a 12-character foreign key.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "RnkId", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderHistoryRankFieldIndex.RnkId, 5, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "RnkIdCrewRank", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderHistoryRankFieldIndex.RnkIdCrewRank, 12, 0, 0);
			// Every entity in this class registers a non-nullable Guid Rowguid with all sizes 0.
			this.AddElementFieldInfo("PpmWorkOrderHistoryRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmWorkOrderHistoryRankFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes PpmWorkOrderHistorySymptomEntity. It has one string primary key and two
		/// non-nullable foreign keys, so the metadata requires both references on every row.
		/// </summary>
		private void InitPpmWorkOrderHistorySymptomEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderHistorySymptomFieldIndex), "PpmWorkOrderHistorySymptomEntity");
			// A nullable comment limited to 255 characters.
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "PhsComment", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderHistorySymptomFieldIndex.PhsComment, 255, 0, 0);
			// PhsDeleted is a nullable Boolean, so it has three states (true, false, null).
			// PwsDeleted on PpmWorkOrderSymptomEntity is a plain Boolean.
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "PhsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderHistorySymptomFieldIndex.PhsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "PhsId", typeof(System.String), true, false, false, false,  (int)PpmWorkOrderHistorySymptomFieldIndex.PhsId, 12, 0, 0);
			// The name is registered exactly as given. Lookups by element field name must use this
			// spelling, not the prefix of the entity's other fields.
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "PtsUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "PtsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedOn, 0, 0, 0);
			// Foreign key with nullable false. Compare PpmWorkOrderHistoryRankEntity, where PwhId
			// is nullable.
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "PwhId", typeof(System.String), false, true, false, false,  (int)PpmWorkOrderHistorySymptomFieldIndex.PwhId, 12, 0, 0);
			// The second required foreign key. Together with PwhId it means every history symptom
			// carries both references.
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "PwsId", typeof(System.String), false, true, false, false,  (int)PpmWorkOrderHistorySymptomFieldIndex.PwsId, 12, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderHistorySymptomEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmWorkOrderHistorySymptomFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes PpmWorkOrderLogEventTypeEntity, a five-field entity with a 12-character key, a
		/// name and audit fields.
		/// </summary>
		private void InitPpmWorkOrderLogEventTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderLogEventTypeFieldIndex), "PpmWorkOrderLogEventTypeEntity");
			this.AddElementFieldInfo("PpmWorkOrderLogEventTypeEntity", "PetId", typeof(System.String), true, false, false, false,  (int)PpmWorkOrderLogEventTypeFieldIndex.PetId, 12, 0, 0);
			// A nullable name up to 100 characters.
			this.AddElementFieldInfo("PpmWorkOrderLogEventTypeEntity", "PetName", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderLogEventTypeFieldIndex.PetName, 100, 0, 0);
			// Unlike most UpdatedBy fields in this class, this one is registered as nullable,
			// while PetUpdatedOn beside it is not.
			this.AddElementFieldInfo("PpmWorkOrderLogEventTypeEntity", "PetUpdatedBy", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderLogEventTypeEntity", "PetUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmWorkOrderLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes PPMWorkOrderParameterMappingEntity. It has eleven fields, two of them nullable
		/// foreign keys, and is the only entity here besides ScheduleTaskAttributeDetailEntity with
		/// both created and updated audit pairs. The element name uses the upper-case PPM spelling,
		/// and lookups must match it exactly.
		/// </summary>
		private void InitPPMWorkOrderParameterMappingEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PPMWorkOrderParameterMappingFieldIndex), "PPMWorkOrderParameterMappingEntity");
			// Nullable foreign key, so a mapping can omit JslId.
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "JslId", typeof(System.String), false, true, false, true,  (int)PPMWorkOrderParameterMappingFieldIndex.JslId, 12, 0, 0);
			// A 12-character nullable id that is not flagged as a foreign key, in contrast to
			// JslId and PwoId.
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "MlaId", typeof(System.String), false, false, false, true,  (int)PPMWorkOrderParameterMappingFieldIndex.MlaId, 12, 0, 0);
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "PwoId", typeof(System.String), false, true, false, true,  (int)PPMWorkOrderParameterMappingFieldIndex.PwoId, 12, 0, 0);
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMWorkOrderParameterMappingFieldIndex.Rowguid, 0, 0, 0);
			// Another nullable 12-character id without the foreign-key flag.
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "SourceId", typeof(System.String), false, false, false, true,  (int)PPMWorkOrderParameterMappingFieldIndex.SourceId, 12, 0, 0);
			// Creation audit fields are non-nullable, as are the update audit fields further down.
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "WpmCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMWorkOrderParameterMappingFieldIndex.WpmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "WpmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMWorkOrderParameterMappingFieldIndex.WpmCreatedOn, 0, 0, 0);
			// A plain Boolean soft-delete flag, so it must hold true or false and cannot be null.
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "WpmDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMWorkOrderParameterMappingFieldIndex.WpmDeleted, 0, 0, 0);
			// The primary key is registered after the audit fields because the calls run in
			// alphabetical order of field name. The position in the enum comes from the index
			// argument, not from call order.
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "WpmId", typeof(System.String), true, false, false, false,  (int)PPMWorkOrderParameterMappingFieldIndex.WpmId, 12, 0, 0);
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "WpmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMWorkOrderParameterMappingEntity", "WpmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedOn, 0, 0, 0);
		}

		/// <summary>
		/// Describes PpmWorkOrderReasonEntity: nine fields, with no foreign keys.
		/// </summary>
		private void InitPpmWorkOrderReasonEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderReasonFieldIndex), "PpmWorkOrderReasonEntity");
			// A nullable Boolean, so null is a third state distinct from false.
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrApplicableForResc", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderReasonFieldIndex.PwrApplicableForResc, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmWorkOrderReasonFieldIndex.PwrDeleted, 0, 0, 0);
			// The description is required and capped at 60 characters.
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrDescription", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderReasonFieldIndex.PwrDescription, 60, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrId", typeof(System.String), true, false, false, false,  (int)PpmWorkOrderReasonFieldIndex.PwrId, 12, 0, 0);
			// Another nullable Boolean flag.
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrOverrideRescheduleRule", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderReasonFieldIndex.PwrOverrideRescheduleRule, 0, 0, 0);
			// A nullable string with the largest length in this entity, 1000 characters.
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrParam", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderReasonFieldIndex.PwrParam, 1000, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderReasonFieldIndex.PwrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "PwrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderReasonFieldIndex.PwrUpdatedOn, 0, 0, 0);
			// The Guid row identifier, non-nullable like the audit fields above it.
			this.AddElementFieldInfo("PpmWorkOrderReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmWorkOrderReasonFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes PpmWorkOrderRescheduledEntity, the largest entity here with 44 fields. Most
		/// are nullable, and eleven are foreign keys. Only PorDueDate, PorReason,
		/// PorRescheduledDate, the update audit pair, Rowguid and the key PorId are non-nullable.
		/// </summary>
		private void InitPpmWorkOrderRescheduledEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderRescheduledFieldIndex), "PpmWorkOrderRescheduledEntity");
			// Nullable foreign key. This and MlaIdStatus are both 12-character references.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "MlaIdRescheduleType", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.MlaIdRescheduleType, 12, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "MlaIdStatus", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.MlaIdStatus, 12, 0, 0);
			// Another nullable 12-character foreign key.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PjiId", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PjiId, 12, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorActive, 0, 0, 0);
			// PorApprovedBy is a nullable 12-character string without the foreign-key flag.
			// PorApprovedByRoleIdentifier below it is a 20-character foreign key.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApprovedBy", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApprovedBy, 12, 0, 0);
			// A foreign key with length 20 rather than 12. Values from the referenced side must
			// fit this width.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApprovedByRoleIdentifier", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApprovedByRoleIdentifier, 20, 0, 0);
			// The approved, original and requested groups below each pair a nullable from-due-date
			// with nullable interval integers.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApprovedFromDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApprovedFromDueDate, 0, 0, 0);
			// Int32 fields carry precision 10 and scale 0, enough for the ten digits of
			// int.MaxValue (2147483647).
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApprovedFromInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApprovedFromInterval, 0, 0, 10);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApprovedInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApprovedInterval, 0, 0, 10);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApprovedOn, 0, 0, 0);
			// Decimal with scale 2 and precision 9 leaves 7 integer digits. For example,
			// 1234567.89 fits, and 12345678.90 needs 10 digits and does not.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApproverExtendedBy", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApproverExtendedBy, 0, 2, 9);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorApproverRemark", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorApproverRemark, 255, 0, 0);
			// One of three nullable 500-character comment fields, each with a matching nullable
			// Boolean flag further down.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorChkHistoryComment", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorChkHistoryComment, 500, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorChkRacomment", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorChkRacomment, 500, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorChkShipWocomment", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorChkShipWocomment, 500, 0, 0);
			// PorDueDate is non-nullable, while the requested, approved and original due dates are
			// all nullable.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorDueDate", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderRescheduledFieldIndex.PorDueDate, 0, 0, 0);
			// Same decimal(9,2) shape as PorApproverExtendedBy.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorExtendedBy", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorExtendedBy, 0, 2, 9);
			// The only primary key of this entity.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorId", typeof(System.String), true, false, false, false,  (int)PpmWorkOrderRescheduledFieldIndex.PorId, 12, 0, 0);
			// Nullable Boolean. The four PorIs flags that follow share this tri-state shape.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorIsAcknowledged", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorIsAcknowledged, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorIsHistoryMapped", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorIsHistoryMapped, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorIsRamapped", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorIsRamapped, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorIsShipWomapped", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorIsShipWomapped, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorOriginalFromDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorOriginalFromDueDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorOriginalFromInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorOriginalFromInterval, 0, 0, 10);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorOriginalInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorOriginalInterval, 0, 0, 10);
			// The reason text is required here (nullable false) and capped at 255 characters.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorReason", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderRescheduledFieldIndex.PorReason, 255, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestedBy", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedBy, 12, 0, 0);
			// A 20-character nullable foreign key, matching the width of
			// PorApprovedByRoleIdentifier.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestedByRoleIdentifier", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedByRoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestedDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedDueDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestedFromDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedFromDueDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestedFromInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedFromInterval, 0, 0, 10);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestedInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedInterval, 0, 0, 10);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedOn, 0, 0, 0);
			// PorRequestId is flagged as a foreign key, while PorRequestNumber below is a plain
			// 15-character string.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestId", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestId, 12, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRequestNumber", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorRequestNumber, 15, 0, 0);
			// PorRescheduledDate is non-nullable, unlike PstRescheduledDate on ScheduleTaskEntity,
			// which is nullable.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorRescheduledDate", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderRescheduledFieldIndex.PorRescheduledDate, 0, 0, 0);
			// Decimal with scale 4 and precision 18 gives 14 integer digits, so 12.5 and 12.5001
			// are both representable.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorSortIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PorSortIndex, 0, 4, 18);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderRescheduledFieldIndex.PorUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PorUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderRescheduledFieldIndex.PorUpdatedOn, 0, 0, 0);
			// The work-order references that follow are all nullable 12-character foreign keys.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PwhId", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PwhId, 12, 0, 0);
			// A second reference registered with the same type and length as PwhId.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PwhIdParentWorkOrder", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PwhIdParentWorkOrder, 12, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PwoId", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PwoId, 12, 0, 0);
			// PwrId shares its name and width with PpmWorkOrderReasonEntity's primary key. This
			// file registers no relation between them.
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "PwrId", typeof(System.String), false, true, false, true,  (int)PpmWorkOrderRescheduledFieldIndex.PwrId, 12, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderRescheduledEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmWorkOrderRescheduledFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes PpmWorkOrderSymptomEntity, a six-field lookup entity with no foreign keys.
		/// </summary>
		private void InitPpmWorkOrderSymptomEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderSymptomFieldIndex), "PpmWorkOrderSymptomEntity");
			// A plain Boolean, so it can never be null, unlike PhsDeleted on the history symptom
			// entity.
			this.AddElementFieldInfo("PpmWorkOrderSymptomEntity", "PwsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmWorkOrderSymptomFieldIndex.PwsDeleted, 0, 0, 0);
			// The description is required and limited to 60 characters.
			this.AddElementFieldInfo("PpmWorkOrderSymptomEntity", "PwsDescription", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderSymptomFieldIndex.PwsDescription, 60, 0, 0);
			// The primary key, 12 characters and non-nullable.
			this.AddElementFieldInfo("PpmWorkOrderSymptomEntity", "PwsId", typeof(System.String), true, false, false, false,  (int)PpmWorkOrderSymptomFieldIndex.PwsId, 12, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderSymptomEntity", "PwsUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderSymptomFieldIndex.PwsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderSymptomEntity", "PwsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderSymptomFieldIndex.PwsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderSymptomEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmWorkOrderSymptomFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes PpmWorkOrderTypeEntity, a seven-field lookup entity with no foreign keys.
		/// </summary>
		private void InitPpmWorkOrderTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PpmWorkOrderTypeFieldIndex), "PpmWorkOrderTypeEntity");
			this.AddElementFieldInfo("PpmWorkOrderTypeEntity", "PwtDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmWorkOrderTypeFieldIndex.PwtDeleted, 0, 0, 0);
			// The description is required but limited to 30 characters, half the length of the
			// symptom and reason descriptions.
			this.AddElementFieldInfo("PpmWorkOrderTypeEntity", "PwtDescription", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderTypeFieldIndex.PwtDescription, 30, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderTypeEntity", "PwtId", typeof(System.String), true, false, false, false,  (int)PpmWorkOrderTypeFieldIndex.PwtId, 12, 0, 0);
			// An optional short code of at most 10 characters.
			this.AddElementFieldInfo("PpmWorkOrderTypeEntity", "PwtShortCode", typeof(System.String), false, false, false, true,  (int)PpmWorkOrderTypeFieldIndex.PwtShortCode, 10, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderTypeEntity", "PwtUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmWorkOrderTypeFieldIndex.PwtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmWorkOrderTypeEntity", "PwtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmWorkOrderTypeFieldIndex.PwtUpdatedOn, 0, 0, 0);
			// The non-nullable Guid row identifier.
			this.AddElementFieldInfo("PpmWorkOrderTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmWorkOrderTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes ScheduleTaskEntity: 44 fields with PstId as the primary key. Fourteen fields
		/// are flagged as foreign keys. The remainder are dates, counters, flags and audit values.
		/// </summary>
		private void InitScheduleTaskEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ScheduleTaskFieldIndex), "ScheduleTaskEntity");
			// Nullable foreign key. Most foreign keys in this entity are nullable 12-character
			// strings.
			this.AddElementFieldInfo("ScheduleTaskEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.CbtId, 12, 0, 0);
			// This foreign key allows only 6 characters rather than 12, so referenced values must
			// fit that width.
			this.AddElementFieldInfo("ScheduleTaskEntity", "DepIdResponsibleDepartment", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.DepIdResponsibleDepartment, 6, 0, 0);
			// Five JalId references follow, each a nullable 12-character foreign key.
			this.AddElementFieldInfo("ScheduleTaskEntity", "JalIdJobClass", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.JalIdJobClass, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "JalIdJobIntervalType", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.JalIdJobIntervalType, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "JalIdJobSchedule", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.JalIdJobSchedule, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "JalIdScheduleBasedOn", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.JalIdScheduleBasedOn, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "JalIdStaffType", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.JalIdStaffType, 12, 0, 0);
			// PgrId is required (nullable false) but is not flagged as a foreign key.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PgrId", typeof(System.String), false, false, false, false,  (int)ScheduleTaskFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PjbId", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.PjbId, 12, 0, 0);
			// PjcId is likewise required and carries no foreign-key flag.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PjcId", typeof(System.String), false, false, false, false,  (int)ScheduleTaskFieldIndex.PjcId, 12, 0, 0);
			// PjiIdDueDateIntervalType is a foreign key. PjiIntervalTypeId and PjiToleranceTypeId
			// below are nullable strings without that flag.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PjiIdDueDateIntervalType", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.PjiIdDueDateIntervalType, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PjiIntervalTypeId", typeof(System.String), false, false, false, true,  (int)ScheduleTaskFieldIndex.PjiIntervalTypeId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PjiToleranceTypeId", typeof(System.String), false, false, false, true,  (int)ScheduleTaskFieldIndex.PjiToleranceTypeId, 12, 0, 0);
			// Nullable Boolean flags appear throughout this entity, so each can be true, false or
			// null.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstApplicableForControlOfWork", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstApplicableForControlOfWork, 0, 0, 0);
			// The due-date fields are all nullable DateTimes and carry no length, scale or
			// precision.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstCalendarBasedDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstCalendarBasedDueDate, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstCriticality", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstCriticality, 0, 0, 0);
			// The soft-delete flag is a required Boolean.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstDeleted", typeof(System.Boolean), false, false, false, false,  (int)ScheduleTaskFieldIndex.PstDeleted, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstDueDate, 0, 0, 0);
			// A required Int32 with precision 10, so it must always hold a number, unlike the
			// nullable counters below.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstEstimatedManHours", typeof(System.Int32), false, false, false, false,  (int)ScheduleTaskFieldIndex.PstEstimatedManHours, 0, 0, 10);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstEventsDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstEventsDueDate, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstHseassessment", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstHseassessment, 0, 0, 0);
			// The primary key is a non-nullable 12-character string.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstId", typeof(System.String), true, false, false, false,  (int)ScheduleTaskFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstIntervalValue, 0, 0, 10);
			// PstLastCompletedDate is required, while every other date in this entity is nullable.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstLastCompletedDate", typeof(System.DateTime), false, false, false, false,  (int)ScheduleTaskFieldIndex.PstLastCompletedDate, 0, 0, 0);
			// The last-usage counters are nullable Int32s with precision 10.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstLastEvents", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstLastEvents, 0, 0, 10);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstLastRevolutions", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstLastRevolutions, 0, 0, 10);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstLastRunningHours", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstLastRunningHours, 0, 0, 10);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstRequiredHodapproval", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstRequiredHodapproval, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstRequiredOfficeApproval", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstRequiredOfficeApproval, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstRescheduledDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstRescheduledDate, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstRevolutionDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstRevolutionDueDate, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstRunningHoursDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstRunningHoursDueDate, 0, 0, 0);
			// The tolerance values are nullable Int32s, registered alongside the nullable
			// tolerance type id above.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstToleranceToValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstToleranceToValue, 0, 0, 10);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstToleranceValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstToleranceValue, 0, 0, 10);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstToRangeDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ScheduleTaskFieldIndex.PstToRangeDueDate, 0, 0, 0);
			// Update audit fields are required: a 20-character user and a DateTime.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstUpdatedBy", typeof(System.String), false, false, false, false,  (int)ScheduleTaskFieldIndex.PstUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PstUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ScheduleTaskFieldIndex.PstUpdatedOn, 0, 0, 0);
			// The last foreign keys in this entity are nullable 12-character strings, as are the
			// two rank references below.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "PttId", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.PttId, 12, 0, 0);
			// PvdId is a nullable 12-character string without the foreign-key flag.
			this.AddElementFieldInfo("ScheduleTaskEntity", "PvdId", typeof(System.String), false, false, false, true,  (int)ScheduleTaskFieldIndex.PvdId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "RnkIdApprover", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.RnkIdApprover, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "RnkIdResponsibleRank", typeof(System.String), false, true, false, true,  (int)ScheduleTaskFieldIndex.RnkIdResponsibleRank, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ScheduleTaskFieldIndex.Rowguid, 0, 0, 0);
			// VesId is required but not flagged as a foreign key here, while
			// ScheduleTaskAttributeDetailEntity registers its VesId as a foreign key.
			this.AddElementFieldInfo("ScheduleTaskEntity", "VesId", typeof(System.String), false, false, false, false,  (int)ScheduleTaskFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Describes ScheduleTaskAttributeDetailEntity: twelve fields with PsaId as key. It has
		/// three foreign keys, of which PstId and VesId are required and MlaIdAttribute is
		/// optional.
		/// </summary>
		private void InitScheduleTaskAttributeDetailEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ScheduleTaskAttributeDetailFieldIndex), "ScheduleTaskAttributeDetailEntity");
			// A nullable foreign key, so an attribute row may lack MlaIdAttribute.
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "MlaIdAttribute", typeof(System.String), false, true, false, true,  (int)ScheduleTaskAttributeDetailFieldIndex.MlaIdAttribute, 12, 0, 0);
			// The attribute value is stored as a nullable string of up to 1000 characters,
			// whatever PsaDataType says.
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaAttributeValue", typeof(System.String), false, false, false, true,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaAttributeValue, 1000, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaCreatedBy", typeof(System.String), false, false, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaCreatedOn, 0, 0, 0);
			// A nullable Int32 with precision 10.
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaDataType", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaDataType, 0, 0, 10);
			// A required Boolean soft-delete flag.
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaDeleted", typeof(System.Boolean), false, false, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaDeleted, 0, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaId", typeof(System.String), true, false, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaUpdatedBy", typeof(System.String), false, false, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PsaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedOn, 0, 0, 0);
			// A required foreign key whose name and width match ScheduleTaskEntity's PstId key.
			// This file declares no relation object between the two.
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "PstId", typeof(System.String), false, true, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.Rowguid, 0, 0, 0);
			// Here VesId is a required foreign key, while the same-named field on
			// ScheduleTaskEntity is not flagged as one.
			this.AddElementFieldInfo("ScheduleTaskAttributeDetailEntity", "VesId", typeof(System.String), false, true, false, false,  (int)ScheduleTaskAttributeDetailFieldIndex.VesId, 12, 0, 0);
		}
	}
}
