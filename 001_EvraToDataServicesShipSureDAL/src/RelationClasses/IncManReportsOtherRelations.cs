using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManReportsOther. </summary>
	public class IncManReportsOtherRelations
	{
		/// <summary>CTor</summary>
		public IncManReportsOtherRelations()
		{
		}

		/// <summary>Gets all relations of the IncManReportsOtherEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity takes part in no relation, so the list is always empty and callers that
			// iterate it do nothing.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, for fetching derived entities using the relation. Relation is intially set towards the subtype specified with subTypeEntityName. Returns null if subTypeEntityName is null, empty or invalid.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so every name yields null.
			return null;
		}
			
		/// <summary>Returns a new IEntityRelation object, for fetching super entities using the relation. Returns null if the entity doesn't have a super type relation.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, null is the only possible result.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManReportsOtherRelations
	{
		/// <summary>CTor</summary>
		static StaticIncManReportsOtherRelations()
		{
		}
	}
}
