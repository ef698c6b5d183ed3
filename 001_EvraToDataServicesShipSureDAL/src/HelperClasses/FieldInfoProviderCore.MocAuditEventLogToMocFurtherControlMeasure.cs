/*
 * Registers, for ten entities, the per-field metadata that an LLBLGen Pro field info provider
 * keeps for each named element. Each Init method first links the entity's field-index enum type to
 * the entity's element name, then adds one AddElementFieldInfo entry per field. Each entry passes,
 * in order, the element name, field name, .NET type, primary-key flag, foreign-key flag, read-only
 * flag, nullable flag, enum index, maximum length, scale and precision. The methods share no state
 * of their own and only write into the base class's tables, so they do not depend on one another's
 * order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider for the shared core elements.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the audit event log entity, whose key is MelId. It also carries three foreign
		/// keys, MaeId, MoaId and ModId, all nullable. No field is flagged read-only, so every
		/// column stays writable through the generated entity.
		/// </summary>
		private void InitMocAuditEventLogEntityInfos()
		{
			// The enum is registered before any field so that the (int) casts below and the
			// element name resolve to the same entity; the element name string must be spelled
			// exactly the same in every call of this method.
			base.AddFieldIndexEnumForElementName(typeof(MocAuditEventLogFieldIndex), "MocAuditEventLogEntity");
			#region Field Index Element name mapping
			// Worked reading of the argument list: MaeId is a string, not a primary key, a foreign
			// key, not read-only and nullable. It sits at the enum's MaeId index, has a maximum
			// length of 12, and scale and precision 0, which do not apply to strings.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MaeId", typeof(System.String), false, true, false, true, (int)MocAuditEventLogFieldIndex.MaeId, 12, 0, 0);
			// Creator and updater names are capped at 20 characters and are non-nullable, so an
			// insert without them is expected to fail at the database.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelCreatedBy", typeof(System.String), false, false, false, false, (int)MocAuditEventLogFieldIndex.MelCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocAuditEventLogFieldIndex.MelCreatedOn, 0, 0, 0);
			// The soft-delete flag is a nullable Boolean here, so a row can hold null as well as
			// true or false; code that filters on it has to decide how to treat null.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocAuditEventLogFieldIndex.MelDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelEvent", typeof(System.String), false, false, false, true, (int)MocAuditEventLogFieldIndex.MelEvent, 1000, 0, 0);
			// MelId is the only field in this entity with the primary-key flag set; its length of
			// 12 matches the foreign keys that point at the other entities.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelId", typeof(System.String), true, false, false, false, (int)MocAuditEventLogFieldIndex.MelId, 12, 0, 0);
			// Old and new values use int.MaxValue, 2147483647, as their maximum length, in effect
			// an unbounded text column, so length checks never reject them.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelNewValue", typeof(System.String), false, false, false, true, (int)MocAuditEventLogFieldIndex.MelNewValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelOldValue", typeof(System.String), false, false, false, true, (int)MocAuditEventLogFieldIndex.MelOldValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelUpdatedBy", typeof(System.String), false, false, false, false, (int)MocAuditEventLogFieldIndex.MelUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocAuditEventLogFieldIndex.MelUpdatedOn, 0, 0, 0);
			// Unlike the non-nullable local update time above, this UTC stamp is nullable, so rows
			// may exist without it.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MelUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocAuditEventLogFieldIndex.MelUpdatedUtc, 0, 0, 0);
			base.AddElementFieldInfo("MocAuditEventLogEntity", "MoaId", typeof(System.String), false, true, false, true, (int)MocAuditEventLogFieldIndex.MoaId, 12, 0, 0);
			base.AddElementFieldInfo("MocAuditEventLogEntity", "ModId", typeof(System.String), false, true, false, true, (int)MocAuditEventLogFieldIndex.ModId, 12, 0, 0);
			// RoleIdentifier is a plain nullable string of 20 and is not flagged as a foreign key,
			// so no relation is implied by this metadata.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)MocAuditEventLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// Rowguid is a non-nullable Guid but not a key; every entity in this file declares it
			// the same way.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocAuditEventLogFieldIndex.Rowguid, 0, 0, 0);
			// VesId is not flagged as a foreign key here, although MocDetail marks its VesId as
			// one; changing either flag changes what relations the metadata describes.
			base.AddElementFieldInfo("MocAuditEventLogEntity", "VesId", typeof(System.String), false, false, false, true, (int)MocAuditEventLogFieldIndex.VesId, 12, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the audit event type entity, the smallest set here: seven fields with MaeId as
		/// the primary key. The audit log's MaeId foreign key of the same length 12 lines up with
		/// this key.
		/// </summary>
		private void InitMocAuditEventTypeEntityInfos()
		{
			// Links MocAuditEventTypeFieldIndex to its element name; the string passed in each
			// field entry below has to match this one.
			base.AddFieldIndexEnumForElementName(typeof(MocAuditEventTypeFieldIndex), "MocAuditEventTypeEntity");
			#region Field Index Element name mapping
			base.AddElementFieldInfo("MocAuditEventTypeEntity", "MaeCreatedBy", typeof(System.String), false, false, false, false, (int)MocAuditEventTypeFieldIndex.MaeCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocAuditEventTypeEntity", "MaeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocAuditEventTypeFieldIndex.MaeCreatedOn, 0, 0, 0);
			// The event name is nullable with a 200-character limit, so a type row can exist
			// without a name.
			base.AddElementFieldInfo("MocAuditEventTypeEntity", "MaeEventName", typeof(System.String), false, false, false, true, (int)MocAuditEventTypeFieldIndex.MaeEventName, 200, 0, 0);
			// MaeId is the primary key: the fourth argument is true and nullable is false, as for
			// every key in this file.
			base.AddElementFieldInfo("MocAuditEventTypeEntity", "MaeId", typeof(System.String), true, false, false, false, (int)MocAuditEventTypeFieldIndex.MaeId, 12, 0, 0);
			base.AddElementFieldInfo("MocAuditEventTypeEntity", "MaeUpdatedBy", typeof(System.String), false, false, false, false, (int)MocAuditEventTypeFieldIndex.MaeUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocAuditEventTypeEntity", "MaeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocAuditEventTypeFieldIndex.MaeUpdatedOn, 0, 0, 0);
			// The Guid column is not nullable, so new entities need a value before saving.
			base.AddElementFieldInfo("MocAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the bookmark entity, keyed by MobId, with five nullable foreign keys: BklId,
		/// MohId, MrkId, RahId and RavId. With all of them nullable, a bookmark row can exist with
		/// any subset of its links set.
		/// </summary>
		private void InitMocBookmarkEntityInfos()
		{
			// Maps MocBookmarkFieldIndex to the element name; the enum index cast on each
			// following line resolves against this registration.
			base.AddFieldIndexEnumForElementName(typeof(MocBookmarkFieldIndex), "MocBookmarkEntity");
			#region Field Index Element name mapping
			base.AddElementFieldInfo("MocBookmarkEntity", "BklId", typeof(System.String), false, true, false, true, (int)MocBookmarkFieldIndex.BklId, 12, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "MobCreatedBy", typeof(System.String), false, false, false, false, (int)MocBookmarkFieldIndex.MobCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "MobCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocBookmarkFieldIndex.MobCreatedOn, 0, 0, 0);
			// Soft-delete flag, nullable as in most entities here; only the escalation entities
			// use a non-nullable Boolean.
			base.AddElementFieldInfo("MocBookmarkEntity", "MobDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocBookmarkFieldIndex.MobDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "MobId", typeof(System.String), true, false, false, false, (int)MocBookmarkFieldIndex.MobId, 12, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "MobUpdatedBy", typeof(System.String), false, false, false, false, (int)MocBookmarkFieldIndex.MobUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "MobUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocBookmarkFieldIndex.MobUpdatedOn, 0, 0, 0);
			// Update-site fields in this file are nullable strings of maximum length 1, so only a
			// single character can be stored.
			base.AddElementFieldInfo("MocBookmarkEntity", "MobUpdatedSite", typeof(System.String), false, false, false, true, (int)MocBookmarkFieldIndex.MobUpdatedSite, 1, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "MohId", typeof(System.String), false, true, false, true, (int)MocBookmarkFieldIndex.MohId, 12, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "MrkId", typeof(System.String), false, true, false, true, (int)MocBookmarkFieldIndex.MrkId, 12, 0, 0);
			// RahId is flagged as a foreign key here but not in MocFurtherControlMeasure, so
			// relation handling for the same column name differs between the two entities.
			base.AddElementFieldInfo("MocBookmarkEntity", "RahId", typeof(System.String), false, true, false, true, (int)MocBookmarkFieldIndex.RahId, 12, 0, 0);
			base.AddElementFieldInfo("MocBookmarkEntity", "RavId", typeof(System.String), false, true, false, true, (int)MocBookmarkFieldIndex.RavId, 12, 0, 0);
			// Rowguid again uses length 0, the value passed for non-string types throughout.
			base.AddElementFieldInfo("MocBookmarkEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocBookmarkFieldIndex.Rowguid, 0, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the checklist detail entity, keyed by McdId, with nullable foreign keys MoaId
		/// and ModId. Its free-text fields are capped at 2000 characters each.
		/// </summary>
		private void InitMocChecklistDetailEntityInfos()
		{
			// Enum-to-element registration that must precede the field entries so their indexes
			// are interpreted for this entity.
			base.AddFieldIndexEnumForElementName(typeof(MocChecklistDetailFieldIndex), "MocChecklistDetailEntity");
			#region Field Index Element name mapping
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdCreatedBy", typeof(System.String), false, false, false, false, (int)MocChecklistDetailFieldIndex.McdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocChecklistDetailFieldIndex.McdCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocChecklistDetailFieldIndex.McdDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdId", typeof(System.String), true, false, false, false, (int)MocChecklistDetailFieldIndex.McdId, 12, 0, 0);
			// Free-text columns of this entity are nullable and limited to 2000 characters; longer
			// input will exceed the declared maximum length.
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdIdentifyActionsRequiredToComplete", typeof(System.String), false, false, false, true, (int)MocChecklistDetailFieldIndex.McdIdentifyActionsRequiredToComplete, 2000, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdIdentifyAmmendmentsRequiredToComplete", typeof(System.String), false, false, false, true, (int)MocChecklistDetailFieldIndex.McdIdentifyAmmendmentsRequiredToComplete, 2000, 0, 0);
			// McdIsChecked is a nullable Boolean, so an unchecked item may be stored either as
			// false or as null.
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdIsChecked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocChecklistDetailFieldIndex.McdIsChecked, 0, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdNotes", typeof(System.String), false, false, false, true, (int)MocChecklistDetailFieldIndex.McdNotes, 2000, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdRemarks", typeof(System.String), false, false, false, true, (int)MocChecklistDetailFieldIndex.McdRemarks, 2000, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdUpdatedBy", typeof(System.String), false, false, false, false, (int)MocChecklistDetailFieldIndex.McdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocChecklistDetailFieldIndex.McdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "McdUpdatedSite", typeof(System.String), false, false, false, true, (int)MocChecklistDetailFieldIndex.McdUpdatedSite, 1, 0, 0);
			// MoaId and ModId are both flagged as foreign keys and nullable, so a checklist line
			// does not require either link.
			base.AddElementFieldInfo("MocChecklistDetailEntity", "MoaId", typeof(System.String), false, true, false, true, (int)MocChecklistDetailFieldIndex.MoaId, 12, 0, 0);
			base.AddElementFieldInfo("MocChecklistDetailEntity", "ModId", typeof(System.String), false, true, false, true, (int)MocChecklistDetailFieldIndex.ModId, 12, 0, 0);
			// Non-nullable Guid, as for every entity in this file.
			base.AddElementFieldInfo("MocChecklistDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocChecklistDetailFieldIndex.Rowguid, 0, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the crew list entity, keyed by MclId, with four nullable foreign keys: CrwId,
		/// DepId, ModId and RnkId. Its attendance and acknowledgement flags are nullable Booleans.
		/// </summary>
		private void InitMocCrewListEntityInfos()
		{
			// Binds MocCrewListFieldIndex to the element name so the casts below map to the right
			// entity.
			base.AddFieldIndexEnumForElementName(typeof(MocCrewListFieldIndex), "MocCrewListEntity");
			#region Field Index Element name mapping
			base.AddElementFieldInfo("MocCrewListEntity", "CrwId", typeof(System.String), false, true, false, true, (int)MocCrewListFieldIndex.CrwId, 12, 0, 0);
			// DepId is the one foreign key here with a maximum length of 6 instead of 12.
			base.AddElementFieldInfo("MocCrewListEntity", "DepId", typeof(System.String), false, true, false, true, (int)MocCrewListFieldIndex.DepId, 6, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclCreatedBy", typeof(System.String), false, false, false, false, (int)MocCrewListFieldIndex.MclCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocCrewListFieldIndex.MclCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocCrewListFieldIndex.MclDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclId", typeof(System.String), true, false, false, false, (int)MocCrewListFieldIndex.MclId, 12, 0, 0);
			// Attendance, precautions and instruction flags are nullable Booleans, so each can be
			// true, false or not yet answered.
			base.AddElementFieldInfo("MocCrewListEntity", "MclMeetingAttended", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocCrewListFieldIndex.MclMeetingAttended, 0, 0, 0);
			// Notes are nullable with a 2000-character limit.
			base.AddElementFieldInfo("MocCrewListEntity", "MclNotes", typeof(System.String), false, false, false, true, (int)MocCrewListFieldIndex.MclNotes, 2000, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclSatisfiedWithPrecautions", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocCrewListFieldIndex.MclSatisfiedWithPrecautions, 0, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclUpdatedBy", typeof(System.String), false, false, false, false, (int)MocCrewListFieldIndex.MclUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocCrewListFieldIndex.MclUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclUpdatedSite", typeof(System.String), false, false, false, true, (int)MocCrewListFieldIndex.MclUpdatedSite, 1, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "MclWorkInstructionUnderstood", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocCrewListFieldIndex.MclWorkInstructionUnderstood, 0, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "ModId", typeof(System.String), false, true, false, true, (int)MocCrewListFieldIndex.ModId, 12, 0, 0);
			// RnkId is a nullable foreign key of length 12.
			base.AddElementFieldInfo("MocCrewListEntity", "RnkId", typeof(System.String), false, true, false, true, (int)MocCrewListFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("MocCrewListEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocCrewListFieldIndex.Rowguid, 0, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the largest entity in the file, MocDetail, keyed by ModId with 38 fields.
		/// Eight fields are flagged as foreign keys: seven MoaId variants and VesId. ModIdParent
		/// and CurId are plain strings without the foreign-key flag.
		/// </summary>
		private void InitMocDetailEntityInfos()
		{
			// Links MocDetailFieldIndex to the element name before the 38 field entries.
			base.AddFieldIndexEnumForElementName(typeof(MocDetailFieldIndex), "MocDetailEntity");
			#region Field Index Element name mapping
			// CurId is a nullable string of length 3 and is not flagged as a foreign key.
			base.AddElementFieldInfo("MocDetailEntity", "CurId", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "MoaId", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.MoaId, 12, 0, 0);
			// The MoaId variants from here to MoaIdType are separate foreign-key columns, each
			// nullable with length 12, so one detail row can refer to several different rows
			// through them.
			base.AddElementFieldInfo("MocDetailEntity", "MoaIdCategory", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.MoaIdCategory, 12, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "MoaIdImpact", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.MoaIdImpact, 12, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "MoaIdOffHirePeriod", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.MoaIdOffHirePeriod, 12, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "MoaIdPlannedFor", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.MoaIdPlannedFor, 12, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "MoaIdPriority", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.MoaIdPriority, 12, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "MoaIdType", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.MoaIdType, 12, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModBudgetInPlace", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocDetailFieldIndex.ModBudgetInPlace, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModClosedRemark", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModClosedRemark, 2000, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModCreatedBy", typeof(System.String), false, false, false, false, (int)MocDetailFieldIndex.ModCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocDetailFieldIndex.ModCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocDetailFieldIndex.ModDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModDetailsOfChange", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModDetailsOfChange, 2000, 0, 0);
			// The estimated cost is stored as a nullable string of up to 200 characters, not as a
			// numeric type, so no numeric scale or precision is declared.
			base.AddElementFieldInfo("MocDetailEntity", "ModEstCost", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModEstCost, 200, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModEstimatedEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocDetailFieldIndex.ModEstimatedEndDate, 0, 0, 0);
			// ModId is this entity's primary key, the column that other entities here reference
			// through their ModId foreign keys.
			base.AddElementFieldInfo("MocDetailEntity", "ModId", typeof(System.String), true, false, false, false, (int)MocDetailFieldIndex.ModId, 12, 0, 0);
			// ModIdParent has the same length as ModId but is not flagged as a foreign key, so the
			// metadata records no relation for it.
			base.AddElementFieldInfo("MocDetailEntity", "ModIdParent", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModIdParent, 12, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModInitiatedBy", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModInitiatedBy, 100, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModIsOffHire", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocDetailFieldIndex.ModIsOffHire, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModIsTemporary", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocDetailFieldIndex.ModIsTemporary, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModLessonsLearned", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModLessonsLearned, 1000, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModNameOfChange", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModNameOfChange, 2000, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModNextReviewDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocDetailFieldIndex.ModNextReviewDate, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModObjectOfChange", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModObjectOfChange, 2000, 0, 0);
			// Worked reading for a numeric field: a nullable Int32, maximum length 0, scale 0 and
			// precision 10, the last three arguments.
			base.AddElementFieldInfo("MocDetailEntity", "ModOffHirePeriod", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)MocDetailFieldIndex.ModOffHirePeriod, 0, 0, 10);
			base.AddElementFieldInfo("MocDetailEntity", "ModOfficeUsrId", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModOfficeUsrId, 20, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModOtherUser", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModOtherUser, 500, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModProposedStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocDetailFieldIndex.ModProposedStartDate, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModReason", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModReason, 2000, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModReasonForChange", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModReasonForChange, 2000, 0, 0);
			// The reference number follows the same Int32 pattern, nullable with precision 10 and
			// scale 0.
			base.AddElementFieldInfo("MocDetailEntity", "ModRefNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)MocDetailFieldIndex.ModRefNumber, 0, 0, 10);
			base.AddElementFieldInfo("MocDetailEntity", "ModRequestDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocDetailFieldIndex.ModRequestDate, 0, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModUpdatedBy", typeof(System.String), false, false, false, false, (int)MocDetailFieldIndex.ModUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "ModUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocDetailFieldIndex.ModUpdatedOn, 0, 0, 0);
			// Single-character update site, matching the other entities' UpdatedSite fields.
			base.AddElementFieldInfo("MocDetailEntity", "ModUpdatedSite", typeof(System.String), false, false, false, true, (int)MocDetailFieldIndex.ModUpdatedSite, 1, 0, 0);
			base.AddElementFieldInfo("MocDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocDetailFieldIndex.Rowguid, 0, 0, 0);
			// VesId here is a nullable foreign key; in MOCEscalateDetail the same name is a
			// non-nullable foreign key.
			base.AddElementFieldInfo("MocDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)MocDetailFieldIndex.VesId, 12, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the document entity, keyed by MdtId, with nullable foreign keys MoaId and
		/// ModId. Unlike the other entities, its created and updated audit fields are all nullable.
		/// </summary>
		private void InitMocDocumentEntityInfos()
		{
			// Maps MocDocumentFieldIndex to the element name used by the field entries below.
			base.AddFieldIndexEnumForElementName(typeof(MocDocumentFieldIndex), "MocDocumentEntity");
			#region Field Index Element name mapping
			// Creator, creation date, updater and update date are nullable here, while most other
			// entities declare them non-nullable.
			base.AddElementFieldInfo("MocDocumentEntity", "MdtCreatedBy", typeof(System.String), false, false, false, true, (int)MocDocumentFieldIndex.MdtCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocDocumentEntity", "MdtCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocDocumentFieldIndex.MdtCreatedOn, 0, 0, 0);
			// Description allows up to 5000 characters, the longest limit in this file apart from
			// the unbounded audit values.
			base.AddElementFieldInfo("MocDocumentEntity", "MdtDescription", typeof(System.String), false, false, false, true, (int)MocDocumentFieldIndex.MdtDescription, 5000, 0, 0);
			base.AddElementFieldInfo("MocDocumentEntity", "MdtId", typeof(System.String), true, false, false, false, (int)MocDocumentFieldIndex.MdtId, 12, 0, 0);
			// The deletion flag is named MdtIsDeleted rather than following the *Deleted pattern,
			// so code that locates soft-delete fields by name has to account for it.
			base.AddElementFieldInfo("MocDocumentEntity", "MdtIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)MocDocumentFieldIndex.MdtIsDeleted, 0, 0, 0);
			// The title is non-nullable with a 255-character limit, so a document row requires a
			// title.
			base.AddElementFieldInfo("MocDocumentEntity", "MdtTitle", typeof(System.String), false, false, false, false, (int)MocDocumentFieldIndex.MdtTitle, 255, 0, 0);
			base.AddElementFieldInfo("MocDocumentEntity", "MdtUpdatedBy", typeof(System.String), false, false, false, true, (int)MocDocumentFieldIndex.MdtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocDocumentEntity", "MdtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocDocumentFieldIndex.MdtUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocDocumentEntity", "MoaId", typeof(System.String), false, true, false, true, (int)MocDocumentFieldIndex.MoaId, 12, 0, 0);
			base.AddElementFieldInfo("MocDocumentEntity", "ModId", typeof(System.String), false, true, false, true, (int)MocDocumentFieldIndex.ModId, 12, 0, 0);
			base.AddElementFieldInfo("MocDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocDocumentFieldIndex.Rowguid, 0, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the escalation detail entity, keyed by MedId. MoaId, MoaIdEscalationType and
		/// ModId are nullable foreign keys, and VesId is a required one. The element name uses the
		/// MOC upper-case prefix, and every entry here repeats that exact spelling.
		/// </summary>
		private void InitMOCEscalateDetailEntityInfos()
		{
			// The element name string differs in case from the Moc-prefixed entities; each
			// AddElementFieldInfo call in this method must use the same spelling as this one.
			base.AddFieldIndexEnumForElementName(typeof(MOCEscalateDetailFieldIndex), "MOCEscalateDetailEntity");
			#region Field Index Element name mapping
			// The approval date is nullable, so rows that are not yet approved hold null.
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MOCEscalateDetailFieldIndex.MedApprovedOn, 0, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedComment", typeof(System.String), false, false, false, true, (int)MOCEscalateDetailFieldIndex.MedComment, 500, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedCreatedBy", typeof(System.String), false, false, false, false, (int)MOCEscalateDetailFieldIndex.MedCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCEscalateDetailFieldIndex.MedCreatedOn, 0, 0, 0);
			// MedDeleted is a non-nullable Boolean, so unlike the nullable flags elsewhere it
			// always holds true or false.
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedDeleted", typeof(System.Boolean), false, false, false, false, (int)MOCEscalateDetailFieldIndex.MedDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedEscalateReason", typeof(System.String), false, false, false, true, (int)MOCEscalateDetailFieldIndex.MedEscalateReason, 500, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedId", typeof(System.String), true, false, false, false, (int)MOCEscalateDetailFieldIndex.MedId, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedUpdatedBy", typeof(System.String), false, false, false, false, (int)MOCEscalateDetailFieldIndex.MedUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MedUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCEscalateDetailFieldIndex.MedUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MoaId", typeof(System.String), false, true, false, true, (int)MOCEscalateDetailFieldIndex.MoaId, 12, 0, 0);
			// MoaIdEscalationType is a second foreign key into the same kind of column as MoaId,
			// nullable with length 12.
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "MoaIdEscalationType", typeof(System.String), false, true, false, true, (int)MOCEscalateDetailFieldIndex.MoaIdEscalationType, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "ModId", typeof(System.String), false, true, false, true, (int)MOCEscalateDetailFieldIndex.ModId, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "RoleIdentifier", typeof(System.String), false, false, false, true, (int)MOCEscalateDetailFieldIndex.RoleIdentifier, 20, 0, 0);
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MOCEscalateDetailFieldIndex.Rowguid, 0, 0, 0);
			// The escalation target user is a nullable string of 20 characters and is not flagged
			// as a foreign key.
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "UsrIdEscalateTo", typeof(System.String), false, false, false, true, (int)MOCEscalateDetailFieldIndex.UsrIdEscalateTo, 20, 0, 0);
			// VesId is a foreign key and not nullable, so an escalation row must name a vessel id
			// before it can be saved.
			base.AddElementFieldInfo("MOCEscalateDetailEntity", "VesId", typeof(System.String), false, true, false, false, (int)MOCEscalateDetailFieldIndex.VesId, 12, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the escalation task detail entity, keyed by EtdId. MedId and VesId are
		/// required foreign keys, while MoaIdStatus, ModId and MtdId are nullable foreign keys.
		/// SourceId and SourceTypeId are plain strings, and only SourceTypeId is required.
		/// </summary>
		private void InitMOCEscalationTaskDetailEntityInfos()
		{
			// Links MOCEscalationTaskDetailFieldIndex to its upper-case MOC element name.
			base.AddFieldIndexEnumForElementName(typeof(MOCEscalationTaskDetailFieldIndex), "MOCEscalationTaskDetailEntity");
			#region Field Index Element name mapping
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "EtdCreatedBy", typeof(System.String), false, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.EtdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "EtdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.EtdCreatedOn, 0, 0, 0);
			// Non-nullable deletion flag, the same as in the escalation detail entity.
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "EtdDeleted", typeof(System.Boolean), false, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.EtdDeleted, 0, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "EtdId", typeof(System.String), true, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.EtdId, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "EtdRemark", typeof(System.String), false, false, false, true, (int)MOCEscalationTaskDetailFieldIndex.EtdRemark, 2000, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "EtdUpdatedBy", typeof(System.String), false, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.EtdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "EtdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.EtdUpdatedOn, 0, 0, 0);
			// MedId is a foreign key that is not nullable, so each task row must point to an
			// escalation detail key.
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "MedId", typeof(System.String), false, true, false, false, (int)MOCEscalationTaskDetailFieldIndex.MedId, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "MoaIdStatus", typeof(System.String), false, true, false, true, (int)MOCEscalationTaskDetailFieldIndex.MoaIdStatus, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "ModId", typeof(System.String), false, true, false, true, (int)MOCEscalationTaskDetailFieldIndex.ModId, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "MtdId", typeof(System.String), false, true, false, true, (int)MOCEscalationTaskDetailFieldIndex.MtdId, 12, 0, 0);
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.Rowguid, 0, 0, 0);
			// SourceId is nullable and carries no foreign-key flag, so the metadata does not tie
			// it to a particular entity.
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "SourceId", typeof(System.String), false, false, false, true, (int)MOCEscalationTaskDetailFieldIndex.SourceId, 12, 0, 0);
			// SourceTypeId is required but also has no foreign-key flag.
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "SourceTypeId", typeof(System.String), false, false, false, false, (int)MOCEscalationTaskDetailFieldIndex.SourceTypeId, 12, 0, 0);
			// A required vessel foreign key, as in the escalation detail entity.
			base.AddElementFieldInfo("MOCEscalationTaskDetailEntity", "VesId", typeof(System.String), false, true, false, false, (int)MOCEscalationTaskDetailFieldIndex.VesId, 12, 0, 0);
			#endregion
		}
		
		/// <summary>
		/// Registers the further control measure entity, keyed by MfmId, with MohId as its one
		/// foreign key. RahId is stored but not flagged as a key.
		/// </summary>
		private void InitMocFurtherControlMeasureEntityInfos()
		{
			// Binds MocFurtherControlMeasureFieldIndex to the element name used by the entries
			// that follow.
			base.AddFieldIndexEnumForElementName(typeof(MocFurtherControlMeasureFieldIndex), "MocFurtherControlMeasureEntity");
			#region Field Index Element name mapping
			// Action and review dates are nullable DateTime fields, so a measure can exist before
			// either date is set.
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmActionDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocFurtherControlMeasureFieldIndex.MfmActionDate, 0, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmCreatedBy", typeof(System.String), false, false, false, false, (int)MocFurtherControlMeasureFieldIndex.MfmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocFurtherControlMeasureFieldIndex.MfmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmFurtherRisk", typeof(System.String), false, false, false, true, (int)MocFurtherControlMeasureFieldIndex.MfmFurtherRisk, 2000, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmId", typeof(System.String), true, false, false, false, (int)MocFurtherControlMeasureFieldIndex.MfmId, 12, 0, 0);
			// MfmNo is a string of at most 2 characters, not a number, so ordering by it sorts as
			// text.
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmNo", typeof(System.String), false, false, false, true, (int)MocFurtherControlMeasureFieldIndex.MfmNo, 2, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmReviewDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)MocFurtherControlMeasureFieldIndex.MfmReviewDate, 0, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmUpdatedBy", typeof(System.String), false, false, false, false, (int)MocFurtherControlMeasureFieldIndex.MfmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocFurtherControlMeasureFieldIndex.MfmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MfmUpdatedSite", typeof(System.String), false, false, false, true, (int)MocFurtherControlMeasureFieldIndex.MfmUpdatedSite, 1, 0, 0);
			// MohId is the only field in this entity flagged as a foreign key.
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "MohId", typeof(System.String), false, true, false, true, (int)MocFurtherControlMeasureFieldIndex.MohId, 12, 0, 0);
			// RahId has the foreign-key flag false here, unlike the bookmark entity's RahId, so
			// any relation logic driven by this metadata treats the two differently.
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "RahId", typeof(System.String), false, false, false, true, (int)MocFurtherControlMeasureFieldIndex.RahId, 12, 0, 0);
			// The last entry registers the non-nullable Rowguid, as in each of the other nine
			// entities.
			base.AddElementFieldInfo("MocFurtherControlMeasureEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocFurtherControlMeasureFieldIndex.Rowguid, 0, 0, 0);
			#endregion
		}
	}
}
