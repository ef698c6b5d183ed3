using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ChartMasterHeader. </summary>
	public class ChartMasterHeaderRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list holding fresh relation objects, so callers may change
			// the list or the relations without affecting later calls.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ChartMasterDetailEntityUsingCmhId);
			toReturn.Add(this.BudgetChartMasterChartMappingEntityUsingCmhId);
			toReturn.Add(this.MasterChartAuditEventLogEntityUsingCmhId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between ChartMasterHeaderEntity and ChartMasterDetailEntity using a 1:n relation.</summary>
		public virtual IEntityRelation ChartMasterDetailEntityUsingCmhId
		{
			get
			{
				// The final argument marks this side as the PK side of a 1:n link, and the field
				// name "ChartMasterDetails" is the collection the header exposes for its details.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartMasterDetails", true);

				// The PK-side field goes first and the FK-side field second; swapping them would
				// reverse the join direction for this 1:n link.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterHeaderFields.CmhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterDetailFields.CmhId);

				// The PK side looks up inheritance info with true and the FK side with false, in
				// step with the PK-side flag passed to the constructor above.
				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterDetailEntity", false);

				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between ChartMasterHeaderEntity and BudgetChartMasterChartMappingEntity using a 1:n relation.</summary>
		public virtual IEntityRelation BudgetChartMasterChartMappingEntityUsingCmhId
		{
			get
			{
				// This is also keyed on CmhId, so a header's budget mappings and its details join
				// on the same key column.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartMasterChartMappings", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterHeaderFields.CmhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartMasterChartMappingFields.CmhId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartMasterChartMappingEntity", false);

				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between ChartMasterHeaderEntity and MasterChartAuditEventLogEntity using a 1:n relation.</summary>
		public virtual IEntityRelation MasterChartAuditEventLogEntityUsingCmhId
		{
			get
			{
				// Audit log rows hang off the header by CmhId, so fetching a header with this
				// relation brings back every log entry that carries its id.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MasterChartAuditEventLogs", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterHeaderFields.CmhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MasterChartAuditEventLogFields.CmhId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MasterChartAuditEventLogEntity", false);

				return relation;
			}
		}
	
		/// <summary>Returns the subtype relations mapped onto the relation with the name specified.</summary>
		public virtual IEntityRelation GetSubTypeRelation(String subTypeEntityName)
		{
			// The switch has no subtype cases, so every name, null included, falls through to the
			// null result.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation for the relation which has to be used if only the PK is selected and the SubType relations are used to
		/// fetch subtype entity instances as well and the query is a set query, so the TypeFilter has to be used as well</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype relation to add when subtypes are fetched.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticChartMasterHeaderRelations
	{
		/// <summary>
		/// Each static field creates its own throwaway factory instance, and the relation is built
		/// once when the class is first initialised.
		/// </summary>
		internal static readonly IEntityRelation ChartMasterDetailEntityUsingCmhIdStatic = new ChartMasterHeaderRelations().ChartMasterDetailEntityUsingCmhId;
		internal static readonly IEntityRelation BudgetChartMasterChartMappingEntityUsingCmhIdStatic = new ChartMasterHeaderRelations().BudgetChartMasterChartMappingEntityUsingCmhId;
		internal static readonly IEntityRelation MasterChartAuditEventLogEntityUsingCmhIdStatic = new ChartMasterHeaderRelations().MasterChartAuditEventLogEntityUsingCmhId;
	}
}
