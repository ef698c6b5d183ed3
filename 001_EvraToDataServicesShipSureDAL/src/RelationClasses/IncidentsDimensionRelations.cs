///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncidentsDimension. </summary>
	public class IncidentsDimensionRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="IncidentsDimensionRelations"/> class.</summary>
		public IncidentsDimensionRelations()
		{
		}

		#endregion

		#region Public Methods

		/// <summary>Gets all relations of the IncidentsDimensionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so callers always get an empty list back
			// from this method.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		#endregion

		#region Custom Relation Parts
		#endregion
	
		/// <summary>Returns the relation object which can be used to re-wire the relation IncidentsDimensionEntity->SubType subSubTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because this entity has no subtypes to re-wire.
			return null;
		}

		/// <summary>Returns the relation object which can be used to re-wire the relation to the super type in the sub type -> supertype relation chain of this instance.</summary>
		/// <returns>Relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncidentsDimensionRelations
	{

		/// <summary>CTor</summary>
		static StaticIncidentsDimensionRelations()
		{
		}		
	}
}
