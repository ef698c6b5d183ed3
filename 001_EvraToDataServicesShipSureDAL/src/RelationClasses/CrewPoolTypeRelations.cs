using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPoolType. </summary>
	public class CrewPoolTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewPoolTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPoolTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// CrewPoolType has no relations, so an empty list is returned rather than null;
			// callers can iterate it without a null check.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return relations;
		}
	
		/// <summary>Returns a new IEntityRelation object that contains the sub type relation for this entity for entity: CrewPoolTypeEntity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any input, including null or an empty string, returns null.
			IEntityRelation result = null;
			switch(subTypeEntityName)
			{
				default:
					result = null;
					break;
			}
			return result;
		}
		
		/// <summary>Returns the IEntityRelation object that contains the super type relation for this entity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// get the entity that facilitates the 1:1 supertype relation for CrewPoolTypeEntity. This will return null if this entity is 
			// not the subtype of a supertype
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPoolTypeRelations
	{
		/// <summary>
		/// This is empty because CrewPoolType has no relations to cache; it stays so that the
		/// per-entity static classes keep one uniform shape.
		/// </summary>
		static StaticCrewPoolTypeRelations()
		{
		}
	}
}
