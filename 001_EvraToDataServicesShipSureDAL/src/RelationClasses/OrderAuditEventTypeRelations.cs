namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {

	/// <summary>Implements the relation factory for the entity: OrderAuditEventType. </summary>
	public class OrderAuditEventTypeRelations {
	
		/// <summary>CTor</summary>
		public OrderAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the OrderAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// OrderAuditEventType declares no relations, so this list is always empty and callers
			// get nothing to join or prefetch through it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;		
		}

	
		/// <summary>Returns the relation object purely for inheritance (subtype). Has to be implemented in the subclass.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity to get the relation object for</param>
		/// <returns>subtype relation object if this entity has a subtype relation (is a super-type) with the requested subtype, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so every subtype name, including
			// null, yields null.
			return null;
		}
		
		/// <summary>Returns the relation object purely for inheritance (supertype). Has to be implemented in the subclass.</summary>
		/// <returns>supertype relation object if this entity has a supertype rleation (is a sub-type), otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there is no supertype relation to return.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderAuditEventTypeRelations
	{
	}
}
