using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MedManAuditLog. </summary>
	public class MedManAuditLogRelations
	{
		/// <summary>CTor</summary>
		public MedManAuditLogRelations() { }

		/// <summary>Gets all relations of the MedManAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty, never null; callers can
			// iterate it without a check.
			var relations = new List<IEntityRelation>();
			return relations;
		}


		#region Class Property Declarations
		
		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified entityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		///		IEntityRelation instance
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-types exist, so every name, including null, falls to the default and yields
			// null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the super-type relation.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no super-type, so the result is always null.
			return null;
		}

		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMedManAuditLogRelations
	{

		/// <summary>CTor</summary>
		static StaticMedManAuditLogRelations()
		{
		}
	}
}
