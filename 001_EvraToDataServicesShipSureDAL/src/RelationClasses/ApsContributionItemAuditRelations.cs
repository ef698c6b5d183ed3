using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsContributionItemAudit. </summary>
	public partial class ApsContributionItemAuditRelations
	{
		/// <summary>CTor</summary>
		public ApsContributionItemAuditRelations()
		{
		}

		/// <summary>Gets all relations of the ApsContributionItemAuditEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// ApsContributionItemAudit has no relations, so this always returns an empty list.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return relations;
		}

		
		#region Class Property Declarations
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApsContributionItemAuditEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because this entity is not part of any hierarchy.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApsContributionItemAuditEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Also null: there is no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsContributionItemAuditRelations
	{

		/// <summary>CTor</summary>
		static StaticApsContributionItemAuditRelations()
		{
		}
	}
}
