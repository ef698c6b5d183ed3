/*
 * Defines the partial AccountMaster entity on top of CommonEntityBase from LLBLGen Pro. Each
 * instance holds many related-entity collections plus single CurrencyEntity and ChartHeaderEntity
 * references, while two static dictionaries hold custom properties shared by every instance. A
 * static constructor calls SetupCustomPropertyHashtables once, before the class is first used.
 * Each of the five instance constructors passes the fixed name "AccountMasterEntity" to the base
 * class, then calls InitClassEmpty with an optional validator and an optional fields object. The
 * two constructors that take an accId assign AccId last.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AccountMaster'.<br/><br/>
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>
		/// Per-instance collection fields, one for each related entity set; each field holds its
		/// own EntityCollection object.
		/// </summary>
		private EntityCollection<AccountingBankEntity>	_accountingBanks;
		private EntityCollection<BudgetCrwGenericNodeCostEntity>	_budgetCrwGenericNodeCosts;
		private EntityCollection<ChartDetailEntity>	_chartDetails;
		private EntityCollection<ChartLinkDetailEntity>	_chartLinkDetails;
		private EntityCollection<FnOcrRecoveryEntity>	_fnOcrRecoveries;
		private EntityCollection<GeneralLedgerTransactionEntity>	_generalLedgerTransactions;
		private EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>	_generalLedgerTransactionDetailRecoveries;
		private EntityCollection<InvoiceBasicServiceItemEntity>	_invoiceBasicServiceItems;
		private EntityCollection<InvoiceDetailEntity>	_invoiceDetails;
		private EntityCollection<InvoiceDetailRechargeEntity>	_invoiceDetailRecharges;
		private EntityCollection<InvoiceDetailTemporaryEntity>	_invoiceDetailTemporaries;
		/// <summary>
		/// Three fields here share the InvSRDetailEntity element type but are separate collections,
		/// so code must choose the field by its exact name, never by element type.
		/// </summary>
		private EntityCollection<InvSRDetailEntity>	_invSRDetails;
		private EntityCollection<InvSRDetailEntity>	_invSrdetails1;
		private EntityCollection<InvSRDetailEntity>	_invSrdetails2;
		private EntityCollection<VesselInvBasicServiceItemEntity>	_vesselInvBasicServiceItems;
		private EntityCollection<VesselProductAccountEntity>	_vesselProductAccounts;
		private EntityCollection<VessInvoiceDetailTemporaryEntity>	_vessInvoiceDetailTemporaries;
		private EntityCollection<BudgetChartMasterChartMappingEntity>	_budgetChartMasterChartMappings;
		private EntityCollection<BudgetChartTemplateDetEntity>	_budgetChartTemplateDets;
		private EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>	_budgetChartTmplCostSplitUpMappings;
		private EntityCollection<BudgetCompletionStatusEntity>	_budgetCompletionStatuses;
		private EntityCollection<BudgetCrewCostEntity>	_budgetCrewCosts;
		private EntityCollection<BudgetCrewOtherCrewCostEntity>	_budgetCrewOtherCrewCosts;
		private EntityCollection<BudgetCrewProjectedBudgetEntity>	_budgetCrewProjectedBudgetEntities;
		/// <summary>
		/// This field and the one above share the BudgetCrewProjectedBudgetEntity type and differ
		/// only by the trailing 1, so a wrong pick compiles without error.
		/// </summary>
		private EntityCollection<BudgetCrewProjectedBudgetEntity>	_budgetCrewProjectedBudgetEntities1;
		private EntityCollection<BudgetCrewProjectionPercentageEntity>	_budgetCrewProjectionPercentageEntities;
		private EntityCollection<BudgetCrewTrainingCostsEntity>	_budgetCrewTrainingCosts;
		private EntityCollection<BudgetDistributionDetailEntity>	_budgetDistributionDetails;
		private EntityCollection<BudgetMasterVsOperationalCostDiffEntity>	_budgetMasterVsOperationalCostDiffs;
		private EntityCollection<BudgetSummaryOperationalTotalEntity>	_budgetSummaryOperationalTotals;
		/// <summary>
		/// The name differs from the field above only by a trailing underscore, and the two fields
		/// have the same type, so a typo here still compiles but reaches the other collection.
		/// </summary>
		private EntityCollection<BudgetSummaryOperationalTotalEntity>	_budgetSummaryOperationalTotals_;
		private EntityCollection<BudgetSummaryTotalEntity>	_budgetSummaryTotals;
		private EntityCollection<BudgetTechnicalCostEntity>	_budgetTechnicalCosts;
		private EntityCollection<BudgetTechnicalProjectedBudgetEntity>	_budgetTechnicalProjectedBudgets;
		private EntityCollection<BudgetVictualingCostEntity>	_budgetVictualingCosts;
		private EntityCollection<CmpGroupAssociateEntity>	_cmpGroupAssociate;
		private EntityCollection<DefectWorkOrderEntity>	_defectWorkOrders;
		private EntityCollection<EntInvCompRecoveryDetailEntity>	_entInvCompRecoveryDetails;
		private EntityCollection<ENTOrderLineEntity>	_eNTOrderLines;
		private EntityCollection<ENTPurchOrderEntity>	_eNTPurchOrders;
		private EntityCollection<ENTPURCHPARTICULAREntity>	_eNTPURCHPARTICULARs;
		private EntityCollection<ENTPURCHPARTICULAREntity>	_entpurchparticulars1;
		private EntityCollection<InventoryHistoryReasonEntity>	_inventoryHistoryReasons;
		private EntityCollection<InventoryHistoryReasonEntity>	_inventoryHistoryReasons1;
		private EntityCollection<OrderLineEntity>	_orderLines;
		private EntityCollection<PurchorderEntity>	_purchorders;
		private EntityCollection<VesselGroupAccountEntity>	_vesselGroupAccounts;
		private EntityCollection<VesparticularEntity>	_vesparticulars;
		/// <summary>
		/// Like the field above, this one differs only by a trailing underscore.
		/// </summary>
		private EntityCollection<VesparticularEntity>	_vesparticulars_;
		private EntityCollection<VesselContractSupplierEntity>	_vesselContractSuppliers;
		/// <summary>
		/// From here on the fields hold single entity references, not collections.
		/// </summary>
		private CurrencyEntity _currency;
		/// <summary>
		/// These ChartHeaderEntity fields are not declared in numeric order (15 comes before 13,
		/// and 44 sits among the twenties), so match them by exact name rather than by position or
		/// number.
		/// </summary>
		private ChartHeaderEntity _chartHeader0;
		private ChartHeaderEntity _chartHeader1;
		private ChartHeaderEntity _chartHeader2;
		private ChartHeaderEntity _chartHeader3;
		private ChartHeaderEntity _chartHeader4;
		private ChartHeaderEntity _chartHeader5;
		private ChartHeaderEntity _chartHeader6;
		private ChartHeaderEntity _chartHeader7;
		private ChartHeaderEntity _chartHeader8;
		private ChartHeaderEntity _chartHeader9;
		private ChartHeaderEntity _chartHeader10;
		private ChartHeaderEntity _chartHeader11;
		private ChartHeaderEntity _chartHeader12;
		private ChartHeaderEntity _chartHeader15;
		private ChartHeaderEntity _chartHeader13;
		private ChartHeaderEntity _chartHeader14;
		private ChartHeaderEntity _chartHeader16;
		private ChartHeaderEntity _chartHeader17;
		private ChartHeaderEntity _chartHeader18;
		private ChartHeaderEntity _chartHeader19;
		private ChartHeaderEntity _chartHeader20;
		private ChartHeaderEntity _chartHeader21;
		private ChartHeaderEntity _chartHeader22;
		private ChartHeaderEntity _chartHeader23;
		private ChartHeaderEntity _chartHeader24;
		private ChartHeaderEntity _chartHeader44;
		private ChartHeaderEntity _chartHeader25;
		private ChartHeaderEntity _chartHeader26;
		private ChartHeaderEntity _chartHeaderNonApprovedPurchase;
		private ChartHeaderEntity _chartHeaderNonApprovedSales;
		private ChartHeaderEntity _chartHeader27;
		private ChartHeaderEntity _chartHeaderEarlyDiscount;
		private ChartHeaderEntity _chartHeader43;
		private ChartHeaderEntity _chartHeader28;
		private ChartHeaderEntity _chartHeader29;
		private ChartHeaderEntity _chartHeader41;
		private ChartHeaderEntity _chartHeader30;
		private ChartHeaderEntity _chartHeader31;
		private ChartHeaderEntity _chartHeader32;
		private ChartHeaderEntity _chartHeader;
		private ChartHeaderEntity _chartHeader45;
		private ChartHeaderEntity _chartHeader33;
		private ChartHeaderEntity _chartHeader34;
		private ChartHeaderEntity _chartHeader35;
		private ChartHeaderEntity _chartHeader42;
		private ChartHeaderEntity _chartHeader36;
		private ChartHeaderEntity _chartHeader37;
		private ChartHeaderEntity _chartHeader38;
		private ChartHeaderEntity _chartHeader39;
		private ChartHeaderEntity _chartHeader40;
		/// <summary>
		/// Static, so one dictionary serves every AccountMasterEntity instance and any change is
		/// seen by all of them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// The outer key selects an inner string-to-string map. Like the field above, it is static
		/// and shared across all instances.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static AccountMasterEntity()
		{
			// Runs once for the type. Any exception thrown here surfaces as a
			// TypeInitializationException, and the class then cannot be used at all.
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Maps a string key to a function that returns a string. As a field initializer it runs
		/// before any constructor body, so it is already non-null when InitClassEmpty is called
		/// from every constructor.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public AccountMasterEntity() : base("AccountMasterEntity")
		{
			// Both arguments are null, so neither a custom validator nor a supplied fields object
			// is used.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccountMasterEntity(IEntityFields2 fields) : base("AccountMasterEntity")
		{
			// Passes the caller's fields object on to InitClassEmpty and uses no validator.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AccountMasterEntity</param>
		public AccountMasterEntity(IValidator validator) : base("AccountMasterEntity")
		{
			// Passes the caller's validator on to InitClassEmpty and supplies no fields object.
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="accId">PK value for AccountMaster which data should be fetched into this AccountMaster object</param>
		public AccountMasterEntity(System.String accId) : base("AccountMasterEntity")
		{
			// Initialization runs first and the key is assigned after it. For example, new
			// AccountMasterEntity("A100") calls InitClassEmpty(null, null) and then sets AccId to
			// "A100", so the caller's value is the last write to AccId.
			InitClassEmpty(null, null);

			// not attempting to find an entity based on this field
			this.AccId = accId;
		}

		/// <summary> CTor</summary>
		/// <param name="accId">PK value for AccountMaster which data should be fetched into this AccountMaster object</param>
		/// <param name="validator">The custom validator object for this AccountMasterEntity</param>
		public AccountMasterEntity(System.String accId, IValidator validator) : base("AccountMasterEntity")
		{
			// Same order as the single-key constructor, but the validator reaches InitClassEmpty
			// before AccId is set, so the validator is already in place when the key is assigned.
			InitClassEmpty(validator, null);

			// not attempting to find an entity based on this field
			this.AccId = accId;
		}

	}
}
