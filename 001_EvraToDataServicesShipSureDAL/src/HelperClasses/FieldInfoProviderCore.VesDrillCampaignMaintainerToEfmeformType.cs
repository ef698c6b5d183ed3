/*
 * Registers field metadata for ten entity types with the LLBLGen Pro runtime. Each Init method
 * first binds an entity name to its field index enum, then adds one entry per field giving its
 * .NET type, key flags, nullability, enum slot and size limits. The methods share no state of
 * their own; every registration goes into the inherited FieldInfoProviderBase, keyed by the entity
 * name string. Within a method, the enum binding comes first and the field entries for that name
 * follow. No field in this file is marked read-only.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about entity fields. </summary>
	/// <remarks>Generated code.</remarks>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the 30 fields of VesDrillCampaignMaintainerEntity. DcdId is the only primary
		/// key. The Dcl*, PjiIdIntervalType and RnkIdResponsibility string columns, plus
		/// DcdUpdatedBy, are flagged as foreign keys. Audit fields, the Deleted flag and Rowguid
		/// are non-nullable.
		/// </summary>
		private void InitVesDrillCampaignMaintainerEntityInfos()
		{
			// Binds the entity name to its enum so field indices can be resolved by name. Every
			// AddElementFieldInfo call below must use exactly the same name string, or its entry
			// lands under a different element.
			this.AddFieldIndexEnumForElementName(typeof(VesDrillCampaignMaintainerFieldIndex), "VesDrillCampaignMaintainerEntity");
			// The arguments after the type are, in order: primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale and precision. This nullable date is
			// non-key and nullable, and all three size values are 0 because none apply to a date.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdActivatedDate", typeof(Nullable<DateTime>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdActivatedDate, 0, 0, 0);
			// A string gets its length as the maximum-length argument, here 100 characters. Scale
			// and precision stay 0.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdCampaignRefNo", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdCampaignRefNo, 100, 0, 0);
			// The nullable flag is false, matching a required audit column, while the activation
			// and due dates above are nullable.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdCreatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignMaintainerFieldIndex.DcdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignMaintainerFieldIndex.DcdCreatedOn, 0, 0, 0);
			// Integers carry precision 10 in the last argument, enough digits for any Int32.
			// Maximum length and scale stay 0.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdDayOfInterval", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdDayOfInterval, 0, 0, 10);
			// A plain Boolean with the nullable flag false, unlike the Nullable<Boolean> flags
			// that follow, each of which passes true.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesDrillCampaignMaintainerFieldIndex.DcdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdDescription", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdDescription, 2000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdDueDate", typeof(Nullable<DateTime>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdDueDate, 0, 0, 0);
			// The only field in this entity with the primary-key flag set. It is a 12-character
			// string and not nullable, as a key must be.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdId", typeof(System.String), true, false, false, false,  (int)VesDrillCampaignMaintainerFieldIndex.DcdId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdIntervalValue", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdIntervalValue, 0, 0, 10);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdIsActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdIsActive, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdIsCritical", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdIsCritical, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdIsDefault", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdIsDefault, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdIsDueDateSetByOffice", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdIsDueDateSetByOffice, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdIsRecurringOnMonthLastDay", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdIsRecurringOnMonthLastDay, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdIsStanding", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdIsStanding, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdPurpose", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdPurpose, 2000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdRefNo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdRefNo, 0, 0, 10);
			// 2147483647 is int.MaxValue and acts as an unbounded length for this text column.
			// Compare the 2000 and 500 limits on the neighbouring description, purpose and title
			// fields.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdSummary", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdSummary, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdTitle", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdTitle, 500, 0, 0);
			// Flagged as a foreign key yet nullable, so a row may leave it empty. Its length of 20
			// matches the CreatedBy column.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdUpdatedBy", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DcdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DcdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignMaintainerFieldIndex.DcdUpdatedOn, 0, 0, 0);
			// This and the following Dcl*, Pji* and Rnk* fields are all nullable 12-character
			// foreign keys. That is the same length as the DcdId primary key.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DclIdCategory", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DclIdCategory, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DclIdGroup", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DclIdGroup, 12, 0, 0);
			// Unlike its Dcl* neighbours, DclIdScheduleBasedOn passes false for the foreign-key
			// flag.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DclIdScheduleBasedOn", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DclIdScheduleBasedOn, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DclIdStatus", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DclIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "DclIdType", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.DclIdType, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "PjiIdIntervalType", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.PjiIdIntervalType, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "RnkIdResponsibility", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignMaintainerFieldIndex.RnkIdResponsibility, 12, 0, 0);
			// Rowguid is a non-nullable Guid with no size limits. All three trailing arguments are
			// 0.
			this.AddElementFieldInfo("VesDrillCampaignMaintainerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesDrillCampaignMaintainerFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes VesDrillCampaignRescheduledEntity. VdrId is the sole primary key. VdcId,
		/// VdhId, DclIdStatus and the two role identifier columns are nullable foreign keys. The
		/// requested, due and reschedule dates are all nullable.
		/// </summary>
		private void InitVesDrillCampaignRescheduledEntityInfos()
		{
			// Same binding step as the other Init methods, under this entity's own name and enum.
			this.AddFieldIndexEnumForElementName(typeof(VesDrillCampaignRescheduledFieldIndex), "VesDrillCampaignRescheduledEntity");
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "DclIdStatus", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.DclIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesDrillCampaignRescheduledFieldIndex.Rowguid, 0, 0, 0);
			// A 12-character nullable foreign key, like the other Id references in this method.
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdcId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdcId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdhId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdhId, 12, 0, 0);
			// The approver and requester user columns are plain nullable strings of 20. Only their
			// RoleIdentifier counterparts carry the foreign-key flag.
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrApprovedBy", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrApprovedBy, 20, 0, 0);
			// A role identifier foreign key with length 20, not the 12 used by the Id-style keys.
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrApprovedByRoleIdentifier", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrApprovedByRoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrApproverRemark", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrApproverRemark, 255, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrCreatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignRescheduledFieldIndex.VdrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignRescheduledFieldIndex.VdrCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesDrillCampaignRescheduledFieldIndex.VdrDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrDueDate", typeof(Nullable<DateTime>), false, false, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrDueDate, 0, 0, 0);
			// The primary key is registered in alphabetical position among the fields. Its slot
			// comes from the enum member cast to int, not from where the call sits.
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrId", typeof(System.String), true, false, false, false,  (int)VesDrillCampaignRescheduledFieldIndex.VdrId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrReason", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrReason, 2000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrRequestedBy", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrRequestedByRoleIdentifier", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedByRoleIdentifier, 20, 0, 0);
			// A nullable date with no size limits. It sits alongside the nullable VdrDueDate and
			// VdrRescheduleDate, so any combination of the three may be empty.
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrRequestedDueDate", typeof(Nullable<DateTime>), false, false, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedDueDate, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrRescheduleDate", typeof(Nullable<DateTime>), false, false, false, true,  (int)VesDrillCampaignRescheduledFieldIndex.VdrRescheduleDate, 0, 0, 0);
			// Here UpdatedBy is non-nullable and not a foreign key. Compare the maintainer entity,
			// whose DcdUpdatedBy is both nullable and a foreign key.
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignRescheduledFieldIndex.VdrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignRescheduledEntity", "VdrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignRescheduledFieldIndex.VdrUpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Describes VESDrillCampaignTreeNodeMappingEntity. The element name and enum use this
		/// exact capitalisation, and every call in the method repeats it. DcmId is the primary key,
		/// and DcdId and DclIdCategoy are nullable foreign keys. In this entity the created and
		/// updated dates are nullable.
		/// </summary>
		private void InitVESDrillCampaignTreeNodeMappingEntityInfos()
		{
			// The name string here must match the one passed in each following call character for
			// character, including its capitalisation.
			this.AddFieldIndexEnumForElementName(typeof(VESDrillCampaignTreeNodeMappingFieldIndex), "VESDrillCampaignTreeNodeMappingEntity");
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcdId", typeof(System.String), false, true, false, true,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcdId, 12, 0, 0);
			// The field name is spelled DclIdCategoy in both the string and the enum member. Any
			// caller looking it up by name must use this spelling.
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DclIdCategoy", typeof(System.String), false, true, false, true,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DclIdCategoy, 12, 0, 0);
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcmCreatedBy", typeof(System.String), false, false, false, true,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedBy, 20, 0, 0);
			// Unlike most other entities in this file, the creation timestamp here is
			// Nullable<DateTime> with the nullable flag true.
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcmCreatedOn", typeof(Nullable<DateTime>), false, false, false, true,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcmId", typeof(System.String), true, false, false, false,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmId, 12, 0, 0);
			// The deletion flag is named DcmIsDeleted and registered as a non-nullable Boolean.
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcmIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmIsDeleted, 0, 0, 0);
			// A nullable 12-character string with neither key flag set. It is not declared as a
			// foreign key, unlike DclIdCategoy.
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcmSubCategory", typeof(System.String), false, false, false, true,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmSubCategory, 12, 0, 0);
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcmUpdatedBy", typeof(System.String), false, false, false, true,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "DcmUpdatedOn", typeof(Nullable<DateTime>), false, false, false, true,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedOn, 0, 0, 0);
			// The only non-nullable fields in this entity are DcmId, DcmIsDeleted and this
			// Rowguid.
			this.AddElementFieldInfo("VESDrillCampaignTreeNodeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VESDrillCampaignTreeNodeMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes VesDrillCampaignVesTypeFleetMappingEntity. It carries five nullable foreign
		/// keys, DcdId, FltId, VesId, VgtId and VtyId, around its DvfId primary key. Its audit and
		/// deleted columns are all required.
		/// </summary>
		private void InitVesDrillCampaignVesTypeFleetMappingEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(VesDrillCampaignVesTypeFleetMappingFieldIndex), "VesDrillCampaignVesTypeFleetMappingEntity");
			// A nullable 12-character foreign key, matching the length of the DcdId primary key
			// registered for the maintainer entity.
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DcdId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DcdId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DvfCreatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DvfCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DvfDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDeleted, 0, 0, 0);
			// The due date is the only nullable field other than the five foreign keys.
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DvfDueDate", typeof(Nullable<DateTime>), false, false, false, true,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDueDate, 0, 0, 0);
			// DvfId is the only field in this entity with the primary-key flag set.
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DvfId", typeof(System.String), true, false, false, false,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DvfUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "DvfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "FltId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.FltId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "VesId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VesId, 12, 0, 0);
			// VgtId is limited to 2 characters, the shortest length in this method.
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "VgtId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VgtId, 2, 0, 0);
			// VtyId allows 6 characters, unlike the 12 used by the other Id foreign keys in this
			// method.
			this.AddElementFieldInfo("VesDrillCampaignVesTypeFleetMappingEntity", "VtyId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VtyId, 6, 0, 0);
		}
		/// <summary>
		/// Describes DrydockAttributeLookupEntity, which has no foreign keys. VdaId is its primary
		/// key. Only the description and short code are nullable; name, lookup code and sort order
		/// are required.
		/// </summary>
		private void InitDrydockAttributeLookupEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(DrydockAttributeLookupFieldIndex), "DrydockAttributeLookupEntity");
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaCreatedBy", typeof(System.String), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaDeleted", typeof(System.Boolean), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaDeleted, 0, 0, 0);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaDescription", typeof(System.String), false, false, false, true,  (int)DrydockAttributeLookupFieldIndex.VdaDescription, 500, 0, 0);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaId", typeof(System.String), true, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaId, 12, 0, 0);
			// Both the lookup code and the name are required strings of up to 200 characters.
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaLookupCode", typeof(System.String), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaLookupCode, 200, 0, 0);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaName", typeof(System.String), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaName, 200, 0, 0);
			// A nullable short code capped at 10 characters.
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaShortCode", typeof(System.String), false, false, false, true,  (int)DrydockAttributeLookupFieldIndex.VdaShortCode, 10, 0, 0);
			// A non-nullable Int32 with precision 10. Unlike the nullable integers in the
			// maintainer entity, this field must always hold a value.
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaSortOrder", typeof(System.Int32), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaSortOrder, 0, 0, 10);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaUpdatedBy", typeof(System.String), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DrydockAttributeLookupEntity", "VdaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DrydockAttributeLookupFieldIndex.VdaUpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Describes DrydockVarianceDetailEntity. DvdId is the primary key, and CurId and VdiId are
		/// foreign keys that, unusually, are non-nullable. Remarks is the only nullable field.
		/// </summary>
		private void InitDrydockVarianceDetailEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(DrydockVarianceDetailFieldIndex), "DrydockVarianceDetailEntity");
			// A required 3-character foreign key, flagged both as a foreign key and as
			// non-nullable, so every row must reference a value.
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "CurId", typeof(System.String), false, true, false, false,  (int)DrydockVarianceDetailFieldIndex.CurId, 3, 0, 0);
			// The only Decimal in this file. Scale 4 and precision 19 allow 19 significant digits
			// with 4 after the point, so at most 15 before it. For example 123456789012345.6789
			// fits, but a 16-digit whole part does not.
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdCost", typeof(System.Decimal), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdCost, 0, 4, 19);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdCreatedBy", typeof(System.String), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdDeleted", typeof(System.Boolean), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdId", typeof(System.String), true, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdId, 12, 0, 0);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdUpdatedBy", typeof(System.String), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdUpdatedOn, 0, 0, 0);
			// A required date. Unlike most dates here, which are audit timestamps, this one is
			// registered alongside a required 15-character reference number.
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdVarianceDate", typeof(System.DateTime), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdVarianceDate, 0, 0, 0);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "DvdVarianceRefNo", typeof(System.String), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.DvdVarianceRefNo, 15, 0, 0);
			// Remarks is capped at 5000 characters and is the only nullable field in this entity.
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "Remarks", typeof(System.String), false, false, false, true,  (int)DrydockVarianceDetailFieldIndex.Remarks, 5000, 0, 0);
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.Rowguid, 0, 0, 0);
			// A required 12-character string that is not flagged as a foreign key, unlike CurId
			// and VdiId.
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "VdaIdAssignedTo", typeof(System.String), false, false, false, false,  (int)DrydockVarianceDetailFieldIndex.VdaIdAssignedTo, 12, 0, 0);
			// A non-nullable 12-character foreign key. Together with CurId, these are the only
			// fields in this file that are both foreign key and non-nullable apart from the two in
			// EfmEformTemplateVesselEntity.
			this.AddElementFieldInfo("DrydockVarianceDetailEntity", "VdiId", typeof(System.String), false, true, false, false,  (int)DrydockVarianceDetailFieldIndex.VdiId, 12, 0, 0);
		}
		/// <summary>
		/// Describes EfmeformHistoryEntity. EfhId is the primary key and no field is flagged as a
		/// foreign key. The form payload is required, while most other fields, including Rowguid,
		/// are nullable.
		/// </summary>
		private void InitEfmeformHistoryEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(EfmeformHistoryFieldIndex), "EfmeformHistoryEntity");
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhDateCompleted", typeof(Nullable<DateTime>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhDateCompleted, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhDateSent", typeof(Nullable<DateTime>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhDateSent, 0, 0, 0);
			// Deletion is a Nullable<Boolean> here, so it may be unset. It is registered next to a
			// separate non-nullable IsLocked flag and a nullable EfhLocked flag.
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhDeleted, 0, 0, 0);
			// A required, unbounded text field. Its length is int.MaxValue, and the nullable flag
			// false means the column may not be null.
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhFormData", typeof(System.String), false, false, false, false,  (int)EfmeformHistoryFieldIndex.EfhFormData, 2147483647, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhId", typeof(System.String), true, false, false, false,  (int)EfmeformHistoryFieldIndex.EfhId, 12, 0, 0);
			// The JSON payload is unbounded like EfhFormData but nullable.
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhJsondata", typeof(System.String), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhJsondata, 2147483647, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhKeyName", typeof(System.String), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhKeyName, 100, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhLocked", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhLocked, 0, 0, 0);
			// The user columns in this entity allow 50 characters, not the 20 used by the drill
			// campaign audit fields.
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhUpdatedBy", typeof(System.String), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhUpdatedBy, 50, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EfhUpdatedOn", typeof(Nullable<DateTime>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.EfhUpdatedOn, 0, 0, 0);
			// EtpId is a required 12-character string but carries no foreign-key flag, unlike the
			// same-named field in EfmEformTemplateVesselEntity.
			this.AddElementFieldInfo("EfmeformHistoryEntity", "EtpId", typeof(System.String), false, false, false, false,  (int)EfmeformHistoryFieldIndex.EtpId, 12, 0, 0);
			// IsLocked is a non-nullable Boolean. The nullable EfhLocked above is a separate field
			// with its own enum slot.
			this.AddElementFieldInfo("EfmeformHistoryEntity", "IsLocked", typeof(System.Boolean), false, false, false, false,  (int)EfmeformHistoryFieldIndex.IsLocked, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "LockedBy", typeof(System.String), false, false, false, true,  (int)EfmeformHistoryFieldIndex.LockedBy, 50, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "LockedOn", typeof(Nullable<DateTime>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.LockedOn, 0, 0, 0);
			// In this and the remaining eform entities, Rowguid is registered as Nullable<Guid>
			// with the nullable flag true, unlike the required Rowguid of the drill and drydock
			// entities.
			this.AddElementFieldInfo("EfmeformHistoryEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "UnlockedBy", typeof(System.String), false, false, false, true,  (int)EfmeformHistoryFieldIndex.UnlockedBy, 50, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "UnlockedOn", typeof(Nullable<DateTime>), false, false, false, true,  (int)EfmeformHistoryFieldIndex.UnlockedOn, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformHistoryEntity", "VesId", typeof(System.String), false, false, false, true,  (int)EfmeformHistoryFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes EfmeformTemplateEntity. EtpId is the primary key, and EftId is a required
		/// string without a foreign-key flag. The HTML, form type and byte stream fields are
		/// unbounded.
		/// </summary>
		private void InitEfmeformTemplateEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(EfmeformTemplateFieldIndex), "EfmeformTemplateEntity");
			// A required 12-character string registered as neither primary nor foreign key.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EftId", typeof(System.String), false, false, false, false,  (int)EfmeformTemplateFieldIndex.EftId, 12, 0, 0);
			// The form type is unbounded nullable text, with length int.MaxValue.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EptFormType", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EptFormType, 2147483647, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EptTemplateHtml", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EptTemplateHtml, 2147483647, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpActive, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpCreatedBy", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpCreatedBy, 12, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpCreatedOn", typeof(Nullable<DateTime>), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpCreatedOn, 0, 0, 0);
			// Deprecated is a required Boolean, while Active and IsMandatory are
			// Nullable<Boolean>.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpDeprecated", typeof(System.Boolean), false, false, false, false,  (int)EfmeformTemplateFieldIndex.EtpDeprecated, 0, 0, 0);
			// The description is required here, capped at 255 characters, while the form name of
			// the same length is nullable.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpDescription", typeof(System.String), false, false, false, false,  (int)EfmeformTemplateFieldIndex.EtpDescription, 255, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpFormName", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpFormName, 255, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpId", typeof(System.String), true, false, false, false,  (int)EfmeformTemplateFieldIndex.EtpId, 12, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpInterval", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpInterval, 10, 0, 0);
			// Another required Boolean, registered separately from the nullable EtpActive.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpIsActiveSs2", typeof(System.Boolean), false, false, false, false,  (int)EfmeformTemplateFieldIndex.EtpIsActiveSs2, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpIsMandatory", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpIsMandatory, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpKeyField", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpKeyField, 50, 0, 0);
			// Binary data uses Byte[] with length int.MaxValue, so no size cap is recorded. Scale
			// and precision stay 0 as for strings.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpTemplateByteStream", typeof(System.Byte[]), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpTemplateByteStream, 2147483647, 0, 0);
			// UpdatedBy is required and capped at 12 characters in this entity, while CreatedBy is
			// nullable with the same cap.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpUpdatedBy", typeof(System.String), false, false, false, false,  (int)EfmeformTemplateFieldIndex.EtpUpdatedBy, 12, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EfmeformTemplateFieldIndex.EtpUpdatedOn, 0, 0, 0);
			// The template version is held as a nullable string of up to 15 characters, not as a
			// number.
			this.AddElementFieldInfo("EfmeformTemplateEntity", "EtpVersion", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.EtpVersion, 15, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "IsApplicableToAllVessel", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EfmeformTemplateFieldIndex.IsApplicableToAllVessel, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)EfmeformTemplateFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("EfmeformTemplateEntity", "VlkIdDataSource", typeof(System.String), false, false, false, true,  (int)EfmeformTemplateFieldIndex.VlkIdDataSource, 12, 0, 0);
		}
		/// <summary>
		/// Describes EfmEformTemplateVesselEntity. EtvId is the primary key, and EtpId and VesId
		/// are required foreign keys. The HasAccess flag is nullable.
		/// </summary>
		private void InitEfmEformTemplateVesselEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(EfmEformTemplateVesselFieldIndex), "EfmEformTemplateVesselEntity");
			// A required 12-character foreign key. The nullable flag is false, so a row cannot be
			// registered without it.
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "EtpId", typeof(System.String), false, true, false, false,  (int)EfmEformTemplateVesselFieldIndex.EtpId, 12, 0, 0);
			// CreatedBy allows 50 characters and is nullable, while UpdatedBy below is required
			// and limited to 20.
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "EtvCreatedBy", typeof(System.String), false, false, false, true,  (int)EfmEformTemplateVesselFieldIndex.EtvCreatedBy, 50, 0, 0);
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "EtvCreatedOn", typeof(Nullable<DateTime>), false, false, false, true,  (int)EfmEformTemplateVesselFieldIndex.EtvCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "EtvId", typeof(System.String), true, false, false, false,  (int)EfmEformTemplateVesselFieldIndex.EtvId, 12, 0, 0);
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "EtvUpdatedBy", typeof(System.String), false, false, false, false,  (int)EfmEformTemplateVesselFieldIndex.EtvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "EtvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EfmEformTemplateVesselFieldIndex.EtvUpdatedOn, 0, 0, 0);
			// HasAccess is a Nullable<Boolean>, so a row may leave it unset.
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "HasAccess", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EfmEformTemplateVesselFieldIndex.HasAccess, 0, 0, 0);
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)EfmEformTemplateVesselFieldIndex.Rowguid, 0, 0, 0);
			// Like EtpId, this foreign key is required and 12 characters long.
			this.AddElementFieldInfo("EfmEformTemplateVesselEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EfmEformTemplateVesselFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes EfmeformTypeEntity, the smallest entity here with five fields. EftId is its
		/// 12-character primary key, the same length as the unflagged EftId string in
		/// EfmeformTemplateEntity.
		/// </summary>
		private void InitEfmeformTypeEntityInfos()
		{
			// The enum binding again precedes the field entries. All five calls below reuse this
			// exact element name.
			this.AddFieldIndexEnumForElementName(typeof(EfmeformTypeFieldIndex), "EfmeformTypeEntity");
			// A required description of up to 255 characters.
			this.AddElementFieldInfo("EfmeformTypeEntity", "EftDescription", typeof(System.String), false, false, false, false,  (int)EfmeformTypeFieldIndex.EftDescription, 255, 0, 0);
			this.AddElementFieldInfo("EfmeformTypeEntity", "EftId", typeof(System.String), true, false, false, false,  (int)EfmeformTypeFieldIndex.EftId, 12, 0, 0);
			// UpdatedBy and UpdatedOn are both required. UpdatedBy is capped at 12 characters, as
			// in the template entity.
			this.AddElementFieldInfo("EfmeformTypeEntity", "EftUpdatedBy", typeof(System.String), false, false, false, false,  (int)EfmeformTypeFieldIndex.EftUpdatedBy, 12, 0, 0);
			this.AddElementFieldInfo("EfmeformTypeEntity", "EftUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EfmeformTypeFieldIndex.EftUpdatedOn, 0, 0, 0);
			// The only nullable field in this entity. Its Guid type carries no size limits.
			this.AddElementFieldInfo("EfmeformTypeEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)EfmeformTypeFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
