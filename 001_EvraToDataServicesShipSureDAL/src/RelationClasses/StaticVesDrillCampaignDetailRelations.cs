/*
 * Caches one relation object per relation exposed by VesDrillCampaignDetailRelations, so that
 * shared code can reuse a single instance instead of building a new one on every lookup. Each
 * field is filled once, during static initialization, from a throwaway factory instance.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDrillCampaignDetailRelations
	{
		/// <summary>
		/// Static readonly fields are shared by every caller. Any change made to one of these
		/// relation objects is therefore seen by all code that uses it.
		/// </summary>
		internal static readonly IEntityRelation AuditDrillCampaignLogEntityUsingVdcIdStatic = new VesDrillCampaignDetailRelations().AuditDrillCampaignLogEntityUsingVdcId;
		internal static readonly IEntityRelation VesDrillCampaignCrewListEntityUsingVdcIdStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignCrewListEntityUsingVdcId;
		internal static readonly IEntityRelation VesDrillCampaignHistoryEntityUsingVdcIdStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignHistoryEntityUsingVdcId;
		internal static readonly IEntityRelation VesDrillCampaignRescheduledEntityUsingVdcIdStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignRescheduledEntityUsingVdcId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdResponsibilityStatic = new VesDrillCampaignDetailRelations().CrewRankEntityUsingRnkIdResponsibility;
		/// <summary>
		/// Reaches the same history entity as the VdcId relation above, but over a different key
		/// field. Both are kept so that either join path can be chosen.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignHistoryEntityUsingVdhIdStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignHistoryEntityUsingVdhId;
		/// <summary>
		/// These four relations all target the lookup entity, each through a different foreign-key
		/// field (category, type, group, status). Swapping them would join on the wrong column.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdCategoryStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignLookupEntityUsingDclIdCategory;
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdTypeStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignLookupEntityUsingDclIdType;
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdGroupStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignLookupEntityUsingDclIdGroup;
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatusStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignLookupEntityUsingDclIdStatus;
		/// <summary>
		/// Keyed on DcdId rather than VdcId, unlike the other relations of this entity.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdIdStatic = new VesDrillCampaignDetailRelations().VesDrillCampaignMaintainerEntityUsingDcdId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic = new VesDrillCampaignDetailRelations().PpmJobIntervalTypeEntityUsingPjiIdIntervalType;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesDrillCampaignDetailRelations().VesselEntityUsingVesId;
	}
}
