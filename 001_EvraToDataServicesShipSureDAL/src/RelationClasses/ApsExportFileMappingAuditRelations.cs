using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to expose all possible relations for entity 'ApsExportFileMappingAuditEntity'.</summary>
	public class ApsExportFileMappingAuditRelations
	{
		/// <summary>CTor</summary>
		public ApsExportFileMappingAuditRelations()
		{
		}

		/// <summary>Gets all relations of the ApsExportFileMappingAuditEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The audit entity has no relations, so this always returns an empty list, never null.
			var toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsExportFileMappingAuditRelations
	{
		/// <summary>CTor</summary>
		static StaticApsExportFileMappingAuditRelations()
		{
		}
	}
}
