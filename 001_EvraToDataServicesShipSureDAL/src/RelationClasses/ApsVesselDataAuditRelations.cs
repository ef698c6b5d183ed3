using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsVesselDataAudit. 
	/// </summary>
	public class ApsVesselDataAuditRelations
	{
		/// <summary>CTor</summary>
		public ApsVesselDataAuditRelations()
		{
		}

		/// <summary>Gets all relations of the ApsVesselDataAuditEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The audit entity has no relations, so callers always get an empty list, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object which represents the relation of a subTypeEntity as targeted subType relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Null in case of an error, otherwise a valid IEntityRelation instance
		/// <remarks>The method will determine the subtype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no inheritance is defined for the audit entity.
			return null;
		}

		/// <summary>Returns an IEntityRelation instance which represents the relation between this entity and its supertype, if an inheritance hierarchy is defined</summary>
		/// <returns>
		/// New IEntityRelation instance or null if this entity isn't in an hierarchy
		/// <remarks>The method will determine the supertype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means the audit entity has no supertype.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsVesselDataAuditRelations
	{
		/// <summary>CTor</summary>
		static StaticApsVesselDataAuditRelations()
		{
		}
	}
}
