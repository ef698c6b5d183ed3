using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmRepairWorkOrderPriority. </summary>
	public class PpmRepairWorkOrderPriorityRelations
	{
		/// <summary>CTor</summary>
		public PpmRepairWorkOrderPriorityRelations()
		{
		}

		/// <summary>Gets all relations of the PpmRepairWorkOrderPriorityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity takes part in no relations, so the list is always empty, never null;
			// callers that iterate it get no work.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			
			return toReturn;
		}
		
		/// <summary>Gets a InheritanceRelation object which represents an 1:1 sub type relation to the subtype proved as the parameter</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity in an 1:1 relation as a subtype. This parameter can be used in a polymorphic way</param>
		/// <returns>Null, if the passed in entityname isn't a subtype of the selected entity OR no relation is specified between the two entity types, otherwise the IEntityRelation which represents this relation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so callers must accept null here.
			return null;
		}

		/// <summary>Gets the relation this entity has with its supertype, if any.</summary>
		/// <returns>Null, as this entity has no supertype.</returns>
public virtual IEntityRelation GetSuperTypeRelation()
{
// There is no supertype, so null is always returned.
return null;
}}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmRepairWorkOrderPriorityRelations
	{

		/// <summary>CTor</summary>
		static StaticPpmRepairWorkOrderPriorityRelations()
		{
		}
	}
}
