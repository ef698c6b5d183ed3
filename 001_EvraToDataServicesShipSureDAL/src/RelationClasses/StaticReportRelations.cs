namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Used by the ReportEntity object to expose the RelationFactory objects.</summary>
	public class ReportRelations
	{
		/// <summary>CTor</summary>
		public ReportRelations()
		{
		}

		/// <summary>Gets all relations of the ReportEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on every call, so a caller may add to or reorder it without
			// touching what other callers get.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The nine 1:n relations, where ReportEntity holds the primary key, come first,
			// followed by the three m:1 relations where ReportEntity holds the foreign key.
			toReturn.Add(this.MappedModuleReportEntityUsingRptId);
			toReturn.Add(this.ReportFavouriteEntityUsingRptId);
			toReturn.Add(this.ReportParameterEntityUsingRptId);
			toReturn.Add(this.RptAuditEventLogEntityUsingRptId);
			toReturn.Add(this.RptExportTypeFileEntityUsingRptId);
			toReturn.Add(this.RptReportModuleDetailEntityUsingRptId);
			toReturn.Add(this.RptReportRolePermissionEntityUsingRptId);
			toReturn.Add(this.RptReportUploadLogEntityUsingRptId);
			toReturn.Add(this.ScheduledReportEntityUsingRptId);
			toReturn.Add(this.ReportExportTypeEntityUsingRetId);
			toReturn.Add(this.ReportGroupEntityUsingRpgId);
			toReturn.Add(this.RptReportTypeEntityUsingRtyId);
			// Twelve relations are always returned, never an empty list.
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and MappedModuleReportEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - MappedModuleReport.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MappedModuleReportEntityUsingRptId
		{
			// Each call builds a new EntityRelation, so changes a caller makes to the returned
			// object do not reach later calls or the shared static copy.
			get
			{
				// The name "MappedModuleReports" is the navigator that the relation fills on
				// ReportEntity. The true flag marks ReportEntity, the primary-key side, as the
				// start of the relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MappedModuleReports", true);
				// The pair order is primary-key field first, then foreign-key field. Swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MappedModuleReportFields.RptId);
				// The true flag is passed for the entity on the start side of the relation. Here
				// that is ReportEntity, so the flag and the side must be changed together.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MappedModuleReportEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and ReportFavouriteEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - ReportFavourite.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportFavouriteEntityUsingRptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportFavourites", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFavouriteFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFavouriteEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and ReportParameterEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - ReportParameter.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportParameterEntityUsingRptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportParameters", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and RptAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - RptAuditEventLog.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptAuditEventLogEntityUsingRptId
		{
			get
			{
				// Audit log rows hang off Report.RptId in the same 1:n shape as the other child
				// tables.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RptAuditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptAuditEventLogFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and RptExportTypeFileEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - RptExportTypeFile.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptExportTypeFileEntityUsingRptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RptExportTypeFiles", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptExportTypeFileFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptExportTypeFileEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and RptReportModuleDetailEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - RptReportModuleDetail.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportModuleDetailEntityUsingRptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RptReportModuleDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptReportModuleDetailFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportModuleDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and RptReportRolePermissionEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - RptReportRolePermission.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportRolePermissionEntityUsingRptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RptReportRolePermissions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptReportRolePermissionFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportRolePermissionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and RptReportUploadLogEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - RptReportUploadLog.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportUploadLogEntityUsingRptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RptReportUploadLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptReportUploadLogFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportUploadLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and ScheduledReportEntity over the 1:n relation they have, using the relation between the fields: Report.RptId - ScheduledReport.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduledReportEntityUsingRptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduledReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduledReportFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduledReportEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and ReportExportTypeEntity over the m:1 relation they have, using the relation between the fields: ReportExportType.RetId - Report.RetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportExportTypeEntityUsingRetId
		{
			get
			{
				// In this m:1 relation the false flag marks ReportEntity as the foreign-key side,
				// so Report.RetId points to one ReportExportType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReportExportType", false);
				// The primary-key field, ReportExportType.RetId, still comes first even though
				// ReportEntity is the start entity here.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportExportTypeFields.RetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportExportTypeEntity", false);
				// In the m:1 relations ReportEntity is the start entity, so true goes on the
				// foreign-key side rather than the primary-key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and ReportGroupEntity over the m:1 relation they have, using the relation between the fields: ReportGroup.RpgId - Report.RpgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgId
		{
			get
			{
				// The false flag again marks ReportEntity as the foreign-key side, so each report
				// points to at most one ReportGroup through RpgId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReportGroup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RpgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and RptReportTypeEntity over the m:1 relation they have, using the relation between the fields: RptReportType.RtyId - Report.RtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportTypeEntityUsingRtyId
		{
			get
			{
				// The navigator is named "RptReportType", in the singular, because this m:1
				// relation yields one related entity rather than a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RptReportType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptReportTypeFields.RtyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptReportTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticReportRelations
	{
		/// <summary>
		/// Each relation is built once, on first use of the class, and shared for syncing. Changing
		/// one of these shared objects would affect every entity that syncs through it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MappedModuleReportEntityUsingRptIdStatic = new ReportRelations().MappedModuleReportEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportFavouriteEntityUsingRptIdStatic = new ReportRelations().ReportFavouriteEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportParameterEntityUsingRptIdStatic = new ReportRelations().ReportParameterEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptAuditEventLogEntityUsingRptIdStatic = new ReportRelations().RptAuditEventLogEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptExportTypeFileEntityUsingRptIdStatic = new ReportRelations().RptExportTypeFileEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportModuleDetailEntityUsingRptIdStatic = new ReportRelations().RptReportModuleDetailEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportRolePermissionEntityUsingRptIdStatic = new ReportRelations().RptReportRolePermissionEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportUploadLogEntityUsingRptIdStatic = new ReportRelations().RptReportUploadLogEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduledReportEntityUsingRptIdStatic = new ReportRelations().ScheduledReportEntityUsingRptId;
		/// <summary>
		/// The three m:1 relations are cached as well, so syncing can set the report's foreign keys
		/// RetId, RpgId and RtyId from the related entity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportExportTypeEntityUsingRetIdStatic = new ReportRelations().ReportExportTypeEntityUsingRetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgIdStatic = new ReportRelations().ReportGroupEntityUsingRpgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportTypeEntityUsingRtyIdStatic = new ReportRelations().RptReportTypeEntityUsingRtyId;

		/// <summary>CTor</summary>
		static StaticReportRelations()
		{
		}
	}
}
