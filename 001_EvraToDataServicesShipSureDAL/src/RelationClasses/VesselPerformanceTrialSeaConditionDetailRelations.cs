using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPerformanceTrialSeaConditionDetail. </summary>
	public class VesselPerformanceTrialSeaConditionDetailRelations
	{
		/// <summary>CTor</summary>
		public VesselPerformanceTrialSeaConditionDetailRelations()
		{
		}
	
		/// <summary>Gets all relations of the VesselPerformanceTrialSeaConditionDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may change it without affecting later
			// calls. The entries follow the order in which the properties are declared.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdSeaConditionName);
			toReturn.Add(this.VesselPerformanceTrialLoadPointDetailEntityUsingLpdId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialSeaConditionDetailEntity and VesselPerformanceTrialAttributesLookupEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPerformanceTrialSeaConditionDetail.TalIdSeaConditionName - VesselPerformanceTrialAttributesLookup.TalId
		/// </summary>
		public virtual IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdSeaConditionName
		{
			get
			{
				// The mapped name ends in "1". The name alone then identifies this lookup relation
				// even if another relation to the same lookup entity is added. Renaming it changes
				// the name the mapped field is found under.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselPerformanceTrialAttributesLookup1", false);
				// The PK-side field (the lookup's TalId) comes first and this entity's FK field
				// second. Swapping the arguments would reverse the direction of the join.
				relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesselPerformanceTrialSeaConditionDetailFields.TalIdSeaConditionName);
				// The PK side passes false and this entity's own FK side passes true below. In
				// every many-to-one relation in these files, true marks the entity the relations
				// class belongs to.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialSeaConditionDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialSeaConditionDetailEntity and VesselPerformanceTrialLoadPointDetailEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPerformanceTrialSeaConditionDetail.LpdId - VesselPerformanceTrialLoadPointDetail.LpdId
		/// </summary>
		public virtual IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingLpdId
		{
			get
			{
				// This is a many-to-one relation: many sea-condition rows can reference one
				// load-point detail through LpdId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselPerformanceTrialLoadPointDetail", false);
				relation.AddEntityFieldPair(VesselPerformanceTrialLoadPointDetailFields.LpdId, VesselPerformanceTrialSeaConditionDetailFields.LpdId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialSeaConditionDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object which is a subtype relation between the current entity and the passed subtype entity. If no subtype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so this is always null whatever name is passed.
			return null;
		}
	
		/// <summary>Returns an IEntityRelation object which is the supertype relation of the current entity.  If no supertype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so it always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPerformanceTrialSeaConditionDetailRelations
	{
		/// <summary>
		/// Built once at type initialisation from the property. Changing the property's field pair
		/// also changes this shared instance.
		/// </summary>
		internal static readonly IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdSeaConditionNameStatic = new VesselPerformanceTrialSeaConditionDetailRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdSeaConditionName;
		internal static readonly IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic = new VesselPerformanceTrialSeaConditionDetailRelations().VesselPerformanceTrialLoadPointDetailEntityUsingLpdId;

		/// <summary>CTor</summary>
		static StaticVesselPerformanceTrialSeaConditionDetailRelations()
		{
		}
	}
}
