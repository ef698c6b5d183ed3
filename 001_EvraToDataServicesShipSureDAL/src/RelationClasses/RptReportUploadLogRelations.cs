namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RptReportUploadLog. </summary>
	public class RptReportUploadLogRelations
	{
		/// <summary>CTor</summary>
		public RptReportUploadLogRelations()
		{
		}

		/// <summary>Gets all relations of the RptReportUploadLogEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportEntityUsingRptId}; }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: RptReportUploadLog and related entity: Report over the m:1 relation they have, using the relation between the fields:
		/// RptReportUploadLog.RptId - Report.RptId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptId
		{
			get	
			{ 
				// Many upload log rows can point at one Report through RptId.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				// The primary-key field comes first and the foreign-key field of this entity
				// second.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptReportUploadLogFields.RptId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportUploadLogEntity", true);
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
	internal static class StaticRptReportUploadLogRelations
	{
		/// <summary>
		/// Shared instance used when syncing an upload log with its Report.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptIdStatic = new RptReportUploadLogRelations().ReportEntityUsingRptId;

		/// <summary>CTor</summary>
		static StaticRptReportUploadLogRelations()
		{
		}
	}
}
