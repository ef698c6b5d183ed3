using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPayAllotmentType. </summary>
	public class CrewPayAllotmentTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewPayAllotmentTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPayAllotmentTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The allotment type has no mapped relations, so callers get an empty list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		

		/// <summary>Implements IEntityRelationFactory.CreateSubTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no subtypes, the switch always reaches default and returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSuperTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is mapped, so the result is null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPayAllotmentTypeRelations
	{

		/// <summary>CTor</summary>
		static StaticCrewPayAllotmentTypeRelations()
		{
		}
	}
}
