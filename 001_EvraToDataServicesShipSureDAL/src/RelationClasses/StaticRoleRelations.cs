/*
 * Builds one shared IEntityRelation object for each relation that the role entity takes part in,
 * and keeps it in an internal static readonly field so other classes in the data-access layer can
 * read the same instance many times. The static constructor creates a single RoleRelations object
 * and copies 56 of its relation properties into the 56 fields, one assignment per field. The
 * runtime runs that constructor once, before the first read of any field. Callers therefore need
 * no setup call and no particular call order, and never see a field before it is assigned. The
 * per-entity Static*Relations classes elsewhere in this namespace follow the same idea, but assign
 * their fields from inline initializers instead of a constructor body.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRoleRelations
	{
		/// <summary>Gets the AccCompanyAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccCompanyAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the AccountingCompanyMemo -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingCompanyMemoEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the ClientChartAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ClientChartAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the CompanyBankAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyBankAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the ControllerAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ControllerAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the FNAuxFlagMaintainanceAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAuxFlagMaintainanceAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the FnfixedAssetAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfixedAssetAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the FnglreportDefinitionAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnglreportDefinitionAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the GeneralLedgerAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the GeneralLedgerMemo -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerMemoEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the GeneralLedgerNotes -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerNotesEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the GeneralLedgerTransaction -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the OperatingChartAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OperatingChartAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the VesselSalesInvoiceAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselSalesInvoiceAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the BudgetAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the BudgetChartTemplateDetMappingSecurityRole -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateDetMappingSecurityRoleEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the CatalogAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogAuditLogEntityUsingCalRoleIdentifierStatic;
		/// <summary>Gets the CatalogueAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueAuditLogEntityUsingCalRoleIdentifierStatic;
		/// <summary>Gets the EntCatalogAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogAuditLogEntityUsingEclRoleIdentifierStatic;
		/// <summary>Gets the CmpAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the CompanyVettingTitleAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyVettingTitleAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the VettingCategorySignOffRole -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingCategorySignOffRoleEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the VettingRequest -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingRequestEntityUsingSignOffRoleIdStatic;
		/// <summary>Gets the VettingTemplate -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingTemplateEntityUsingSubmittedByRoleIdStatic;
		/// <summary>Gets the CrewDetailsChangeLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDetailsChangeLogEntityUsingCloUserRoleIdentifierStatic;
		/// <summary>Gets the CrewTrainingMatrixComplianceDetailsChangeLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCdlUserRoleIdentifierStatic;
		/// <summary>Gets the CurrencyHistory -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhAuthorisedByRoleIdentifierStatic;
		/// <summary>Gets the CurrencyHistory -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhCreatedByRoleIdentifierStatic;
		/// <summary>Gets the CurrencyHistory -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhUpdatedByRoleIdentifierStatic;
		/// <summary>Gets the DefectWorkOrderRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderRescheduledEntityUsingDorApprovedByRoleIdentifierStatic;
		/// <summary>Gets the DefectWorkOrderRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderRescheduledEntityUsingDorRequestedByRoleIdentifierStatic;
		/// <summary>Gets the VesDrillCampaignRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignRescheduledEntityUsingVdrApprovedByRoleIdentifierStatic;
		/// <summary>Gets the VesDrillCampaignRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignRescheduledEntityUsingVdrRequestedByRoleIdentifierStatic;
		/// <summary>Gets the HotelDefectWorkOrderRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHdrApprovedByRoleIdentifierStatic;
		/// <summary>Gets the HotelDefectWorkOrderRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHdrRequestedByRoleIdentifierStatic;
		/// <summary>Gets the VesInspectionOfficeReviewer -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionOfficeReviewerEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the JSAJobApproverDetail -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JSAJobApproverDetailEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the VesselTorvalixJobApproverRoleMapping -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTorvalixJobApproverRoleMappingEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the PpmWorkOrderRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingPorApprovedByRoleIdentifierStatic;
		/// <summary>Gets the PpmWorkOrderRescheduled -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingPorRequestedByRoleIdentifierStatic;
		/// <summary>Gets the OrderAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderAuditLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the OrderAuthorisation -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderAuthorisationEntityUsingRoleidentifierStatic;
		/// <summary>Gets the OrderNote -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the ReportGroupPermission -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupPermissionEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the RptAuditEventLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptAuditEventLogEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the RptReportRolePermission -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptReportRolePermissionEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the ControlRolePermission -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ControlRolePermissionEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the ModuleRolePermission -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ModuleRolePermissionEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the SecMenuRoleRight -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecMenuRoleRightEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the SecRoleCrwRankMapping -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecRoleCrwRankMappingEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the SecuredUserRole -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecuredUserRoleEntityUsingRoleIdentifierStatic;
		/// <summary>Gets the VesselCertificateAuditLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateAuditLogEntityUsingRoleidentifierStatic;
		/// <summary>Gets the VesselCertificateLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateLogEntityUsingRoleidentifierStatic;
		/// <summary>Gets the VesselCertLog -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertLogEntityUsingRoleidentifierStatic;
		/// <summary>Gets the POSDigitalNoonVerificationResponse -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingRoleIdentifierApprovedByStatic;
		/// <summary>Gets the Module -> role relation object</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ModuleEntityUsingStartupModuleIdentifierStatic;
		
		/// <summary>CTor</summary>
		static StaticRoleRelations()
		{
			// All 56 assignments below read from this one RoleRelations object. Each read of a
			// property runs its getter once, and the result is stored, so every later reader of
			// the static field gets that same stored object rather than a new call to the getter.
			// If any getter throws here, the runtime reports a TypeInitializationException. Every
			// later access to any field of this class then fails the same way for the rest of the
			// process.
			RoleRelations relations = new RoleRelations ();
			// The fields are readonly, so apart from their declarations this constructor is the
			// only place they can be assigned. A new field added above needs a matching assignment
			// here. Without it, the field stays null and code that reads it gets null instead of a
			// relation. Removing a property from RoleRelations without removing its line here
			// breaks the build, not the runtime.
			AccCompanyAuditLogEntityUsingRoleIdentifierStatic = relations.AccCompanyAuditLogEntityUsingRoleIdentifier;
			AccountingCompanyMemoEntityUsingRoleIdentifierStatic = relations.AccountingCompanyMemoEntityUsingRoleIdentifier;
			ClientChartAuditLogEntityUsingRoleIdentifierStatic = relations.ClientChartAuditLogEntityUsingRoleIdentifier;
			CompanyBankAuditLogEntityUsingRoleIdentifierStatic = relations.CompanyBankAuditLogEntityUsingRoleIdentifier;
			ControllerAuditLogEntityUsingRoleIdentifierStatic = relations.ControllerAuditLogEntityUsingRoleIdentifier;
			FNAuxFlagMaintainanceAuditLogEntityUsingRoleIdentifierStatic = relations.FNAuxFlagMaintainanceAuditLogEntityUsingRoleIdentifier;
			FnfixedAssetAuditLogEntityUsingRoleIdentifierStatic = relations.FnfixedAssetAuditLogEntityUsingRoleIdentifier;
			FnglreportDefinitionAuditLogEntityUsingRoleIdentifierStatic = relations.FnglreportDefinitionAuditLogEntityUsingRoleIdentifier;
			// The four GeneralLedger relations on this and the next three lines belong to four
			// separate related entities. Each one needs its own field and its own property read,
			// even though all four use a field named RoleIdentifier on the related side.
			GeneralLedgerAuditLogEntityUsingRoleIdentifierStatic = relations.GeneralLedgerAuditLogEntityUsingRoleIdentifier;
			GeneralLedgerMemoEntityUsingRoleIdentifierStatic = relations.GeneralLedgerMemoEntityUsingRoleIdentifier;
			GeneralLedgerNotesEntityUsingRoleIdentifierStatic = relations.GeneralLedgerNotesEntityUsingRoleIdentifier;
			GeneralLedgerTransactionEntityUsingRoleIdentifierStatic = relations.GeneralLedgerTransactionEntityUsingRoleIdentifier;
			OperatingChartAuditLogEntityUsingRoleIdentifierStatic = relations.OperatingChartAuditLogEntityUsingRoleIdentifier;
			VesselSalesInvoiceAuditLogEntityUsingRoleIdentifierStatic = relations.VesselSalesInvoiceAuditLogEntityUsingRoleIdentifier;
			BudgetAuditLogEntityUsingRoleIdentifierStatic = relations.BudgetAuditLogEntityUsingRoleIdentifier;
			BudgetChartTemplateDetMappingSecurityRoleEntityUsingRoleIdentifierStatic = relations.BudgetChartTemplateDetMappingSecurityRoleEntityUsingRoleIdentifier;
			// CatalogAuditLog and CatalogueAuditLog, on this and the next line, are two different
			// entities whose names differ by only a few letters. Both link through a field called
			// CalRoleIdentifier. Swapping the two right-hand sides would compile, but each static
			// field would then describe the other entity's relation.
			CatalogAuditLogEntityUsingCalRoleIdentifierStatic = relations.CatalogAuditLogEntityUsingCalRoleIdentifier;
			CatalogueAuditLogEntityUsingCalRoleIdentifierStatic = relations.CatalogueAuditLogEntityUsingCalRoleIdentifier;
			// The part of each name after "Using" matches the field on the related entity, so it
			// changes per entity. Here it is EclRoleIdentifier rather than RoleIdentifier, and the
			// property name must be copied exactly as written.
			EntCatalogAuditLogEntityUsingEclRoleIdentifierStatic = relations.EntCatalogAuditLogEntityUsingEclRoleIdentifier;
			CmpAuditLogEntityUsingRoleIdentifierStatic = relations.CmpAuditLogEntityUsingRoleIdentifier;
			CompanyVettingTitleAuditLogEntityUsingRoleIdentifierStatic = relations.CompanyVettingTitleAuditLogEntityUsingRoleIdentifier;
			VettingCategorySignOffRoleEntityUsingRoleIdentifierStatic = relations.VettingCategorySignOffRoleEntityUsingRoleIdentifier;
			// Here and on the next line the linking fields are SignOffRoleId and
			// SubmittedByRoleId. The RoleIdentifier naming used by most other lines does not hold
			// for every relation, so check the RoleRelations property name rather than assuming
			// it.
			VettingRequestEntityUsingSignOffRoleIdStatic = relations.VettingRequestEntityUsingSignOffRoleId;
			VettingTemplateEntityUsingSubmittedByRoleIdStatic = relations.VettingTemplateEntityUsingSubmittedByRoleId;
			CrewDetailsChangeLogEntityUsingCloUserRoleIdentifierStatic = relations.CrewDetailsChangeLogEntityUsingCloUserRoleIdentifier;
			CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCdlUserRoleIdentifierStatic = relations.CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCdlUserRoleIdentifier;
			// CurrencyHistory has three separate relations to role, on this and the next two
			// lines, one for each of its AuthorisedBy, CreatedBy and UpdatedBy role fields. For
			// example, code that needs the role that authorised a history row must read
			// CurrencyHistoryEntityUsingCrhAuthorisedByRoleIdentifierStatic. Reading the CreatedBy
			// field instead would join on a different column and could return a different role for
			// the same row.
			CurrencyHistoryEntityUsingCrhAuthorisedByRoleIdentifierStatic = relations.CurrencyHistoryEntityUsingCrhAuthorisedByRoleIdentifier;
			CurrencyHistoryEntityUsingCrhCreatedByRoleIdentifierStatic = relations.CurrencyHistoryEntityUsingCrhCreatedByRoleIdentifier;
			CurrencyHistoryEntityUsingCrhUpdatedByRoleIdentifierStatic = relations.CurrencyHistoryEntityUsingCrhUpdatedByRoleIdentifier;
			// The rescheduled-work entities come in ApprovedBy/RequestedBy pairs: DefectWorkOrder
			// here and on the next line, VesDrillCampaign, HotelDefectWorkOrder and PpmWorkOrder.
			// Each pair gives two relations from one entity to role, so each pair needs two
			// distinct fields.
			DefectWorkOrderRescheduledEntityUsingDorApprovedByRoleIdentifierStatic = relations.DefectWorkOrderRescheduledEntityUsingDorApprovedByRoleIdentifier;
			DefectWorkOrderRescheduledEntityUsingDorRequestedByRoleIdentifierStatic = relations.DefectWorkOrderRescheduledEntityUsingDorRequestedByRoleIdentifier;
			VesDrillCampaignRescheduledEntityUsingVdrApprovedByRoleIdentifierStatic = relations.VesDrillCampaignRescheduledEntityUsingVdrApprovedByRoleIdentifier;
			VesDrillCampaignRescheduledEntityUsingVdrRequestedByRoleIdentifierStatic = relations.VesDrillCampaignRescheduledEntityUsingVdrRequestedByRoleIdentifier;
			HotelDefectWorkOrderRescheduledEntityUsingHdrApprovedByRoleIdentifierStatic = relations.HotelDefectWorkOrderRescheduledEntityUsingHdrApprovedByRoleIdentifier;
			HotelDefectWorkOrderRescheduledEntityUsingHdrRequestedByRoleIdentifierStatic = relations.HotelDefectWorkOrderRescheduledEntityUsingHdrRequestedByRoleIdentifier;
			VesInspectionOfficeReviewerEntityUsingRoleIdentifierStatic = relations.VesInspectionOfficeReviewerEntityUsingRoleIdentifier;
			JSAJobApproverDetailEntityUsingRoleIdentifierStatic = relations.JSAJobApproverDetailEntityUsingRoleIdentifier;
			// The field name is copied from the property name letter for letter. Any change to the
			// property name in RoleRelations has to be mirrored here and in the field declaration.
			VesselTorvalixJobApproverRoleMappingEntityUsingRoleIdentifierStatic = relations.VesselTorvalixJobApproverRoleMappingEntityUsingRoleIdentifier;
			PpmWorkOrderRescheduledEntityUsingPorApprovedByRoleIdentifierStatic = relations.PpmWorkOrderRescheduledEntityUsingPorApprovedByRoleIdentifier;
			PpmWorkOrderRescheduledEntityUsingPorRequestedByRoleIdentifierStatic = relations.PpmWorkOrderRescheduledEntityUsingPorRequestedByRoleIdentifier;
			OrderAuditLogEntityUsingRoleIdentifierStatic = relations.OrderAuditLogEntityUsingRoleIdentifier;
			// "Roleidentifier" is written with a lower-case i in this property, unlike the
			// spelling used on most lines. C# names are case-sensitive, so the spelling must match
			// RoleRelations exactly, or the line will not compile.
			OrderAuthorisationEntityUsingRoleidentifierStatic = relations.OrderAuthorisationEntityUsingRoleidentifier;
			OrderNoteEntityUsingRoleIdentifierStatic = relations.OrderNoteEntityUsingRoleIdentifier;
			ReportGroupPermissionEntityUsingRoleIdentifierStatic = relations.ReportGroupPermissionEntityUsingRoleIdentifier;
			// This is the role-side view of the RptAuditEventLog link. The opposite direction is
			// kept separately as
			// StaticRptAuditEventLogRelations.RoleEntityUsingRoleIdentifierStatic. That one is
			// built from RptAuditEventLogRelations as a many-to-one relation that pairs
			// Role.RoleIdentifier with RptAuditEventLog.RoleIdentifier. The two static fields are
			// separate objects, and each is set in its own class.
			RptAuditEventLogEntityUsingRoleIdentifierStatic = relations.RptAuditEventLogEntityUsingRoleIdentifier;
			RptReportRolePermissionEntityUsingRoleIdentifierStatic = relations.RptReportRolePermissionEntityUsingRoleIdentifier;
			// The permission and mapping entities from here to SecuredUserRole all link through
			// RoleIdentifier. Even so, each entity has its own relation and its own static field.
			ControlRolePermissionEntityUsingRoleIdentifierStatic = relations.ControlRolePermissionEntityUsingRoleIdentifier;
			ModuleRolePermissionEntityUsingRoleIdentifierStatic = relations.ModuleRolePermissionEntityUsingRoleIdentifier;
			SecMenuRoleRightEntityUsingRoleIdentifierStatic = relations.SecMenuRoleRightEntityUsingRoleIdentifier;
			SecRoleCrwRankMappingEntityUsingRoleIdentifierStatic = relations.SecRoleCrwRankMappingEntityUsingRoleIdentifier;
			SecuredUserRoleEntityUsingRoleIdentifierStatic = relations.SecuredUserRoleEntityUsingRoleIdentifier;
			// The three vessel-certificate relations, on this and the next two lines, again use
			// the lower-case Roleidentifier spelling. They must be read from the properties with
			// that exact name.
			VesselCertificateAuditLogEntityUsingRoleidentifierStatic = relations.VesselCertificateAuditLogEntityUsingRoleidentifier;
			VesselCertificateLogEntityUsingRoleidentifierStatic = relations.VesselCertificateLogEntityUsingRoleidentifier;
			VesselCertLogEntityUsingRoleidentifierStatic = relations.VesselCertLogEntityUsingRoleidentifier;
			// This relation links through a field named RoleIdentifierApprovedBy, with the role
			// part first and the qualifier after it. That is the reverse of the
			// ...ApprovedByRoleIdentifier names used by the rescheduled-work entities.
			POSDigitalNoonVerificationResponseEntityUsingRoleIdentifierApprovedByStatic = relations.POSDigitalNoonVerificationResponseEntityUsingRoleIdentifierApprovedBy;
			// This last assignment is keyed on StartupModuleIdentifier and not on a role
			// identifier field, unlike the other relations set in this constructor. It is still
			// read from the same RoleRelations object and stored the same way. Any new relation
			// added after it should follow the same one-line pattern.
			ModuleEntityUsingStartupModuleIdentifierStatic = relations.ModuleEntityUsingStartupModuleIdentifier;
		}
	}
}
