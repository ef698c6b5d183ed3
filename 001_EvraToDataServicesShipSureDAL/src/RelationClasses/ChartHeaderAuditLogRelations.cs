using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChartHeaderAuditLog. </summary>
	public class ChartHeaderAuditLogRelations
	{
		/// <summary>CTor</summary>
		public ChartHeaderAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the ChartHeaderAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// ChartHeaderAuditLog links to no other entity, so the list is always empty rather
			// than null and callers can iterate it without a check.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object which represents the relation of this entity in the hierarchy to it's subtype with the name passed in.</summary>
		/// <returns>IEntityRelation object or null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ChartHeaderAuditLog has no subtypes, so any name gives null.
			return null;
	 	}

		/// <summary>Returns a new IEntityRelation object which represents the relation of this entity to it's supertype.</summary>
		/// <returns>IEntityRelation object or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// ChartHeaderAuditLog has no supertype, so the result is always null.
			return null;
	 	}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticChartHeaderAuditLogRelations
	{

		/// <summary>CTor</summary>
		static StaticChartHeaderAuditLogRelations()
		{
		}
	}
}
