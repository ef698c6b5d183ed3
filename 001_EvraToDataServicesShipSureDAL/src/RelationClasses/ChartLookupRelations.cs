///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChartLookup. </summary>
	public class ChartLookupRelations
	{
		/// <summary>CTor</summary>
		public ChartLookupRelations()
		{
		}

		/// <summary>Gets all relations of the ChartLookupEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// ChartLookup has no relations, so this always returns an empty list, never null, and
			// callers can enumerate it without a check.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

					
		/// <summary>Returns the relation object to the specified sub type entity using the subTypeEntityName specified. This entity has no sub types, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no sub types the name passed in is never read, and null comes back for every
			// input.
			return null;
		}

		/// <summary>Returns the relation object to the super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null here means ChartLookup has no super type to join through.
			return null;
		}


	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticChartLookupRelations
	{

		/// <summary>CTor</summary>
		static StaticChartLookupRelations()
		{
		}
	}
}
