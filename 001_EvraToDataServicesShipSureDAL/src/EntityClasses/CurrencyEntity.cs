using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Currency'.<br/><br/></summary>
	public partial class CurrencyEntity : CommonEntityBase
	{
		private EntityCollection<AcccompanyEntity> _acccompanies;
		private EntityCollection<AccountMasterEntity> _accountMasters;
		private EntityCollection<BankDetailEntity> _bankDetails;
		private EntityCollection<ChartDetailEntity> _chartDetails;
		private EntityCollection<ChartMasterDetailEntity> _chartMasterDetails;
		private EntityCollection<FNHOBMasterInvTemplateEntity> _fNHOBMasterInvTemplates;
		private EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactions;
		private EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity> _generalLedgerTransactionDetailRecoveries;
		private EntityCollection<InvoiceBasicServiceItemEntity> _invoiceBasicServiceItems;
		private EntityCollection<InvoiceCurrencyOverrideEntity> _invoiceCurrencyOverrides;
		private EntityCollection<InvoiceCurrencyOverrideEntity> _invoiceCurrencyOverrides1;
		private EntityCollection<InvoiceDetailEntity> _invoiceDetails;
		private EntityCollection<InvoiceDetailRechargeEntity> _invoiceDetailRecharges;
		private EntityCollection<InvoiceDetailTemporaryEntity> _invoiceDetailTemporaries;
		private EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporaries;
		private EntityCollection<InvSRDetailEntity> _invSRDetails;
		private EntityCollection<VesselInvBasicServiceItemEntity> _vesselInvBasicServiceItems;
		private EntityCollection<VessInvoiceDetailTemporaryEntity> _vessInvoiceDetailTemporaries;
		private EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries;
		private EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private EntityCollection<BudgetCrwAssumpWageScaleHdrEntity> _budgetCrwAssumpWageScaleHdrs;
		private EntityCollection<CatalogSupplierEntity> _catalogSuppliers;
		private EntityCollection<CatalogueDurationEntity> _catalogueDurations;
		private EntityCollection<EntCatalogSupplierEntity> _entcatalogSuppliers;
		private EntityCollection<CmpcurrEntity> _cmpcurrs;
		private EntityCollection<CrewTravelMainEntity> _crewTravelMains;
		private EntityCollection<CrwTravelCostEntity> _crwTravelCosts;
		private EntityCollection<CurrencyHistoryEntity> _currencyHistories;
		private EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		private EntityCollection<DrydockVarianceDetailEntity> _drydockVarianceDetails;
		private EntityCollection<PRLClientContributionRateEntity> _pRLClientContributionRates;
		private EntityCollection<PRLUnionFeeEntity> _pRLUnionFees;
		private EntityCollection<PpmTaskMappedRankEntity> _ppmTaskMappedRanks;
		private EntityCollection<WorkOrderHistoryEntity> _workOrderHistories;
		private EntityCollection<PMSLibraryScheduleTaskMappedRankEntity> _pMSLibraryScheduleTaskMappedRanks;
		private EntityCollection<EntInvCompRecoveryDetailEntity> _entInvCompRecoveryDetails;
		private EntityCollection<MakerLinkEntity> _makerLinks;
		private EntityCollection<POSPortPlanningActivityEntity> _pOSPortPlanningActivities;
		private EntityCollection<VesselContractSupplierEntity> _vesselContractSuppliers;
		private CountryEntity _country;
		private SupplierOrderEntity _supplierOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static CurrencyEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CurrencyEntity():base("CurrencyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CurrencyEntity(IEntityFields2 fields):base("CurrencyEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CurrencyEntity</param>
		public CurrencyEntity(IValidator validator):base("CurrencyEntity")
		{
			InitClassEmpty(validator, null);
		}
	
		/// <summary> CTOR</summary>
		/// <param name="curId">PK value for Currency which data should be fetched into this Currency object</param>
		public CurrencyEntity(System.String curId):base("CurrencyEntity")
		{
			InitClassEmpty(null, null);
			this.CurId = curId;
		}
	
		/// <summary> CTOR</summary>
		/// <param name="curId">PK value for Currency which data should be fetched into this Currency object</param>
		/// <param name="validator">The custom validator object for this CurrencyEntity</param>
		public CurrencyEntity(System.String curId, IValidator validator):base("CurrencyEntity")
		{
			InitClassEmpty(validator, null);
			this.CurId = curId;
		}
		
		///  <summary> Protected Constructor for deserialization </summary>
		///  <param name="info"></param>
		///  <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CurrencyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		    {

                _acccompanies = (EntityCollection<AcccompanyEntity>)info.GetValue("_acccompanies", typeof(EntityCollection<AcccompanyEntity>));
				_accountMasters = (EntityCollection<AccountMasterEntity>)info.GetValue("_accountMasters", typeof(EntityCollection<AccountMasterEntity>));
				_bankDetails = (EntityCollection<BankDetailEntity>)info.GetValue("_bankDetails", typeof(EntityCollection<BankDetailEntity>));
				_chartDetails = (EntityCollection<ChartDetailEntity>)info.GetValue("_chartDetails", typeof(EntityCollection<ChartDetailEntity>));
				_chartMasterDetails = (EntityCollection<ChartMasterDetailEntity>)info.GetValue("_chartMasterDetails", typeof(EntityCollection<ChartMasterDetailEntity>));
				_fNHOBMasterInvTemplates = (EntityCollection<FNHOBMasterInvTemplateEntity>)info.GetValue("_fNHOBMasterInvTemplates", typeof(EntityCollection<FNHOBMasterInvTemplateEntity>));
				_generalLedgerTransactions = (EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactions", typeof(EntityCollection<GeneralLedgerTransactionEntity>));
				_generalLedgerTransactionDetailRecoveries = (EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)info.GetValue("_generalLedgerTransactionDetailRecoveries", typeof(EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>));
				_invoiceBasicServiceItems = (EntityCollection<InvoiceBasicServiceItemEntity>)info.GetValue("_invoiceBasicServiceItems", typeof(EntityCollection<InvoiceBasicServiceItemEntity>));
				_invoiceCurrencyOverrides = (EntityCollection<InvoiceCurrencyOverrideEntity>)info.GetValue("_invoiceCurrencyOverrides", typeof(EntityCollection<InvoiceCurrencyOverrideEntity>));
				_invoiceCurrencyOverrides1 = (EntityCollection<InvoiceCurrencyOverrideEntity>)info.GetValue("_invoiceCurrencyOverrides1", typeof(EntityCollection<InvoiceCurrencyOverrideEntity>));
				_invoiceDetails = (EntityCollection<InvoiceDetailEntity>)info.GetValue("_invoiceDetails", typeof(EntityCollection<InvoiceDetailEntity>));
				_invoiceDetailRecharges = (EntityCollection<InvoiceDetailRechargeEntity>)info.GetValue("_invoiceDetailRecharges", typeof(EntityCollection<InvoiceDetailRechargeEntity>));
				_invoiceDetailTemporaries = (EntityCollection<InvoiceDetailTemporaryEntity>)info.GetValue("_invoiceDetailTemporaries", typeof(EntityCollection<InvoiceDetailTemporaryEntity>));
				_invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EntityCollection<InvoiceHeaderTemporaryEntity>));
				_invSRDetails = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSRDetails", typeof(EntityCollection<InvSRDetailEntity>));
				_vesselInvBasicServiceItems = (EntityCollection<VesselInvBasicServiceItemEntity>)info.GetValue("_vesselInvBasicServiceItems", typeof(EntityCollection<VesselInvBasicServiceItemEntity>));
				_vessInvoiceDetailTemporaries = (EntityCollection<VessInvoiceDetailTemporaryEntity>)info.GetValue("_vessInvoiceDetailTemporaries", typeof(EntityCollection<VessInvoiceDetailTemporaryEntity>));
				_vessInvoiceHeaderTemporaries = (EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries", typeof(EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EntityCollection<BudgetBidRequestEntity>));
				_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EntityCollection<BudgetBudgetOptionEntity>));
				_budgetCrwAssumpWageScaleHdrs = (EntityCollection<BudgetCrwAssumpWageScaleHdrEntity>)info.GetValue("_budgetCrwAssumpWageScaleHdrs", typeof(EntityCollection<BudgetCrwAssumpWageScaleHdrEntity>));
				_catalogSuppliers = (EntityCollection<CatalogSupplierEntity>)info.GetValue("_catalogSuppliers", typeof(EntityCollection<CatalogSupplierEntity>));
				_catalogueDurations = (EntityCollection<CatalogueDurationEntity>)info.GetValue("_catalogueDurations", typeof(EntityCollection<CatalogueDurationEntity>));
				_entcatalogSuppliers = (EntityCollection<EntCatalogSupplierEntity>)info.GetValue("_entcatalogSuppliers", typeof(EntityCollection<EntCatalogSupplierEntity>));
				_cmpcurrs = (EntityCollection<CmpcurrEntity>)info.GetValue("_cmpcurrs", typeof(EntityCollection<CmpcurrEntity>));
				_crewTravelMains = (EntityCollection<CrewTravelMainEntity>)info.GetValue("_crewTravelMains", typeof(EntityCollection<CrewTravelMainEntity>));
				_crwTravelCosts = (EntityCollection<CrwTravelCostEntity>)info.GetValue("_crwTravelCosts", typeof(EntityCollection<CrwTravelCostEntity>));
				_currencyHistories = (EntityCollection<CurrencyHistoryEntity>)info.GetValue("_currencyHistories", typeof(EntityCollection<CurrencyHistoryEntity>));
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_drydockVarianceDetails = (EntityCollection<DrydockVarianceDetailEntity>)info.GetValue("_drydockVarianceDetails", typeof(EntityCollection<DrydockVarianceDetailEntity>));
				_pRLClientContributionRates = (EntityCollection<PRLClientContributionRateEntity>)info.GetValue("_pRLClientContributionRates", typeof(EntityCollection<PRLClientContributionRateEntity>));
				_pRLUnionFees = (EntityCollection<PRLUnionFeeEntity>)info.GetValue("_pRLUnionFees", typeof(EntityCollection<PRLUnionFeeEntity>));
				_ppmTaskMappedRanks = (EntityCollection<PpmTaskMappedRankEntity>)info.GetValue("_ppmTaskMappedRanks", typeof(EntityCollection<PpmTaskMappedRankEntity>));
				_workOrderHistories = (EntityCollection<WorkOrderHistoryEntity>)info.GetValue("_workOrderHistories", typeof(EntityCollection<WorkOrderHistoryEntity>));
				_pMSLibraryScheduleTaskMappedRanks = (EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>)info.GetValue("_pMSLibraryScheduleTaskMappedRanks", typeof(EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>));
				_entInvCompRecoveryDetails = (EntityCollection<EntInvCompRecoveryDetailEntity>)info.GetValue("_entInvCompRecoveryDetails", typeof(EntityCollection<EntInvCompRecoveryDetailEntity>));
				_makerLinks = (EntityCollection<MakerLinkEntity>)info.GetValue("_makerLinks", typeof(EntityCollection<MakerLinkEntity>));
				_pOSPortPlanningActivities = (EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_pOSPortPlanningActivities", typeof(EntityCollection<POSPortPlanningActivityEntity>));
				_vesselContractSuppliers = (EntityCollection<VesselContractSupplierEntity>)info.GetValue("_vesselContractSuppliers", typeof(EntityCollection<VesselContractSupplierEntity>));
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_supplierOrder = (SupplierOrderEntity)info.GetValue("_supplierOrder", typeof(SupplierOrderEntity));
				if(_supplierOrder!=null)
				{
					_supplierOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		    }
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Performs the desync setup when a FK field changes value. This method will update all directly related auto-set FK fields on related entities in memory, to make sure they're up-to-date with the value of the field, after the field was changed.</summary>
		/// <param name="fieldIndex">The index in the Fields collection of the field which was changed.</param>
		/// <remarks>Be aware that this method doesn't set any field on the entity it self using any real value: it uses default() to reset fields on related entities which had their
		/// related field with the value of this entity.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
            // __LLBLGENPRO_USER_CODE_REGION_END
            switch((CurrencyFieldIndex)fieldIndex)
			{
				case CurrencyFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
