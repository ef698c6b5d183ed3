using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce query (elements) with a higher level of abstraction than the DynamicQuery API itself for the set of entities defined in this namespace.</summary>
	public partial class QueryFactory
	{
		#region ENTITY QUERY PROPERTIES
		/// <summary>Creates and returns a new EntityQuery for the ApsCrewingOffice entity</summary>
		public EntityQuery<ApsCrewingOfficeEntity> ApsCrewingOffice { get { return Create<ApsCrewingOfficeEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsCrewingOfficeAccount entity</summary>
		public EntityQuery<ApsCrewingOfficeAccountEntity> ApsCrewingOfficeAccount { get { return Create<ApsCrewingOfficeAccountEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsEmailTemplate entity</summary>
		public EntityQuery<ApsEmailTemplateEntity> ApsEmailTemplate { get { return Create<ApsEmailTemplateEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsExportFileMapping entity</summary>
		public EntityQuery<ApsExportFileMappingEntity> ApsExportFileMapping { get { return Create<ApsExportFileMappingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsExportFileMappingAudit entity</summary>
		public EntityQuery<ApsExportFileMappingAuditEntity> ApsExportFileMappingAudit { get { return Create<ApsExportFileMappingAuditEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsExportFileTemplate entity</summary>
		public EntityQuery<ApsExportFileTemplateEntity> ApsExportFileTemplate { get { return Create<ApsExportFileTemplateEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsFailedBankTx entity</summary>
		public EntityQuery<ApsFailedBankTxEntity> ApsFailedBankTx { get { return Create<ApsFailedBankTxEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsFundingOffice entity</summary>
		public EntityQuery<ApsFundingOfficeEntity> ApsFundingOffice { get { return Create<ApsFundingOfficeEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsFundRequest entity</summary>
		public EntityQuery<ApsFundRequestEntity> ApsFundRequest { get { return Create<ApsFundRequestEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsFundRequestVessel entity</summary>
		public EntityQuery<ApsFundRequestVesselEntity> ApsFundRequestVessel { get { return Create<ApsFundRequestVesselEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsFundRequestVesselCurrXrate entity</summary>
		public EntityQuery<ApsFundRequestVesselCurrXrateEntity> ApsFundRequestVesselCurrXrate { get { return Create<ApsFundRequestVesselCurrXrateEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsList entity</summary>
		public EntityQuery<ApsListEntity> ApsList { get { return Create<ApsListEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsMatchedBanksForBankFile entity</summary>
		public EntityQuery<ApsMatchedBanksForBankFileEntity> ApsMatchedBanksForBankFile { get { return Create<ApsMatchedBanksForBankFileEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsPayslipActivityLog entity</summary>
		public EntityQuery<ApsPayslipActivityLogEntity> ApsPayslipActivityLog { get { return Create<ApsPayslipActivityLogEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsPayslipBatch entity</summary>
		public EntityQuery<ApsPayslipBatchEntity> ApsPayslipBatch { get { return Create<ApsPayslipBatchEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsRankLookup entity</summary>
		public EntityQuery<ApsRankLookupEntity> ApsRankLookup { get { return Create<ApsRankLookupEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsReport entity</summary>
		public EntityQuery<ApsReportEntity> ApsReport { get { return Create<ApsReportEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsReportAttribute entity</summary>
		public EntityQuery<ApsReportAttributeEntity> ApsReportAttribute { get { return Create<ApsReportAttributeEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsReportDataSource entity</summary>
		public EntityQuery<ApsReportDataSourceEntity> ApsReportDataSource { get { return Create<ApsReportDataSourceEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsSiteSetting entity</summary>
		public EntityQuery<ApsSiteSettingEntity> ApsSiteSetting { get { return Create<ApsSiteSettingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsSiteSettingsAudit entity</summary>
		public EntityQuery<ApsSiteSettingsAuditEntity> ApsSiteSettingsAudit { get { return Create<ApsSiteSettingsAuditEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsTaskMessage entity</summary>
		public EntityQuery<ApsTaskMessageEntity> ApsTaskMessage { get { return Create<ApsTaskMessageEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsUser entity</summary>
		public EntityQuery<ApsUserEntity> ApsUser { get { return Create<ApsUserEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsUserAction entity</summary>
		public EntityQuery<ApsUserActionEntity> ApsUserAction { get { return Create<ApsUserActionEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsUserAudit entity</summary>
		public EntityQuery<ApsUserAuditEntity> ApsUserAudit { get { return Create<ApsUserAuditEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsUserVesselGroup entity</summary>
		public EntityQuery<ApsUserVesselGroupEntity> ApsUserVesselGroup { get { return Create<ApsUserVesselGroupEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsVesselBankFile entity</summary>
		public EntityQuery<ApsVesselBankFileEntity> ApsVesselBankFile { get { return Create<ApsVesselBankFileEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsVesselContributionSet entity</summary>
		public EntityQuery<ApsVesselContributionSetEntity> ApsVesselContributionSet { get { return Create<ApsVesselContributionSetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsVesselData entity</summary>
		public EntityQuery<ApsVesselDataEntity> ApsVesselData { get { return Create<ApsVesselDataEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsVesselDataAudit entity</summary>
		public EntityQuery<ApsVesselDataAuditEntity> ApsVesselDataAudit { get { return Create<ApsVesselDataAuditEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsVesselGroup entity</summary>
		public EntityQuery<ApsVesselGroupEntity> ApsVesselGroup { get { return Create<ApsVesselGroupEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the ApsVesselPeriod entity</summary>
		public EntityQuery<ApsVesselPeriodEntity> ApsVesselPeriod { get { return Create<ApsVesselPeriodEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BireportConfiguration entity</summary>
		public EntityQuery<BireportConfigurationEntity> BireportConfiguration { get { return Create<BireportConfigurationEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetAuditLog entity</summary>
		public EntityQuery<BudgetAuditLogEntity> BudgetAuditLog { get { return Create<BudgetAuditLogEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetAuditLogEventType entity</summary>
		public EntityQuery<BudgetAuditLogEventTypeEntity> BudgetAuditLogEventType { get { return Create<BudgetAuditLogEventTypeEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetAuditLogModule entity</summary>
		public EntityQuery<BudgetAuditLogModuleEntity> BudgetAuditLogModule { get { return Create<BudgetAuditLogModuleEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBackgroundScheduler entity</summary>
		public EntityQuery<BudgetBackgroundSchedulerEntity> BudgetBackgroundScheduler { get { return Create<BudgetBackgroundSchedulerEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBackgroundSchedulersLog entity</summary>
		public EntityQuery<BudgetBackgroundSchedulersLogEntity> BudgetBackgroundSchedulersLog { get { return Create<BudgetBackgroundSchedulersLogEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBidRequest entity</summary>
		public EntityQuery<BudgetBidRequestEntity> BudgetBidRequest { get { return Create<BudgetBidRequestEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBidRequestsCrwoption entity</summary>
		public EntityQuery<BudgetBidRequestsCrwoptionEntity> BudgetBidRequestsCrwoption { get { return Create<BudgetBidRequestsCrwoptionEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBidRequestsImportLog entity</summary>
		public EntityQuery<BudgetBidRequestsImportLogEntity> BudgetBidRequestsImportLog { get { return Create<BudgetBidRequestsImportLogEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBidRequestStatu entity</summary>
		public EntityQuery<BudgetBidRequestStatuEntity> BudgetBidRequestStatu { get { return Create<BudgetBidRequestStatuEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBidRequestVessel entity</summary>
		public EntityQuery<BudgetBidRequestVesselEntity> BudgetBidRequestVessel { get { return Create<BudgetBidRequestVesselEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBudgetOption entity</summary>
		public EntityQuery<BudgetBudgetOptionEntity> BudgetBudgetOption { get { return Create<BudgetBudgetOptionEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBudgetOptionStatu entity</summary>
		public EntityQuery<BudgetBudgetOptionStatuEntity> BudgetBudgetOptionStatu { get { return Create<BudgetBudgetOptionStatuEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetBudgetType entity</summary>
		public EntityQuery<BudgetBudgetTypeEntity> BudgetBudgetType { get { return Create<BudgetBudgetTypeEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCbaCostSplitUpMapping entity</summary>
		public EntityQuery<BudgetCbaCostSplitUpMappingEntity> BudgetCbaCostSplitUpMapping { get { return Create<BudgetCbaCostSplitUpMappingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCbaCostSplitUpNationalityMapping entity</summary>
		public EntityQuery<BudgetCbaCostSplitUpNationalityMappingEntity> BudgetCbaCostSplitUpNationalityMapping { get { return Create<BudgetCbaCostSplitUpNationalityMappingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartMasterChartMapping entity</summary>
		public EntityQuery<BudgetChartMasterChartMappingEntity> BudgetChartMasterChartMapping { get { return Create<BudgetChartMasterChartMappingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTemplateCostSplitUp entity</summary>
		public EntityQuery<BudgetChartTemplateCostSplitUpEntity> BudgetChartTemplateCostSplitUp { get { return Create<BudgetChartTemplateCostSplitUpEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTemplateDet entity</summary>
		public EntityQuery<BudgetChartTemplateDetEntity> BudgetChartTemplateDet { get { return Create<BudgetChartTemplateDetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTemplateDetMappingSecurityRole entity</summary>
		public EntityQuery<BudgetChartTemplateDetMappingSecurityRoleEntity> BudgetChartTemplateDetMappingSecurityRole { get { return Create<BudgetChartTemplateDetMappingSecurityRoleEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTemplateHdr entity</summary>
		public EntityQuery<BudgetChartTemplateHdrEntity> BudgetChartTemplateHdr { get { return Create<BudgetChartTemplateHdrEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTmplCostSplitUpInclusion entity</summary>
		public EntityQuery<BudgetChartTmplCostSplitUpInclusionEntity> BudgetChartTmplCostSplitUpInclusion { get { return Create<BudgetChartTmplCostSplitUpInclusionEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTmplCostSplitUpMapping entity</summary>
		public EntityQuery<BudgetChartTmplCostSplitUpMappingEntity> BudgetChartTmplCostSplitUpMapping { get { return Create<BudgetChartTmplCostSplitUpMappingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTmplCostSplitUpRankCategoryNatMapping entity</summary>
		public EntityQuery<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity> BudgetChartTmplCostSplitUpRankCategoryNatMapping { get { return Create<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetChartTmpltDetMappingVesManOffType entity</summary>
		public EntityQuery<BudgetChartTmpltDetMappingVesManOffTypeEntity> BudgetChartTmpltDetMappingVesManOffType { get { return Create<BudgetChartTmpltDetMappingVesManOffTypeEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCompletionStatus entity</summary>
		public EntityQuery<BudgetCompletionStatusEntity> BudgetCompletionStatus { get { return Create<BudgetCompletionStatusEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetConsolidatedCrewCost entity</summary>
		public EntityQuery<BudgetConsolidatedCrewCostEntity> BudgetConsolidatedCrewCost { get { return Create<BudgetConsolidatedCrewCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCountryFlagMapping entity</summary>
		public EntityQuery<BudgetCountryFlagMappingEntity> BudgetCountryFlagMapping { get { return Create<BudgetCountryFlagMappingEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrewCost entity</summary>
		public EntityQuery<BudgetCrewCostEntity> BudgetCrewCost { get { return Create<BudgetCrewCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrewOtherCrewCost entity</summary>
		public EntityQuery<BudgetCrewOtherCrewCostEntity> BudgetCrewOtherCrewCost { get { return Create<BudgetCrewOtherCrewCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrewProjectedBudget entity</summary>
		public EntityQuery<BudgetCrewProjectedBudgetEntity> BudgetCrewProjectedBudget { get { return Create<BudgetCrewProjectedBudgetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrewProjectionPercentage entity</summary>
		public EntityQuery<BudgetCrewProjectionPercentageEntity> BudgetCrewProjectionPercentage { get { return Create<BudgetCrewProjectionPercentageEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrewTrainingCosts entity</summary>
		public EntityQuery<BudgetCrewTrainingCostsEntity> BudgetCrewTrainingCosts { get { return Create<BudgetCrewTrainingCostsEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrewWagesAdditionalCost entity</summary>
		public EntityQuery<BudgetCrewWagesAdditionalCostEntity> BudgetCrewWagesAdditionalCost { get { return Create<BudgetCrewWagesAdditionalCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpComplementDet entity</summary>
		public EntityQuery<BudgetCrwAssumpComplementDetEntity> BudgetCrwAssumpComplementDet { get { return Create<BudgetCrwAssumpComplementDetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpComplementHdr entity</summary>
		public EntityQuery<BudgetCrwAssumpComplementHdrEntity> BudgetCrwAssumpComplementHdr { get { return Create<BudgetCrwAssumpComplementHdrEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpContractLengthDet entity</summary>
		public EntityQuery<BudgetCrwAssumpContractLengthDetEntity> BudgetCrwAssumpContractLengthDet { get { return Create<BudgetCrwAssumpContractLengthDetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpContractLengthHdr entity</summary>
		public EntityQuery<BudgetCrwAssumpContractLengthHdrEntity> BudgetCrwAssumpContractLengthHdr { get { return Create<BudgetCrwAssumpContractLengthHdrEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpFixedInvoicesCost entity</summary>
		public EntityQuery<BudgetCrwAssumpFixedInvoicesCostEntity> BudgetCrwAssumpFixedInvoicesCost { get { return Create<BudgetCrwAssumpFixedInvoicesCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpFixedInvoicesDet entity</summary>
		public EntityQuery<BudgetCrwAssumpFixedInvoicesDetEntity> BudgetCrwAssumpFixedInvoicesDet { get { return Create<BudgetCrwAssumpFixedInvoicesDetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpFixedInvoicesHdr entity</summary>
		public EntityQuery<BudgetCrwAssumpFixedInvoicesHdrEntity> BudgetCrwAssumpFixedInvoicesHdr { get { return Create<BudgetCrwAssumpFixedInvoicesHdrEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpSeniorityDet entity</summary>
		public EntityQuery<BudgetCrwAssumpSeniorityDetEntity> BudgetCrwAssumpSeniorityDet { get { return Create<BudgetCrwAssumpSeniorityDetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpSeniorityHdr entity</summary>
		public EntityQuery<BudgetCrwAssumpSeniorityHdrEntity> BudgetCrwAssumpSeniorityHdr { get { return Create<BudgetCrwAssumpSeniorityHdrEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpTravelAirFareCost entity</summary>
		public EntityQuery<BudgetCrwAssumpTravelAirFareCostEntity> BudgetCrwAssumpTravelAirFareCost { get { return Create<BudgetCrwAssumpTravelAirFareCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpTravelAirFareDet entity</summary>
		public EntityQuery<BudgetCrwAssumpTravelAirFareDetEntity> BudgetCrwAssumpTravelAirFareDet { get { return Create<BudgetCrwAssumpTravelAirFareDetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpTravelHdr entity</summary>
		public EntityQuery<BudgetCrwAssumpTravelHdrEntity> BudgetCrwAssumpTravelHdr { get { return Create<BudgetCrwAssumpTravelHdrEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpTravelPortAgencyCost entity</summary>
		public EntityQuery<BudgetCrwAssumpTravelPortAgencyCostEntity> BudgetCrwAssumpTravelPortAgencyCost { get { return Create<BudgetCrwAssumpTravelPortAgencyCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpVictuallingTemplate entity</summary>
		public EntityQuery<BudgetCrwAssumpVictuallingTemplateEntity> BudgetCrwAssumpVictuallingTemplate { get { return Create<BudgetCrwAssumpVictuallingTemplateEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpVictuallingTemplateRate entity</summary>
		public EntityQuery<BudgetCrwAssumpVictuallingTemplateRateEntity> BudgetCrwAssumpVictuallingTemplateRate { get { return Create<BudgetCrwAssumpVictuallingTemplateRateEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpWageScaleCost entity</summary>
		public EntityQuery<BudgetCrwAssumpWageScaleCostEntity> BudgetCrwAssumpWageScaleCost { get { return Create<BudgetCrwAssumpWageScaleCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpWageScaleDet entity</summary>
		public EntityQuery<BudgetCrwAssumpWageScaleDetEntity> BudgetCrwAssumpWageScaleDet { get { return Create<BudgetCrwAssumpWageScaleDetEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpWageScaleHdr entity</summary>
		public EntityQuery<BudgetCrwAssumpWageScaleHdrEntity> BudgetCrwAssumpWageScaleHdr { get { return Create<BudgetCrwAssumpWageScaleHdrEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpWageScaleTypesCost entity</summary>
		public EntityQuery<BudgetCrwAssumpWageScaleTypesCostEntity> BudgetCrwAssumpWageScaleTypesCost { get { return Create<BudgetCrwAssumpWageScaleTypesCostEntity>(); } }
		/// <summary>Creates and returns a new EntityQuery for the BudgetCrwAssumpWageScaleTypesHdr entity</summary>
		public EntityQuery<BudgetCrwAssumpWageScaleTypesHdrEntity> BudgetCrwAssumpWageScaleTypesHdr { get { return Create<BudgetCrwAssumpWageScaleTypesHdrEntity>(); } }
		#endregion
	}
}
