using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesDrillCampaignHistory. </summary>
	public class VesDrillCampaignHistoryRelations
	{
		/// <summary>returns a list of all relations for the type this factory is for. It will return the relations in the same order
		/// as they're defined in this factory, so the first defined relation will be the first in the returned list.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of these Add calls is the order callers get back. Code that reads the list
			// by position depends on it, so add new relations at the end.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesDrillCampaignCrewListEntityUsingVdhId);
			// There are two links to VesDrillCampaignDetail, in opposite directions. This one is
			// details pointing back to a history row by VdhId. The one added below, keyed on
			// VdcId, is this history row pointing to its detail.
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingVdhId);
			toReturn.Add(this.VesDrillCampaignRescheduledEntityUsingVdhId);
			toReturn.Add(this.CrewRankEntityUsingRnkIdResponsibility);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingVdcId);
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdStatus);
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdResult);
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and VesDrillCampaignCrewListEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignHistory.VdhId - VesDrillCampaignCrewList.VdhId</summary>
		public virtual IEntityRelation VesDrillCampaignCrewListEntityUsingVdhId
		{
			get
			{
				// Each get builds a new relation object, so callers can change what they receive
				// without touching other callers. The static class below keeps one shared copy for
				// syncing instead.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignCrewLists", true);
				// On a one-to-many link the primary key side (VdhId on this entity) is passed
				// first and the foreign key second. The many-to-one getters below reverse this and
				// pass the related entity's key first.
				toReturn.AddEntityFieldPair(VesDrillCampaignHistoryFields.VdhId, VesDrillCampaignCrewListFields.VdhId);
				// The true/false flags on the two inheritance lookups follow which side is this
				// entity. Here history is the primary key side and gets true.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignHistory.VdhId - VesDrillCampaignDetail.VdhId</summary>
		public virtual IEntityRelation VesDrillCampaignDetailEntityUsingVdhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignDetails", true);
				toReturn.AddEntityFieldPair(VesDrillCampaignHistoryFields.VdhId, VesDrillCampaignDetailFields.VdhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and VesDrillCampaignRescheduledEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignHistory.VdhId - VesDrillCampaignRescheduled.VdhId</summary>
		public virtual IEntityRelation VesDrillCampaignRescheduledEntityUsingVdhId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignRescheduleds", true);
				toReturn.AddEntityFieldPair(VesDrillCampaignHistoryFields.VdhId, VesDrillCampaignRescheduledFields.VdhId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignHistory.RnkIdResponsibility - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdResponsibility
		{
			get
			{
				// The false flag and singular name mark the many-to-one side, where a history row
				// refers to at most one rank. "CrewRank" must match the entity's mapped navigator
				// name.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// The foreign key here is RnkIdResponsibility, not RnkId. Both field names must
				// stay as shown or the join pairs the wrong columns.
				toReturn.AddEntityFieldPair(CrewRankFields.RnkId, VesDrillCampaignHistoryFields.RnkIdResponsibility);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// This entity is now the foreign key side, so it takes the true flag and the
				// related entity takes false, the reverse of the one-to-many getters above.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and VesDrillCampaignDetailEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignHistory.VdcId - VesDrillCampaignDetail.VdcId</summary>
		public virtual IEntityRelation VesDrillCampaignDetailEntityUsingVdcId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "VesDrillCampaignDetail", false);
				// This is the reverse of VesDrillCampaignDetailEntityUsingVdhId above. It pairs on
				// VdcId, so a history row and its detail can be joined either way.
				toReturn.AddEntityFieldPair(VesDrillCampaignDetailFields.VdcId, VesDrillCampaignHistoryFields.VdcId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignHistory.DclIdStatus - VesDrillCampaignLookup.DclId</summary>
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatus
		{
			get
			{
				// Both lookup relations point to VesDrillCampaignLookup through different foreign
				// keys: DclIdStatus and DclIdResult. They need different navigator names, which is
				// why the next one ends in an underscore.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "VesDrillCampaignLookup", false);
				toReturn.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VesDrillCampaignHistoryFields.DclIdStatus);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignHistory.DclIdResult - VesDrillCampaignLookup.DclId</summary>
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdResult
		{
			get
			{
				// "VesDrillCampaignLookup_" tells this result link apart from the status link
				// above. Renaming either one breaks the navigator it is mapped to.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "VesDrillCampaignLookup_", false);
				toReturn.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VesDrillCampaignHistoryFields.DclIdResult);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignHistory.PjiIdIntervalType - PpmJobIntervalType.PjiId</summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalType
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PpmJobIntervalType", false);
				toReturn.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, VesDrillCampaignHistoryFields.PjiIdIntervalType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignHistoryEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignHistory.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				toReturn.AddEntityFieldPair(VesselFields.VesId, VesDrillCampaignHistoryFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Gets a SubType relation which will point the FK field to the PK field of an instance of the SubTypeEntityName entity. Used by lazy loading.</summary>
		/// <returns>Specific SubType relation which will relate the entity to a SubType entity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// VesDrillCampaignHistory takes part in no inheritance hierarchy, so there is never a
			// subtype relation. Null is the answer for every name, including unknown ones.
			return null;
		}
		
		/// <summary>Gets the SuperType relation which will point the FK field to the PK field of the supertype entity. Used by lazy loading.</summary>
		/// <returns>Specific SuperType relation which will relate the entity to its SuperType entity</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is nothing to join to. Lazy loading gets null and follows no
			// supertype link.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDrillCampaignHistoryRelations
	{
		/// <summary>
		/// Same shared, build-once pattern as the detail static class. Each field here must have a
		/// matching getter in VesDrillCampaignHistoryRelations, since it calls that getter once.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignCrewListEntityUsingVdhIdStatic = new VesDrillCampaignHistoryRelations().VesDrillCampaignCrewListEntityUsingVdhId;
		internal static readonly IEntityRelation VesDrillCampaignDetailEntityUsingVdhIdStatic = new VesDrillCampaignHistoryRelations().VesDrillCampaignDetailEntityUsingVdhId;
		internal static readonly IEntityRelation VesDrillCampaignRescheduledEntityUsingVdhIdStatic = new VesDrillCampaignHistoryRelations().VesDrillCampaignRescheduledEntityUsingVdhId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdResponsibilityStatic = new VesDrillCampaignHistoryRelations().CrewRankEntityUsingRnkIdResponsibility;
		internal static readonly IEntityRelation VesDrillCampaignDetailEntityUsingVdcIdStatic = new VesDrillCampaignHistoryRelations().VesDrillCampaignDetailEntityUsingVdcId;
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatusStatic = new VesDrillCampaignHistoryRelations().VesDrillCampaignLookupEntityUsingDclIdStatus;
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdResultStatic = new VesDrillCampaignHistoryRelations().VesDrillCampaignLookupEntityUsingDclIdResult;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic = new VesDrillCampaignHistoryRelations().PpmJobIntervalTypeEntityUsingPjiIdIntervalType;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesDrillCampaignHistoryRelations().VesselEntityUsingVesId;
	}
}
