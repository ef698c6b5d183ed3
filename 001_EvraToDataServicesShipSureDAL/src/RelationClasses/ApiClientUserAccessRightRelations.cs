///////////////////////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApiClientUserAccessRight. </summary>
	public class ApiClientUserAccessRightRelations
	{
		/// <summary>CTor</summary>
		public ApiClientUserAccessRightRelations()
		{
		}

		/// <summary>Gets all relations of the ApiClientUserAccessRightEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can be walked by a RelationPredicateBucket.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so callers always receive an empty list,
			// never null.
			var toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null. This entity has no subtype relation to return.
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApiClientUserAccessRightRelations
	{

		/// <summary>CTor</summary>
		static StaticApiClientUserAccessRightRelations()
		{
		}
	}
}
