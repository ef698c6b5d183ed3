namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	
	
	/// <summary>Implements the relations factory for the entity: PrlvalidationErrorCode. </summary>
	public class PrlvalidationErrorCodeRelations
	{
		/// <summary>CTor</summary>
		public PrlvalidationErrorCodeRelations()
		{
		}

		/// <summary>Gets all relations of the PrlvalidationErrorCodeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// PrlvalidationErrorCode has no relations, so callers always get a new empty list,
			// never null.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the related entity of type 'subTypeEntityName' is subtype of this entity. If this entity has no subtypes it will return null.</summary>
		/// <returns>Related entity of type 'subTypeEntityName' or null if the specified entity type isn't a subtype of this entity or if this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so the result is always null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation related to this entity. If this entity has no super types it will return null.</summary>
		/// <returns>Related super type IEntityRelation or null if this entity has no supertypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlvalidationErrorCodeRelations
	{
		/// <summary>
		/// The class holds no shared relation fields because the entity has none to share.
		/// </summary>
		static StaticPrlvalidationErrorCodeRelations()
		{
		}
	}
}
