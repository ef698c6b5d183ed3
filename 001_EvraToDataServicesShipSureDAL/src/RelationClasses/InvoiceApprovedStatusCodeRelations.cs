namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceApprovedStatusCode.</summary>
	public class InvoiceApprovedStatusCodeRelations
	{
		/// <summary>CTor</summary>
		public InvoiceApprovedStatusCodeRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceApprovedStatusCodeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Always returns an empty, newly created list because this entity defines no
			// relations; callers get a list they can add to, never null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return relations;
		}
		

		/// <summary>Returns the relation to the given sub type; this entity has no sub types, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null regardless of subTypeEntityName, including when that name is null or
			// empty.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}

		/// <summary>Returns the relation to the super type; this entity has no super type, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceApprovedStatusCodeRelations
	{
	}
}
