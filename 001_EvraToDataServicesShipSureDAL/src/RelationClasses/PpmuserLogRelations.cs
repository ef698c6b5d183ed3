using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMUserLog. </summary>
	public class PpmuserLogRelations
	{
		/// <summary>CTor</summary>
		public PpmuserLogRelations()
		{
		}

		/// <summary>Gets all relations of the PpmuserLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty, because this entity declares no relations. Code that walks
			// relations for syncing does nothing for it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets an instance of an IEntityRelation object which represents a relation between a subtype of PpmuserLogEntity and another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null or relation according to subTypeEntityName </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for any subtype name, because no subtype relations exist.
			return null;
		}
		
		/// <summary>Gets an instance of an IEntityRelation which represents the relationship between this type (or it's subtypes) and it's supertype.</summary>		
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmuserLogRelations
	{
		/// <summary>CTor</summary>
		static StaticPpmuserLogRelations()
		{
		}
	}
}
