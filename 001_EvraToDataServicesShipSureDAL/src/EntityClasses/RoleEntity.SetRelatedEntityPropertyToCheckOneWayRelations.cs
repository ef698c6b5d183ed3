/*
 * Routes relation names to the objects related to a role entity and to the ORM relation metadata
 * behind them. SetRelatedEntityProperty takes a name and a related entity. It sets the single
 * Module reference or adds the entity to the matching collection, and passes any other name to
 * OnSetRelatedEntityProperty. GetRelationsForFieldOfType forwards to the static
 * GetRelationsForField, which builds a fresh RelationCollection holding the one relation tied to a
 * known name, or none otherwise. Both switches list the same names, so a name present in only one
 * would be either settable without relation metadata or described but not settable.
 * CheckOneWayRelations adds no one-way relations of its own and defers to the base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary>
		/// Matching on propertyName is an ordinal, case-sensitive string switch, so "module" or
		/// "Modules" falls through to the default branch, and so does a null name. Each branch
		/// casts entity to the type its target expects. An entity of another type throws
		/// InvalidCastException before anything is set or added. A null entity passes the cast
		/// unchanged.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
		    // "Module" is the only name that replaces a single reference; every other listed name
		    // appends to a collection, so calling twice with two entities leaves both in that
		    // collection.
		    switch(propertyName)
		    {

                // Per GetRelationsForField, this reference is joined through the relation named
                // for a startup module identifier rather than a role identifier.
                case "Module":
                    this.Module = (ModuleEntity)entity;
                    break;
                case "AccCompanyAuditLogs":
                    this.AccCompanyAuditLogs.Add((AccCompanyAuditLogEntity)entity);
                    break;
                case "AccountingCompanyMemos":
                    this.AccountingCompanyMemos.Add((AccountingCompanyMemoEntity)entity);
                    break;
                case "ClientChartAuditLogs":
                    this.ClientChartAuditLogs.Add((ClientChartAuditLogEntity)entity);
                    break;
                case "CompanyBankAuditLogs":
                    this.CompanyBankAuditLogs.Add((CompanyBankAuditLogEntity)entity);
                    break;
                case "ControllerAuditLogs":
                    this.ControllerAuditLogs.Add((ControllerAuditLogEntity)entity);
                    break;
                case "FNAuxFlagMaintainanceAuditLogs":
                    this.FNAuxFlagMaintainanceAuditLogs.Add((FNAuxFlagMaintainanceAuditLogEntity)entity);
                    break;
                case "FnfixedAssetAuditLogs":
                    this.FnfixedAssetAuditLogs.Add((FnfixedAssetAuditLogEntity)entity);
                    break;
                case "FnglreportDefinitionAuditLogs":
                    this.FnglreportDefinitionAuditLogs.Add((FnglreportDefinitionAuditLogEntity)entity);
                    break;
                case "GeneralLedgerAuditLogs":
                    this.GeneralLedgerAuditLogs.Add((GeneralLedgerAuditLogEntity)entity);
                    break;
                case "GeneralLedgerMemos":
                    this.GeneralLedgerMemos.Add((GeneralLedgerMemoEntity)entity);
                    break;
                case "GeneralLedgerNotes":
                    this.GeneralLedgerNotes.Add((GeneralLedgerNotesEntity)entity);
                    break;
                case "GeneralLedgerTransactions":
                    this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)entity);
                    break;
                case "OperatingChartAuditLogs":
                    this.OperatingChartAuditLogs.Add((OperatingChartAuditLogEntity)entity);
                    break;
                case "VesselSalesInvoiceAuditLogs":
                    this.VesselSalesInvoiceAuditLogs.Add((VesselSalesInvoiceAuditLogEntity)entity);
                    break;
                case "BudgetAuditLogs":
                    this.BudgetAuditLogs.Add((BudgetAuditLogEntity)entity);
                    break;
                case "BudgetChartTemplateDetMappingSecurityRoles":
                    this.BudgetChartTemplateDetMappingSecurityRoles.Add((BudgetChartTemplateDetMappingSecurityRoleEntity)entity);
                    break;
                case "CatalogAuditLogs":
                    this.CatalogAuditLogs.Add((CatalogAuditLogEntity)entity);
                    break;
                case "CatalogueAuditLogs":
                    this.CatalogueAuditLogs.Add((CatalogueAuditLogEntity)entity);
                    break;
                case "EntCatalogAuditLogs":
                    this.EntCatalogAuditLogs.Add((EntCatalogAuditLogEntity)entity);
                    break;
                case "CompanyAuditLogs":
                    this.CompanyAuditLogs.Add((CmpAuditLogEntity)entity);
                    break;
                case "CompanyVettingTitleAuditLogs":
                    this.CompanyVettingTitleAuditLogs.Add((CompanyVettingTitleAuditLogEntity)entity);
                    break;
                case "VettingCategorySignOffRoles":
                    this.VettingCategorySignOffRoles.Add((VettingCategorySignOffRoleEntity)entity);
                    break;
                case "VettingRequests":
                    this.VettingRequests.Add((VettingRequestEntity)entity);
                    break;
                case "VettingTemplates":
                    this.VettingTemplates.Add((VettingTemplateEntity)entity);
                    break;
                case "CrewDetailsChangeLogs":
                    this.CrewDetailsChangeLogs.Add((CrewDetailsChangeLogEntity)entity);
                    break;
                case "CrewTrainingMatricesComplianceDetailsChangeLog":
                    this.CrewTrainingMatricesComplianceDetailsChangeLog.Add((CrewTrainingMatrixComplianceDetailsChangeLogEntity)entity);
                    break;
                case "CurrencyHistories":
                    this.CurrencyHistories.Add((CurrencyHistoryEntity)entity);
                    break;
                // CurrencyHistories, CurrencyHistories_ and CurrencyHistories__ all hold
                // CurrencyHistoryEntity. GetRelationsForField ties them to the authorised-by,
                // created-by and updated-by role identifiers, in that order. Choosing the wrong
                // suffix puts the entity in the collection for a different foreign key.
                case "CurrencyHistories_":
                    this.CurrencyHistories_.Add((CurrencyHistoryEntity)entity);
                    break;
                case "CurrencyHistories__":
                    this.CurrencyHistories__.Add((CurrencyHistoryEntity)entity);
                    break;
                case "DefectWorkOrderRescheduleds":
                    this.DefectWorkOrderRescheduleds.Add((DefectWorkOrderRescheduledEntity)entity);
                    break;
                // The unsuffixed and "1" names share one entity type. GetRelationsForField ties
                // the unsuffixed name to the approved-by role identifier and the "1" name to the
                // requested-by one. The Hotel and Ppm pairs below follow the same split.
                case "DefectWorkOrderRescheduleds1":
                    this.DefectWorkOrderRescheduleds1.Add((DefectWorkOrderRescheduledEntity)entity);
                    break;
                // Here the approved-by and requested-by split is spelled out in the property names
                // instead of a numeric suffix, but both collections still hold the same entity
                // type.
                case "VesDrillCampaignRescheduledsApprovedBy":
                    this.VesDrillCampaignRescheduledsApprovedBy.Add((VesDrillCampaignRescheduledEntity)entity);
                    break;
                case "VesDrillCampaignRescheduledsRequestedBy":
                    this.VesDrillCampaignRescheduledsRequestedBy.Add((VesDrillCampaignRescheduledEntity)entity);
                    break;
                case "HotelDefectWorkOrderRescheduleds":
                    this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)entity);
                    break;
                case "HotelDefectWorkOrderRescheduleds1":
                    this.HotelDefectWorkOrderRescheduleds1.Add((HotelDefectWorkOrderRescheduledEntity)entity);
                    break;
                case "VesInspectionOfficeReviewers":
                    this.VesInspectionOfficeReviewers.Add((VesInspectionOfficeReviewerEntity)entity);
                    break;
                case "JSAJobApproverDetails":
                    this.JSAJobApproverDetails.Add((JSAJobApproverDetailEntity)entity);
                    break;
                case "VesselTorvalixJobApproverRoleMappings":
                    this.VesselTorvalixJobApproverRoleMappings.Add((VesselTorvalixJobApproverRoleMappingEntity)entity);
                    break;
                case "PpmWorkOrderRescheduleds":
                    this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)entity);
                    break;
                case "PpmWorkOrderRescheduleds1":
                    this.PpmWorkOrderRescheduleds1.Add((PpmWorkOrderRescheduledEntity)entity);
                    break;
                case "OrderAuditLogs":
                    this.OrderAuditLogs.Add((OrderAuditLogEntity)entity);
                    break;
                case "OrderAuthorisations":
                    this.OrderAuthorisations.Add((OrderAuthorisationEntity)entity);
                    break;
                case "OrderNotes":
                    this.OrderNotes.Add((OrderNoteEntity)entity);
                    break;
                case "ReportGroupPermissions":
                    this.ReportGroupPermissions.Add((ReportGroupPermissionEntity)entity);
                    break;
                case "RptAuditEventLogs":
                    this.RptAuditEventLogs.Add((RptAuditEventLogEntity)entity);
                    break;
                case "RptReportRolePermissions":
                    this.RptReportRolePermissions.Add((RptReportRolePermissionEntity)entity);
                    break;
                case "ControlRolePermissions":
                    this.ControlRolePermissions.Add((ControlRolePermissionEntity)entity);
                    break;
                case "ModuleRolePermissions":
                    this.ModuleRolePermissions.Add((ModuleRolePermissionEntity)entity);
                    break;
                case "SecMenuRoleRights":
                    this.SecMenuRoleRights.Add((SecMenuRoleRightEntity)entity);
                    break;
                case "SecRoleCrwRankMappings":
                    this.SecRoleCrwRankMappings.Add((SecRoleCrwRankMappingEntity)entity);
                    break;
                case "SecuredUserRoles":
                    this.SecuredUserRoles.Add((SecuredUserRoleEntity)entity);
                    break;
                case "VesselCertificateAuditLogs":
                    this.VesselCertificateAuditLogs.Add((VesselCertificateAuditLogEntity)entity);
                    break;
                case "VesselCertificateLogs":
                    this.VesselCertificateLogs.Add((VesselCertificateLogEntity)entity);
                    break;
                case "VesselCertLogs":
                    this.VesselCertLogs.Add((VesselCertLogEntity)entity);
                    break;
                case "POSDigitalNoonVerificationResponses":
                    this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
                    break;
		        default:
			        // Names not listed above are handed on unchanged, with the same entity, so
			        // whatever handles them sees exactly what this method received.
			        this.OnSetRelatedEntityProperty(propertyName, entity);
			        break;
		    }
		}

        /// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
        /// <param name="fieldName">Name of the fieldname for which the Relations collection object has to be produced.</param>
        /// <returns>A RelationCollection instance with all the relations the field specified participates in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Forwarding to the static method gives instance callers and Linq, which has no
			// instance, the same relations for a given field name.
			return RoleEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified, without using instances. Used by Linq.</summary>
		/// <param name="fieldName">Name of the fieldname for which the Relations collection object has to be produced.</param>
		/// <returns>A RelationCollection instance with all the relations the field specified participates in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so a caller that modifies the result cannot
			// affect later calls. An unknown name yields this empty collection rather than null.
			RelationCollection toReturn = new RelationCollection();
			// Each matching case adds exactly one relation. For example, "Module" returns a
			// collection of one relation, ModuleEntityUsingStartupModuleIdentifier, while "Foo"
			// adds nothing and returns an empty collection.
			switch(fieldName)
			{
				case "Module":
					toReturn.Add(Relations.ModuleEntityUsingStartupModuleIdentifier);
					break;
				case "AccCompanyAuditLogs":
					toReturn.Add(Relations.AccCompanyAuditLogEntityUsingRoleIdentifier);
					break;
				case "AccountingCompanyMemos":
					toReturn.Add(Relations.AccountingCompanyMemoEntityUsingRoleIdentifier);
					break;
				case "ClientChartAuditLogs":
					toReturn.Add(Relations.ClientChartAuditLogEntityUsingRoleIdentifier);
					break;
				case "CompanyBankAuditLogs":
					toReturn.Add(Relations.CompanyBankAuditLogEntityUsingRoleIdentifier);
					break;
				case "ControllerAuditLogs":
					toReturn.Add(Relations.ControllerAuditLogEntityUsingRoleIdentifier);
					break;
				case "FNAuxFlagMaintainanceAuditLogs":
					toReturn.Add(Relations.FNAuxFlagMaintainanceAuditLogEntityUsingRoleIdentifier);
					break;
				case "FnfixedAssetAuditLogs":
					toReturn.Add(Relations.FnfixedAssetAuditLogEntityUsingRoleIdentifier);
					break;
				case "FnglreportDefinitionAuditLogs":
					toReturn.Add(Relations.FnglreportDefinitionAuditLogEntityUsingRoleIdentifier);
					break;
				case "GeneralLedgerAuditLogs":
					toReturn.Add(Relations.GeneralLedgerAuditLogEntityUsingRoleIdentifier);
					break;
				case "GeneralLedgerMemos":
					toReturn.Add(Relations.GeneralLedgerMemoEntityUsingRoleIdentifier);
					break;
				case "GeneralLedgerNotes":
					toReturn.Add(Relations.GeneralLedgerNotesEntityUsingRoleIdentifier);
					break;
				case "GeneralLedgerTransactions":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingRoleIdentifier);
					break;
				case "OperatingChartAuditLogs":
					toReturn.Add(Relations.OperatingChartAuditLogEntityUsingRoleIdentifier);
					break;
				case "VesselSalesInvoiceAuditLogs":
					toReturn.Add(Relations.VesselSalesInvoiceAuditLogEntityUsingRoleIdentifier);
					break;
				case "BudgetAuditLogs":
					toReturn.Add(Relations.BudgetAuditLogEntityUsingRoleIdentifier);
					break;
				case "BudgetChartTemplateDetMappingSecurityRoles":
					toReturn.Add(Relations.BudgetChartTemplateDetMappingSecurityRoleEntityUsingRoleIdentifier);
					break;
				case "CatalogAuditLogs":
					// The catalog audit relations are joined on differently prefixed columns:
					// CatalogAuditLogs and CatalogueAuditLogs use a Cal-prefixed role identifier,
					// and EntCatalogAuditLogs uses an Ecl-prefixed one.
					toReturn.Add(Relations.CatalogAuditLogEntityUsingCalRoleIdentifier);
					break;
				case "CatalogueAuditLogs":
					toReturn.Add(Relations.CatalogueAuditLogEntityUsingCalRoleIdentifier);
					break;
				case "EntCatalogAuditLogs":
					toReturn.Add(Relations.EntCatalogAuditLogEntityUsingEclRoleIdentifier);
					break;
				case "CompanyAuditLogs":
					toReturn.Add(Relations.CmpAuditLogEntityUsingRoleIdentifier);
					break;
				case "CompanyVettingTitleAuditLogs":
					toReturn.Add(Relations.CompanyVettingTitleAuditLogEntityUsingRoleIdentifier);
					break;
				case "VettingCategorySignOffRoles":
					toReturn.Add(Relations.VettingCategorySignOffRoleEntityUsingRoleIdentifier);
					break;
				case "VettingRequests":
					// Vetting requests are joined on a sign-off role id and vetting templates on a
					// submitted-by role id, not on the plain role identifier most other cases use.
					toReturn.Add(Relations.VettingRequestEntityUsingSignOffRoleId);
					break;
				case "VettingTemplates":
					toReturn.Add(Relations.VettingTemplateEntityUsingSubmittedByRoleId);
					break;
				case "CrewDetailsChangeLogs":
					toReturn.Add(Relations.CrewDetailsChangeLogEntityUsingCloUserRoleIdentifier);
					break;
				case "CrewTrainingMatricesComplianceDetailsChangeLog":
					toReturn.Add(Relations.CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCdlUserRoleIdentifier);
					break;
				case "CurrencyHistories":
					// Each of the three CurrencyHistory cases yields a different relation of the
					// same entity type. The collection name chosen here decides which foreign key
					// a query joins on.
					toReturn.Add(Relations.CurrencyHistoryEntityUsingCrhAuthorisedByRoleIdentifier);
					break;
				case "CurrencyHistories_":
					toReturn.Add(Relations.CurrencyHistoryEntityUsingCrhCreatedByRoleIdentifier);
					break;
				case "CurrencyHistories__":
					toReturn.Add(Relations.CurrencyHistoryEntityUsingCrhUpdatedByRoleIdentifier);
					break;
				case "DefectWorkOrderRescheduleds":
					// The unsuffixed name maps to the approved-by relation and the "1" name to the
					// requested-by relation. Swapping them would join requests on the approver's
					// role.
					toReturn.Add(Relations.DefectWorkOrderRescheduledEntityUsingDorApprovedByRoleIdentifier);
					break;
				case "DefectWorkOrderRescheduleds1":
					toReturn.Add(Relations.DefectWorkOrderRescheduledEntityUsingDorRequestedByRoleIdentifier);
					break;
				case "VesDrillCampaignRescheduledsApprovedBy":
					toReturn.Add(Relations.VesDrillCampaignRescheduledEntityUsingVdrApprovedByRoleIdentifier);
					break;
				case "VesDrillCampaignRescheduledsRequestedBy":
					toReturn.Add(Relations.VesDrillCampaignRescheduledEntityUsingVdrRequestedByRoleIdentifier);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					toReturn.Add(Relations.HotelDefectWorkOrderRescheduledEntityUsingHdrApprovedByRoleIdentifier);
					break;
				case "HotelDefectWorkOrderRescheduleds1":
					toReturn.Add(Relations.HotelDefectWorkOrderRescheduledEntityUsingHdrRequestedByRoleIdentifier);
					break;
				case "VesInspectionOfficeReviewers":
					toReturn.Add(Relations.VesInspectionOfficeReviewerEntityUsingRoleIdentifier);
					break;
				case "JSAJobApproverDetails":
					toReturn.Add(Relations.JSAJobApproverDetailEntityUsingRoleIdentifier);
					break;
				case "VesselTorvalixJobApproverRoleMappings":
					toReturn.Add(Relations.VesselTorvalixJobApproverRoleMappingEntityUsingRoleIdentifier);
					break;
				case "PpmWorkOrderRescheduleds":
					toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingPorApprovedByRoleIdentifier);
					break;
				case "PpmWorkOrderRescheduleds1":
					toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingPorRequestedByRoleIdentifier);
					break;
				case "OrderAuditLogs":
					toReturn.Add(Relations.OrderAuditLogEntityUsingRoleIdentifier);
					break;
				case "OrderAuthorisations":
					// This relation name and the three vessel certificate ones below spell the key
					// as Roleidentifier with a lower-case i. They must be referenced exactly as
					// declared on Relations.
					toReturn.Add(Relations.OrderAuthorisationEntityUsingRoleidentifier);
					break;
				case "OrderNotes":
					toReturn.Add(Relations.OrderNoteEntityUsingRoleIdentifier);
					break;
				case "ReportGroupPermissions":
					toReturn.Add(Relations.ReportGroupPermissionEntityUsingRoleIdentifier);
					break;
				case "RptAuditEventLogs":
					toReturn.Add(Relations.RptAuditEventLogEntityUsingRoleIdentifier);
					break;
				case "RptReportRolePermissions":
					toReturn.Add(Relations.RptReportRolePermissionEntityUsingRoleIdentifier);
					break;
				case "ControlRolePermissions":
					toReturn.Add(Relations.ControlRolePermissionEntityUsingRoleIdentifier);
					break;
				case "ModuleRolePermissions":
					toReturn.Add(Relations.ModuleRolePermissionEntityUsingRoleIdentifier);
					break;
				case "SecMenuRoleRights":
					toReturn.Add(Relations.SecMenuRoleRightEntityUsingRoleIdentifier);
					break;
				case "SecRoleCrwRankMappings":
					toReturn.Add(Relations.SecRoleCrwRankMappingEntityUsingRoleIdentifier);
					break;
				case "SecuredUserRoles":
					toReturn.Add(Relations.SecuredUserRoleEntityUsingRoleIdentifier);
					break;
				case "VesselCertificateAuditLogs":
					toReturn.Add(Relations.VesselCertificateAuditLogEntityUsingRoleidentifier);
					break;
				case "VesselCertificateLogs":
					toReturn.Add(Relations.VesselCertificateLogEntityUsingRoleidentifier);
					break;
				case "VesselCertLogs":
					toReturn.Add(Relations.VesselCertLogEntityUsingRoleidentifier);
					break;
				case "POSDigitalNoonVerificationResponses":
					// Only this case names the role foreign key with an ApprovedBy suffix after
					// RoleIdentifier.
					toReturn.Add(Relations.POSDigitalNoonVerificationResponseEntityUsingRoleIdentifierApprovedBy);
					break;
				// Unknown names, including null, add nothing, so callers get an empty collection
				// rather than an exception.
				default:
					break;
			}
			return toReturn;
		}

        /// <summary>Checks if for the propertyname passed in the 1:1 relation is a one way relation. The context is correctly set
        /// with the root of the graph, for the propertyName passed. </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>true if it's a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter starts at zero, and neither branch below raises it, so it is zero at the
			// return for every input.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name matches this case and leaves the counter at zero, the same outcome
				// as any other name in the default branch.
				case null:
					break;
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// With the counter at zero, the left operand is false, and the result is whatever the
			// base class returns. For example, "Module" gives 0 > 0 as false, then returns
			// base.CheckOneWayRelations("Module").
			return ((numberOfOneWayRelations > 0)||(base.CheckOneWayRelations(propertyName)));
		}
	}
}
