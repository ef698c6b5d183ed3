using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPayAllotments2. </summary>
	public class CrewPayAllotments2Relations
	{
		/// <summary>CTor</summary>
		public CrewPayAllotments2Relations()
		{
		}

		/// <summary>Gets all relations of the CrewPayAllotments2Entity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity; the result is an empty list, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		

		/// <summary>Implements IEntityRelationFactory.CreateSubTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Every input, including null, returns null.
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
			// Null, because this entity does not take part in any inheritance hierarchy.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPayAllotments2Relations
	{

		/// <summary>CTor</summary>
		static StaticCrewPayAllotments2Relations()
		{
		}
	}
}
