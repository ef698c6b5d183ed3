using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewRankGroup. </summary>
	public class CrewRankGroupRelations
	{
		/// <summary>CTor</summary>
		public CrewRankGroupRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRankGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only the 1:n link to group ranks is listed; ranks are reached through
			// CrewRankGroupRank rather than directly.
			toReturn.Add(this.CrewRankGroupRankEntityUsingRgsId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns the relation object which relates the CrewRankGroupEntity to the CrewRankGroupRankEntity using a 1:n relation.</summary>
		public virtual IEntityRelation CrewRankGroupRankEntityUsingRgsId
		{
			get
			{
				// The true flag marks this as the one side, against the false used by the n:1
				// relations in CrewRankGroupRankRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewRankGroupRanks", true);
				// The group key is listed first as the primary-key side, with the foreign key on
				// CrewRankGroupRank second, matching the order used on the n:1 side.
				relation.AddEntityFieldPair<EntityField2>(CrewRankGroupFields.RgsId, CrewRankGroupRankFields.RgsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankGroupRankEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns the sub-type specific relation asked for, if any. This method is used by the framework to obtain relations defined only on subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype of this entity for which to retrieve the specific relation.</param>
		/// <returns>The requested relation which is specific for the requested subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, since no subtypes are defined for this entity.
			return null;
		}

		/// <summary>Returns the super-type relation of this hierarchy, if any, for this entity. This method is used by the framework to obtain the relation.</summary>
		/// <returns>The requested relation if this entity is part of a supertype/subtype hierarchy, and doesn't have its relations defined on the subtype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Used to get static IEntityRelation objects which represent the relations of the CrewRankGroupEntity.</summary>
	internal static class StaticCrewRankGroupRelations
	{
		/// <summary>
		/// Built once when the class is first used and reused afterwards, unlike the instance
		/// property, which makes a new relation on every read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankGroupRankEntityUsingRgsIdStatic = new CrewRankGroupRelations().CrewRankGroupRankEntityUsingRgsId;

		/// <summary>CTor</summary>
		static StaticCrewRankGroupRelations()
		{
		}
	}
}
