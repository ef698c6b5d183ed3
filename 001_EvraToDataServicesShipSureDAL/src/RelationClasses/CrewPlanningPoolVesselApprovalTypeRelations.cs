#region Using Directives
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanningPoolVesselApprovalType. </summary>
	public class CrewPlanningPoolVesselApprovalTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanningPoolVesselApprovalTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanningPoolVesselApprovalTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The approval type has one relation, the reverse of the approval's CatId many-to-one
			// link.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewPlanningPoolVesselApprovalEntityUsingCatId);
			return relations;
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the 1:n relation between CrewPlanningPoolVesselApprovalTypeEntity and CrewPlanningPoolVesselApprovalEntity.</summary>
		public virtual IEntityRelation CrewPlanningPoolVesselApprovalEntityUsingCatId
		{
			get
			{
				// Mapped as the "CrewPlanningPoolVesselApprovals" collection. The true flag marks
				// this as the "one" side, so a type can have many approvals or none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPlanningPoolVesselApprovals", true);
				// Same field pair as the approval's many-to-one relation, viewed from the key
				// side. The two must stay in step if the key fields change.
				relation.AddEntityFieldPair(CrewPlanningPoolVesselApprovalTypeFields.CatId, CrewPlanningPoolVesselApprovalFields.CatId);
				// True on this key side and false on the approval side, the reverse of the flags
				// in the approval's own relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPlanningPoolVesselApprovalTypeRelations
	{
		/// <summary>
		/// A single shared instance, used where syncing needs the same relation object every time.
		/// </summary>
		internal static readonly IEntityRelation CrewPlanningPoolVesselApprovalEntityUsingCatIdStatic = new CrewPlanningPoolVesselApprovalTypeRelations().CrewPlanningPoolVesselApprovalEntityUsingCatId;

		/// <summary>CTor</summary>
		static StaticCrewPlanningPoolVesselApprovalTypeRelations()
		{
		}
	}
}
