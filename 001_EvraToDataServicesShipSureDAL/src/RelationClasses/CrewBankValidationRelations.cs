using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewBankValidation. </summary>
	public class CrewBankValidationRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewBankValidationRelations()
		{
		}
		
		/// <summary>
		/// Gets all relations of the CrewBankValidationEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Always returns an empty list, since this entity has no relations defined; code that
			// walks the result gets nothing to join.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}



		/// <summary>Returns the IEntityRelation to use for the exposed relation to the specified subType with name 'subTypeEntityName'. Also returns the correct relation for TargetPerEntity fields.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, since this entity has no subtypes.
			return null;
		}

		/// <summary>Returns the IEntityRelation to use for the exposed relation to the supertype (if present). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, since this entity has no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewBankValidationRelations
	{

		/// <summary>CTor</summary>
		static StaticCrewBankValidationRelations()
		{
		}
	}
}
