namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PpmConditionBasedJob. 
	/// </summary>
	public class PpmConditionBasedJobRelations
	{
		/// <summary>CTor</summary>
		public PpmConditionBasedJobRelations()
		{
		}
	
		/// <summary>Gets all relations of the PpmConditionBasedJobEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so an empty list, never null, is returned.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so always null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmConditionBasedJobRelations 
	{
		/// <summary>CTor</summary>
		static StaticPpmConditionBasedJobRelations()
		{
		}
	}
}
