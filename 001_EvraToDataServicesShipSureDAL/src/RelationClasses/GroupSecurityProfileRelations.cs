namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GroupSecurityProfile. </summary>
	public class GroupSecurityProfileRelations
	{
		/// <summary>CTor</summary>
		public GroupSecurityProfileRelations()
		{
		}

		/// <summary>Gets all relations of the GroupSecurityProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// GroupSecurityProfile has no relations. The result is always a new empty list, never
			// null.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}

		/// <summary>Returns the relation to the sub type with the given name. GroupSecurityProfileEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub types exist, so the argument is ignored and the result is always null.
			return null;
		}

		/// <summary>Returns the relation to the super type. GroupSecurityProfileEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no parent type and no inheritance join.
			return null;
		}

	}
	
	
}
