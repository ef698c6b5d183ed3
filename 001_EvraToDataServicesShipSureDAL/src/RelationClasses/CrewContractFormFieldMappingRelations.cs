///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractFormFieldMapping. </summary>
	public class CrewContractFormFieldMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewContractFormFieldMappingRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewContractFormFieldMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the result is always an empty list and never null.
			// Callers can enumerate it without checking.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			
			return toReturn;
		}

		#region Class Property Declarations

		#endregion
		
		/// <summary>Gets a specific IEntityRelation object based on the name of the sub-type entity for the sub-type hierarchy specified. If not found, null is returned</summary>
		/// <returns>the relation to the sub-type or null if it is not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-type hierarchy exists here, so this always returns null.
			return null;
		}

		/// <summary>Gets the super type IEntityRelation object, which represents the relation to the supertype for this type. Is null if this type isn't a subtype of another type.</summary>
		/// <returns>The relation to the supertype of this type or null if it is not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity is not a subtype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContractFormFieldMappingRelations
	{

		/// <summary>CTor</summary>
		static StaticCrewContractFormFieldMappingRelations()
		{
		}
	}
}
