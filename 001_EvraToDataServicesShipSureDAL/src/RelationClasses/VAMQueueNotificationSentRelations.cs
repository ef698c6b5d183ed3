using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;



using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VAMQueueNotificationSent. </summary>
	public class VAMQueueNotificationSentRelations
	{
		/// <summary>CTor</summary>
		public VAMQueueNotificationSentRelations()
		{
		}

		/// <summary>Gets all relations of the VAMQueueNotificationSentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Always empty, since this entity has no relations; each call returns a new list.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}
		/// <summary>Gets the inheritance relation for this entity and specified entity name for the sub-type side, if available. Otherwise, it will return Nothing.</summary>
		/// <param name="subTypeEntityName">subtype entity name for which the inheritance relation is requested</param>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, as this entity has no subtypes.
			return null;
		}

		/// <summary>Gets the inheritance relation for this entity to the supertype entity, if available. Otherwise, it will return Nothing.</summary>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because this entity has no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVAMQueueNotificationSentRelations
	{
		/// <summary>CTor</summary>
		static StaticVAMQueueNotificationSentRelations()
		{
		}
	}
}
