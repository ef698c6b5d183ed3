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
	/// Implements the relations factory for the entity: ApiCredentialCache. </summary>
	public class ApiCredentialCacheRelations
	{
		/// <summary>CTor</summary>
		public ApiCredentialCacheRelations()
		{
		}

		/// <summary>Gets all relations of the ApiCredentialCacheEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can be walked by a RelationPredicateBucket.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Returns an empty list because this entity has no relations, and it never returns
			// null.
			var toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null. No subtype relation exists for this entity.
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
	internal static class StaticApiCredentialCacheRelations
	{

		/// <summary>CTor</summary>
		static StaticApiCredentialCacheRelations()
		{
		}
	}
}
