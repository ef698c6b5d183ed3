namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosExternalMapping. </summary>
	public class PosExternalMappingRelations
	{
		/// <summary>CTor</summary>
		public PosExternalMappingRelations()
		{
		}
		
		/// <summary>Gets all relations of the PosExternalMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// No relations are defined for this entity, so callers always get a new empty list,
			// never null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets a list of all the relations in this factory for which subtypes are defined for this. If a subtype is passed which isn't in the list, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation of the subtype for the passed name, or null if it couldn't be found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so this is null for any name passed in.
			return null;
		}

		/// <summary>Gets the inheritance relation for the subtype of PosExternalMappingEntity</summary>
		/// <returns>IEntityRelation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosExternalMappingRelations
	{
		/// <summary>CTor</summary>
		static StaticPosExternalMappingRelations()
		{
		}
	}
}
