using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ChartMasterHeaderEntity> ChartMasterHeader { get { return new DataSource2<ChartMasterHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ChartMasterLinkEntity> ChartMasterLink { get { return new DataSource2<ChartMasterLinkEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<CHRTReceivableEntity> CHRTReceivable { get { return new DataSource2<CHRTReceivableEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ClientAccountMasterEntity> ClientAccountMaster { get { return new DataSource2<ClientAccountMasterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ClientChartAuditLogEntity> ClientChartAuditLog { get { return new DataSource2<ClientChartAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ClientChartDetailEntity> ClientChartDetail { get { return new DataSource2<ClientChartDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ClientChartEventTypeEntity> ClientChartEventType { get { return new DataSource2<ClientChartEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ClientChartHeaderEntity> ClientChartHeader { get { return new DataSource2<ClientChartHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<CompanyBankAuditLogEntity> CompanyBankAuditLog { get { return new DataSource2<CompanyBankAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<CompanyBankEventTypeEntity> CompanyBankEventType { get { return new DataSource2<CompanyBankEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ControllerAuditLogEntity> ControllerAuditLog { get { return new DataSource2<ControllerAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ControllerEventTypeEntity> ControllerEventType { get { return new DataSource2<ControllerEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<CrewServiceTypeEntity> CrewServiceType { get { return new DataSource2<CrewServiceTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<DataloyIntegrationMsgEntity> DataloyIntegrationMsg { get { return new DataSource2<DataloyIntegrationMsgEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<DepreciationTypeEntity> DepreciationType { get { return new DataSource2<DepreciationTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ElectronicPaymentXmlEntity> ElectronicPaymentXml { get { return new DataSource2<ElectronicPaymentXmlEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<EntityAuxiliaryTypeEntity> EntityAuxiliaryType { get { return new DataSource2<EntityAuxiliaryTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<EntityGeneralAuxiliaryEntity> EntityGeneralAuxiliary { get { return new DataSource2<EntityGeneralAuxiliaryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<EntityInvoiceAccrualHistoryEntity> EntityInvoiceAccrualHistory { get { return new DataSource2<EntityInvoiceAccrualHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<EntityInvoiceDepreciationHistoryEntity> EntityInvoiceDepreciationHistory { get { return new DataSource2<EntityInvoiceDepreciationHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ExchangeRevalBatchDetailEntity> ExchangeRevalBatchDetail { get { return new DataSource2<ExchangeRevalBatchDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<ExchangeRevalBatchRequestEntity> ExchangeRevalBatchRequest { get { return new DataSource2<ExchangeRevalBatchRequestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FinalizationImportTagEntity> FinalizationImportTag { get { return new DataSource2<FinalizationImportTagEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetClassEntity> FixedAssetClass { get { return new DataSource2<FixedAssetClassEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetCreditNoteMappingEntity> FixedAssetCreditNoteMapping { get { return new DataSource2<FixedAssetCreditNoteMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetDetailEntity> FixedAssetDetail { get { return new DataSource2<FixedAssetDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetEventTypeEntity> FixedAssetEventType { get { return new DataSource2<FixedAssetEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetHeaderEntity> FixedAssetHeader { get { return new DataSource2<FixedAssetHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetProjectEntity> FixedAssetProject { get { return new DataSource2<FixedAssetProjectEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetStatuEntity> FixedAssetStatu { get { return new DataSource2<FixedAssetStatuEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FixedAssetSubclassEntity> FixedAssetSubclass { get { return new DataSource2<FixedAssetSubclassEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnAccCompanyInterfaceColumnEntity> FnAccCompanyInterfaceColumn { get { return new DataSource2<FnAccCompanyInterfaceColumnEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNATCCodeEntity> FNATCCode { get { return new DataSource2<FNATCCodeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNAttributeLookupEntity> FNAttributeLookup { get { return new DataSource2<FNAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNAuxFlagMaintainanceAuditLogEntity> FNAuxFlagMaintainanceAuditLog { get { return new DataSource2<FNAuxFlagMaintainanceAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNAuxFlagMaintainanceEventTypeEntity> FNAuxFlagMaintainanceEventType { get { return new DataSource2<FNAuxFlagMaintainanceEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnbankChrgesPayableEntity> FnbankChrgesPayable { get { return new DataSource2<FnbankChrgesPayableEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnbankPaymentTypeEntity> FnbankPaymentType { get { return new DataSource2<FnbankPaymentTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNBankSettleInBatchReqEntity> FNBankSettleInBatchReq { get { return new DataSource2<FNBankSettleInBatchReqEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNBankSSMappingEntity> FNBankSSMapping { get { return new DataSource2<FNBankSSMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnbankSsmappingTempEntity> FnbankSsmappingTemp { get { return new DataSource2<FnbankSsmappingTempEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNBankTranDetailEntity> FNBankTranDetail { get { return new DataSource2<FNBankTranDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnbankTranDetailsTempEntity> FnbankTranDetailsTemp { get { return new DataSource2<FnbankTranDetailsTempEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNBankTranHeaderEntity> FNBankTranHeader { get { return new DataSource2<FNBankTranHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnBankTranHeaderTempEntity> FnBankTranHeaderTemp { get { return new DataSource2<FnBankTranHeaderTempEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnDeferredIncGroupCoyMappingEntity> FnDeferredIncGroupCoyMapping { get { return new DataSource2<FnDeferredIncGroupCoyMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FnDeferredIncomeGroupEntity> FnDeferredIncomeGroup { get { return new DataSource2<FnDeferredIncomeGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNEPaymentBatchProcessDetailEntity> FNEPaymentBatchProcessDetail { get { return new DataSource2<FNEPaymentBatchProcessDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets the element of the specified generic type which represents the root of the LLBLGen Pro query to create.</summary>
		/// <returns>Element of the specified type, to be used as the root of a LLBLGen Pro Linq query.</returns>
		public DataSource2<FNEPaymentBatchProcessRequestEntity> FNEPaymentBatchProcessRequest { get { return new DataSource2<FNEPaymentBatchProcessRequestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
	}
}
