using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TaskMessage. </summary>
	public class TaskMessageRelations
	{
		/// <summary>CTor</summary>
		public TaskMessageRelations()
		{
		}

		/// <summary>Gets all relations of the TaskMessageEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so this always returns an empty list and
			// joins from it must be built elsewhere.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticTaskMessageRelations
	{

		/// <summary>CTor</summary>
		static StaticTaskMessageRelations()
		{
		}
	}
}
