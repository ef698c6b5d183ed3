using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		#region Class Property Declarations
		/// <summary>Gets an instance of the DataSource which is used to retrieve TaskMessageEntity instances</summary>
		public DataSource2<TaskMessageEntity> TaskMessage { get { return new DataSource2<TaskMessageEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve TemplateEntity instances</summary>
		public DataSource2<TemplateEntity> Template { get { return new DataSource2<TemplateEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve TemplateItemEntity instances</summary>
		public DataSource2<TemplateItemEntity> TemplateItem { get { return new DataSource2<TemplateItemEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve TitleEntity instances</summary>
		public DataSource2<TitleEntity> Title { get { return new DataSource2<TitleEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UnitOfMeasureEntity instances</summary>
		public DataSource2<UnitOfMeasureEntity> UnitOfMeasure { get { return new DataSource2<UnitOfMeasureEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserAuditEventLogEntity instances</summary>
		public DataSource2<UserAuditEventLogEntity> UserAuditEventLog { get { return new DataSource2<UserAuditEventLogEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserAuditEventTypeEntity instances</summary>
		public DataSource2<UserAuditEventTypeEntity> UserAuditEventType { get { return new DataSource2<UserAuditEventTypeEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserDetailEntity instances</summary>
		public DataSource2<UserDetailEntity> UserDetail { get { return new DataSource2<UserDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserIdExtEntity instances</summary>
		public DataSource2<UserIdExtEntity> UserIdExt { get { return new DataSource2<UserIdExtEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserLoginLogEntity instances</summary>
		public DataSource2<UserLoginLogEntity> UserLoginLog { get { return new DataSource2<UserLoginLogEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserOfficeDetailEntity instances</summary>
		public DataSource2<UserOfficeDetailEntity> UserOfficeDetail { get { return new DataSource2<UserOfficeDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserPreferenceCategoryEntity instances</summary>
		public DataSource2<UserPreferenceCategoryEntity> UserPreferenceCategory { get { return new DataSource2<UserPreferenceCategoryEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve UserPreferenceCategoryDetailEntity instances</summary>
		public DataSource2<UserPreferenceCategoryDetailEntity> UserPreferenceCategoryDetail { get { return new DataSource2<UserPreferenceCategoryDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve VesAppUpdateReleaseEntity instances</summary>
		public DataSource2<VesAppUpdateReleaseEntity> VesAppUpdateRelease { get { return new DataSource2<VesAppUpdateReleaseEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve VesClientUpdateReleaseEntity instances</summary>
		public DataSource2<VesClientUpdateReleaseEntity> VesClientUpdateRelease { get { return new DataSource2<VesClientUpdateReleaseEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve VesInventoryValueHistoryEntity instances</summary>
		public DataSource2<VesInventoryValueHistoryEntity> VesInventoryValueHistory { get { return new DataSource2<VesInventoryValueHistoryEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve VesselQueueEntity instances</summary>
		public DataSource2<VesselQueueEntity> VesselQueue { get { return new DataSource2<VesselQueueEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve VesselQueueTypeEntity instances</summary>
		public DataSource2<VesselQueueTypeEntity> VesselQueueType { get { return new DataSource2<VesselQueueTypeEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve WCFCallStatisticEntity instances</summary>
		public DataSource2<WCFCallStatisticEntity> WCFCallStatistic { get { return new DataSource2<WCFCallStatisticEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AcccompanyEntity instances</summary>
		public DataSource2<AcccompanyEntity> Acccompany { get { return new DataSource2<AcccompanyEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccCompanyAuditLogEntity instances</summary>
		public DataSource2<AccCompanyAuditLogEntity> AccCompanyAuditLog { get { return new DataSource2<AccCompanyAuditLogEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve ACCCompanyExtraInfoEntity instances</summary>
		public DataSource2<ACCCompanyExtraInfoEntity> ACCCompanyExtraInfo { get { return new DataSource2<ACCCompanyExtraInfoEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AcccompanySiteEntity instances</summary>
		public DataSource2<AcccompanySiteEntity> AcccompanySite { get { return new DataSource2<AcccompanySiteEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountAuditEventTypeEntity instances</summary>
		public DataSource2<AccountAuditEventTypeEntity> AccountAuditEventType { get { return new DataSource2<AccountAuditEventTypeEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountingBankEntity instances</summary>
		public DataSource2<AccountingBankEntity> AccountingBank { get { return new DataSource2<AccountingBankEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountingCompanyAuxiliaryEntity instances</summary>
		public DataSource2<AccountingCompanyAuxiliaryEntity> AccountingCompanyAuxiliary { get { return new DataSource2<AccountingCompanyAuxiliaryEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountingCompanyBusinessStreamEntity instances</summary>
		public DataSource2<AccountingCompanyBusinessStreamEntity> AccountingCompanyBusinessStream { get { return new DataSource2<AccountingCompanyBusinessStreamEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountingCompanyMemoEntity instances</summary>
		public DataSource2<AccountingCompanyMemoEntity> AccountingCompanyMemo { get { return new DataSource2<AccountingCompanyMemoEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountingCompanyStatusCodeEntity instances</summary>
		public DataSource2<AccountingCompanyStatusCodeEntity> AccountingCompanyStatusCode { get { return new DataSource2<AccountingCompanyStatusCodeEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountingFinancialYearEntity instances</summary>
		public DataSource2<AccountingFinancialYearEntity> AccountingFinancialYear { get { return new DataSource2<AccountingFinancialYearEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountMasterEntity instances</summary>
		public DataSource2<AccountMasterEntity> AccountMaster { get { return new DataSource2<AccountMasterEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountRequestEntity instances</summary>
		public DataSource2<AccountRequestEntity> AccountRequest { get { return new DataSource2<AccountRequestEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountRequestStatusEntity instances</summary>
		public DataSource2<AccountRequestStatusEntity> AccountRequestStatus { get { return new DataSource2<AccountRequestStatusEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AccountSourceTypeEntity instances</summary>
		public DataSource2<AccountSourceTypeEntity> AccountSourceType { get { return new DataSource2<AccountSourceTypeEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AuditEventEntity instances</summary>
		public DataSource2<AuditEventEntity> AuditEvent { get { return new DataSource2<AuditEventEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve AuditsystemEntity instances</summary>
		public DataSource2<AuditsystemEntity> Auditsystem { get { return new DataSource2<AuditsystemEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BankDetailEntity instances</summary>
		public DataSource2<BankDetailEntity> BankDetail { get { return new DataSource2<BankDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BankPaymentSerialNumberEntity instances</summary>
		public DataSource2<BankPaymentSerialNumberEntity> BankPaymentSerialNumber { get { return new DataSource2<BankPaymentSerialNumberEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BankPaymentTypeEntity instances</summary>
		public DataSource2<BankPaymentTypeEntity> BankPaymentType { get { return new DataSource2<BankPaymentTypeEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BankSettlementEntity instances</summary>
		public DataSource2<BankSettlementEntity> BankSettlement { get { return new DataSource2<BankSettlementEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BSPPaymentImportEntity instances</summary>
		public DataSource2<BSPPaymentImportEntity> BSPPaymentImport { get { return new DataSource2<BSPPaymentImportEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BudgetCrwGenericNodeCostEntity instances</summary>
		public DataSource2<BudgetCrwGenericNodeCostEntity> BudgetCrwGenericNodeCost { get { return new DataSource2<BudgetCrwGenericNodeCostEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BudgetDetailEntity instances</summary>
		public DataSource2<BudgetDetailEntity> BudgetDetail { get { return new DataSource2<BudgetDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve BudgetHeaderEntity instances</summary>
		public DataSource2<BudgetHeaderEntity> BudgetHeader { get { return new DataSource2<BudgetHeaderEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve ChartDetailEntity instances</summary>
		public DataSource2<ChartDetailEntity> ChartDetail { get { return new DataSource2<ChartDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve ChartDetailAuditLogEntity instances</summary>
		public DataSource2<ChartDetailAuditLogEntity> ChartDetailAuditLog { get { return new DataSource2<ChartDetailAuditLogEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve ChartHeaderEntity instances</summary>
		public DataSource2<ChartHeaderEntity> ChartHeader { get { return new DataSource2<ChartHeaderEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve ChartHeaderAuditLogEntity instances</summary>
		public DataSource2<ChartHeaderAuditLogEntity> ChartHeaderAuditLog { get { return new DataSource2<ChartHeaderAuditLogEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve ChartLinkDetailEntity instances</summary>
		public DataSource2<ChartLinkDetailEntity> ChartLinkDetail { get { return new DataSource2<ChartLinkDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Gets an instance of the DataSource which is used to retrieve ChartMasterDetailEntity instances</summary>
		public DataSource2<ChartMasterDetailEntity> ChartMasterDetail { get { return new DataSource2<ChartMasterDetailEntity>(_adapterToUse, new DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		#endregion
	}
}
