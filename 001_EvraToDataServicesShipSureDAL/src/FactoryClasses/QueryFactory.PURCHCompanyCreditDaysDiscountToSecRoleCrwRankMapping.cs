using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// QueryFactory to produce QueryObjects which can produce queries to execute using the DQE for LLBLGen Pro. 
	/// </summary>
	public partial class QueryFactory : QueryFactoryBase
	{
		/// <summary>Creates and returns a new EntityQuery for the PURCHCompanyCreditDaysDiscount entity</summary>
		public EntityQuery<PURCHCompanyCreditDaysDiscountEntity> PURCHCompanyCreditDaysDiscount
		{
			// Each read of a property in this class calls Create again, so it always hands back a
			// fresh EntityQuery rather than a cached one. Filters, sorting or paging added to one
			// query therefore never leak into another query taken from the same property.
			get { return Create<PURCHCompanyCreditDaysDiscountEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHCompanyDiscountOfficeLink entity</summary>
		public EntityQuery<PURCHCompanyDiscountOfficeLinkEntity> PURCHCompanyDiscountOfficeLink
		{
			// Building the query here does not touch the database. Rows are read only when the
			// finished query is passed to an adapter fetch, so holding a query that is never
			// fetched costs nothing beyond the object itself.
			get { return Create<PURCHCompanyDiscountOfficeLinkEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHDisputeInvoiceReason entity</summary>
		public EntityQuery<PURCHDisputeInvoiceReasonEntity> PURCHDisputeInvoiceReason
		{
			get { return Create<PURCHDisputeInvoiceReasonEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHIncoTerm entity</summary>
		public EntityQuery<PURCHIncoTermEntity> PURCHIncoTerm
		{
			get { return Create<PURCHIncoTermEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHInsuranceHullMachinery entity</summary>
		public EntityQuery<PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachinery
		{
			get { return Create<PURCHInsuranceHullMachineryEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHInsurancePiclub entity</summary>
		public EntityQuery<PURCHInsurancePiclubEntity> PURCHInsurancePiclub
		{
			get { return Create<PURCHInsurancePiclubEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the Purchorder entity</summary>
		public EntityQuery<PurchorderEntity> Purchorder
		{
			// The property name matches the entity class name exactly, including its casing.
			// Renaming a property without renaming the entity breaks the one-to-one pairing that
			// the rest of this class keeps.
			get { return Create<PurchorderEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PurchOrderPrioritySort entity</summary>
		public EntityQuery<PurchOrderPrioritySortEntity> PurchOrderPrioritySort
		{
			get { return Create<PurchOrderPrioritySortEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PurchOrderText entity</summary>
		public EntityQuery<PurchOrderTextEntity> PurchOrderText
		{
			get { return Create<PurchOrderTextEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PurchOrderTracking entity</summary>
		public EntityQuery<PurchOrderTrackingEntity> PurchOrderTracking
		{
			get { return Create<PurchOrderTrackingEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHSmartSplitApplicableVessel entity</summary>
		public EntityQuery<PURCHSmartSplitApplicableVesselEntity> PURCHSmartSplitApplicableVessel
		{
			get { return Create<PURCHSmartSplitApplicableVesselEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PurchSupplierCategory entity</summary>
		public EntityQuery<PurchSupplierCategoryEntity> PurchSupplierCategory
		{
			get { return Create<PurchSupplierCategoryEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PurchSupplierCategoryMapping entity</summary>
		public EntityQuery<PurchSupplierCategoryMappingEntity> PurchSupplierCategoryMapping
		{
			get { return Create<PurchSupplierCategoryMappingEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PurchTypeComplianceQuestionsMapping entity</summary>
		public EntityQuery<PurchTypeComplianceQuestionsMappingEntity> PurchTypeComplianceQuestionsMapping
		{
			get { return Create<PurchTypeComplianceQuestionsMappingEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHVesInsuranceAuditLog entity</summary>
		public EntityQuery<PURCHVesInsuranceAuditLogEntity> PURCHVesInsuranceAuditLog
		{
			get { return Create<PURCHVesInsuranceAuditLogEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHVesInsuranceEventType entity</summary>
		public EntityQuery<PURCHVesInsuranceEventTypeEntity> PURCHVesInsuranceEventType
		{
			get { return Create<PURCHVesInsuranceEventTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the PURCHVesselInsurance entity</summary>
		public EntityQuery<PURCHVesselInsuranceEntity> PURCHVesselInsurance
		{
			get { return Create<PURCHVesselInsuranceEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the QuoteAuthorizationAuditLog entity</summary>
		public EntityQuery<QuoteAuthorizationAuditLogEntity> QuoteAuthorizationAuditLog
		{
			get { return Create<QuoteAuthorizationAuditLogEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SparePartType entity</summary>
		public EntityQuery<SparePartTypeEntity> SparePartType
		{
			get { return Create<SparePartTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SupOrderLine entity</summary>
		public EntityQuery<SupOrderLineEntity> SupOrderLine
		{
			get { return Create<SupOrderLineEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the Supplier entity</summary>
		public EntityQuery<SupplierEntity> Supplier
		{
			// A query taken from here can be narrowed with Where and shaped with OrderBy before it
			// is fetched. Because the instance is new on every read, calling Supplier twice and
			// refining each result gives two separate queries.
			get { return Create<SupplierEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SupplierAssessment entity</summary>
		public EntityQuery<SupplierAssessmentEntity> SupplierAssessment
		{
			get { return Create<SupplierAssessmentEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SupplierCommodity entity</summary>
		public EntityQuery<SupplierCommodityEntity> SupplierCommodity
		{
			get { return Create<SupplierCommodityEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SupplierCommodityType entity</summary>
		public EntityQuery<SupplierCommodityTypeEntity> SupplierCommodityType
		{
			get { return Create<SupplierCommodityTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SupplierOrder entity</summary>
		public EntityQuery<SupplierOrderEntity> SupplierOrder
		{
			get { return Create<SupplierOrderEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SupplierQuoteType entity</summary>
		public EntityQuery<SupplierQuoteTypeEntity> SupplierQuoteType
		{
			get { return Create<SupplierQuoteTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the TechnicalDocument entity</summary>
		public EntityQuery<TechnicalDocumentEntity> TechnicalDocument
		{
			get { return Create<TechnicalDocumentEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the TechnicalDocumentCategory entity</summary>
		public EntityQuery<TechnicalDocumentCategoryEntity> TechnicalDocumentCategory
		{
			get { return Create<TechnicalDocumentCategoryEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the TransportMode entity</summary>
		public EntityQuery<TransportModeEntity> TransportMode
		{
			get { return Create<TransportModeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the VesselGroupAccount entity</summary>
		public EntityQuery<VesselGroupAccountEntity> VesselGroupAccount
		{
			get { return Create<VesselGroupAccountEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the WebUserId entity</summary>
		public EntityQuery<WebUserIdEntity> WebUserId
		{
			get { return Create<WebUserIdEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the NavigationContextVariable entity</summary>
		public EntityQuery<NavigationContextVariableEntity> NavigationContextVariable
		{
			get { return Create<NavigationContextVariableEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ParameterDataFilterImplementation entity</summary>
		public EntityQuery<ParameterDataFilterImplementationEntity> ParameterDataFilterImplementation
		{
			get { return Create<ParameterDataFilterImplementationEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ParameterDataSourceImplementation entity</summary>
		public EntityQuery<ParameterDataSourceImplementationEntity> ParameterDataSourceImplementation
		{
			get { return Create<ParameterDataSourceImplementationEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ParameterInputControlType entity</summary>
		public EntityQuery<ParameterInputControlTypeEntity> ParameterInputControlType
		{
			get { return Create<ParameterInputControlTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ParameterStandardControl entity</summary>
		public EntityQuery<ParameterStandardControlEntity> ParameterStandardControl
		{
			get { return Create<ParameterStandardControlEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ParameterValueSetMode entity</summary>
		public EntityQuery<ParameterValueSetModeEntity> ParameterValueSetMode
		{
			get { return Create<ParameterValueSetModeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the Report entity</summary>
		public EntityQuery<ReportEntity> Report
		{
			// Queries over several report records are built independently here. Combining them,
			// for example a report with its parameters, has to be done on one query object; taking
			// a second property read does not join it to the first.
			get { return Create<ReportEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportDownloadHistory entity</summary>
		public EntityQuery<ReportDownloadHistoryEntity> ReportDownloadHistory
		{
			get { return Create<ReportDownloadHistoryEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportExportType entity</summary>
		public EntityQuery<ReportExportTypeEntity> ReportExportType
		{
			get { return Create<ReportExportTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportFavourite entity</summary>
		public EntityQuery<ReportFavouriteEntity> ReportFavourite
		{
			get { return Create<ReportFavouriteEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportGroup entity</summary>
		public EntityQuery<ReportGroupEntity> ReportGroup
		{
			get { return Create<ReportGroupEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportGroupLocation entity</summary>
		public EntityQuery<ReportGroupLocationEntity> ReportGroupLocation
		{
			get { return Create<ReportGroupLocationEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportGroupPermission entity</summary>
		public EntityQuery<ReportGroupPermissionEntity> ReportGroupPermission
		{
			get { return Create<ReportGroupPermissionEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportParameter entity</summary>
		public EntityQuery<ReportParameterEntity> ReportParameter
		{
			get { return Create<ReportParameterEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ReportSetup entity</summary>
		public EntityQuery<ReportSetupEntity> ReportSetup
		{
			get { return Create<ReportSetupEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptAuditEventLog entity</summary>
		public EntityQuery<RptAuditEventLogEntity> RptAuditEventLog
		{
			get { return Create<RptAuditEventLogEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptDependentParameter entity</summary>
		public EntityQuery<RptDependentParameterEntity> RptDependentParameter
		{
			get { return Create<RptDependentParameterEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptExportTypeFile entity</summary>
		public EntityQuery<RptExportTypeFileEntity> RptExportTypeFile
		{
			get { return Create<RptExportTypeFileEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptReportLocation entity</summary>
		public EntityQuery<RptReportLocationEntity> RptReportLocation
		{
			get { return Create<RptReportLocationEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptReportModuleDetail entity</summary>
		public EntityQuery<RptReportModuleDetailEntity> RptReportModuleDetail
		{
			get { return Create<RptReportModuleDetailEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptreportParameterBaseType entity</summary>
		public EntityQuery<RptreportParameterBaseTypeEntity> RptreportParameterBaseType
		{
			get { return Create<RptreportParameterBaseTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RPTReportParameterType entity</summary>
		public EntityQuery<RPTReportParameterTypeEntity> RPTReportParameterType
		{
			get { return Create<RPTReportParameterTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptReportRolePermission entity</summary>
		public EntityQuery<RptReportRolePermissionEntity> RptReportRolePermission
		{
			get { return Create<RptReportRolePermissionEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptReportType entity</summary>
		public EntityQuery<RptReportTypeEntity> RptReportType
		{
			get { return Create<RptReportTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RptReportUploadLog entity</summary>
		public EntityQuery<RptReportUploadLogEntity> RptReportUploadLog
		{
			get { return Create<RptReportUploadLogEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ScheduledReport entity</summary>
		public EntityQuery<ScheduledReportEntity> ScheduledReport
		{
			get { return Create<ScheduledReportEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the VamQueueNotificationPending entity</summary>
		public EntityQuery<VamQueueNotificationPendingEntity> VamQueueNotificationPending
		{
			get { return Create<VamQueueNotificationPendingEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the VAMQueueNotificationSent entity</summary>
		public EntityQuery<VAMQueueNotificationSentEntity> VAMQueueNotificationSent
		{
			get { return Create<VAMQueueNotificationSentEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RAAttributeLookup entity</summary>
		public EntityQuery<RAAttributeLookupEntity> RAAttributeLookup
		{
			get { return Create<RAAttributeLookupEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RaAuditLogEventType entity</summary>
		public EntityQuery<RaAuditLogEventTypeEntity> RaAuditLogEventType
		{
			get { return Create<RaAuditLogEventTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RAGenHazardAnswerType entity</summary>
		public EntityQuery<RAGenHazardAnswerTypeEntity> RAGenHazardAnswerType
		{
			get { return Create<RAGenHazardAnswerTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RAGenHazardRiskFactorAnswer entity</summary>
		public EntityQuery<RAGenHazardRiskFactorAnswerEntity> RAGenHazardRiskFactorAnswer
		{
			get { return Create<RAGenHazardRiskFactorAnswerEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentActivity entity</summary>
		public EntityQuery<RiskAssessmentActivityEntity> RiskAssessmentActivity
		{
			get { return Create<RiskAssessmentActivityEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentArea entity</summary>
		public EntityQuery<RiskAssessmentAreaEntity> RiskAssessmentArea
		{
			get { return Create<RiskAssessmentAreaEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentAuditLog entity</summary>
		public EntityQuery<RiskAssessmentAuditLogEntity> RiskAssessmentAuditLog
		{
			get { return Create<RiskAssessmentAuditLogEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentCategory entity</summary>
		public EntityQuery<RiskAssessmentCategoryEntity> RiskAssessmentCategory
		{
			get { return Create<RiskAssessmentCategoryEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentGeneralHazards entity</summary>
		public EntityQuery<RiskAssessmentGeneralHazardsEntity> RiskAssessmentGeneralHazards
		{
			get { return Create<RiskAssessmentGeneralHazardsEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentGenericBookmark entity</summary>
		public EntityQuery<RiskAssessmentGenericBookmarkEntity> RiskAssessmentGenericBookmark
		{
			get { return Create<RiskAssessmentGenericBookmarkEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentHazards entity</summary>
		public EntityQuery<RiskAssessmentHazardsEntity> RiskAssessmentHazards
		{
			get { return Create<RiskAssessmentHazardsEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentRiskTypes entity</summary>
		public EntityQuery<RiskAssessmentRiskTypesEntity> RiskAssessmentRiskTypes
		{
			get { return Create<RiskAssessmentRiskTypesEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentVessel entity</summary>
		public EntityQuery<RiskAssessmentVesselEntity> RiskAssessmentVessel
		{
			get { return Create<RiskAssessmentVesselEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentVesselBookmark entity</summary>
		public EntityQuery<RiskAssessmentVesselBookmarkEntity> RiskAssessmentVesselBookmark
		{
			get { return Create<RiskAssessmentVesselBookmarkEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentVesselChecklist entity</summary>
		public EntityQuery<RiskAssessmentVesselChecklistEntity> RiskAssessmentVesselChecklist
		{
			get { return Create<RiskAssessmentVesselChecklistEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentVesselChecklistCrew entity</summary>
		public EntityQuery<RiskAssessmentVesselChecklistCrewEntity> RiskAssessmentVesselChecklistCrew
		{
			get { return Create<RiskAssessmentVesselChecklistCrewEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the RiskAssessmentVesselReview entity</summary>
		public EntityQuery<RiskAssessmentVesselReviewEntity> RiskAssessmentVesselReview
		{
			get { return Create<RiskAssessmentVesselReviewEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiClientUserAccessRight entity</summary>
		public EntityQuery<ApiClientUserAccessRightEntity> ApiClientUserAccessRight
		{
			// Every getter in this class has the same shape. A new entity gets a new property that
			// returns Create for its entity type, and nothing else in this class needs to change
			// for it.
			get { return Create<ApiClientUserAccessRightEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiAuthorizationCode entity</summary>
		public EntityQuery<ApiAuthorizationCodeEntity> ApiAuthorizationCode
		{
			get { return Create<ApiAuthorizationCodeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiClient entity</summary>
		public EntityQuery<ApiClientEntity> ApiClient
		{
			get { return Create<ApiClientEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiClientUser entity</summary>
		public EntityQuery<ApiClientUserEntity> ApiClientUser
		{
			get { return Create<ApiClientUserEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiClientUserAccessCodeLog entity</summary>
		public EntityQuery<ApiClientUserAccessCodeLogEntity> ApiClientUserAccessCodeLog
		{
			get { return Create<ApiClientUserAccessCodeLogEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiClientUserRole entity</summary>
		public EntityQuery<ApiClientUserRoleEntity> ApiClientUserRole
		{
			get { return Create<ApiClientUserRoleEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiCredentialCache entity</summary>
		public EntityQuery<ApiCredentialCacheEntity> ApiCredentialCache
		{
			// The getter holds no state and takes no arguments. It is therefore safe to read from
			// any code path that already has a QueryFactory, and repeated reads in a loop simply
			// build repeated query objects.
			get { return Create<ApiCredentialCacheEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ApiRefreshToken entity</summary>
		public EntityQuery<ApiRefreshTokenEntity> ApiRefreshToken
		{
			get { return Create<ApiRefreshTokenEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ControlRolePermission entity</summary>
		public EntityQuery<ControlRolePermissionEntity> ControlRolePermission
		{
			get { return Create<ControlRolePermissionEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the GroupSecurityProfile entity</summary>
		public EntityQuery<GroupSecurityProfileEntity> GroupSecurityProfile
		{
			get { return Create<GroupSecurityProfileEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the Module entity</summary>
		public EntityQuery<ModuleEntity> Module
		{
			get { return Create<ModuleEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the ModuleRolePermission entity</summary>
		public EntityQuery<ModuleRolePermissionEntity> ModuleRolePermission
		{
			get { return Create<ModuleRolePermissionEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the Role entity</summary>
		public EntityQuery<RoleEntity> Role
		{
			get { return Create<RoleEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SecMenu entity</summary>
		public EntityQuery<SecMenuEntity> SecMenu
		{
			get { return Create<SecMenuEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SecMenuNavigationType entity</summary>
		public EntityQuery<SecMenuNavigationTypeEntity> SecMenuNavigationType
		{
			get { return Create<SecMenuNavigationTypeEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SecMenuRoleRight entity</summary>
		public EntityQuery<SecMenuRoleRightEntity> SecMenuRoleRight
		{
			get { return Create<SecMenuRoleRightEntity>(); }
		}
		/// <summary>Creates and returns a new EntityQuery for the SecRoleCrwRankMapping entity</summary>
		public EntityQuery<SecRoleCrwRankMappingEntity> SecRoleCrwRankMapping
		{
			// This class is partial, so members declared in other parts of it share the same type
			// and the same Create helper inherited from QueryFactoryBase.
			get { return Create<SecRoleCrwRankMappingEntity>(); }
		}	}
}
