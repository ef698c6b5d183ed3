/*
 * Registers ORM field metadata for seven entities, one private Init method per entity. Each method
 * first ties an element name string to its field-index enum, then records one descriptor per field
 * giving its .NET type, its key and nullability flags, its index in that enum, and its size
 * figures. Every call writes into state kept by the FieldInfoProviderBase base class, keyed by the
 * element name repeated in each call. The methods do not depend on one another and can run in any
 * order among themselves. Within a method, the enum registration comes before any field
 * descriptor.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which gathers all fieldinfo objects and provides access to them. Also provides access to inheritance info, e.g. hierarchies in which a given entity is a subtype.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits CrewRequirementEntity's FieldInfo objects</summary>
		private void InitCrewRequirementEntityInfos()
		{
			// Associates the element name with CrewRequirementFieldIndex. Every following call
			// casts a member of this enum to int for its index argument, so the string here must
			// match the one used in those calls.
			base.AddFieldIndexEnumForElementName(typeof(CrewRequirementFieldIndex), "CrewRequirementEntity");
			// The arguments follow the LLBLGen order: element name, field name, .NET type, then
			// the primary-key, foreign-key, read-only and nullable flags, then field index, max
			// length, scale and precision. Here CcnId is a nullable foreign key of up to 12
			// characters. Its length matches the primary key CcnId of
			// CrewServiceContractTypeEntity at the end of this file.
			base.AddElementFieldInfo("CrewRequirementEntity", "CcnId", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.CcnId, 12, 0, 0);
			// Nullable Int32 fields such as this one record max length 0 and precision 10. Strings
			// record a max length and precision 0. ContractTypeId is not flagged as a foreign key,
			// unlike its neighbours CcnId and CplId.
			base.AddElementFieldInfo("CrewRequirementEntity", "ContractTypeId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRequirementFieldIndex.ContractTypeId, 0, 0, 10);
			base.AddElementFieldInfo("CrewRequirementEntity", "CplId", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.CplId, 12, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "JoiningDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewRequirementFieldIndex.JoiningDate, 0, 0, 0);
			// NatId is a 6-character nullable foreign key. It has the same length as NatId in
			// CrewrequirementNatMapEntity.
			base.AddElementFieldInfo("CrewRequirementEntity", "NatId", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqAdditionalBenefits", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqAdditionalBenefits, 256, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqAdditionalLanguageReqs", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqAdditionalLanguageReqs, 256, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqAssignedRecruiter", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqAssignedRecruiter, 20, 0, 0);
			// At 2048 characters, ReqCampaignTags has the largest max length registered in this
			// file.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqCampaignTags", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqCampaignTags, 2048, 0, 0);
			// The free-text fields ReqCancelNotes, ReqNotes and ReqPfComments all share a max
			// length of 1024.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqCancelNotes", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqCancelNotes, 1024, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqCharter", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqCharter, 128, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqClientName", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqClientName, 100, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqContractLengthUnit", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqContractLengthUnit, 5, 0, 0);
			// ReqContractLengthValue is a nullable Int32 with precision 10. It sits beside
			// ReqContractLengthUnit, a nullable string of at most 5 characters.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqContractLengthValue", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRequirementFieldIndex.ReqContractLengthValue, 0, 0, 10);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqCplIdRecruitment", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.ReqCplIdRecruitment, 12, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqCreatedBy", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqCreatedBy, 20, 0, 0);
			// ReqCreatedOn uses the non-nullable DateTime type and its nullable flag is false.
			// ReqUpdatedOn further down uses Nullable<DateTime> with the flag true. In each case
			// the .NET type and the flag agree.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRequirementFieldIndex.ReqCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqCriticalRequirement", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewRequirementFieldIndex.ReqCriticalRequirement, 0, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqDateReceived", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewRequirementFieldIndex.ReqDateReceived, 0, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqEngineMaker", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqEngineMaker, 100, 0, 0);
			// ReqExactDateNeeded is registered as a string of up to 128 characters, not as a
			// DateTime like JoiningDate and ReqDateReceived.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqExactDateNeeded", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqExactDateNeeded, 128, 0, 0);
			// ReqId is the only field of this entity flagged as primary key. It is not nullable
			// and holds up to 12 characters, the same length as the ReqId foreign keys in both
			// mapping entities that follow.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqId", typeof(System.String), true, false, false, false, (int)CrewRequirementFieldIndex.ReqId, 12, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqNotes", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqNotes, 1024, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqNumberOfBerths", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRequirementFieldIndex.ReqNumberOfBerths, 0, 0, 10);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqOperationArea", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqOperationArea, 128, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqPfComments", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqPfComments, 1024, 0, 0);
			// ReqRaisedByUserId is one of the few non-nullable strings here. The other user-name
			// fields, ReqCreatedBy and ReqUpdatedBy, are nullable with the same 20-character
			// limit.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqRaisedByUserId", typeof(System.String), false, false, false, false, (int)CrewRequirementFieldIndex.ReqRaisedByUserId, 20, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqReasonId", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqReasonId, 12, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqSalary", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqSalary, 128, 0, 0);
			// ReqSrmUserId is not flagged as a foreign key. It shares the 20-character length of
			// SrmUsrId in CrewrequirementSrmmapEntity.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqSrmUserId", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqSrmUserId, 20, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRequirementFieldIndex.ReqStatus, 0, 0, 10);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqSubStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRequirementFieldIndex.ReqSubStatus, 0, 0, 10);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewRequirementFieldIndex.ReqUpdatedOn, 0, 0, 0);
			// ReqUsvisaRequired uses the plain Boolean type and is not nullable.
			// ReqCriticalRequirement above uses Nullable<Boolean> and is nullable.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqUsvisaRequired", typeof(System.Boolean), false, false, false, false, (int)CrewRequirementFieldIndex.ReqUsvisaRequired, 0, 0, 0);
			// ReqVesselBuiltYear is a nullable string limited to 4 characters, not a numeric
			// field.
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqVesselBuiltYear", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqVesselBuiltYear, 4, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "ReqVesselName", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.ReqVesselName, 60, 0, 0);
			// RnkId is the only foreign key of this entity whose nullable flag is false. Every
			// other foreign key here allows null.
			base.AddElementFieldInfo("CrewRequirementEntity", "RnkId", typeof(System.String), false, true, false, false, (int)CrewRequirementFieldIndex.RnkId, 12, 0, 0);
			// Each of the seven entities in this file registers a non-nullable Guid field named
			// Rowguid.
			base.AddElementFieldInfo("CrewRequirementEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRequirementFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.SetId, 12, 0, 0);
			// SitId has a 20-character limit but is not flagged as a foreign key, unlike the
			// neighbouring Id fields SetId and SvlId.
			base.AddElementFieldInfo("CrewRequirementEntity", "SitId", typeof(System.String), false, false, false, true, (int)CrewRequirementFieldIndex.SitId, 20, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "SvlId", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.SvlId, 12, 0, 0);
			base.AddElementFieldInfo("CrewRequirementEntity", "VesDwt", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRequirementFieldIndex.VesDwt, 0, 0, 10);
			base.AddElementFieldInfo("CrewRequirementEntity", "VesFlag", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.VesFlag, 4, 0, 0);
			// VesGt is the only Single-typed field in this file. It records precision 24, where
			// the Int32 fields record 10.
			base.AddElementFieldInfo("CrewRequirementEntity", "VesGt", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewRequirementFieldIndex.VesGt, 0, 0, 24);
			base.AddElementFieldInfo("CrewRequirementEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.VesId, 12, 0, 0);
			// VtyId is a 6-character nullable foreign key and the last field registered for this
			// entity.
			base.AddElementFieldInfo("CrewRequirementEntity", "VtyId", typeof(System.String), false, true, false, true, (int)CrewRequirementFieldIndex.VtyId, 6, 0, 0);
		}

		/// <summary>Inits CrewrequirementNatMapEntity's FieldInfo objects</summary>
		private void InitCrewrequirementNatMapEntityInfos()
		{
			// Links CrewrequirementNatMapEntity to its own field-index enum. Every field of this
			// entity is registered as non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrewrequirementNatMapFieldIndex), "CrewrequirementNatMapEntity");
			// NatId and ReqId are both non-nullable foreign keys. Their lengths of 6 and 12 match
			// NatId and ReqId in CrewRequirementEntity.
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "NatId", typeof(System.String), false, true, false, false, (int)CrewrequirementNatMapFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "ReqId", typeof(System.String), false, true, false, false, (int)CrewrequirementNatMapFieldIndex.ReqId, 12, 0, 0);
			// RnmCancelled is a required Boolean. The other mapping entities below follow the same
			// pattern with their own Cancelled flags.
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "RnmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewrequirementNatMapFieldIndex.RnmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "RnmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewrequirementNatMapFieldIndex.RnmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "RnmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewrequirementNatMapFieldIndex.RnmCreatedOn, 0, 0, 0);
			// RnmId, not either foreign key, is the primary key. This means the same ReqId and
			// NatId pair is not made unique by the key alone.
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "RnmId", typeof(System.String), true, false, false, false, (int)CrewrequirementNatMapFieldIndex.RnmId, 12, 0, 0);
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "RnmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewrequirementNatMapFieldIndex.RnmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "RnmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewrequirementNatMapFieldIndex.RnmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewrequirementNatMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewrequirementNatMapFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits CrewrequirementSrmmapEntity's FieldInfo objects</summary>
		private void InitCrewrequirementSrmmapEntityInfos()
		{
			// Links CrewrequirementSrmmapEntity to its field-index enum. As in the nationality
			// map, every field here is registered as non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrewrequirementSrmmapFieldIndex), "CrewrequirementSrmmapEntity");
			// ReqId is the only field of this entity flagged as a foreign key.
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "ReqId", typeof(System.String), false, true, false, false, (int)CrewrequirementSrmmapFieldIndex.ReqId, 12, 0, 0);
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "RsmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.RsmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "RsmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.RsmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "RsmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.RsmCreatedOn, 0, 0, 0);
			// RsmId is the primary key, a 12-character string.
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "RsmId", typeof(System.String), true, false, false, false, (int)CrewrequirementSrmmapFieldIndex.RsmId, 12, 0, 0);
			// RsmIsPrimary is a required Boolean held on each mapping row.
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "RsmIsPrimary", typeof(System.Boolean), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.RsmIsPrimary, 0, 0, 0);
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "RsmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.RsmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "RsmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.RsmUpdatedOn, 0, 0, 0);
			// SrmUsrId is not flagged as a foreign key, though it holds a 20-character user id.
			base.AddElementFieldInfo("CrewrequirementSrmmapEntity", "SrmUsrId", typeof(System.String), false, false, false, false, (int)CrewrequirementSrmmapFieldIndex.SrmUsrId, 20, 0, 0);
		}

		/// <summary>Inits CrewRestrictedFleetMappingEntity's FieldInfo objects</summary>
		private void InitCrewRestrictedFleetMappingEntityInfos()
		{
			// Links CrewRestrictedFleetMappingEntity to its field-index enum. Unlike the two
			// entities above, its audit fields and two of its three foreign keys allow null.
			base.AddFieldIndexEnumForElementName(typeof(CrewRestrictedFleetMappingFieldIndex), "CrewRestrictedFleetMappingEntity");
			// CrwId is the only non-nullable foreign key here. FltId and VesId below are nullable
			// foreign keys.
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewRestrictedFleetMappingFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "FltId", typeof(System.String), false, true, false, true, (int)CrewRestrictedFleetMappingFieldIndex.FltId, 12, 0, 0);
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "RfmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewRestrictedFleetMappingFieldIndex.RfmCancelled, 0, 0, 0);
			// RfmCreatedBy and RfmUpdatedBy have a 12-character limit, where the other audit user
			// fields in this file use 20.
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "RfmCreatedBy", typeof(System.String), false, false, false, true, (int)CrewRestrictedFleetMappingFieldIndex.RfmCreatedBy, 12, 0, 0);
			// The created and updated timestamps are registered as Nullable<DateTime> with the
			// nullable flag true. In the other mapping entities these timestamps are required.
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "RfmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewRestrictedFleetMappingFieldIndex.RfmCreatedOn, 0, 0, 0);
			// RfmId is the 12-character primary key.
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "RfmId", typeof(System.String), true, false, false, false, (int)CrewRestrictedFleetMappingFieldIndex.RfmId, 12, 0, 0);
			// RfmIsLastRestriction is a nullable Boolean, so it can hold true, false or null.
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "RfmIsLastRestriction", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewRestrictedFleetMappingFieldIndex.RfmIsLastRestriction, 0, 0, 0);
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "RfmUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewRestrictedFleetMappingFieldIndex.RfmUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "RfmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewRestrictedFleetMappingFieldIndex.RfmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRestrictedFleetMappingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewRestrictedFleetMappingEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewRestrictedFleetMappingFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits CrewRunwayTemplateVesselMappingEntity's FieldInfo objects</summary>
		private void InitCrewRunwayTemplateVesselMappingEntityInfos()
		{
			// Links CrewRunwayTemplateVesselMappingEntity to its field-index enum. Every field of
			// this entity is registered as non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrewRunwayTemplateVesselMappingFieldIndex), "CrewRunwayTemplateVesselMappingEntity");
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "RvtCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "RvtCreatedBy", typeof(System.String), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "RvtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedOn, 0, 0, 0);
			// RvtDefault is a required Boolean on each mapping row.
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "RvtDefault", typeof(System.Boolean), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.RvtDefault, 0, 0, 0);
			// RvtId is the 12-character primary key.
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "RvtId", typeof(System.String), true, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.RvtId, 12, 0, 0);
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "RvtUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "RvtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedOn, 0, 0, 0);
			// TemplateId is a required Int32 with precision 10 and is not flagged as a foreign
			// key.
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "TemplateId", typeof(System.Int32), false, false, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.TemplateId, 0, 0, 10);
			// VesId is the only foreign key of this entity and is not nullable.
			base.AddElementFieldInfo("CrewRunwayTemplateVesselMappingEntity", "VesId", typeof(System.String), false, true, false, false, (int)CrewRunwayTemplateVesselMappingFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits CrewSeafarerNotificationTemplateEntity's FieldInfo objects</summary>
		private void InitCrewSeafarerNotificationTemplateEntityInfos()
		{
			// Links CrewSeafarerNotificationTemplateEntity to its field-index enum. None of its
			// fields is flagged as a foreign key.
			base.AddFieldIndexEnumForElementName(typeof(CrewSeafarerNotificationTemplateFieldIndex), "CrewSeafarerNotificationTemplateEntity");
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntActive", typeof(System.Boolean), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntActive, 0, 0, 0);
			// SntBody is a required string of up to 1000 characters.
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntBody", typeof(System.String), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntBody, 1000, 0, 0);
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntCreatedBy", typeof(System.String), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntId", typeof(System.String), true, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntId, 12, 0, 0);
			// SntTitle is the only nullable field of this entity, with a 150-character limit.
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntTitle", typeof(System.String), false, false, false, true, (int)CrewSeafarerNotificationTemplateFieldIndex.SntTitle, 150, 0, 0);
			// SntType is a required Int32 with precision 10.
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntType", typeof(System.Int32), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntType, 0, 0, 10);
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewSeafarerNotificationTemplateEntity", "SntUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits CrewServiceContractTypeEntity's FieldInfo objects</summary>
		private void InitCrewServiceContractTypeEntityInfos()
		{
			// Links CrewServiceContractTypeEntity to its field-index enum. None of its fields is
			// flagged as a foreign key.
			base.AddFieldIndexEnumForElementName(typeof(CrewServiceContractTypeFieldIndex), "CrewServiceContractTypeEntity");
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CcnDescription", typeof(System.String), false, false, false, false, (int)CrewServiceContractTypeFieldIndex.CcnDescription, 64, 0, 0);
			// CcnId is the 12-character primary key. CrewRequirementEntity declares a CcnId
			// foreign key of the same length.
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CcnId", typeof(System.String), true, false, false, false, (int)CrewServiceContractTypeFieldIndex.CcnId, 12, 0, 0);
			// CnnContract, CnnDirect and CnnOwner are three separate required Boolean fields.
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CnnContract", typeof(System.Boolean), false, false, false, false, (int)CrewServiceContractTypeFieldIndex.CnnContract, 0, 0, 0);
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CnnDirect", typeof(System.Boolean), false, false, false, false, (int)CrewServiceContractTypeFieldIndex.CnnDirect, 0, 0, 0);
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CnnOwner", typeof(System.Boolean), false, false, false, false, (int)CrewServiceContractTypeFieldIndex.CnnOwner, 0, 0, 0);
			// CnnShortCode is the only nullable field of this entity, limited to 16 characters.
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CnnShortCode", typeof(System.String), false, false, false, true, (int)CrewServiceContractTypeFieldIndex.CnnShortCode, 16, 0, 0);
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CnnUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewServiceContractTypeFieldIndex.CnnUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "CnnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewServiceContractTypeFieldIndex.CnnUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewServiceContractTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewServiceContractTypeFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
