/*
 * Attaches and detaches a Role's related entities by relation name, and reports which related
 * entities take part in dependency ordering. SetRelatedEntity and UnsetRelatedEntity switch over
 * the same set of field-name strings, so a property filled under a name by one is emptied under
 * that name by the other. If a name were present in one switch but not the other, an entity could
 * be attached that could not later be detached by name. The single-valued Module relation goes
 * through SetupSyncModule and DesetupSyncModule, and every other name maps to a collection
 * property of the same name. GetDependingRelatedEntities and GetDependentRelatedEntities each
 * build a fresh list, and _module is the only value ever placed in either.
 */
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Role'.<br/><br/>
	/// </summary>
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which related entity property the relatedEntity maps to.</param>
		/// <remarks>Used by data access logic to prefetch paths. Shouldn't be used in consumer code. Only public because of data access logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// fieldName is matched with C#'s exact, case-sensitive string comparison, so it must
			// equal the property name character for character. A null or unrecognised name falls
			// through to the default branch and the call does nothing, raising no error. Each
			// collection case casts relatedEntity to that property's element type, so an entity of
			// the wrong type for the name throws InvalidCastException before anything is added.
			switch(fieldName)
			{
				case "Module":
					// Module is the one single-valued relation in this switch. Instead of being
					// cast and added to a collection, the whole IEntityCore is handed to
					// SetupSyncModule.
					SetupSyncModule(relatedEntity);
					break;
				// From here on, every case appends to the collection property named exactly like
				// its label. Calling this twice with the same entity and name calls Add twice, so
				// whether a duplicate ends up in the collection depends on that collection's own
				// Add.
				case "AccCompanyAuditLogs":
					this.AccCompanyAuditLogs.Add((AccCompanyAuditLogEntity)relatedEntity);
					break;
				case "AccountingCompanyMemos":
					this.AccountingCompanyMemos.Add((AccountingCompanyMemoEntity)relatedEntity);
					break;
				case "ClientChartAuditLogs":
					this.ClientChartAuditLogs.Add((ClientChartAuditLogEntity)relatedEntity);
					break;
				case "CompanyBankAuditLogs":
					this.CompanyBankAuditLogs.Add((CompanyBankAuditLogEntity)relatedEntity);
					break;
				case "ControllerAuditLogs":
					this.ControllerAuditLogs.Add((ControllerAuditLogEntity)relatedEntity);
					break;
				case "FNAuxFlagMaintainanceAuditLogs":
					this.FNAuxFlagMaintainanceAuditLogs.Add((FNAuxFlagMaintainanceAuditLogEntity)relatedEntity);
					break;
				case "FnfixedAssetAuditLogs":
					this.FnfixedAssetAuditLogs.Add((FnfixedAssetAuditLogEntity)relatedEntity);
					break;
				case "FnglreportDefinitionAuditLogs":
					this.FnglreportDefinitionAuditLogs.Add((FnglreportDefinitionAuditLogEntity)relatedEntity);
					break;
				case "GeneralLedgerAuditLogs":
					this.GeneralLedgerAuditLogs.Add((GeneralLedgerAuditLogEntity)relatedEntity);
					break;
				case "GeneralLedgerMemos":
					this.GeneralLedgerMemos.Add((GeneralLedgerMemoEntity)relatedEntity);
					break;
				case "GeneralLedgerNotes":
					this.GeneralLedgerNotes.Add((GeneralLedgerNotesEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "OperatingChartAuditLogs":
					this.OperatingChartAuditLogs.Add((OperatingChartAuditLogEntity)relatedEntity);
					break;
				case "VesselSalesInvoiceAuditLogs":
					this.VesselSalesInvoiceAuditLogs.Add((VesselSalesInvoiceAuditLogEntity)relatedEntity);
					break;
				case "BudgetAuditLogs":
					this.BudgetAuditLogs.Add((BudgetAuditLogEntity)relatedEntity);
					break;
				case "BudgetChartTemplateDetMappingSecurityRoles":
					this.BudgetChartTemplateDetMappingSecurityRoles.Add((BudgetChartTemplateDetMappingSecurityRoleEntity)relatedEntity);
					break;
				case "CatalogAuditLogs":
					this.CatalogAuditLogs.Add((CatalogAuditLogEntity)relatedEntity);
					break;
				case "CatalogueAuditLogs":
					this.CatalogueAuditLogs.Add((CatalogueAuditLogEntity)relatedEntity);
					break;
				case "EntCatalogAuditLogs":
					this.EntCatalogAuditLogs.Add((EntCatalogAuditLogEntity)relatedEntity);
					break;
				case "CompanyAuditLogs":
					// The label and property are CompanyAuditLogs, but the element type is
					// CmpAuditLogEntity. The key to pass is therefore the property name, not one
					// derived from the entity class name.
					this.CompanyAuditLogs.Add((CmpAuditLogEntity)relatedEntity);
					break;
				case "CompanyVettingTitleAuditLogs":
					this.CompanyVettingTitleAuditLogs.Add((CompanyVettingTitleAuditLogEntity)relatedEntity);
					break;
				case "VettingCategorySignOffRoles":
					this.VettingCategorySignOffRoles.Add((VettingCategorySignOffRoleEntity)relatedEntity);
					break;
				case "VettingRequests":
					this.VettingRequests.Add((VettingRequestEntity)relatedEntity);
					break;
				case "VettingTemplates":
					this.VettingTemplates.Add((VettingTemplateEntity)relatedEntity);
					break;
				case "CrewDetailsChangeLogs":
					this.CrewDetailsChangeLogs.Add((CrewDetailsChangeLogEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesComplianceDetailsChangeLog":
					// The label uses the plural Matrices while the element type is
					// CrewTrainingMatrixComplianceDetailsChangeLogEntity. Callers must use this
					// exact property spelling.
					this.CrewTrainingMatricesComplianceDetailsChangeLog.Add((CrewTrainingMatrixComplianceDetailsChangeLogEntity)relatedEntity);
					break;
				// CurrencyHistories, CurrencyHistories_ and CurrencyHistories__ all hold
				// CurrencyHistoryEntity but are separate relations, and only fieldName decides
				// which one receives the entity. For example, passing "CurrencyHistories_" adds
				// the entity to CurrencyHistories_ and leaves the other two untouched.
				case "CurrencyHistories":
					this.CurrencyHistories.Add((CurrencyHistoryEntity)relatedEntity);
					break;
				case "CurrencyHistories_":
					this.CurrencyHistories_.Add((CurrencyHistoryEntity)relatedEntity);
					break;
				case "CurrencyHistories__":
					this.CurrencyHistories__.Add((CurrencyHistoryEntity)relatedEntity);
					break;
				// DefectWorkOrderRescheduleds and DefectWorkOrderRescheduleds1 share
				// DefectWorkOrderRescheduledEntity, and the trailing 1 is all that separates the
				// two relations. The Hotel and Ppm pairs below follow the same pattern.
				case "DefectWorkOrderRescheduleds":
					this.DefectWorkOrderRescheduleds.Add((DefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "DefectWorkOrderRescheduleds1":
					this.DefectWorkOrderRescheduleds1.Add((DefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				// ApprovedBy and RequestedBy are two relations to
				// VesDrillCampaignRescheduledEntity. One record passed under both names ends up in
				// both collections of the same role.
				case "VesDrillCampaignRescheduledsApprovedBy":
					this.VesDrillCampaignRescheduledsApprovedBy.Add((VesDrillCampaignRescheduledEntity)relatedEntity);
					break;
				case "VesDrillCampaignRescheduledsRequestedBy":
					this.VesDrillCampaignRescheduledsRequestedBy.Add((VesDrillCampaignRescheduledEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrderRescheduleds1":
					this.HotelDefectWorkOrderRescheduleds1.Add((HotelDefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "VesInspectionOfficeReviewers":
					this.VesInspectionOfficeReviewers.Add((VesInspectionOfficeReviewerEntity)relatedEntity);
					break;
				case "JSAJobApproverDetails":
					this.JSAJobApproverDetails.Add((JSAJobApproverDetailEntity)relatedEntity);
					break;
				case "VesselTorvalixJobApproverRoleMappings":
					this.VesselTorvalixJobApproverRoleMappings.Add((VesselTorvalixJobApproverRoleMappingEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds1":
					this.PpmWorkOrderRescheduleds1.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "OrderAuditLogs":
					this.OrderAuditLogs.Add((OrderAuditLogEntity)relatedEntity);
					break;
				case "OrderAuthorisations":
					this.OrderAuthorisations.Add((OrderAuthorisationEntity)relatedEntity);
					break;
				case "OrderNotes":
					this.OrderNotes.Add((OrderNoteEntity)relatedEntity);
					break;
				case "ReportGroupPermissions":
					this.ReportGroupPermissions.Add((ReportGroupPermissionEntity)relatedEntity);
					break;
				case "RptAuditEventLogs":
					this.RptAuditEventLogs.Add((RptAuditEventLogEntity)relatedEntity);
					break;
				case "RptReportRolePermissions":
					this.RptReportRolePermissions.Add((RptReportRolePermissionEntity)relatedEntity);
					break;
				case "ControlRolePermissions":
					this.ControlRolePermissions.Add((ControlRolePermissionEntity)relatedEntity);
					break;
				case "ModuleRolePermissions":
					this.ModuleRolePermissions.Add((ModuleRolePermissionEntity)relatedEntity);
					break;
				case "SecMenuRoleRights":
					this.SecMenuRoleRights.Add((SecMenuRoleRightEntity)relatedEntity);
					break;
				case "SecRoleCrwRankMappings":
					this.SecRoleCrwRankMappings.Add((SecRoleCrwRankMappingEntity)relatedEntity);
					break;
				case "SecuredUserRoles":
					this.SecuredUserRoles.Add((SecuredUserRoleEntity)relatedEntity);
					break;
				case "VesselCertificateAuditLogs":
					this.VesselCertificateAuditLogs.Add((VesselCertificateAuditLogEntity)relatedEntity);
					break;
				case "VesselCertificateLogs":
					this.VesselCertificateLogs.Add((VesselCertificateLogEntity)relatedEntity);
					break;
				case "VesselCertLogs":
					this.VesselCertLogs.Add((VesselCertLogEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
				// Unknown names are ignored silently, so a misspelt name produces no exception and
				// the entity is simply not attached. A new relation needs a case here and a
				// matching one in UnsetRelatedEntity.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null if the field name specified maps to a single related entity, otherwise removes the entity specifed from a collection. If setting the property to null fails, it will throw an exception.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity, which has to be removed from the property, or set to null. </param>
		/// <param name="fieldName">Name of the field which related entity property the relatedEntity maps to.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity that it has been removed.</param>
		/// <remarks>Used by data access logic to de-serialize entities and prefetch paths. Shouldn't be used in consumer code. Only public because of data access logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Uses the same labels as SetRelatedEntity, so whatever was attached under a name can
			// be detached under the same name. Null or unknown names again reach the default
			// branch and nothing happens.
			switch(fieldName)
			{
				case "Module":
					// This case ignores both relatedEntity and signalRelatedEntityManyToOne and
					// always calls DesetupSyncModule with the fixed arguments false and true. The
					// outcome therefore does not depend on which entity the caller passed in.
					DesetupSyncModule(false, true);
					break;
				case "AccCompanyAuditLogs":
					// Collections are not changed directly here. Each case passes the collection,
					// the entity and the caller's signal flag to PerformRelatedEntityRemoval on
					// the base class. No cast is done, so unlike SetRelatedEntity, this method
					// does not check the entity's type.
					base.PerformRelatedEntityRemoval(this.AccCompanyAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AccountingCompanyMemos":
					base.PerformRelatedEntityRemoval(this.AccountingCompanyMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ClientChartAuditLogs":
					base.PerformRelatedEntityRemoval(this.ClientChartAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyBankAuditLogs":
					base.PerformRelatedEntityRemoval(this.CompanyBankAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ControllerAuditLogs":
					base.PerformRelatedEntityRemoval(this.ControllerAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNAuxFlagMaintainanceAuditLogs":
					base.PerformRelatedEntityRemoval(this.FNAuxFlagMaintainanceAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnfixedAssetAuditLogs":
					base.PerformRelatedEntityRemoval(this.FnfixedAssetAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnglreportDefinitionAuditLogs":
					base.PerformRelatedEntityRemoval(this.FnglreportDefinitionAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerAuditLogs":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerMemos":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerNotes":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactions":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerTransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OperatingChartAuditLogs":
					base.PerformRelatedEntityRemoval(this.OperatingChartAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselSalesInvoiceAuditLogs":
					base.PerformRelatedEntityRemoval(this.VesselSalesInvoiceAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetAuditLogs":
					base.PerformRelatedEntityRemoval(this.BudgetAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTemplateDetMappingSecurityRoles":
					base.PerformRelatedEntityRemoval(this.BudgetChartTemplateDetMappingSecurityRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogAuditLogs":
					base.PerformRelatedEntityRemoval(this.CatalogAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueAuditLogs":
					base.PerformRelatedEntityRemoval(this.CatalogueAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntCatalogAuditLogs":
					base.PerformRelatedEntityRemoval(this.EntCatalogAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyAuditLogs":
					base.PerformRelatedEntityRemoval(this.CompanyAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyVettingTitleAuditLogs":
					base.PerformRelatedEntityRemoval(this.CompanyVettingTitleAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingCategorySignOffRoles":
					base.PerformRelatedEntityRemoval(this.VettingCategorySignOffRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingRequests":
					base.PerformRelatedEntityRemoval(this.VettingRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingTemplates":
					base.PerformRelatedEntityRemoval(this.VettingTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDetailsChangeLogs":
					base.PerformRelatedEntityRemoval(this.CrewDetailsChangeLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesComplianceDetailsChangeLog":
					// The property spelling must match SetRelatedEntity's label exactly, including
					// the plural Matrices and the singular ChangeLog.
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesComplianceDetailsChangeLog, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CurrencyHistories":
					// Each of the three currency-history collections has its own case, and only
					// the one named by fieldName is passed on for removal.
					base.PerformRelatedEntityRemoval(this.CurrencyHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CurrencyHistories_":
					base.PerformRelatedEntityRemoval(this.CurrencyHistories_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CurrencyHistories__":
					base.PerformRelatedEntityRemoval(this.CurrencyHistories__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderRescheduleds":
					// As with the currency histories, only the collection picked by the exact
					// label, with or without the trailing 1, is handed to the base removal.
					base.PerformRelatedEntityRemoval(this.DefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderRescheduleds1":
					base.PerformRelatedEntityRemoval(this.DefectWorkOrderRescheduleds1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignRescheduledsApprovedBy":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignRescheduledsApprovedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignRescheduledsRequestedBy":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignRescheduledsRequestedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrderRescheduleds1":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrderRescheduleds1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionOfficeReviewers":
					base.PerformRelatedEntityRemoval(this.VesInspectionOfficeReviewers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JSAJobApproverDetails":
					base.PerformRelatedEntityRemoval(this.JSAJobApproverDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTorvalixJobApproverRoleMappings":
					base.PerformRelatedEntityRemoval(this.VesselTorvalixJobApproverRoleMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmWorkOrderRescheduleds1":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderAuditLogs":
					base.PerformRelatedEntityRemoval(this.OrderAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderAuthorisations":
					base.PerformRelatedEntityRemoval(this.OrderAuthorisations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderNotes":
					base.PerformRelatedEntityRemoval(this.OrderNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportGroupPermissions":
					base.PerformRelatedEntityRemoval(this.ReportGroupPermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.RptAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptReportRolePermissions":
					base.PerformRelatedEntityRemoval(this.RptReportRolePermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ControlRolePermissions":
					base.PerformRelatedEntityRemoval(this.ControlRolePermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ModuleRolePermissions":
					base.PerformRelatedEntityRemoval(this.ModuleRolePermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecMenuRoleRights":
					base.PerformRelatedEntityRemoval(this.SecMenuRoleRights, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecRoleCrwRankMappings":
					base.PerformRelatedEntityRemoval(this.SecRoleCrwRankMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecuredUserRoles":
					base.PerformRelatedEntityRemoval(this.SecuredUserRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateAuditLogs":
					base.PerformRelatedEntityRemoval(this.VesselCertificateAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateLogs":
					base.PerformRelatedEntityRemoval(this.VesselCertificateLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertLogs":
					base.PerformRelatedEntityRemoval(this.VesselCertLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSDigitalNoonVerificationResponses":
					base.PerformRelatedEntityRemoval(this.POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// As in SetRelatedEntity, an unmatched name removes nothing and raises no error.
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on through relations of type 'DependentOn'. Internal and for framework usage only."</summary>
		/// <returns>List with all entities this entity depends on.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// A new, empty list is returned on every call, since this entity lists no relation as
			// one it depends on. Callers always get zero entries and may change the list without
			// affecting the entity.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity through relations of type 'DependentOn'. Internal and for framework usage only."</summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// A fresh list is built on each call, so the result reflects _module as it is at that
			// moment, and callers can change the list freely.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The null check keeps the list empty when no module is attached; otherwise the list
			// holds exactly one entry. For example, a role with a module set yields a one-element
			// list, and a role without one yields an empty list.
			if(_module!=null)
			{
				toReturn.Add(_module);
			}
			// Collection relations such as SecuredUserRoles are never added, so the returned list
			// holds either nothing or only _module.
			return toReturn;
		}
	}
}
