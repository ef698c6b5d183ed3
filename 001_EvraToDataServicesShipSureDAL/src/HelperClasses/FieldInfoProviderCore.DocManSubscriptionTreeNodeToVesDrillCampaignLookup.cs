/*
 * Registers, for nine entities, the per-field metadata that the LLBLGen Pro runtime uses to
 * describe each entity's fields. Each private Init method first ties the entity's field index enum
 * to the entity's element name string. It then adds one field info per field, passing that same
 * name string, the field name, its .NET type, primary key, foreign key, read-only and nullable
 * flags, its enum position, and maximum length, scale and precision. The methods only write into
 * state held by the FieldInfoProviderBase base class, and none of them calls another. Being
 * private members of a partial class, they can only be invoked from within FieldInfoProviderCore.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes all IFieldInfo objects for DocManSubscriptionTreeNodeEntity</summary>
		private void InitDocManSubscriptionTreeNodeEntityInfos()
		{
			// Registers the DocManSubscriptionTreeNodeFieldIndex enum under the element name
			// before any field info for that name is added. The element name string here and in
			// every following call must match character for character, because that string is the
			// only thing linking the field infos to this entity and to its enum.
			this.AddFieldIndexEnumForElementName(typeof(DocManSubscriptionTreeNodeFieldIndex), "DocManSubscriptionTreeNodeEntity");
			// After the .NET type, the arguments are: primary key, foreign key, read-only,
			// nullable, field index, max length, scale, precision. So DclCategory is an optional
			// string of at most 50 characters that is neither a key nor read-only. The calls run
			// in alphabetical order of field name, but each field's slot comes from its enum value
			// cast to int, not from where the call sits.
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DclCategory", typeof(System.String), false, false, false, true,  (int)DocManSubscriptionTreeNodeFieldIndex.DclCategory, 50, 0, 0);
			// The second flag is set, so DmId is a foreign key, and a required one since the
			// nullable flag is false. Identifier columns in these methods mostly allow 12
			// characters; DepId in the crew list entity is the one exception, at 6.
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DmId", typeof(System.String), false, true, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DmId, 12, 0, 0);
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DstCategoryId", typeof(System.String), false, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DstCategoryId, 12, 0, 0);
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DstCreatedBy", typeof(System.String), false, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DstCreatedBy, 20, 0, 0);
			// Every non-string field passes 0 as max length, since a length limit only means
			// something for text. A plain DateTime with the nullable flag false means this field
			// must always carry a value.
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DstCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DstCreatedOn, 0, 0, 0);
			// The first flag is set, so DstId is this entity's primary key. Each of the nine
			// methods marks exactly one field as primary key, and none of those key fields is also
			// flagged as a foreign key or nullable.
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DstId", typeof(System.String), true, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DstId, 12, 0, 0);
			// A required Boolean. The matching deleted flag in the drill campaign entities below
			// is also required, so a row never has an unknown deleted state.
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DstIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DstIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DstUpdatedBy", typeof(System.String), false, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DstUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "DstUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.DstUpdatedOn, 0, 0, 0);
			// Rowguid appears in all nine entities with the same shape: a required Guid with every
			// flag false and no length, scale or precision.
			this.AddElementFieldInfo("DocManSubscriptionTreeNodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DocManSubscriptionTreeNodeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for DocManVesselWhitelistEntity</summary>
		private void InitDocManVesselWhitelistEntityInfos()
		{
			// The vessel whitelist entity is registered under its own element name. Field names
			// such as Rowguid repeat across entities without clashing, because each field info is
			// keyed by its element name as well as its field name.
			this.AddFieldIndexEnumForElementName(typeof(DocManVesselWhitelistFieldIndex), "DocManVesselWhitelistEntity");
			this.AddElementFieldInfo("DocManVesselWhitelistEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DocManVesselWhitelistFieldIndex.Rowguid, 0, 0, 0);
			// VesId here is a required foreign key. In the drill campaign detail and history
			// entities, the field of the same name is a nullable foreign key, so the rule differs
			// by entity.
			this.AddElementFieldInfo("DocManVesselWhitelistEntity", "VesId", typeof(System.String), false, true, false, false,  (int)DocManVesselWhitelistFieldIndex.VesId, 12, 0, 0);
			// For a Decimal, the last two numbers are scale 2 and precision 10: at most 10 digits
			// in total, 2 of them after the point. That leaves 8 before the point, so the largest
			// value is 99999999.99, and a value such as 1.005 has more decimals than the scale
			// allows.
			this.AddElementFieldInfo("DocManVesselWhitelistEntity", "VwlDailyDownloadLimit", typeof(System.Decimal), false, false, false, false,  (int)DocManVesselWhitelistFieldIndex.VwlDailyDownloadLimit, 0, 2, 10);
			this.AddElementFieldInfo("DocManVesselWhitelistEntity", "VwlId", typeof(System.String), true, false, false, false,  (int)DocManVesselWhitelistFieldIndex.VwlId, 12, 0, 0);
			this.AddElementFieldInfo("DocManVesselWhitelistEntity", "VwlIsManageFolder", typeof(System.Boolean), false, false, false, false,  (int)DocManVesselWhitelistFieldIndex.VwlIsManageFolder, 0, 0, 0);
			// Unlike the tree node entity, this entity's updated-by fields are nullable.
			// VwlUpdatedBy may be null or a string of up to 20 characters.
			this.AddElementFieldInfo("DocManVesselWhitelistEntity", "VwlUpdatedBy", typeof(System.String), false, false, false, true,  (int)DocManVesselWhitelistFieldIndex.VwlUpdatedBy, 20, 0, 0);
			// Where the nullable flag is true on a value type, the registered type is
			// Nullable<DateTime> rather than DateTime, so the .NET type and the flag agree.
			this.AddElementFieldInfo("DocManVesselWhitelistEntity", "VwlUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)DocManVesselWhitelistFieldIndex.VwlUpdatedOn, 0, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for AuditDrillCampaignEventTypeEntity</summary>
		private void InitAuditDrillCampaignEventTypeEntityInfos()
		{
			// Registers the drill campaign event type entity under its own element name.
			this.AddFieldIndexEnumForElementName(typeof(AuditDrillCampaignEventTypeFieldIndex), "AuditDrillCampaignEventTypeEntity");
			// DetId is the primary key here. The same field name is a nullable foreign key in both
			// audit log entities below.
			this.AddElementFieldInfo("AuditDrillCampaignEventTypeEntity", "DetId", typeof(System.String), true, false, false, false,  (int)AuditDrillCampaignEventTypeFieldIndex.DetId, 12, 0, 0);
			// DetName is optional, with a 100-character limit.
			this.AddElementFieldInfo("AuditDrillCampaignEventTypeEntity", "DetName", typeof(System.String), false, false, false, true,  (int)AuditDrillCampaignEventTypeFieldIndex.DetName, 100, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AuditDrillCampaignEventTypeFieldIndex.Rowguid, 0, 0, 0);
			// These created and updated fields use the Vcl prefix, the same names used in the crew
			// list entity. Here they belong to the event type element, so they are separate field
			// infos with their own enum positions.
			this.AddElementFieldInfo("AuditDrillCampaignEventTypeEntity", "VclCreatedBy", typeof(System.String), false, false, false, false,  (int)AuditDrillCampaignEventTypeFieldIndex.VclCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignEventTypeEntity", "VclCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)AuditDrillCampaignEventTypeFieldIndex.VclCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignEventTypeEntity", "VclUpdatedBy", typeof(System.String), false, false, false, false,  (int)AuditDrillCampaignEventTypeFieldIndex.VclUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignEventTypeEntity", "VclUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AuditDrillCampaignEventTypeFieldIndex.VclUpdatedOn, 0, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for AuditDrillCampaignLogEntity</summary>
		private void InitAuditDrillCampaignLogEntityInfos()
		{
			// Registers the drill campaign audit log entity. Its field names carry the Dca prefix,
			// apart from the shared created and updated fields and the references.
			this.AddFieldIndexEnumForElementName(typeof(AuditDrillCampaignLogFieldIndex), "AuditDrillCampaignLogEntity");
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "DcaDescription", typeof(System.String), false, false, false, true,  (int)AuditDrillCampaignLogFieldIndex.DcaDescription, 2000, 0, 0);
			// DcaId is this log entity's primary key.
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "DcaId", typeof(System.String), true, false, false, false,  (int)AuditDrillCampaignLogFieldIndex.DcaId, 12, 0, 0);
			// 2147483647 is int.MaxValue, so in practice the old and new values have no length
			// cap. The description, by contrast, is capped at 2000 characters.
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "DcaNewValue", typeof(System.String), false, false, false, true,  (int)AuditDrillCampaignLogFieldIndex.DcaNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "DcaOldValue", typeof(System.String), false, false, false, true,  (int)AuditDrillCampaignLogFieldIndex.DcaOldValue, 2147483647, 0, 0);
			// Foreign key plus nullable makes this an optional reference: a log row may leave
			// DcdId unset. DetId and VdcId below follow the same pattern.
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "DcdId", typeof(System.String), false, true, false, true,  (int)AuditDrillCampaignLogFieldIndex.DcdId, 12, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "DetId", typeof(System.String), false, true, false, true,  (int)AuditDrillCampaignLogFieldIndex.DetId, 12, 0, 0);
			// RoleIdentifier is an optional string of up to 20 characters, the same limit as the
			// created-by and updated-by fields.
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)AuditDrillCampaignLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AuditDrillCampaignLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "VclCreatedBy", typeof(System.String), false, false, false, false,  (int)AuditDrillCampaignLogFieldIndex.VclCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "VclCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)AuditDrillCampaignLogFieldIndex.VclCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "VclUpdatedBy", typeof(System.String), false, false, false, false,  (int)AuditDrillCampaignLogFieldIndex.VclUpdatedBy, 20, 0, 0);
			// VclUpdatedOn is required, while the UTC variant that follows is nullable, so a row
			// can exist with only the local timestamp filled.
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "VclUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AuditDrillCampaignLogFieldIndex.VclUpdatedOn, 0, 0, 0);
			// The only nullable DateTime in this entity, registered as Nullable<DateTime> to match
			// its nullable flag.
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "VclUpdatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)AuditDrillCampaignLogFieldIndex.VclUpdatedOnUtc, 0, 0, 0);
			this.AddElementFieldInfo("AuditDrillCampaignLogEntity", "VdcId", typeof(System.String), false, true, false, true,  (int)AuditDrillCampaignLogFieldIndex.VdcId, 12, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for AUDITDrillCampaignMaintainerLogEntity</summary>
		private void InitAUDITDrillCampaignMaintainerLogEntityInfos()
		{
			// This element name starts with upper-case "AUDIT", unlike
			// "AuditDrillCampaignLogEntity" above. It must be repeated exactly in every call of
			// this method, or the field infos would attach to a different element name.
			this.AddFieldIndexEnumForElementName(typeof(AUDITDrillCampaignMaintainerLogFieldIndex), "AUDITDrillCampaignMaintainerLogEntity");
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamCreatedBy", typeof(System.String), false, false, false, false,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamDescription", typeof(System.String), false, false, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamDescription, 2000, 0, 0);
			// DamId is the primary key of the maintainer log entity.
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamId", typeof(System.String), true, false, false, false,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamId, 12, 0, 0);
			// Old and new values are again sized at int.MaxValue, so they have no practical length
			// cap.
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamNewValue", typeof(System.String), false, false, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamOldValue", typeof(System.String), false, false, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamOldValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamUpdatedBy", typeof(System.String), false, false, false, false,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOn, 0, 0, 0);
			// As in the other log entity, the required local updated timestamp is paired with an
			// optional UTC one.
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DamUpdatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOnUtc, 0, 0, 0);
			// Three optional foreign keys follow: DcdId, DclId and DetId, each up to 12 characters
			// and each allowed to be null.
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DcdId", typeof(System.String), false, true, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DcdId, 12, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DclId", typeof(System.String), false, true, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DclId, 12, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "DetId", typeof(System.String), false, true, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.DetId, 12, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("AUDITDrillCampaignMaintainerLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AUDITDrillCampaignMaintainerLogFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for VesDrillCampaignCrewListEntity</summary>
		private void InitVesDrillCampaignCrewListEntityInfos()
		{
			// Registers the drill campaign crew list entity, which has 21 fields, more foreign
			// keys than any other entity here.
			this.AddFieldIndexEnumForElementName(typeof(VesDrillCampaignCrewListFieldIndex), "VesDrillCampaignCrewListEntity");
			// CrwId through RnkId are all nullable foreign keys, so a crew list row may reference
			// any subset of them.
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignCrewListFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignCrewListFieldIndex.CrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "DclIdParticipantType", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignCrewListFieldIndex.DclIdParticipantType, 12, 0, 0);
			// DepId's maximum length is 6, the only identifier in these methods shorter than 12
			// characters.
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "DepId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignCrewListFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignCrewListFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesDrillCampaignCrewListFieldIndex.Rowguid, 0, 0, 0);
			// VclCompany, VclOtherAttendeeName and VclPosition share a 1000-character limit.
			// VclIdentity allows 500 and VclNotes 2000.
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclCompany", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VclCompany, 1000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclCompletionDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VclCompletionDate, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclCreatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignCrewListFieldIndex.VclCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignCrewListFieldIndex.VclCreatedOn, 0, 0, 0);
			// VclDeleted is a required Boolean, unlike the nullable Boolean flags in this entity
			// such as VclIsMeetingAttended.
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesDrillCampaignCrewListFieldIndex.VclDeleted, 0, 0, 0);
			// VclId is this entity's primary key, placed among non-key fields because the calls
			// follow alphabetical order.
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclId", typeof(System.String), true, false, false, false,  (int)VesDrillCampaignCrewListFieldIndex.VclId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclIdentity", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VclIdentity, 500, 0, 0);
			// Nullable<Boolean> allows three states, true, false or no value, because the nullable
			// flag is set.
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclIsMeetingAttended", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VclIsMeetingAttended, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclNotes", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VclNotes, 2000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclOtherAttendeeName", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VclOtherAttendeeName, 1000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclPosition", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VclPosition, 1000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignCrewListFieldIndex.VclUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VclUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignCrewListFieldIndex.VclUpdatedOn, 0, 0, 0);
			// VdcId and VdhId are nullable foreign keys whose names match the primary keys of the
			// detail entity and the history entity further down.
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VdcId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VdcId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignCrewListEntity", "VdhId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignCrewListFieldIndex.VdhId, 12, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for VesDrillCampaignDetailEntity</summary>
		private void InitVesDrillCampaignDetailEntityInfos()
		{
			// Registers the drill campaign detail entity, with 29 fields, the largest set in these
			// methods.
			this.AddFieldIndexEnumForElementName(typeof(VesDrillCampaignDetailFieldIndex), "VesDrillCampaignDetailEntity");
			// DcdId is only a foreign key here; this entity's own primary key is VdcId, registered
			// further down.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "DcdId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.DcdId, 12, 0, 0);
			// The four DclId fields (Category, Group, Status, Type) are nullable foreign keys
			// whose names share the prefix of the lookup entity's key, DclId.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "DclIdCategory", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.DclIdCategory, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "DclIdGroup", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.DclIdGroup, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "DclIdStatus", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.DclIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "DclIdType", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.DclIdType, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "PjiIdIntervalType", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.PjiIdIntervalType, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "RnkIdResponsibility", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.RnkIdResponsibility, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesDrillCampaignDetailFieldIndex.Rowguid, 0, 0, 0);
			// Activated, completed and due dates are all optional, so a detail row can exist
			// before any of them is known.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VcdActivatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VcdActivatedDate, 0, 0, 0);
			// VdcCampaignRefNo is a string of up to 100 characters, separate from the numeric
			// VdcRefNo below.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcCampaignRefNo", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcCampaignRefNo, 100, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcCompletedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcCompletedDate, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcCreatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignDetailFieldIndex.VdcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignDetailFieldIndex.VdcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesDrillCampaignDetailFieldIndex.VdcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcDescription", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcDescription, 2000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcDueDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcDueDate, 0, 0, 0);
			// VdcId is the primary key, and the same name appears as a nullable foreign key in the
			// audit log, crew list and history entities.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcId", typeof(System.String), true, false, false, false,  (int)VesDrillCampaignDetailFieldIndex.VdcId, 12, 0, 0);
			// For Int32, precision 10 with scale 0 covers the full int range: int.MaxValue,
			// 2147483647, has exactly 10 digits.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcIntervalValue", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcIntervalValue, 0, 0, 10);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcIsActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcIsActive, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcIsCritical", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcIsCritical, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcIsStanding", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcIsStanding, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcPurpose", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcPurpose, 2000, 0, 0);
			// VdcRefNo is an optional Int32 with the same precision of 10 as the interval value.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcRefNo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcRefNo, 0, 0, 10);
			// The summary is unbounded (int.MaxValue), while the description and purpose stay
			// capped at 2000 characters.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcSummary", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcSummary, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcTitle", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdcTitle, 500, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignDetailFieldIndex.VdcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignDetailFieldIndex.VdcUpdatedOn, 0, 0, 0);
			// VdhId and VesId close the entity as optional references, each up to 12 characters.
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VdhId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.VdhId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for VesDrillCampaignHistoryEntity</summary>
		private void InitVesDrillCampaignHistoryEntityInfos()
		{
			// Registers the drill campaign history entity. Several of its fields mirror the detail
			// entity's: status, interval type, responsibility and interval value.
			this.AddFieldIndexEnumForElementName(typeof(VesDrillCampaignHistoryFieldIndex), "VesDrillCampaignHistoryEntity");
			// DclIdResult is a nullable foreign key that appears only in this entity; the detail
			// entity has no result field.
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "DclIdResult", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignHistoryFieldIndex.DclIdResult, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "DclIdStatus", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignHistoryFieldIndex.DclIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "PjiIdIntervalType", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignHistoryFieldIndex.PjiIdIntervalType, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "RnkIdResponsibility", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignHistoryFieldIndex.RnkIdResponsibility, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesDrillCampaignHistoryFieldIndex.Rowguid, 0, 0, 0);
			// VdcId is an optional reference here, while VdhId further down is this entity's own
			// primary key.
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdcId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VdcId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhCompletedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VdhCompletedDate, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhCreatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignHistoryFieldIndex.VdhCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignHistoryFieldIndex.VdhCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesDrillCampaignHistoryFieldIndex.VdhDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhDueDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VdhDueDate, 0, 0, 0);
			// From, due and completed dates are all optional Nullable<DateTime> values.
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhFromDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VdhFromDate, 0, 0, 0);
			// VdhId is the primary key of the history entity.
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhId", typeof(System.String), true, false, false, false,  (int)VesDrillCampaignHistoryFieldIndex.VdhId, 12, 0, 0);
			// The interval value repeats the detail entity's shape: an optional Int32 with
			// precision 10.
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhIntervalValue", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VdhIntervalValue, 0, 0, 10);
			// Nullable<Boolean>, so the debriefing flag may be left unanswered rather than forced
			// to false.
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhIsDebriefingMeetingHeld", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VdhIsDebriefingMeetingHeld, 0, 0, 0);
			// Remarks are capped at 2000 characters, the same limit used for descriptions and
			// notes elsewhere.
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhRemarks", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VdhRemarks, 2000, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesDrillCampaignHistoryFieldIndex.VdhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VdhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesDrillCampaignHistoryFieldIndex.VdhUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignHistoryEntity", "VesId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignHistoryFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes all IFieldInfo objects for VesDrillCampaignLookupEntity</summary>
		private void InitVesDrillCampaignLookupEntityInfos()
		{
			// Registers the drill campaign lookup entity. Of its 17 fields, only DclDeleted, DclId
			// and Rowguid are required; every other field is nullable, including the created and
			// updated fields.
			this.AddFieldIndexEnumForElementName(typeof(VesDrillCampaignLookupFieldIndex), "VesDrillCampaignLookupEntity");
			// The four applicability and behaviour flags in this entity are Nullable<Boolean>, so
			// each can be true, false or unset.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclAllowMultipleReporting", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclAllowMultipleReporting, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclCreatedBy", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclCreatedBy, 20, 0, 0);
			// Unlike the other drill campaign entities, created-on and updated-on here are
			// Nullable<DateTime> with the nullable flag set, so a lookup row may lack them.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesDrillCampaignLookupFieldIndex.DclDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclDescription", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclDescription, 500, 0, 0);
			// DclId is the lookup's primary key, a 12-character string.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclId", typeof(System.String), true, false, false, false,  (int)VesDrillCampaignLookupFieldIndex.DclId, 12, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclIsApplicableForOffice", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclIsApplicableForOffice, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclIsApplicableForVessel", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclIsApplicableForVessel, 0, 0, 0);
			// DclLookupCode and DclName share a 200-character limit, and DclDescription allows
			// 500.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclLookupCode", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclLookupCode, 200, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclMappedToVesselSchedule", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclMappedToVesselSchedule, 0, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclName", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclName, 200, 0, 0);
			// DclParentId is this entity's only foreign key. Because it is nullable, a lookup row
			// may leave it unset.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclParentId", typeof(System.String), false, true, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclParentId, 12, 0, 0);
			// DclShortCode allows at most 5 characters, the shortest limit in this entity.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclShortCode", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclShortCode, 5, 0, 0);
			// The sort order is an optional Int32 with precision 10, the same shape as the other
			// integer fields in these methods.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclSortOrder", typeof(Nullable<System.Int32>), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclSortOrder, 0, 0, 10);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclUpdatedBy", typeof(System.String), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "DclUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesDrillCampaignLookupFieldIndex.DclUpdatedOn, 0, 0, 0);
			// Rowguid is again required and unflagged, the last of the 17 fields registered for
			// the lookup entity.
			this.AddElementFieldInfo("VesDrillCampaignLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesDrillCampaignLookupFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
