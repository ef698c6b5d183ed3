using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewRankGroupRank. </summary>
	public class CrewRankGroupRankRelations
	{
		/// <summary>CTor</summary>
		public CrewRankGroupRankRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRankGroupRankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list holds both n:1 relations, the rank and the group, so a group-rank row links
			// exactly one rank to one group.
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewRankGroupEntityUsingRgsId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object which relates CrewRankGroupRankEntity to CrewRankEntity using a relation of type 'n:1'</summary>
		/// <returns>Returns an IEntityRelation instance</returns>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Each read of the getter builds a new relation object, so callers that need a
				// shared instance use StaticCrewRankGroupRankRelations instead.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// The primary-key field of CrewRank comes first and the foreign-key field on this
				// entity second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair<EntityField2>(CrewRankFields.RnkId, CrewRankGroupRankFields.RnkId);
				// The bool passed here is false for the key side and true for the foreign-key
				// side, the reverse of the 1:n relation built in CrewRankGroupRelations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankGroupRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which relates CrewRankGroupRankEntity to CrewRankGroupEntity using a relation of type 'n:1'</summary>
		/// <returns>Returns an IEntityRelation instance</returns>
		public virtual IEntityRelation CrewRankGroupEntityUsingRgsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRankGroup", false);
				// The group key RgsId pairs with the same column on this entity, the mirror of the
				// 1:n relation CrewRankGroupRelations builds from the group side.
				relation.AddEntityFieldPair<EntityField2>(CrewRankGroupFields.RgsId, CrewRankGroupRankFields.RgsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankGroupRankEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the sub-type specific relation asked for, if any. This method is used by the framework to obtain relations defined only on subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype of this entity for which to retrieve the specific relation.</param>
		/// <returns>The requested relation which is specific for the requested subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so no subtype-specific relation is ever returned.
			return null;
		}

		/// <summary>Returns the super-type relation of this hierarchy, if any, for this entity. This method is used by the framework to obtain the relation.</summary>
		/// <returns>The requested relation if this entity is part of a supertype/subtype hierarchy, and doesn't have its relations defined on the subtype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity takes part in no supertype hierarchy.
			return null;
		}
		#endregion
	}
	
	/// <summary>Used to get static IEntityRelation objects which represent the relations of the CrewRankGroupRankEntity.</summary>
	internal static class StaticCrewRankGroupRankRelations
	{
		/// <summary>
		/// Static fields are set up once from one fresh instance each, so a single relation object
		/// per property is shared.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewRankGroupRankRelations().CrewRankEntityUsingRnkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankGroupEntityUsingRgsIdStatic = new CrewRankGroupRankRelations().CrewRankGroupEntityUsingRgsId;

		/// <summary>CTor</summary>
		static StaticCrewRankGroupRankRelations()
		{
		}
	}
}
