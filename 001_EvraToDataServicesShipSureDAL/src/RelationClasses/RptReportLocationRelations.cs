using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RptReportLocation. </summary>
	public class RptReportLocationRelations
	{
		/// <summary>CTor</summary>
		public RptReportLocationRelations()
		{
		}

		/// <summary>Gets all relations of the RptReportLocationEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The entity has no relations, so the list is always empty. Callers receive an empty
			// list, never null, and can iterate over it without a check.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets the relation to the sub type with the given name; this entity has no sub types.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Every call returns null, whatever name is passed, including null.
			return null;
		}

		/// <summary>Gets the relation to the super type; this entity has no super type.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRptReportLocationRelations
	{

		/// <summary>CTor</summary>
		static StaticRptReportLocationRelations()
		{
		}
	}
}
