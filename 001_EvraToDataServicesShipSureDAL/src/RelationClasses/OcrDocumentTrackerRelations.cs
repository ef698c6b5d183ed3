using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OcrDocumentTracker. </summary>
	public class OcrDocumentTrackerRelations
	{
		/// <summary>CTor</summary>
		public OcrDocumentTrackerRelations() { }
		
		/// <summary>Gets all relations of the OcrDocumentTrackerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>Ready to use list of relations, which can be used to construct prefetch paths and many more.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// OcrDocumentTracker has no relations, so this always returns a new empty list and
			// prefetch paths can go nowhere from it.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			return toReturn;
		}

		
		/// <summary>Returns a new IEntityRelation object, pointing to the 'OcrDocumentTracker' sub-type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this always returns null whatever name is
			// passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, pointing to the super-type of this type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationships to instances of the classes for querying and prefetching.</summary>
	internal static class StaticOcrDocumentTrackerRelations
	{
	}
}
