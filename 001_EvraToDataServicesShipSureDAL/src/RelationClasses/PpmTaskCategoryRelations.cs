using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmTaskCategory. </summary>
	public class PpmTaskCategoryRelations
	{

		/// <summary>CTor</summary>
		public PpmTaskCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the PpmTaskCategoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is empty because PpmTaskCategory has no relations. Callers get an empty
			// list, never null.
			return new List<IEntityRelation>()
			{
			};
		}

		/// <summary>Stub method to return the relation to the subtype with the given name. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null because the entity has no subtypes.
			return null;
		}

		/// <summary>Stub method to return the relation to the supertype. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
