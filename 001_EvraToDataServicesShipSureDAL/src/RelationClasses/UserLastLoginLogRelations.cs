namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects, and it also is used to gain access to the predefined RelationInfo objects.</summary>
	public class UserLastLoginLogRelations
	{
		/// <summary>Gets a list with all relations defined in the DAO. Used by code only.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There are no relations for this entity, so callers always get a new empty list and
			// never null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the IEntityRelation of a subType based on the string passed in. It will return null if a non-existent or non-subtype name is passed in.</summary>
		/// <param name="subTypeEntityName">The subtype entity name, from which the relation is generated.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this returns null for any input, including null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation belonging to the relation between this entity and its supertype, if any. Otherwise it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because the entity has no supertype.
			return null;
		}
		#endregion
	}
}
