namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MasterChartAuditEventType. </summary>
	public partial class MasterChartAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public MasterChartAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the MasterChartAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.MasterChartAuditEventLogEntityUsingCmeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MasterChartAuditEventTypeEntity and MasterChartAuditEventLogEntity over the 1:n relation they have, using the relation between the fields:
		/// MasterChartAuditEventType.CmeId - MasterChartAuditEventLog.CmeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MasterChartAuditEventLogEntityUsingCmeId
		{
			get
			{
				// This is the reverse of the log's m:1 relation over CmeId. The name
				// "MasterChartAuditEventLogs" is the collection of logs on this event type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MasterChartAuditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MasterChartAuditEventTypeFields.CmeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MasterChartAuditEventLogFields.CmeId);
				// The event type holds the primary key, so it gets true here. The log gets false,
				// the opposite of the flags in the log's own relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MasterChartAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MasterChartAuditEventLogEntity", false);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Used by the MasterChartAuditEventTypeEntity.GetSubTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>IEntityRelation for the type hierarchy path towards the subtype entity, or empty IEntityRelation if there is no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// empty; insert code in partial class to complete.
			return null;
		}

		/// <summary>Used by the MasterChartAuditEventTypeEntity.GetSuperTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <returns>IEntityRelation for the type hierarchy path towards the super type entity, or empty IEntityRelation if ther eis no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// empty; insert code in partial class to complete.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMasterChartAuditEventTypeRelations
	{
		/// <summary>
		/// Created once at type initialisation and shared by internal syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MasterChartAuditEventLogEntityUsingCmeIdStatic = new MasterChartAuditEventTypeRelations().MasterChartAuditEventLogEntityUsingCmeId;

		/// <summary>CTor</summary>
		static StaticMasterChartAuditEventTypeRelations()
		{
		}
	}
}
