using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntityInvoiceDepreciationHistory. </summary>
	public class EntityInvoiceDepreciationHistoryRelations
	{
		/// <summary>CTor</summary>
		public EntityInvoiceDepreciationHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the EntityInvoiceDepreciationHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity defines no relations, so the list is always empty and never null.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}
		/// <summary>the subtype relation if elementName is the name of the subtype entity. If null is returned, the relation isn't a subtype relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null on every call because this entity is not in an inheritance hierarchy.
			return null;
		}
		/// <summary>The super type relation IEntityRelation or null if this isn't a sub type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() 
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntityInvoiceDepreciationHistoryRelations
	{


		/// <summary>CTor</summary>
		static StaticEntityInvoiceDepreciationHistoryRelations()
		{
		}
	}
}
