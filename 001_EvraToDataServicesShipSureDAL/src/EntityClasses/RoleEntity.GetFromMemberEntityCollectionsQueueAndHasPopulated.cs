/*
 * Restores and inspects the Role entity's related-entity collection fields through two overrides
 * of LLBLGen Pro hooks. GetFromMemberEntityCollectionsQueue lets the base class take its own
 * collections from a shared queue first. It then takes 55 more in a fixed order, casting each to
 * its typed EntityCollection and storing it in the matching field.
 * HasPopulatedMemberEntityCollections reports whether any of those same 55 fields holds a
 * collection, and falls back to the base class's answer. Both methods walk the same field list, so
 * adding or removing a related collection means changing both and keeping the queue order in step
 * with whatever filled the queue.
 */
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Role'.<br/><br/></summary>
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary>
		/// Reads the queue strictly first-in, first-out, so each position in it is bound to one
		/// field. Whatever filled the queue must have enqueued the base class's collections first
		/// and then these 55 in exactly this sequence. A queue holding too few items makes Dequeue
		/// throw InvalidOperationException. An item of the wrong collection type makes the cast
		/// throw InvalidCastException. A null item is accepted and leaves that field null.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// Must run before any local Dequeue, because the base class consumes its own entries
			// from the front of the same queue. Skipping or moving this call would shift every
			// later assignment by that many positions.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// From here on each statement consumes exactly one queue entry, so inserting, removing
			// or reordering a line changes which collection lands in every field after it.
			_accCompanyAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccCompanyAuditLogEntity>) collectionsQueue.Dequeue();
			_accountingCompanyMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingCompanyMemoEntity>) collectionsQueue.Dequeue();
			_clientChartAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>) collectionsQueue.Dequeue();
			_companyBankAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankAuditLogEntity>) collectionsQueue.Dequeue();
			_controllerAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>) collectionsQueue.Dequeue();
			_fNAuxFlagMaintainanceAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNAuxFlagMaintainanceAuditLogEntity>) collectionsQueue.Dequeue();
			_fnfixedAssetAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfixedAssetAuditLogEntity>) collectionsQueue.Dequeue();
			_fnglreportDefinitionAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>) collectionsQueue.Dequeue();
			_generalLedgerAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerAuditLogEntity>) collectionsQueue.Dequeue();
			_generalLedgerMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity>) collectionsQueue.Dequeue();
			_generalLedgerNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerNotesEntity>) collectionsQueue.Dequeue();
			_generalLedgerTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>) collectionsQueue.Dequeue();
			_operatingChartAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OperatingChartAuditLogEntity>) collectionsQueue.Dequeue();
			_vesselSalesInvoiceAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselSalesInvoiceAuditLogEntity>) collectionsQueue.Dequeue();
			_budgetAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEntity>) collectionsQueue.Dequeue();
			// The field name says security roles, but like the others it is filled purely by
			// position; the name plays no part in which entry it receives.
			_budgetChartTemplateDetMappingSecurityRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>) collectionsQueue.Dequeue();
			_catalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>) collectionsQueue.Dequeue();
			_catalogueAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueAuditLogEntity>) collectionsQueue.Dequeue();
			_entCatalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>) collectionsQueue.Dequeue();
			_companyAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity>) collectionsQueue.Dequeue();
			_companyVettingTitleAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity>) collectionsQueue.Dequeue();
			_vettingCategorySignOffRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingCategorySignOffRoleEntity>) collectionsQueue.Dequeue();
			_vettingRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity>) collectionsQueue.Dequeue();
			_vettingTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity>) collectionsQueue.Dequeue();
			_crewDetailsChangeLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>) collectionsQueue.Dequeue();
			_crewTrainingMatricesComplianceDetailsChangeLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>) collectionsQueue.Dequeue();
			// This and the next two fields share the CurrencyHistory element type, so the casts
			// cannot catch a mix-up. If the second and third of these entries were swapped in the
			// queue, _currencyHistories_ and _currencyHistories__ would silently receive each
			// other's collections. The same holds for the paired DefectWorkOrderRescheduled,
			// VesDrillCampaignRescheduled, HotelDefectWorkOrderRescheduled and
			// PpmWorkOrderRescheduled fields below.
			_currencyHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>) collectionsQueue.Dequeue();
			_currencyHistories_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>) collectionsQueue.Dequeue();
			_currencyHistories__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>) collectionsQueue.Dequeue();
			_defectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			_defectWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			_vesDrillCampaignRescheduledsApprovedBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>) collectionsQueue.Dequeue();
			_vesDrillCampaignRescheduledsRequestedBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>) collectionsQueue.Dequeue();
			_hotelDefectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			_hotelDefectWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			_vesInspectionOfficeReviewers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity>) collectionsQueue.Dequeue();
			_jSAJobApproverDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAJobApproverDetailEntity>) collectionsQueue.Dequeue();
			_vesselTorvalixJobApproverRoleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity>) collectionsQueue.Dequeue();
			_ppmWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			_ppmWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			_orderAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity>) collectionsQueue.Dequeue();
			_orderAuthorisations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity>) collectionsQueue.Dequeue();
			_orderNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>) collectionsQueue.Dequeue();
			_reportGroupPermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupPermissionEntity>) collectionsQueue.Dequeue();
			_rptAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptAuditEventLogEntity>) collectionsQueue.Dequeue();
			_rptReportRolePermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptReportRolePermissionEntity>) collectionsQueue.Dequeue();
			_controlRolePermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControlRolePermissionEntity>) collectionsQueue.Dequeue();
			_moduleRolePermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ModuleRolePermissionEntity>) collectionsQueue.Dequeue();
			_secMenuRoleRights = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>) collectionsQueue.Dequeue();
			_secRoleCrwRankMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecRoleCrwRankMappingEntity>) collectionsQueue.Dequeue();
			// Each cast targets the EntityCollection type from this DAL's HelperClasses namespace.
			// A collection of the right element type but a different collection class would still
			// fail the cast.
			_securedUserRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity>) collectionsQueue.Dequeue();
			_vesselCertificateAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity>) collectionsQueue.Dequeue();
			_vesselCertificateLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateLogEntity>) collectionsQueue.Dequeue();
			_vesselCertLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>) collectionsQueue.Dequeue();
			// This is the last entry read here. Any entries left in the queue after this line are
			// not touched by this method.
			_pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Returns true when at least one member collection field of this entity or of the base
		/// class is non-null. Only null is tested, so a non-null but empty collection still counts
		/// as populated.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Starts false and is OR-ed with each null test. The |= operator does not
			// short-circuit, so all 55 comparisons run even after one of them has already made the
			// result true.
			bool toReturn = false;
			// The fields checked here are the same ones assigned by
			// GetFromMemberEntityCollectionsQueue, in the same order. A new collection field needs
			// a line in both methods, or this check will not see it.
			toReturn |= (_accCompanyAuditLogs != null);
			toReturn |= (_accountingCompanyMemos != null);
			toReturn |= (_clientChartAuditLogs != null);
			toReturn |= (_companyBankAuditLogs != null);
			toReturn |= (_controllerAuditLogs != null);
			toReturn |= (_fNAuxFlagMaintainanceAuditLogs != null);
			toReturn |= (_fnfixedAssetAuditLogs != null);
			toReturn |= (_fnglreportDefinitionAuditLogs != null);
			toReturn |= (_generalLedgerAuditLogs != null);
			toReturn |= (_generalLedgerMemos != null);
			toReturn |= (_generalLedgerNotes != null);
			toReturn |= (_generalLedgerTransactions != null);
			toReturn |= (_operatingChartAuditLogs != null);
			toReturn |= (_vesselSalesInvoiceAuditLogs != null);
			toReturn |= (_budgetAuditLogs != null);
			toReturn |= (_budgetChartTemplateDetMappingSecurityRoles != null);
			toReturn |= (_catalogAuditLogs != null);
			toReturn |= (_catalogueAuditLogs != null);
			toReturn |= (_entCatalogAuditLogs != null);
			toReturn |= (_companyAuditLogs != null);
			toReturn |= (_companyVettingTitleAuditLogs != null);
			toReturn |= (_vettingCategorySignOffRoles != null);
			toReturn |= (_vettingRequests != null);
			toReturn |= (_vettingTemplates != null);
			toReturn |= (_crewDetailsChangeLogs != null);
			toReturn |= (_crewTrainingMatricesComplianceDetailsChangeLog != null);
			// The three CurrencyHistory fields are tested separately, and any single one being
			// non-null is enough to make the result true.
			toReturn |= (_currencyHistories != null);
			toReturn |= (_currencyHistories_ != null);
			toReturn |= (_currencyHistories__ != null);
			toReturn |= (_defectWorkOrderRescheduleds != null);
			toReturn |= (_defectWorkOrderRescheduleds1 != null);
			toReturn |= (_vesDrillCampaignRescheduledsApprovedBy != null);
			toReturn |= (_vesDrillCampaignRescheduledsRequestedBy != null);
			toReturn |= (_hotelDefectWorkOrderRescheduleds != null);
			toReturn |= (_hotelDefectWorkOrderRescheduleds1 != null);
			toReturn |= (_vesInspectionOfficeReviewers != null);
			toReturn |= (_jSAJobApproverDetails != null);
			toReturn |= (_vesselTorvalixJobApproverRoleMappings != null);
			toReturn |= (_ppmWorkOrderRescheduleds != null);
			toReturn |= (_ppmWorkOrderRescheduleds1 != null);
			toReturn |= (_orderAuditLogs != null);
			toReturn |= (_orderAuthorisations != null);
			toReturn |= (_orderNotes != null);
			toReturn |= (_reportGroupPermissions != null);
			toReturn |= (_rptAuditEventLogs != null);
			toReturn |= (_rptReportRolePermissions != null);
			toReturn |= (_controlRolePermissions != null);
			toReturn |= (_moduleRolePermissions != null);
			toReturn |= (_secMenuRoleRights != null);
			toReturn |= (_secRoleCrwRankMappings != null);
			toReturn |= (_securedUserRoles != null);
			toReturn |= (_vesselCertificateAuditLogs != null);
			toReturn |= (_vesselCertificateLogs != null);
			toReturn |= (_vesselCertLogs != null);
			toReturn |= (_pOSDigitalNoonVerificationResponses != null);

			// The || short-circuits, so the base class is asked only when every local field is
			// null. For example, if only _orderNotes is set, the method returns true without
			// calling the base. If all 55 fields are null, the result is whatever the base
			// returns.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
