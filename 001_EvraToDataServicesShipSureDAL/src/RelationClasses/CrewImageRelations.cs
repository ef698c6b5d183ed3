using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewImage. </summary>
	public class CrewImageRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewImageRelations"/> class.</summary>
		public CrewImageRelations()
		{
		}
		#endregion
		
		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewImage has.</summary>
		/// <returns>List with all relations the CrewImage entity has in it.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// CrewImage has no relations, so this always returns an empty list rather than null.
			// Callers can iterate over it without a check.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Custom Relation code

		/// <summary>Returns a sub type specific relation. Will only succeed if the passed in subTypeEntityName is the name of a subtype in this hierarchy. 
		/// Is used by the PrefetchPath logic to walk a hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name to get a relation for</param>
		/// <returns>IEntityRelation implementation of the requested sub type, or null if a sub type is requested which isn't supported</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewImage is in no hierarchy, so null is always returned.
			return null;
		}

		/// <summary>Gets the super type relation, which defines the relation with with the super type of this type. Will return null if not available.</summary>
		/// <returns>IEntityRelation for the relation with the super type of this type or null if it's not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// CrewImage has no super type, so null is always returned.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewImageRelations
	{

		/// <summary>CTor</summary>
		static StaticCrewImageRelations()
		{
		}
	}
}
