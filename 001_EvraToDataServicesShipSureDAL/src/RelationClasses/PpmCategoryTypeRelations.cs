using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmCategoryType. </summary>
	public class PpmCategoryTypeRelations
	{
		/// <summary>CTor</summary>
		public PpmCategoryTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PpmCategoryTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty; callers get an empty
			// list, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}



		/// <summary>Gets the SubType relation between the passed in subTypeEntityName and the entity of this factory</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Specified relation if found for PpmCategoryType</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance, so the result is always null for any input.
			return null;
		}

		/// <summary>Gets the SuperType relation between the passed in subTypeEntityName and the entity of this factory.</summary>
		/// <returns>Specified relation if found for PpmCategoryType.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmCategoryTypeRelations
	{

		/// <summary>CTor</summary>
		static StaticPpmCategoryTypeRelations()
		{
		}
	}
}
