namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewStatusColorCode. </summary>
	public class CrewStatusColorCodeRelations
	{
		/// <summary>CTor</summary>
		public CrewStatusColorCodeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewStatusColorCodeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the method always returns an empty list and never
			// null. Code that loops over the list will just do nothing.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets the InheritanceRelation object, if this entity is in an inheritance hierarchy, which points to the source of the inheritance hierarchy. This relation
		/// is a PK-PK 1:1 relation from a subtype to a super type.</summary>
		/// <param name="subTypeEntityName">Name of the sub TypeEntity, which has to have a relation to this entity.</param>
		/// <returns>null, because this entity has no super type.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so callers must handle a missing inheritance relation.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, hooking the super  type entity to the sub type entity passed.</summary>
		/// <returns>null, because this entity has no super type.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so callers must handle a missing inheritance relation.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewStatusColorCodeRelations
	{
		/// <summary>CTor</summary>
		static StaticCrewStatusColorCodeRelations()
		{
		}
	}
}
