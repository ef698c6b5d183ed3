using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTravelTracker. </summary>
	public class CrewTravelTrackerRelations
	{
		/// <summary>CTor</summary>
		public CrewTravelTrackerRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTravelTrackerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Builds a fresh list on each call, so callers may change it without touching other
			// callers. It holds four m:1 relations, one per foreign key this entity holds.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTravelTrackerEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewTravelTracker.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The name is the field on CrewTravelTracker that holds the related
				// CrewPersonalDetail. The false flag marks this entity as the foreign-key side,
				// which matches ManyToOne seen from here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewTravelTrackerFields.CrwId);
				// The entity-name strings must match the entity class names exactly, or the
				// inheritance lookup for that side fails.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTravelTrackerEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: CrewTravelTracker.SetId - CrewServiceDetail.SetId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// Each getter builds a new relation object per read, so changes made to one
				// returned instance never reach later reads.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				// Joins on SetId, with the CrewServiceDetail key first and the CrewTravelTracker
				// foreign key second.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewTravelTrackerFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTravelTrackerEntity and PRLClientEntity over the m:1 relation they have, using the relation between the fields: CrewTravelTracker.CliId - PRLClient.CliId</summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				// The PRLClient side is the "one" end; many travel records may point at the same
				// client.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLClient", false);
				// Joins on CliId, with the primary-key field before the foreign-key field, as in
				// the other relations.
				relation.AddEntityFieldPair(PRLClientFields.CliId, CrewTravelTrackerFields.CliId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTravelTrackerEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewTravelTracker.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The same Vessel relation shape appears in
				// CrewVesselContractTemplatesMappingRelations, but these are separate instances
				// with different foreign-key fields.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewTravelTrackerFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the relation object used to fetch subtypes of this entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity we want the relation object for.</param>
		/// <returns>Relation object if a sub type is defined for this entity object and the name is valid, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist in this hierarchy, so every name, including null, yields null.
			return null;
		}

		/// <summary>Gets the relation object used to fetch supertype of this entity type.</summary>
		/// <returns>Relation object if a super type is defined for this entity object and the name is valid, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// CrewTravelTracker has no supertype, so there is never a supertype join to add.
			return null;
		}
	}
			
	/// <summary> Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTravelTrackerRelations
	{
		/// <summary>
		/// Built once, when the static class is first touched, and shared afterwards. Anything that
		/// mutates these shared instances affects every user of them.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewTravelTrackerRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewTravelTrackerRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new CrewTravelTrackerRelations().PRLClientEntityUsingCliId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewTravelTrackerRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewTravelTrackerRelations()
		{
		}
	}
}
