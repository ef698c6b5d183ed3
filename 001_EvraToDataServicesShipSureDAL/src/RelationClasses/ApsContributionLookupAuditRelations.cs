///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsContributionLookupAudit. </summary>
	public partial class ApsContributionLookupAuditRelations
	{
		/// <summary>CTor</summary>
		public ApsContributionLookupAuditRelations()
		{
		}
		
		/// <summary>Gets all relations of the ApsContributionLookupAuditEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the method always returns an empty list and never
			// null. Callers can loop over the result without a null check.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

	}
	
	#region Class Static Code
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsContributionLookupAuditRelations
	{
		/// <summary>CTor</summary>
		static StaticApsContributionLookupAuditRelations()
		{
		}
	}
	#endregion
}
