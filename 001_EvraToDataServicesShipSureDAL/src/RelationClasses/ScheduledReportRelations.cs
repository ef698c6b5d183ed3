namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ScheduledReport. </summary>
	public class ScheduledReportRelations
	{
		/// <summary>CTor</summary>
		public ScheduledReportRelations()
		{
		}

		/// <summary>Gets all relations of the ScheduledReportEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportEntityUsingRptId}; }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: ScheduledReport and related entity: Report over the m:1 relation they have, using the relation between the fields:
		/// ScheduledReport.RptId - Report.RptId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptId
		{
			get	
			{ 
				// Many scheduled reports can point at one Report through RptId.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				// The primary-key field comes first and the foreign-key field of this entity
				// second.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduledReportFields.RptId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduledReportEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets all relations for a supertype to its subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity name to get the relations for, in the subtype to supertype direction.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because no subtypes are mapped.
			return null;
		}

		/// <summary>Gets all relations between this supertype and its supertype(s).</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticScheduledReportRelations
	{
		/// <summary>
		/// Shared instance used when syncing a scheduled report with its Report.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptIdStatic = new ScheduledReportRelations().ReportEntityUsingRptId;

		/// <summary>CTor</summary>
		static StaticScheduledReportRelations()
		{
		}
	}
}
