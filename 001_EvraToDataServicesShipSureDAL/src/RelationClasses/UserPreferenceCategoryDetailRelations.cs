namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects, and it also is used to gain access to the predefined RelationInfo objects.</summary>
	public class UserPreferenceCategoryDetailRelations
	{
		/// <summary>Gets a list with all relations defined in the DAO. Used by code only.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// No relations are declared, so callers always get a new empty list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the IEntityRelation of a subType based on the string passed in. It will return null if a non-existent or non-subtype name is passed in.</summary>
		/// <param name="subTypeEntityName">The subtype entity name, from which the relation is generated.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null for any name, including null, because there are no subtypes.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation belonging to the relation between this entity and its supertype, if any. Otherwise it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because there is no supertype.
			return null;
		}
		#endregion
	}
}
