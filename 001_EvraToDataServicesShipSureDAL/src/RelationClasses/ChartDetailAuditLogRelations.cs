using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChartDetailAuditLog. </summary>
	public class ChartDetailAuditLogRelations
	{
		/// <summary>CTor</summary>
		public ChartDetailAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the ChartDetailAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so an empty list is returned and never null; callers
			// can loop over it without a null check.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for any subtype name, including null.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no inheritance relation to add to queries.
			return null;
		}
		#endregion
	}

	/// <summary>Holds shared relation instances of the entity: ChartDetailAuditLog.</summary>
	internal static class StaticChartDetailAuditLogRelations
	{
		/// <summary>CTor</summary>
		static StaticChartDetailAuditLogRelations()
		{
		}
	}
}
