#region Using Directives
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanningPool. </summary>
	public class CrewPlanningPoolRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanningPoolRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanningPoolEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations here are one-to-many and use PopId on both sides.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewPersonalDetailEntityUsingPopId);
			relations.Add(CrewPlanningPoolVesselRuleEntityUsingPopId);
			return relations;
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the 1:n relation between CrewPlanningPoolEntity and CrewPersonalDetailEntity.</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingPopId
		{
			get
			{
				// Mapped as the collection "CrewPersonalDetails", with true marking this pool as
				// the "one" side. A pool can hold any number of crew members, including none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetails", true);
				// The pool's PopId comes first as the primary key, and CrewPersonalDetail.PopId is
				// the foreign key.
				relation.AddEntityFieldPair(CrewPlanningPoolFields.PopId, CrewPersonalDetailFields.PopId);
				// The flags are the reverse of the many-to-one files: true for this entity, now
				// the primary-key side, and false for the child.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the 1:n relation between CrewPlanningPoolEntity and CrewPlanningPoolVesselRuleEntity.</summary>
		public virtual IEntityRelation CrewPlanningPoolVesselRuleEntityUsingPopId
		{
			get
			{
				// The collection name "CrewPlanningPoolVesselRules" is the navigator for the rules
				// belonging to a pool.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPlanningPoolVesselRules", true);
				relation.AddEntityFieldPair(CrewPlanningPoolFields.PopId, CrewPlanningPoolVesselRuleFields.PopId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPlanningPoolRelations
	{
		/// <summary>
		/// Built once, at type initialisation, and shared for syncing. Do not change them.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingPopIdStatic = new CrewPlanningPoolRelations().CrewPersonalDetailEntityUsingPopId;
		internal static readonly IEntityRelation CrewPlanningPoolVesselRuleEntityUsingPopIdStatic = new CrewPlanningPoolRelations().CrewPlanningPoolVesselRuleEntityUsingPopId;

		/// <summary>CTor</summary>
		static StaticCrewPlanningPoolRelations()
		{
		}
	}
}
