using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarineCorrectiveActionDetail. </summary>
	public class MarineCorrectiveActionDetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity declares no relations, so the list is always empty; callers must handle
			// an empty result rather than expect at least one entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		#endregion

		/// <summary>Returns always null, as this object doesn't have subtype entities. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns always null, as this object doesn't have a supertype entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMarineCorrectiveActionDetailRelations
	{
	}
}
