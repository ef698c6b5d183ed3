using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLCalcGroup. </summary>
	public class PRLCalcGroupRelations
	{
		/// <summary>CTor</summary>
		public PRLCalcGroupRelations()
		{
		}
		/// <summary>Gets all relations of the PRLCalcGroupEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// PRLCalcGroup has no relations, so this always returns an empty list and never null.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets the inheritance relation for this entity and the subTypeEntityName specified, if any. If subTypeEntityName is null, the super type relation is returned, if any.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no cases, every subtype name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
						/// <summary>Gets the inheritance relation for this entity, if this entity is in an inheritance hierarchy as a subtype, or if this entity is the supertype in an inheritance hierarchy. If the entity isn't in a hierarchy or is the root of a hierarchy, null is returned</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null: PRLCalcGroup belongs to no inheritance hierarchy.
			return null;
		}		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLCalcGroupRelations
	{
		/// <summary>CTor</summary>
		static StaticPRLCalcGroupRelations()
		{
		}
	}
}
