#region Using Directives
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanningPoolVesselApproval. </summary>
	public class CrewPlanningPoolVesselApprovalRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanningPoolVesselApprovalRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanningPoolVesselApprovalEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three are many-to-one links from an approval to its type, its vessel rule and
			// its responsibility type.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewPlanningPoolVesselApprovalTypeEntityUsingCatId);
			relations.Add(CrewPlanningPoolVesselRuleEntityUsingPvrId);
			relations.Add(VesselResponsibilityTypeEntityUsingVrtId);
			return relations;
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningPoolVesselApprovalEntity and the CrewPlanningPoolVesselApprovalTypeEntity over the m:1 relation they have, using the relation between the fields: CrewPlanningPoolVesselApprovalType.CatId - CrewPlanningPoolVesselApproval.CatId.</summary>
		public virtual IEntityRelation CrewPlanningPoolVesselApprovalTypeEntityUsingCatId
		{
			get
			{
				// The approval points at a single approval type through CatId. The type side holds
				// the reverse collection, mapped as "CrewPlanningPoolVesselApprovals".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPlanningPoolVesselApprovalType", false);
				relation.AddEntityFieldPair(CrewPlanningPoolVesselApprovalTypeFields.CatId, CrewPlanningPoolVesselApprovalFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningPoolVesselApprovalEntity and the CrewPlanningPoolVesselRuleEntity over the m:1 relation they have, using the relation between the fields: CrewPlanningPoolVesselRule.PvrId - CrewPlanningPoolVesselApproval.PvrId.</summary>
		public virtual IEntityRelation CrewPlanningPoolVesselRuleEntityUsingPvrId
		{
			get
			{
				// The approval belongs to one vessel rule, found through PvrId. This is a separate
				// link from the pool's own PopId collection of rules.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPlanningPoolVesselRule", false);
				relation.AddEntityFieldPair(CrewPlanningPoolVesselRuleFields.PvrId, CrewPlanningPoolVesselApprovalFields.PvrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningPoolVesselApprovalEntity and the VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields: VesselResponsibilityType.VrtId - CrewPlanningPoolVesselApproval.VrtId.</summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingVrtId
		{
			get
			{
				// The name "VesselResponsibilityType" is also used in the planning-history
				// relations. Mapped names only need to be unique within one entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselResponsibilityType", false);
				// VrtId names both the key and the foreign key, but the VesselResponsibilityType
				// field still comes first.
				relation.AddEntityFieldPair(VesselResponsibilityTypeFields.VrtId, CrewPlanningPoolVesselApprovalFields.VrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPlanningPoolVesselApprovalRelations
	{
		/// <summary>
		/// The shared instances are created when the type is initialised, through throwaway factory
		/// objects.
		/// </summary>
		internal static readonly IEntityRelation CrewPlanningPoolVesselApprovalTypeEntityUsingCatIdStatic = new CrewPlanningPoolVesselApprovalRelations().CrewPlanningPoolVesselApprovalTypeEntityUsingCatId;
		internal static readonly IEntityRelation CrewPlanningPoolVesselRuleEntityUsingPvrIdStatic = new CrewPlanningPoolVesselApprovalRelations().CrewPlanningPoolVesselRuleEntityUsingPvrId;
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingVrtIdStatic = new CrewPlanningPoolVesselApprovalRelations().VesselResponsibilityTypeEntityUsingVrtId;

		/// <summary>CTor</summary>
		static StaticCrewPlanningPoolVesselApprovalRelations()
		{
		}
	}
}
