using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations in the InvoiceDisputeReason table.</summary>
	public class InvoiceDisputeReasonRelations
	{
		/// <summary>Construct a new InvoiceDisputeReasonRelations object.</summary>
		public InvoiceDisputeReasonRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceDisputeReasonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty; callers must handle an
			// empty result rather than null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceDisputeReasonEntity and a related entity, with a sub type of type "entityName"</summary>
		/// <returns>A null value as this overload will only return relations for non sub type entities. Override this function in a sub class and supply the relation there</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null for any input, because this entity takes part in no type hierarchy.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the InvoiceDisputeReasonEntity's type hierarchy relation with it's supertype.</summary>
		/// <returns>A null value as this entity doesn't have a supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceDisputeReasonRelations
	{

		/// <summary>CTor</summary>
		static StaticInvoiceDisputeReasonRelations()
		{
		}
	}
}
