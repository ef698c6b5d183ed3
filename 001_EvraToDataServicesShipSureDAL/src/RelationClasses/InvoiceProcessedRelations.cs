namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceProcessed. </summary>
	public class InvoiceProcessedRelations
	{
		/// <summary>CTor</summary>
		public InvoiceProcessedRelations() { }
		/// <summary>Gets all relations of the InvoiceProcessedEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// An empty list is a valid result: this entity has no relations, so joins and
			// prefetches from it find nothing to follow.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();

			return toReturn;
		}
		/// <summary>Retrieves the related entity of type 'InvoiceProcessedEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not in an inheritance hierarchy, so null is returned whatever name is
			// passed.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoiceProcessedEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this returns null.
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceProcessedRelations
	{
		/// <summary>CTor</summary>
		static StaticInvoiceProcessedRelations()
		{
		}
	}
}
