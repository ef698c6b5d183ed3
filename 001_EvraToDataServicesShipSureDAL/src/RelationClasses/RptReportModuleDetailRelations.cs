namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RptReportModuleDetail. </summary>
	public class RptReportModuleDetailRelations
	{
		/// <summary>CTor</summary>
		public RptReportModuleDetailRelations()
		{
		}

		/// <summary>Gets all relations of the RptReportModuleDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportEntityUsingRptId, ModuleEntityUsingModuleIdentifier}; }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: RptReportModuleDetail and related entity: Report over the m:1 relation they have, using the relation between the fields:
		/// RptReportModuleDetail.RptId - Report.RptId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptId
		{
			get	
			{ 
				// Each get builds a new relation object, so callers that change it affect only
				// their own copy; the shared instances live in the static class below.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				// The primary-key field of Report comes first and the foreign-key field of this
				// entity second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptReportModuleDetailFields.RptId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				// The true flag marks this entity as the foreign-key side, matching the
				// many-to-one direction passed to the constructor.
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportModuleDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: RptReportModuleDetail and related entity: Module over the m:1 relation they have, using the relation between the fields:
		/// RptReportModuleDetail.ModuleIdentifier - Module.ModuleIdentifier
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ModuleEntityUsingModuleIdentifier
		{
			get	
			{ 
				// The false flag says this side does not hold the primary key; the Module field is
				// the key being referenced.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Module", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ModuleFields.ModuleIdentifier, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptReportModuleDetailFields.ModuleIdentifier);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleEntity", false);
				// This entity holds ModuleIdentifier, so it is the foreign-key side here, as in
				// the Report relation.
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportModuleDetailEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets all relations for a supertype to its subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity name to get the relations for, in the subtype to supertype direction.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is mapped for this entity, so every subtype name yields
			// null.
			return null;
		}

		/// <summary>Gets all relations between this supertype and its supertype(s).</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype to join to.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRptReportModuleDetailRelations
	{
		/// <summary>
		/// Built once when the class is first touched and shared for syncing, so it must not be
		/// altered after creation.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptIdStatic = new RptReportModuleDetailRelations().ReportEntityUsingRptId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ModuleEntityUsingModuleIdentifierStatic = new RptReportModuleDetailRelations().ModuleEntityUsingModuleIdentifier;

		/// <summary>CTor</summary>
		static StaticRptReportModuleDetailRelations()
		{
		}
	}
}
