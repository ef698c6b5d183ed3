using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Helper class which is used to easily create query instances.</summary>
	public partial class QueryFactory
	{
		/// <summary>Creates a new <see cref="AuditsystemEntity"/> type query instance</summary>
		public EntityQuery<AuditsystemEntity> Auditsystem { get { return Create<AuditsystemEntity>(); } } 

		/// <summary>Creates a new <see cref="BankDetailEntity"/> type query instance</summary>
		public EntityQuery<BankDetailEntity> BankDetail { get { return Create<BankDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="BankPaymentSerialNumberEntity"/> type query instance</summary>
		public EntityQuery<BankPaymentSerialNumberEntity> BankPaymentSerialNumber { get { return Create<BankPaymentSerialNumberEntity>(); } } 

		/// <summary>Creates a new <see cref="BankPaymentTypeEntity"/> type query instance</summary>
		public EntityQuery<BankPaymentTypeEntity> BankPaymentType { get { return Create<BankPaymentTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="BankSettlementEntity"/> type query instance</summary>
		public EntityQuery<BankSettlementEntity> BankSettlement { get { return Create<BankSettlementEntity>(); } } 

		/// <summary>Creates a new <see cref="BSPPaymentImportEntity"/> type query instance</summary>
		public EntityQuery<BSPPaymentImportEntity> BSPPaymentImport { get { return Create<BSPPaymentImportEntity>(); } } 

		/// <summary>Creates a new <see cref="BudgetCrwGenericNodeCostEntity"/> type query instance</summary>
		public EntityQuery<BudgetCrwGenericNodeCostEntity> BudgetCrwGenericNodeCost { get { return Create<BudgetCrwGenericNodeCostEntity>(); } } 

		/// <summary>Creates a new <see cref="BudgetDetailEntity"/> type query instance</summary>
		public EntityQuery<BudgetDetailEntity> BudgetDetail { get { return Create<BudgetDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="BudgetHeaderEntity"/> type query instance</summary>
		public EntityQuery<BudgetHeaderEntity> BudgetHeader { get { return Create<BudgetHeaderEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartDetailEntity"/> type query instance</summary>
		public EntityQuery<ChartDetailEntity> ChartDetail { get { return Create<ChartDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartDetailAuditLogEntity"/> type query instance</summary>
		public EntityQuery<ChartDetailAuditLogEntity> ChartDetailAuditLog { get { return Create<ChartDetailAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartHeaderEntity"/> type query instance</summary>
		public EntityQuery<ChartHeaderEntity> ChartHeader { get { return Create<ChartHeaderEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartHeaderAuditLogEntity"/> type query instance</summary>
		public EntityQuery<ChartHeaderAuditLogEntity> ChartHeaderAuditLog { get { return Create<ChartHeaderAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartLinkDetailEntity"/> type query instance</summary>
		public EntityQuery<ChartLinkDetailEntity> ChartLinkDetail { get { return Create<ChartLinkDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartMasterDetailEntity"/> type query instance</summary>
		public EntityQuery<ChartMasterDetailEntity> ChartMasterDetail { get { return Create<ChartMasterDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartMasterHeaderEntity"/> type query instance</summary>
		public EntityQuery<ChartMasterHeaderEntity> ChartMasterHeader { get { return Create<ChartMasterHeaderEntity>(); } } 

		/// <summary>Creates a new <see cref="ChartMasterLinkEntity"/> type query instance</summary>
		public EntityQuery<ChartMasterLinkEntity> ChartMasterLink { get { return Create<ChartMasterLinkEntity>(); } } 

		/// <summary>Creates a new <see cref="CHRTReceivableEntity"/> type query instance</summary>
		public EntityQuery<CHRTReceivableEntity> CHRTReceivable { get { return Create<CHRTReceivableEntity>(); } } 

		/// <summary>Creates a new <see cref="ClientAccountMasterEntity"/> type query instance</summary>
		public EntityQuery<ClientAccountMasterEntity> ClientAccountMaster { get { return Create<ClientAccountMasterEntity>(); } } 

		/// <summary>Creates a new <see cref="ClientChartAuditLogEntity"/> type query instance</summary>
		public EntityQuery<ClientChartAuditLogEntity> ClientChartAuditLog { get { return Create<ClientChartAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="ClientChartDetailEntity"/> type query instance</summary>
		public EntityQuery<ClientChartDetailEntity> ClientChartDetail { get { return Create<ClientChartDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="ClientChartEventTypeEntity"/> type query instance</summary>
		public EntityQuery<ClientChartEventTypeEntity> ClientChartEventType { get { return Create<ClientChartEventTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="ClientChartHeaderEntity"/> type query instance</summary>
		public EntityQuery<ClientChartHeaderEntity> ClientChartHeader { get { return Create<ClientChartHeaderEntity>(); } } 

		/// <summary>Creates a new <see cref="CompanyBankAuditLogEntity"/> type query instance</summary>
		public EntityQuery<CompanyBankAuditLogEntity> CompanyBankAuditLog { get { return Create<CompanyBankAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="CompanyBankEventTypeEntity"/> type query instance</summary>
		public EntityQuery<CompanyBankEventTypeEntity> CompanyBankEventType { get { return Create<CompanyBankEventTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="ControllerAuditLogEntity"/> type query instance</summary>
		public EntityQuery<ControllerAuditLogEntity> ControllerAuditLog { get { return Create<ControllerAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="ControllerEventTypeEntity"/> type query instance</summary>
		public EntityQuery<ControllerEventTypeEntity> ControllerEventType { get { return Create<ControllerEventTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="CrewServiceTypeEntity"/> type query instance</summary>
		public EntityQuery<CrewServiceTypeEntity> CrewServiceType { get { return Create<CrewServiceTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="DataloyIntegrationMsgEntity"/> type query instance</summary>
		public EntityQuery<DataloyIntegrationMsgEntity> DataloyIntegrationMsg { get { return Create<DataloyIntegrationMsgEntity>(); } } 

		/// <summary>Creates a new <see cref="DepreciationTypeEntity"/> type query instance</summary>
		public EntityQuery<DepreciationTypeEntity> DepreciationType { get { return Create<DepreciationTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="ElectronicPaymentXmlEntity"/> type query instance</summary>
		public EntityQuery<ElectronicPaymentXmlEntity> ElectronicPaymentXml { get { return Create<ElectronicPaymentXmlEntity>(); } } 

		/// <summary>Creates a new <see cref="EntityAuxiliaryTypeEntity"/> type query instance</summary>
		public EntityQuery<EntityAuxiliaryTypeEntity> EntityAuxiliaryType { get { return Create<EntityAuxiliaryTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="EntityGeneralAuxiliaryEntity"/> type query instance</summary>
		public EntityQuery<EntityGeneralAuxiliaryEntity> EntityGeneralAuxiliary { get { return Create<EntityGeneralAuxiliaryEntity>(); } } 

		/// <summary>Creates a new <see cref="EntityInvoiceAccrualHistoryEntity"/> type query instance</summary>
		public EntityQuery<EntityInvoiceAccrualHistoryEntity> EntityInvoiceAccrualHistory { get { return Create<EntityInvoiceAccrualHistoryEntity>(); } } 

		/// <summary>Creates a new <see cref="EntityInvoiceDepreciationHistoryEntity"/> type query instance</summary>
		public EntityQuery<EntityInvoiceDepreciationHistoryEntity> EntityInvoiceDepreciationHistory { get { return Create<EntityInvoiceDepreciationHistoryEntity>(); } } 

		/// <summary>Creates a new <see cref="ExchangeRevalBatchDetailEntity"/> type query instance</summary>
		public EntityQuery<ExchangeRevalBatchDetailEntity> ExchangeRevalBatchDetail { get { return Create<ExchangeRevalBatchDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="ExchangeRevalBatchRequestEntity"/> type query instance</summary>
		public EntityQuery<ExchangeRevalBatchRequestEntity> ExchangeRevalBatchRequest { get { return Create<ExchangeRevalBatchRequestEntity>(); } } 

		/// <summary>Creates a new <see cref="FinalizationImportTagEntity"/> type query instance</summary>
		public EntityQuery<FinalizationImportTagEntity> FinalizationImportTag { get { return Create<FinalizationImportTagEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetClassEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetClassEntity> FixedAssetClass { get { return Create<FixedAssetClassEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetCreditNoteMappingEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetCreditNoteMappingEntity> FixedAssetCreditNoteMapping { get { return Create<FixedAssetCreditNoteMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetDetailEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetDetailEntity> FixedAssetDetail { get { return Create<FixedAssetDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetEventTypeEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetEventTypeEntity> FixedAssetEventType { get { return Create<FixedAssetEventTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetHeaderEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetHeaderEntity> FixedAssetHeader { get { return Create<FixedAssetHeaderEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetProjectEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetProjectEntity> FixedAssetProject { get { return Create<FixedAssetProjectEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetStatuEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetStatuEntity> FixedAssetStatu { get { return Create<FixedAssetStatuEntity>(); } } 

		/// <summary>Creates a new <see cref="FixedAssetSubclassEntity"/> type query instance</summary>
		public EntityQuery<FixedAssetSubclassEntity> FixedAssetSubclass { get { return Create<FixedAssetSubclassEntity>(); } } 

		/// <summary>Creates a new <see cref="FnAccCompanyInterfaceColumnEntity"/> type query instance</summary>
		public EntityQuery<FnAccCompanyInterfaceColumnEntity> FnAccCompanyInterfaceColumn { get { return Create<FnAccCompanyInterfaceColumnEntity>(); } } 

		/// <summary>Creates a new <see cref="FNATCCodeEntity"/> type query instance</summary>
		public EntityQuery<FNATCCodeEntity> FNATCCode { get { return Create<FNATCCodeEntity>(); } } 

		/// <summary>Creates a new <see cref="FNAttributeLookupEntity"/> type query instance</summary>
		public EntityQuery<FNAttributeLookupEntity> FNAttributeLookup { get { return Create<FNAttributeLookupEntity>(); } } 

		/// <summary>Creates a new <see cref="FNAuxFlagMaintainanceAuditLogEntity"/> type query instance</summary>
		public EntityQuery<FNAuxFlagMaintainanceAuditLogEntity> FNAuxFlagMaintainanceAuditLog { get { return Create<FNAuxFlagMaintainanceAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="FNAuxFlagMaintainanceEventTypeEntity"/> type query instance</summary>
		public EntityQuery<FNAuxFlagMaintainanceEventTypeEntity> FNAuxFlagMaintainanceEventType { get { return Create<FNAuxFlagMaintainanceEventTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="FnbankChrgesPayableEntity"/> type query instance</summary>
		public EntityQuery<FnbankChrgesPayableEntity> FnbankChrgesPayable { get { return Create<FnbankChrgesPayableEntity>(); } } 

		/// <summary>Creates a new <see cref="FnbankPaymentTypeEntity"/> type query instance</summary>
		public EntityQuery<FnbankPaymentTypeEntity> FnbankPaymentType { get { return Create<FnbankPaymentTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="FNBankSettleInBatchReqEntity"/> type query instance</summary>
		public EntityQuery<FNBankSettleInBatchReqEntity> FNBankSettleInBatchReq { get { return Create<FNBankSettleInBatchReqEntity>(); } } 

		/// <summary>Creates a new <see cref="FNBankSSMappingEntity"/> type query instance</summary>
		public EntityQuery<FNBankSSMappingEntity> FNBankSSMapping { get { return Create<FNBankSSMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FnbankSsmappingTempEntity"/> type query instance</summary>
		public EntityQuery<FnbankSsmappingTempEntity> FnbankSsmappingTemp { get { return Create<FnbankSsmappingTempEntity>(); } } 

		/// <summary>Creates a new <see cref="FNBankTranDetailEntity"/> type query instance</summary>
		public EntityQuery<FNBankTranDetailEntity> FNBankTranDetail { get { return Create<FNBankTranDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="FnbankTranDetailsTempEntity"/> type query instance</summary>
		public EntityQuery<FnbankTranDetailsTempEntity> FnbankTranDetailsTemp { get { return Create<FnbankTranDetailsTempEntity>(); } } 

		/// <summary>Creates a new <see cref="FNBankTranHeaderEntity"/> type query instance</summary>
		public EntityQuery<FNBankTranHeaderEntity> FNBankTranHeader { get { return Create<FNBankTranHeaderEntity>(); } } 

		/// <summary>Creates a new <see cref="FnBankTranHeaderTempEntity"/> type query instance</summary>
		public EntityQuery<FnBankTranHeaderTempEntity> FnBankTranHeaderTemp { get { return Create<FnBankTranHeaderTempEntity>(); } } 

		/// <summary>Creates a new <see cref="FnDeferredIncGroupCoyMappingEntity"/> type query instance</summary>
		public EntityQuery<FnDeferredIncGroupCoyMappingEntity> FnDeferredIncGroupCoyMapping { get { return Create<FnDeferredIncGroupCoyMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FnDeferredIncomeGroupEntity"/> type query instance</summary>
		public EntityQuery<FnDeferredIncomeGroupEntity> FnDeferredIncomeGroup { get { return Create<FnDeferredIncomeGroupEntity>(); } } 

		/// <summary>Creates a new <see cref="FNEPaymentBatchProcessDetailEntity"/> type query instance</summary>
		public EntityQuery<FNEPaymentBatchProcessDetailEntity> FNEPaymentBatchProcessDetail { get { return Create<FNEPaymentBatchProcessDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="FNEPaymentBatchProcessRequestEntity"/> type query instance</summary>
		public EntityQuery<FNEPaymentBatchProcessRequestEntity> FNEPaymentBatchProcessRequest { get { return Create<FNEPaymentBatchProcessRequestEntity>(); } } 

		/// <summary>Creates a new <see cref="FNEPaymentBatchProcessStatusCodeEntity"/> type query instance</summary>
		public EntityQuery<FNEPaymentBatchProcessStatusCodeEntity> FNEPaymentBatchProcessStatusCode { get { return Create<FNEPaymentBatchProcessStatusCodeEntity>(); } } 

		/// <summary>Creates a new <see cref="FNExtractMappingEntity"/> type query instance</summary>
		public EntityQuery<FNExtractMappingEntity> FNExtractMapping { get { return Create<FNExtractMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FNExtractMasterEntity"/> type query instance</summary>
		public EntityQuery<FNExtractMasterEntity> FNExtractMaster { get { return Create<FNExtractMasterEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFinancialStmntsMasterEntity"/> type query instance</summary>
		public EntityQuery<FNFinancialStmntsMasterEntity> FNFinancialStmntsMaster { get { return Create<FNFinancialStmntsMasterEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFinancialStmtsAccountMappingEntity"/> type query instance</summary>
		public EntityQuery<FNFinancialStmtsAccountMappingEntity> FNFinancialStmtsAccountMapping { get { return Create<FNFinancialStmtsAccountMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfixedAssetAuditLogEntity"/> type query instance</summary>
		public EntityQuery<FnfixedAssetAuditLogEntity> FnfixedAssetAuditLog { get { return Create<FnfixedAssetAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFleetMessageMaintainerEntity"/> type query instance</summary>
		public EntityQuery<FNFleetMessageMaintainerEntity> FNFleetMessageMaintainer { get { return Create<FNFleetMessageMaintainerEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFleetMessageMappingEntity"/> type query instance</summary>
		public EntityQuery<FNFleetMessageMappingEntity> FNFleetMessageMapping { get { return Create<FNFleetMessageMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfrdetVesExtraordinaryItemEntity"/> type query instance</summary>
		public EntityQuery<FnfrdetVesExtraordinaryItemEntity> FnfrdetVesExtraordinaryItem { get { return Create<FnfrdetVesExtraordinaryItemEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqBankMappingEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqBankMappingEntity> FnfundReqBankMapping { get { return Create<FnfundReqBankMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqDetailAuditEventTypeEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqDetailAuditEventTypeEntity> FnfundReqDetailAuditEventType { get { return Create<FnfundReqDetailAuditEventTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqDetailAuditLogEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqDetailAuditLogEntity> FnfundReqDetailAuditLog { get { return Create<FnfundReqDetailAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqExclBdgAccEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqExclBdgAccEntity> FnfundReqExclBdgAcc { get { return Create<FnfundReqExclBdgAccEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqExtraInfoEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqExtraInfoEntity> FnfundReqExtraInfo { get { return Create<FnfundReqExtraInfoEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqExtraOrdItemEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqExtraOrdItemEntity> FnfundReqExtraOrdItem { get { return Create<FnfundReqExtraOrdItemEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqFltVesMappingEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqFltVesMappingEntity> FnfundReqFltVesMapping { get { return Create<FnfundReqFltVesMappingEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFundReqGLVoucherMapingEntity"/> type query instance</summary>
		public EntityQuery<FNFundReqGLVoucherMapingEntity> FNFundReqGLVoucherMaping { get { return Create<FNFundReqGLVoucherMapingEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqInvBalanceDetailEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqInvBalanceDetailEntity> FnfundReqInvBalanceDetail { get { return Create<FnfundReqInvBalanceDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqMemoEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqMemoEntity> FnfundReqMemo { get { return Create<FnfundReqMemoEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqMemoNoteTypeEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqMemoNoteTypeEntity> FnfundReqMemoNoteType { get { return Create<FnfundReqMemoNoteTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqSettingEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqSettingEntity> FnfundReqSetting { get { return Create<FnfundReqSettingEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFundRequestAuditEventTypeEntity"/> type query instance</summary>
		public EntityQuery<FNFundRequestAuditEventTypeEntity> FNFundRequestAuditEventType { get { return Create<FNFundRequestAuditEventTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFundRequestAuditLogEntity"/> type query instance</summary>
		public EntityQuery<FNFundRequestAuditLogEntity> FNFundRequestAuditLog { get { return Create<FNFundRequestAuditLogEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFundRequestContactEntity"/> type query instance</summary>
		public EntityQuery<FNFundRequestContactEntity> FNFundRequestContact { get { return Create<FNFundRequestContactEntity>(); } } 

		/// <summary>Creates a new <see cref="FNFundRequestContactTypeEntity"/> type query instance</summary>
		public EntityQuery<FNFundRequestContactTypeEntity> FNFundRequestContactType { get { return Create<FNFundRequestContactTypeEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundRequestDetailEntity"/> type query instance</summary>
		public EntityQuery<FnfundRequestDetailEntity> FnfundRequestDetail { get { return Create<FnfundRequestDetailEntity>(); } } 

		/// <summary>Creates a new <see cref="FnfundReqVesBudgetDetailEntity"/> type query instance</summary>
		public EntityQuery<FnfundReqVesBudgetDetailEntity> FnfundReqVesBudgetDetail { get { return Create<FnfundReqVesBudgetDetailEntity>(); } } 
	}
}
