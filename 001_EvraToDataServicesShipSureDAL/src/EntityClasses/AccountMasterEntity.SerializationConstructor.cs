/*
 * Rebuilds an AccountMasterEntity from a SerializationInfo during deserialization. The base
 * constructor runs first, then the validation rules dictionary is recreated. Unless the
 * serialization helper is set to fast optimization, each related-entity collection and each single
 * related entity is read back by its field name. Each single related entity that comes back
 * non-null gets this entity's OnEntityAfterSave handler attached to its AfterSave event. The base
 * class's FixupDeserialization is called last, after every related field has been assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AccountMaster'.
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		#region Constructors

		/// <summary>
		/// The (SerializationInfo, StreamingContext) parameter pair is the constructor signature
		/// that runtime serialization looks for when it recreates an ISerializable object, so both
		/// parameters must stay in this order. The constructor is protected and hidden from editor
		/// completion, so application code is not expected to call it. The base(info, context) call
		/// lets the base class restore its own state before any field of this class is touched.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccountMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This runs before the optimization check, so _validationRules is a fresh, empty
			// dictionary in both fast and non-fast modes. Rules the serialized object may have
			// held are not restored by this constructor. Code that reads or adds to
			// _validationRules after deserialization can rely on it being non-null.
			_validationRules = new Dictionary<string, Func<string>>();
			// The related entities are read from info only when the optimization setting is not
			// Fast. In Fast mode the whole block is skipped, including FixupDeserialization, and
			// execution goes straight from the _validationRules assignment to the end of the
			// constructor. Every related field below then keeps whatever value it had after the
			// base constructor and field initializers ran.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each collection is fetched by the exact key it was stored under.
				// SerializationInfo.GetValue throws a SerializationException when no value has
				// that name. Renaming a key here without matching the name used when the data was
				// written therefore breaks deserialization of existing data.
				_accountingBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>)info.GetValue("_accountingBanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>));
				_budgetCrwGenericNodeCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity>)info.GetValue("_budgetCrwGenericNodeCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity>));
				// GetValue is declared to return object, so the result has to be cast. The type
				// argument tells SerializationInfo what to produce, and the cast must name that
				// same EntityCollection type. A stored value of an incompatible type makes the
				// call throw rather than yield null.
				_chartDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>)info.GetValue("_chartDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>));
				_chartLinkDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>)info.GetValue("_chartLinkDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>));
				_fnOcrRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>)info.GetValue("_fnOcrRecoveries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>));
				_generalLedgerTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>));
				_generalLedgerTransactionDetailRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)info.GetValue("_generalLedgerTransactionDetailRecoveries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>));
				_invoiceBasicServiceItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>)info.GetValue("_invoiceBasicServiceItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>));
				_invoiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>)info.GetValue("_invoiceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>));
				_invoiceDetailRecharges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>)info.GetValue("_invoiceDetailRecharges", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>));
				_invoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>)info.GetValue("_invoiceDetailTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>));
				_invSRDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)info.GetValue("_invSRDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>));
				// _invSRDetails, _invSrdetails1 and _invSrdetails2 all hold InvSRDetailEntity
				// items, but each is a separate field with its own key and is restored on its own.
				// Each key must be copied with its exact spelling, including the differing
				// capitalization.
				_invSrdetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)info.GetValue("_invSrdetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>));
				_invSrdetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)info.GetValue("_invSrdetails2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>));
				_vesselInvBasicServiceItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>)info.GetValue("_vesselInvBasicServiceItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>));
				_vesselProductAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>)info.GetValue("_vesselProductAccounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>));
				_vessInvoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceDetailTemporaryEntity>)info.GetValue("_vessInvoiceDetailTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceDetailTemporaryEntity>));
				// The collections from here on are read the same way as those above. No step in
				// this constructor depends on another collection being assigned first, so the
				// order of these reads has no effect on the result.
				_budgetChartMasterChartMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>)info.GetValue("_budgetChartMasterChartMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>));
				_budgetChartTemplateDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>)info.GetValue("_budgetChartTemplateDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>));
				_budgetChartTmplCostSplitUpMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)info.GetValue("_budgetChartTmplCostSplitUpMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>));
				_budgetCompletionStatuses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCompletionStatusEntity>)info.GetValue("_budgetCompletionStatuses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCompletionStatusEntity>));
				_budgetCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>)info.GetValue("_budgetCrewCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>));
				_budgetCrewOtherCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity>)info.GetValue("_budgetCrewOtherCrewCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity>));
				_budgetCrewProjectedBudgetEntities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>)info.GetValue("_budgetCrewProjectedBudgetEntities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>));
				// The "1" suffix makes this a separate field and a separate key from
				// _budgetCrewProjectedBudgetEntities, even though both hold
				// BudgetCrewProjectedBudgetEntity items.
				_budgetCrewProjectedBudgetEntities1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>)info.GetValue("_budgetCrewProjectedBudgetEntities1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>));
				_budgetCrewProjectionPercentageEntities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectionPercentageEntity>)info.GetValue("_budgetCrewProjectionPercentageEntities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectionPercentageEntity>));
				_budgetCrewTrainingCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>)info.GetValue("_budgetCrewTrainingCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>));
				_budgetDistributionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>)info.GetValue("_budgetDistributionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>));
				_budgetMasterVsOperationalCostDiffs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity>)info.GetValue("_budgetMasterVsOperationalCostDiffs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity>));
				_budgetSummaryOperationalTotals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>)info.GetValue("_budgetSummaryOperationalTotals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>));
				// The trailing underscore is part of both the field name and the key. If it were
				// dropped, this line would read the previous line's entry, and both fields would
				// point to the one collection object that GetValue returns for that name.
				_budgetSummaryOperationalTotals_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>)info.GetValue("_budgetSummaryOperationalTotals_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>));
				_budgetSummaryTotals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity>)info.GetValue("_budgetSummaryTotals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity>));
				_budgetTechnicalCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>)info.GetValue("_budgetTechnicalCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>));
				_budgetTechnicalProjectedBudgets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>)info.GetValue("_budgetTechnicalProjectedBudgets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>));
				_budgetVictualingCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>)info.GetValue("_budgetVictualingCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>));
				_cmpGroupAssociate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>)info.GetValue("_cmpGroupAssociate", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>));
				_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>));
				_entInvCompRecoveryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvCompRecoveryDetailEntity>)info.GetValue("_entInvCompRecoveryDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvCompRecoveryDetailEntity>));
				// Keys such as "_eNTOrderLines" and "_eNTPURCHPARTICULARs" keep the fields'
				// unusual capitalization. They must match the stored names exactly, so normalizing
				// their case here would stop the lookup from finding them.
				_eNTOrderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity>)info.GetValue("_eNTOrderLines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity>));
				_eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>));
				_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				_entpurchparticulars1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_entpurchparticulars1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				_inventoryHistoryReasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>)info.GetValue("_inventoryHistoryReasons", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>));
				_inventoryHistoryReasons1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>)info.GetValue("_inventoryHistoryReasons1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>));
				_orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)info.GetValue("_orderLines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>));
				// A collection stored as null comes back as null and is assigned without any
				// check, unlike the single references below. Code using these fields after
				// deserialization cannot assume from this constructor alone that they are
				// non-null.
				_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				_vesselGroupAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGroupAccountEntity>)info.GetValue("_vesselGroupAccounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGroupAccountEntity>));
				_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				// Like _budgetSummaryOperationalTotals_, this field and its key end in an
				// underscore that distinguishes them from _vesparticulars on the line above.
				_vesparticulars_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				_vesselContractSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>)info.GetValue("_vesselContractSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>));
				// The single related entities start here. Each one is read and cast the same way
				// as the collections, and each read is followed by a null check before any event
				// wiring.
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				// If null was stored under "_currency", the cast gives null, this test fails and
				// no handler is attached. Without the test, the += below would throw a
				// NullReferenceException for a null reference.
				if(_currency!=null)
				{
					// Attaches this entity's OnEntityAfterSave to the restored currency's
					// AfterSave event, so that saving the currency later calls back into this
					// entity. Using += keeps any handlers already on the event rather than
					// replacing them.
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The chart header references are independent fields of one type,
				// ChartHeaderEntity, and each has its own key and its own null check. If two keys
				// yield the same object, that object receives OnEntityAfterSave once per field,
				// because each block adds the handler separately.
				_chartHeader0 = (ChartHeaderEntity)info.GetValue("_chartHeader0", typeof(ChartHeaderEntity));
				if(_chartHeader0!=null)
				{
					_chartHeader0.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader1 = (ChartHeaderEntity)info.GetValue("_chartHeader1", typeof(ChartHeaderEntity));
				if(_chartHeader1!=null)
				{
					_chartHeader1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader2 = (ChartHeaderEntity)info.GetValue("_chartHeader2", typeof(ChartHeaderEntity));
				if(_chartHeader2!=null)
				{
					_chartHeader2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader3 = (ChartHeaderEntity)info.GetValue("_chartHeader3", typeof(ChartHeaderEntity));
				if(_chartHeader3!=null)
				{
					_chartHeader3.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader4 = (ChartHeaderEntity)info.GetValue("_chartHeader4", typeof(ChartHeaderEntity));
				if(_chartHeader4!=null)
				{
					_chartHeader4.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader5 = (ChartHeaderEntity)info.GetValue("_chartHeader5", typeof(ChartHeaderEntity));
				if(_chartHeader5!=null)
				{
					_chartHeader5.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader6 = (ChartHeaderEntity)info.GetValue("_chartHeader6", typeof(ChartHeaderEntity));
				if(_chartHeader6!=null)
				{
					_chartHeader6.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader7 = (ChartHeaderEntity)info.GetValue("_chartHeader7", typeof(ChartHeaderEntity));
				if(_chartHeader7!=null)
				{
					_chartHeader7.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader8 = (ChartHeaderEntity)info.GetValue("_chartHeader8", typeof(ChartHeaderEntity));
				if(_chartHeader8!=null)
				{
					_chartHeader8.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader9 = (ChartHeaderEntity)info.GetValue("_chartHeader9", typeof(ChartHeaderEntity));
				if(_chartHeader9!=null)
				{
					_chartHeader9.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader10 = (ChartHeaderEntity)info.GetValue("_chartHeader10", typeof(ChartHeaderEntity));
				if(_chartHeader10!=null)
				{
					_chartHeader10.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader11 = (ChartHeaderEntity)info.GetValue("_chartHeader11", typeof(ChartHeaderEntity));
				if(_chartHeader11!=null)
				{
					_chartHeader11.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader12 = (ChartHeaderEntity)info.GetValue("_chartHeader12", typeof(ChartHeaderEntity));
				if(_chartHeader12!=null)
				{
					_chartHeader12.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// _chartHeader15 is read before 13 and 14. SerializationInfo looks values up by
				// name, so the read order does not change which value each field receives. The
				// same holds where 44, 43, 41, 45 and 42 appear out of numeric sequence further
				// down.
				_chartHeader15 = (ChartHeaderEntity)info.GetValue("_chartHeader15", typeof(ChartHeaderEntity));
				if(_chartHeader15!=null)
				{
					_chartHeader15.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader13 = (ChartHeaderEntity)info.GetValue("_chartHeader13", typeof(ChartHeaderEntity));
				if(_chartHeader13!=null)
				{
					_chartHeader13.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader14 = (ChartHeaderEntity)info.GetValue("_chartHeader14", typeof(ChartHeaderEntity));
				if(_chartHeader14!=null)
				{
					_chartHeader14.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader16 = (ChartHeaderEntity)info.GetValue("_chartHeader16", typeof(ChartHeaderEntity));
				if(_chartHeader16!=null)
				{
					_chartHeader16.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader17 = (ChartHeaderEntity)info.GetValue("_chartHeader17", typeof(ChartHeaderEntity));
				if(_chartHeader17!=null)
				{
					_chartHeader17.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader18 = (ChartHeaderEntity)info.GetValue("_chartHeader18", typeof(ChartHeaderEntity));
				if(_chartHeader18!=null)
				{
					_chartHeader18.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader19 = (ChartHeaderEntity)info.GetValue("_chartHeader19", typeof(ChartHeaderEntity));
				if(_chartHeader19!=null)
				{
					_chartHeader19.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader20 = (ChartHeaderEntity)info.GetValue("_chartHeader20", typeof(ChartHeaderEntity));
				if(_chartHeader20!=null)
				{
					_chartHeader20.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader21 = (ChartHeaderEntity)info.GetValue("_chartHeader21", typeof(ChartHeaderEntity));
				if(_chartHeader21!=null)
				{
					_chartHeader21.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader22 = (ChartHeaderEntity)info.GetValue("_chartHeader22", typeof(ChartHeaderEntity));
				if(_chartHeader22!=null)
				{
					_chartHeader22.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader23 = (ChartHeaderEntity)info.GetValue("_chartHeader23", typeof(ChartHeaderEntity));
				if(_chartHeader23!=null)
				{
					_chartHeader23.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader24 = (ChartHeaderEntity)info.GetValue("_chartHeader24", typeof(ChartHeaderEntity));
				if(_chartHeader24!=null)
				{
					_chartHeader24.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader44 = (ChartHeaderEntity)info.GetValue("_chartHeader44", typeof(ChartHeaderEntity));
				if(_chartHeader44!=null)
				{
					_chartHeader44.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader25 = (ChartHeaderEntity)info.GetValue("_chartHeader25", typeof(ChartHeaderEntity));
				if(_chartHeader25!=null)
				{
					_chartHeader25.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader26 = (ChartHeaderEntity)info.GetValue("_chartHeader26", typeof(ChartHeaderEntity));
				if(_chartHeader26!=null)
				{
					_chartHeader26.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Named headers such as NonApprovedPurchase, NonApprovedSales and EarlyDiscount go
				// through the same read, cast, null-check and subscribe steps as the numbered
				// ones. A header field added to this list needs all of these steps, because
				// leaving out the null check would throw whenever its stored value is null.
				_chartHeaderNonApprovedPurchase = (ChartHeaderEntity)info.GetValue("_chartHeaderNonApprovedPurchase", typeof(ChartHeaderEntity));
				if(_chartHeaderNonApprovedPurchase!=null)
				{
					_chartHeaderNonApprovedPurchase.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeaderNonApprovedSales = (ChartHeaderEntity)info.GetValue("_chartHeaderNonApprovedSales", typeof(ChartHeaderEntity));
				if(_chartHeaderNonApprovedSales!=null)
				{
					_chartHeaderNonApprovedSales.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader27 = (ChartHeaderEntity)info.GetValue("_chartHeader27", typeof(ChartHeaderEntity));
				if(_chartHeader27!=null)
				{
					_chartHeader27.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeaderEarlyDiscount = (ChartHeaderEntity)info.GetValue("_chartHeaderEarlyDiscount", typeof(ChartHeaderEntity));
				if(_chartHeaderEarlyDiscount!=null)
				{
					_chartHeaderEarlyDiscount.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader43 = (ChartHeaderEntity)info.GetValue("_chartHeader43", typeof(ChartHeaderEntity));
				if(_chartHeader43!=null)
				{
					_chartHeader43.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader28 = (ChartHeaderEntity)info.GetValue("_chartHeader28", typeof(ChartHeaderEntity));
				if(_chartHeader28!=null)
				{
					_chartHeader28.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader29 = (ChartHeaderEntity)info.GetValue("_chartHeader29", typeof(ChartHeaderEntity));
				if(_chartHeader29!=null)
				{
					_chartHeader29.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader41 = (ChartHeaderEntity)info.GetValue("_chartHeader41", typeof(ChartHeaderEntity));
				if(_chartHeader41!=null)
				{
					_chartHeader41.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader30 = (ChartHeaderEntity)info.GetValue("_chartHeader30", typeof(ChartHeaderEntity));
				if(_chartHeader30!=null)
				{
					_chartHeader30.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader31 = (ChartHeaderEntity)info.GetValue("_chartHeader31", typeof(ChartHeaderEntity));
				if(_chartHeader31!=null)
				{
					_chartHeader31.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader32 = (ChartHeaderEntity)info.GetValue("_chartHeader32", typeof(ChartHeaderEntity));
				if(_chartHeader32!=null)
				{
					_chartHeader32.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// _chartHeader, with no suffix, is a field distinct from _chartHeader0 through
				// _chartHeader45 and is looked up under its own key.
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader45 = (ChartHeaderEntity)info.GetValue("_chartHeader45", typeof(ChartHeaderEntity));
				if(_chartHeader45!=null)
				{
					_chartHeader45.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader33 = (ChartHeaderEntity)info.GetValue("_chartHeader33", typeof(ChartHeaderEntity));
				if(_chartHeader33!=null)
				{
					_chartHeader33.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader34 = (ChartHeaderEntity)info.GetValue("_chartHeader34", typeof(ChartHeaderEntity));
				if(_chartHeader34!=null)
				{
					_chartHeader34.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader35 = (ChartHeaderEntity)info.GetValue("_chartHeader35", typeof(ChartHeaderEntity));
				if(_chartHeader35!=null)
				{
					_chartHeader35.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader42 = (ChartHeaderEntity)info.GetValue("_chartHeader42", typeof(ChartHeaderEntity));
				if(_chartHeader42!=null)
				{
					_chartHeader42.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader36 = (ChartHeaderEntity)info.GetValue("_chartHeader36", typeof(ChartHeaderEntity));
				if(_chartHeader36!=null)
				{
					_chartHeader36.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader37 = (ChartHeaderEntity)info.GetValue("_chartHeader37", typeof(ChartHeaderEntity));
				if(_chartHeader37!=null)
				{
					_chartHeader37.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader38 = (ChartHeaderEntity)info.GetValue("_chartHeader38", typeof(ChartHeaderEntity));
				if(_chartHeader38!=null)
				{
					_chartHeader38.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader39 = (ChartHeaderEntity)info.GetValue("_chartHeader39", typeof(ChartHeaderEntity));
				if(_chartHeader39!=null)
				{
					_chartHeader39.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This is the last single-reference read. Any new related field must be restored
				// inside this block and before the FixupDeserialization call below, or it will
				// still be unassigned when that call runs.
				_chartHeader40 = (ChartHeaderEntity)info.GetValue("_chartHeader40", typeof(ChartHeaderEntity));
				if(_chartHeader40!=null)
				{
					_chartHeader40.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only on the non-fast path, after every collection and single reference
				// has been assigned and wired. It passes the instance returned by
				// FieldInfoProviderSingleton.GetInstance() to the base class. Moving the call
				// above the reads would run it while the related fields are still unassigned.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
	}
}
