using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmRepairWorkOrderRequisition. </summary>
	public class PpmRepairWorkOrderRequisitionRelations
	{ 
		/// <summary>CTor</summary>
		public PpmRepairWorkOrderRequisitionRelations()
		{ }


		/// <summary>Gets all relations of the PpmRepairWorkOrderRequisitionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The requisition entity declares no relations, so this always returns an empty list,
			// never null; callers iterating it simply see nothing.
			var toReturn = new List<IEntityRelation>();
			return toReturn;
		}




		/// <summary>Returns the relation object which models the relation from the PpmRepairWorkOrderRequisition to one of it's sub-PpmRepairWorkOrderRequisition types, in the form of an IEntityRelation instance. This can be used for a PrefetchPath, or an IncludeFieldsList.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the related entity for. Use the ENTITYTYPE_XXX consts in the generated *FieldIndex enums for easy access.</param>
		/// <returns>Related IEntityRelation instance which models the relation from the source to the subtype's target entity. Returns null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The requisition entity takes part in no inheritance hierarchy, so every subtype
			// name, including null or an unknown one, yields null.
			return null;
		}
		
		/// <summary>Returns the relation object which models the relation from the PpmRepairWorkOrderRequisition to it's supertype, in the form of an IEntityRelation instance.</summary>
		/// <returns>Related IEntityRelation instance which models the relation from the source entity to the supertype. Returns null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for the requisition entity, so this is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmRepairWorkOrderRequisitionRelations
	{
		/// <summary>CTor</summary>
		static StaticPpmRepairWorkOrderRequisitionRelations()
		{
		}
	}
}
