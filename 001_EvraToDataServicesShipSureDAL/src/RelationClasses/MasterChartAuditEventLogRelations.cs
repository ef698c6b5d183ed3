namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MasterChartAuditEventLog. </summary>
	public partial class MasterChartAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public MasterChartAuditEventLogRelations()
		{
		}

		/// <summary>Gets all relations of the MasterChartAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list order follows the order of the properties below. Each call builds new
			// relation instances.
			toReturn.Add(this.ChartMasterHeaderEntityUsingCmhId);
			toReturn.Add(this.MasterChartAuditEventTypeEntityUsingCmeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MasterChartAuditEventLogEntity and ChartMasterHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// ChartMasterHeader.CmhId - MasterChartAuditEventLog.CmhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartMasterHeaderEntityUsingCmhId
		{
			get
			{
				// The audit log is the foreign key side, so it gets the single related
				// ChartMasterHeader record. CmhId has the same name on both ends of the join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartMasterHeader", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterHeaderFields.CmhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MasterChartAuditEventLogFields.CmhId);
				// The primary key side is the chart header and gets false. The log, on the foreign
				// key side, gets true, which keeps the m:1 flag pattern.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MasterChartAuditEventLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MasterChartAuditEventLogEntity and MasterChartAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// MasterChartAuditEventType.CmeId - MasterChartAuditEventLog.CmeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MasterChartAuditEventTypeEntityUsingCmeId
		{
			get
			{
				// The log keys its event type through CmeId. MasterChartAuditEventTypeRelations
				// defines the reverse 1:n relation over the same field pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MasterChartAuditEventType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MasterChartAuditEventTypeFields.CmeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MasterChartAuditEventLogFields.CmeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MasterChartAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MasterChartAuditEventLogEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Used by the MasterChartAuditEventLogEntity.GetSubTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>IEntityRelation for the type hierarchy path towards the subtype entity, or empty IEntityRelation if there is no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// empty; insert code in partial class to complete.
			return null;
		}

		/// <summary>Used by the MasterChartAuditEventLogEntity.GetSuperTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <returns>IEntityRelation for the type hierarchy path towards the super type entity, or empty IEntityRelation if ther eis no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// empty; insert code in partial class to complete.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMasterChartAuditEventLogRelations
	{
		/// <summary>
		/// Each static field evaluates its getter once on a throwaway relations instance, and every
		/// later sync reads that same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartMasterHeaderEntityUsingCmhIdStatic = new MasterChartAuditEventLogRelations().ChartMasterHeaderEntityUsingCmhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MasterChartAuditEventTypeEntityUsingCmeIdStatic = new MasterChartAuditEventLogRelations().MasterChartAuditEventTypeEntityUsingCmeId;

		/// <summary>CTor</summary>
		static StaticMasterChartAuditEventLogRelations()
		{
		}
	}
}
