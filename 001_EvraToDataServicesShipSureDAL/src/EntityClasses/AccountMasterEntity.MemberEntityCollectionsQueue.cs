/*
 * Moves the fifty related-entity collection fields of AccountMasterEntity out through a queue and
 * back in, and reports whether any of them has been created. AddToMemberEntityCollectionsQueue
 * pushes each field in a fixed sequence after the base class has pushed its own.
 * GetFromMemberEntityCollectionsQueue pops them back in that same sequence, so the two methods are
 * a matched pair that must list the fields in identical order. Because each pop is a typed cast, a
 * mismatch either throws InvalidCastException or, where neighbouring fields share an element type,
 * silently puts a collection in the wrong field. HasPopulatedMemberEntityCollections tests the
 * same fields for null and then falls back to the base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>Adds the sub-entities of type 'AccountMasterEntity' to the collection of queued Sub-Entity-Collections</summary>
		/// <param name="collectionsQueue">The queue to add the sub-entity collections too, in the form of IEntityCollection2 instances</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base call comes first so the inherited collections sit at the front of the
			// queue. GetFromMemberEntityCollectionsQueue also calls its base first, which lets the
			// base take back exactly the entries it put in before this class reads its own.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// A field that has never been created is null and is still enqueued. Queue<T> accepts
			// null, so the slot is kept and the matching Dequeue hands null back, which keeps
			// every later position aligned. Skipping null fields here would shift every following
			// entry by one.
			collectionsQueue.Enqueue(_accountingBanks);
			collectionsQueue.Enqueue(_budgetCrwGenericNodeCosts);
			collectionsQueue.Enqueue(_chartDetails);
			collectionsQueue.Enqueue(_chartLinkDetails);
			collectionsQueue.Enqueue(_fnOcrRecoveries);
			collectionsQueue.Enqueue(_generalLedgerTransactions);
			collectionsQueue.Enqueue(_generalLedgerTransactionDetailRecoveries);
			collectionsQueue.Enqueue(_invoiceBasicServiceItems);
			collectionsQueue.Enqueue(_invoiceDetails);
			collectionsQueue.Enqueue(_invoiceDetailRecharges);
			collectionsQueue.Enqueue(_invoiceDetailTemporaries);
			collectionsQueue.Enqueue(_invSRDetails);
			// _invSRDetails, _invSrdetails1 and _invSrdetails2 all hold InvSRDetailEntity, so only
			// their position in the queue tells them apart. Reordering these three here without
			// doing the same in GetFromMemberEntityCollectionsQueue would raise no error.
			collectionsQueue.Enqueue(_invSrdetails1);
			collectionsQueue.Enqueue(_invSrdetails2);
			collectionsQueue.Enqueue(_vesselInvBasicServiceItems);
			collectionsQueue.Enqueue(_vesselProductAccounts);
			collectionsQueue.Enqueue(_vessInvoiceDetailTemporaries);
			collectionsQueue.Enqueue(_budgetChartMasterChartMappings);
			collectionsQueue.Enqueue(_budgetChartTemplateDets);
			collectionsQueue.Enqueue(_budgetChartTmplCostSplitUpMappings);
			collectionsQueue.Enqueue(_budgetCompletionStatuses);
			collectionsQueue.Enqueue(_budgetCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewOtherCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewProjectedBudgetEntities);
			collectionsQueue.Enqueue(_budgetCrewProjectedBudgetEntities1);
			collectionsQueue.Enqueue(_budgetCrewProjectionPercentageEntities);
			collectionsQueue.Enqueue(_budgetCrewTrainingCosts);
			collectionsQueue.Enqueue(_budgetDistributionDetails);
			collectionsQueue.Enqueue(_budgetMasterVsOperationalCostDiffs);
			collectionsQueue.Enqueue(_budgetSummaryOperationalTotals);
			// This field and the one above hold the same element type. The same is true of the
			// ENTPURCHPARTICULAREntity, InventoryHistoryReasonEntity and VesparticularEntity pairs
			// further down, and each such pair depends on order alone.
			collectionsQueue.Enqueue(_budgetSummaryOperationalTotals_);
			collectionsQueue.Enqueue(_budgetSummaryTotals);
			collectionsQueue.Enqueue(_budgetTechnicalCosts);
			collectionsQueue.Enqueue(_budgetTechnicalProjectedBudgets);
			collectionsQueue.Enqueue(_budgetVictualingCosts);
			collectionsQueue.Enqueue(_cmpGroupAssociate);
			collectionsQueue.Enqueue(_defectWorkOrders);
			collectionsQueue.Enqueue(_entInvCompRecoveryDetails);
			collectionsQueue.Enqueue(_eNTOrderLines);
			collectionsQueue.Enqueue(_eNTPurchOrders);
			collectionsQueue.Enqueue(_eNTPURCHPARTICULARs);
			collectionsQueue.Enqueue(_entpurchparticulars1);
			collectionsQueue.Enqueue(_inventoryHistoryReasons);
			collectionsQueue.Enqueue(_inventoryHistoryReasons1);
			collectionsQueue.Enqueue(_orderLines);
			collectionsQueue.Enqueue(_purchorders);
			collectionsQueue.Enqueue(_vesselGroupAccounts);
			collectionsQueue.Enqueue(_vesparticulars);
			collectionsQueue.Enqueue(_vesparticulars_);
			// This is the last of the fifty entries. A field added to the class must be enqueued
			// at the same relative position as its Dequeue below, and also given a null test in
			// HasPopulatedMemberEntityCollections; otherwise every entry after it lands in the
			// wrong field.
			collectionsQueue.Enqueue(_vesselContractSuppliers);
		}
		
		/// <summary>Fills the EntityCollection privates member datafields with the collections passed in. The sequence is determined by call of CollectionsQueue()</summary>
		/// <param name="collectionsQueue">Queue with collections to get the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base must read first because it enqueued first. The queue is first-in first-out,
			// so after this call the next item is the one pushed for _accountingBanks.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue takes the next entry and casts it to the field's declared collection
			// type. A null entry casts to null without error, so an uncreated collection stays
			// uncreated. An entry of another type throws InvalidCastException, and running out of
			// entries throws InvalidOperationException.
			_accountingBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>)collectionsQueue.Dequeue();
			_budgetCrwGenericNodeCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity>)collectionsQueue.Dequeue();
			_chartDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>)collectionsQueue.Dequeue();
			_chartLinkDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>)collectionsQueue.Dequeue();
			_fnOcrRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>)collectionsQueue.Dequeue();
			_generalLedgerTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
			_generalLedgerTransactionDetailRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)collectionsQueue.Dequeue();
			_invoiceBasicServiceItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>)collectionsQueue.Dequeue();
			_invoiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>)collectionsQueue.Dequeue();
			_invoiceDetailRecharges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>)collectionsQueue.Dequeue();
			_invoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>)collectionsQueue.Dequeue();
			// Worked case: with A, B and C enqueued for the three InvSRDetailEntity fields, these
			// three reads give _invSRDetails A, _invSrdetails1 B and _invSrdetails2 C. Swapping
			// the last two reads would still cast cleanly but leave C in _invSrdetails1 and B in
			// _invSrdetails2.
			_invSRDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			_invSrdetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			_invSrdetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			_vesselInvBasicServiceItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>)collectionsQueue.Dequeue();
			_vesselProductAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>)collectionsQueue.Dequeue();
			_vessInvoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceDetailTemporaryEntity>)collectionsQueue.Dequeue();
			_budgetChartMasterChartMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>)collectionsQueue.Dequeue();
			_budgetChartTemplateDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>)collectionsQueue.Dequeue();
			_budgetChartTmplCostSplitUpMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)collectionsQueue.Dequeue();
			_budgetCompletionStatuses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCompletionStatusEntity>)collectionsQueue.Dequeue();
			_budgetCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewOtherCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewProjectedBudgetEntities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>)collectionsQueue.Dequeue();
			// This reads the second BudgetCrewProjectedBudgetEntity collection, and only its queue
			// position tells it apart from the one read just before.
			_budgetCrewProjectedBudgetEntities1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>)collectionsQueue.Dequeue();
			_budgetCrewProjectionPercentageEntities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectionPercentageEntity>)collectionsQueue.Dequeue();
			_budgetCrewTrainingCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>)collectionsQueue.Dequeue();
			_budgetDistributionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>)collectionsQueue.Dequeue();
			_budgetMasterVsOperationalCostDiffs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity>)collectionsQueue.Dequeue();
			_budgetSummaryOperationalTotals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>)collectionsQueue.Dequeue();
			// This is the second BudgetSummaryOperationalTotalEntity collection in a row, so the
			// cast cannot detect it being swapped with the previous read.
			_budgetSummaryOperationalTotals_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>)collectionsQueue.Dequeue();
			_budgetSummaryTotals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity>)collectionsQueue.Dequeue();
			_budgetTechnicalCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>)collectionsQueue.Dequeue();
			_budgetTechnicalProjectedBudgets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>)collectionsQueue.Dequeue();
			_budgetVictualingCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>)collectionsQueue.Dequeue();
			_cmpGroupAssociate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>)collectionsQueue.Dequeue();
			_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_entInvCompRecoveryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvCompRecoveryDetailEntity>)collectionsQueue.Dequeue();
			_eNTOrderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity>)collectionsQueue.Dequeue();
			_eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
			_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			_entpurchparticulars1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			_inventoryHistoryReasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>)collectionsQueue.Dequeue();
			_inventoryHistoryReasons1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>)collectionsQueue.Dequeue();
			_orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
			_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			_vesselGroupAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGroupAccountEntity>)collectionsQueue.Dequeue();
			_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			_vesparticulars_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			// This is the fiftieth and last read and pairs with the last Enqueue, so this class
			// consumes exactly the fifty entries it added.
			_vesselContractSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Returns true if this entity has any populated member entity collections which should be persisted recursively when this entity is saved or deleted inside
		/// an higher level transaction (in LLBLGen Pro v1.1 called SaveDependentElementsInTransaction/DeleteDependentElementsInTransaction), so it can be used for a single SaveAllDependentElementsInTransaction() or DeleteAllDependentElementsInTransaction 
		/// call. 
		/// </summary>
		/// <returns>true if dependent elements have to be saved in the transaction-scope, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The flag starts false and is ORed with one null test per field, so it ends true if
			// at least one of the fifty collections exists. The test checks only for non-null, so
			// a collection that was created but holds no entities still counts as populated.
			bool toReturn = false;
			// The non-short-circuit |= evaluates every remaining test even after one is true. Each
			// test is only a reference comparison, and the result is the same as stopping early
			// would give.
			toReturn |= (this._accountingBanks != null);
			toReturn |= (this._budgetCrwGenericNodeCosts != null);
			toReturn |= (this._chartDetails != null);
			toReturn |= (this._chartLinkDetails != null);
			toReturn |= (this._fnOcrRecoveries != null);
			toReturn |= (this._generalLedgerTransactions != null);
			toReturn |= (this._generalLedgerTransactionDetailRecoveries != null);
			toReturn |= (this._invoiceBasicServiceItems != null);
			toReturn |= (this._invoiceDetails != null);
			toReturn |= (this._invoiceDetailRecharges != null);
			toReturn |= (this._invoiceDetailTemporaries != null);
			toReturn |= (this._invSRDetails != null);
			toReturn |= (this._invSrdetails1 != null);
			toReturn |= (this._invSrdetails2 != null);
			toReturn |= (this._vesselInvBasicServiceItems != null);
			toReturn |= (this._vesselProductAccounts != null);
			toReturn |= (this._vessInvoiceDetailTemporaries != null);
			toReturn |= (this._budgetChartMasterChartMappings != null);
			toReturn |= (this._budgetChartTemplateDets != null);
			toReturn |= (this._budgetChartTmplCostSplitUpMappings != null);
			toReturn |= (this._budgetCompletionStatuses != null);
			toReturn |= (this._budgetCrewCosts != null);
			toReturn |= (this._budgetCrewOtherCrewCosts != null);
			toReturn |= (this._budgetCrewProjectedBudgetEntities != null);
			toReturn |= (this._budgetCrewProjectedBudgetEntities1 != null);
			toReturn |= (this._budgetCrewProjectionPercentageEntities != null);
			toReturn |= (this._budgetCrewTrainingCosts != null);
			toReturn |= (this._budgetDistributionDetails != null);
			toReturn |= (this._budgetMasterVsOperationalCostDiffs != null);
			toReturn |= (this._budgetSummaryOperationalTotals != null);
			toReturn |= (this._budgetSummaryOperationalTotals_ != null);
			toReturn |= (this._budgetSummaryTotals != null);
			toReturn |= (this._budgetTechnicalCosts != null);
			toReturn |= (this._budgetTechnicalProjectedBudgets != null);
			toReturn |= (this._budgetVictualingCosts != null);
			toReturn |= (this._cmpGroupAssociate != null);
			toReturn |= (this._defectWorkOrders != null);
			toReturn |= (this._entInvCompRecoveryDetails != null);
			toReturn |= (this._eNTOrderLines != null);
			toReturn |= (this._eNTPurchOrders != null);
			toReturn |= (this._eNTPURCHPARTICULARs != null);
			toReturn |= (this._entpurchparticulars1 != null);
			toReturn |= (this._inventoryHistoryReasons != null);
			toReturn |= (this._inventoryHistoryReasons1 != null);
			toReturn |= (this._orderLines != null);
			toReturn |= (this._purchorders != null);
			toReturn |= (this._vesselGroupAccounts != null);
			toReturn |= (this._vesparticulars != null);
			toReturn |= (this._vesparticulars_ != null);
			toReturn |= (this._vesselContractSuppliers != null);
			// The || short-circuits, so the base check only runs when all fifty fields here are
			// null. For example, if only _orderLines has been created, toReturn is true and the
			// base is not consulted. If none has been created, the result is whatever the base
			// returns.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
