namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GlobalErrorLog. </summary>
	public class GlobalErrorLogRelations
	{
		/// <summary>CTor</summary>
		public GlobalErrorLogRelations()
		{
		}

		/// <summary>Gets all relations of the GlobalErrorLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// GlobalErrorLog has no relations, so this always returns a new empty list. Callers
			// can iterate it without a null check, and may add to it without affecting other
			// callers.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}

		/// <summary>Returns the relation to the sub type with the given name. GlobalErrorLogEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is ignored. With no inheritance hierarchy, any name, including null,
			// gives null.
			return null;
		}

		/// <summary>Returns the relation to the super type. GlobalErrorLogEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null here tells the runtime this entity is a root type. No join to a parent table is
			// added.
			return null;
		}

	}
	
	
}
