/*
 * Builds query filters that link a currency to its related rows, and keeps this currency's
 * related-entity collections in step when its state is saved and restored. Each GetRelationInfo
 * method returns a predicate bucket with a single equality test on this entity's current key
 * value. The two queue methods must enqueue and dequeue the same fields in the same order, because
 * the queue carries no names, only position. HasPopulatedMemberEntityCollections reads the same
 * fields and reports whether any of them has been created.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{ 
    public partial class CurrencyEntity : CommonEntityBase
	{
		/// <summary>
		/// Builds a filter that selects work order history rows whose CurId equals this currency's
		/// CurId. The value of CurId is read when the method runs and stored in the predicate, so
		/// if CurId changes later the returned bucket still holds the old value and must be
		/// rebuilt.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrderHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate takes the related entity's field on the left and this entity's value
			// on the right, so a currency with CurId 5 yields a filter equivalent to CurId = 5 on
			// the related table.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.CurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}

		/// <summary>
		/// Same pattern as the work order history filter. It matches rows of the schedule task
		/// mapped rank table on their CurId column.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTaskMappedRanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskMappedRankFields.CurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}

		/// <summary>
		/// Unlike its neighbours, this filter compares against the related table's ErdCurId column
		/// rather than a column named CurId. The right-hand value is still this currency's CurId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntInvCompRecoveryDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvCompRecoveryDetailFields.ErdCurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}

		/// <summary>
		/// Selects maker link rows whose CurId equals this currency's key, captured at call time.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMakerLinks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MakerLinkFields.CurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}

		/// <summary>
		/// Selects port planning activity rows that point at this currency through their CurId
		/// column.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPOSPortPlanningActivities()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.CurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}

		/// <summary>
		/// Selects vessel contract supplier rows whose CurId matches this currency.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselContractSuppliers()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselContractSupplierFields.CurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}

		/// <summary>
		/// This filter runs the other way from the rest. It matches the country table's primary key
		/// CntId against the CntId stored on this currency, so it selects the country this currency
		/// refers to instead of rows that refer to the currency.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCountry()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The right-hand value here is this.CntId, not this.CurId, so a currency holding CntId
			// 12 yields a filter on CountryFields.CntId = 12.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));
			return toReturn;
		}

		/// <summary>
		/// Despite the singular name, this builds the same kind of filter as the collection
		/// methods. It matches supplier order rows on CurId, and nothing here limits the result to
		/// one row.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSupplierOrder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.CurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}


		/// <summary>
		/// Returns the factory the framework uses to create new instances of this entity type. It
		/// is taken from EntityFactoryCache2, keyed by the factory's type, so repeated calls do not
		/// each build their own factory.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory));
		}
		

		/// <summary>
		/// Pushes every member collection onto the queue so the framework can carry them while it
		/// saves entity state. The base class enqueues its own collections first, so they sit ahead
		/// of this class's 40 entries in the queue.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Calling base first sets the layout of the queue. GetFromMemberEntityCollectionsQueue
			// also calls base first, so the base's entries come off before this class reads its
			// own.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Fields are enqueued as they stand, including those that are still null. Each one
			// takes a slot, so the position of every later field stays fixed whether or not a
			// collection was ever loaded.
			collectionsQueue.Enqueue(this._acccompanies);
			collectionsQueue.Enqueue(this._accountMasters);
			collectionsQueue.Enqueue(this._bankDetails);
			collectionsQueue.Enqueue(this._chartDetails);
			collectionsQueue.Enqueue(this._chartMasterDetails);
			collectionsQueue.Enqueue(this._fNHOBMasterInvTemplates);
			collectionsQueue.Enqueue(this._generalLedgerTransactions);
			collectionsQueue.Enqueue(this._generalLedgerTransactionDetailRecoveries);
			collectionsQueue.Enqueue(this._invoiceBasicServiceItems);
			collectionsQueue.Enqueue(this._invoiceCurrencyOverrides);
			// Two fields hold collections of the same entity type. If their order here and in
			// GetFromMemberEntityCollectionsQueue ever differed, no cast would fail and the two
			// collections would be silently swapped.
			collectionsQueue.Enqueue(this._invoiceCurrencyOverrides1);
			collectionsQueue.Enqueue(this._invoiceDetails);
			collectionsQueue.Enqueue(this._invoiceDetailRecharges);
			collectionsQueue.Enqueue(this._invoiceDetailTemporaries);
			collectionsQueue.Enqueue(this._invoiceHeaderTemporaries);
			collectionsQueue.Enqueue(this._invSRDetails);
			collectionsQueue.Enqueue(this._vesselInvBasicServiceItems);
			collectionsQueue.Enqueue(this._vessInvoiceDetailTemporaries);
			collectionsQueue.Enqueue(this._vessInvoiceHeaderTemporaries);
			collectionsQueue.Enqueue(this._budgetBidRequests);
			collectionsQueue.Enqueue(this._budgetBudgetOptions);
			collectionsQueue.Enqueue(this._budgetCrwAssumpWageScaleHdrs);
			collectionsQueue.Enqueue(this._catalogSuppliers);
			collectionsQueue.Enqueue(this._catalogueDurations);
			collectionsQueue.Enqueue(this._entcatalogSuppliers);
			collectionsQueue.Enqueue(this._cmpcurrs);
			collectionsQueue.Enqueue(this._crewTravelMains);
			collectionsQueue.Enqueue(this._crwTravelCosts);
			collectionsQueue.Enqueue(this._currencyHistories);
			collectionsQueue.Enqueue(this._defectWorkOrders);
			collectionsQueue.Enqueue(this._drydockVarianceDetails);
			collectionsQueue.Enqueue(this._pRLClientContributionRates);
			collectionsQueue.Enqueue(this._pRLUnionFees);
			collectionsQueue.Enqueue(this._ppmTaskMappedRanks);
			collectionsQueue.Enqueue(this._workOrderHistories);
			collectionsQueue.Enqueue(this._pMSLibraryScheduleTaskMappedRanks);
			collectionsQueue.Enqueue(this._entInvCompRecoveryDetails);
			collectionsQueue.Enqueue(this._makerLinks);
			collectionsQueue.Enqueue(this._pOSPortPlanningActivities);
			// Any collection added to this class must be enqueued here, dequeued at the matching
			// position below, and checked in HasPopulatedMemberEntityCollections. Otherwise every
			// field after it is read from the wrong slot.
			collectionsQueue.Enqueue(this._vesselContractSuppliers);
		}
		
		/// <summary>
		/// Restores the member collections by taking entries off the queue in exactly the order
		/// AddToMemberEntityCollectionsQueue put them on. The base class dequeues its own entries
		/// first.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the next queue entry has this field's collection type. If the
			// order drifts and the types differ, the cast throws InvalidCastException, while a
			// null entry casts without error and leaves the field null.
			this._acccompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>)collectionsQueue.Dequeue();
			this._accountMasters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountMasterEntity>)collectionsQueue.Dequeue();
			this._bankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>)collectionsQueue.Dequeue();
			this._chartDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>)collectionsQueue.Dequeue();
			this._chartMasterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity>)collectionsQueue.Dequeue();
			this._fNHOBMasterInvTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>)collectionsQueue.Dequeue();
			this._generalLedgerTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
			this._generalLedgerTransactionDetailRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)collectionsQueue.Dequeue();
			this._invoiceBasicServiceItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>)collectionsQueue.Dequeue();
			this._invoiceCurrencyOverrides = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>)collectionsQueue.Dequeue();
			// This line must stay directly after the line for _invoiceCurrencyOverrides, matching
			// the enqueue order. Both fields share a type, so a wrong order would not show up as a
			// cast error.
			this._invoiceCurrencyOverrides1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>)collectionsQueue.Dequeue();
			this._invoiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>)collectionsQueue.Dequeue();
			this._invoiceDetailRecharges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>)collectionsQueue.Dequeue();
			this._invoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>)collectionsQueue.Dequeue();
			this._invoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			this._invSRDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			this._vesselInvBasicServiceItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>)collectionsQueue.Dequeue();
			this._vessInvoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceDetailTemporaryEntity>)collectionsQueue.Dequeue();
			this._vessInvoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			this._budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			this._budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpWageScaleHdrs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleHdrEntity>)collectionsQueue.Dequeue();
			this._catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>)collectionsQueue.Dequeue();
			this._catalogueDurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueDurationEntity>)collectionsQueue.Dequeue();
			this._entcatalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>)collectionsQueue.Dequeue();
			this._cmpcurrs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity>)collectionsQueue.Dequeue();
			this._crewTravelMains = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>)collectionsQueue.Dequeue();
			this._crwTravelCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>)collectionsQueue.Dequeue();
			this._currencyHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>)collectionsQueue.Dequeue();
			this._defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			this._drydockVarianceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity>)collectionsQueue.Dequeue();
			this._pRLClientContributionRates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>)collectionsQueue.Dequeue();
			this._pRLUnionFees = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity>)collectionsQueue.Dequeue();
			this._ppmTaskMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskMappedRankEntity>)collectionsQueue.Dequeue();
			this._workOrderHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>)collectionsQueue.Dequeue();
			this._pMSLibraryScheduleTaskMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>)collectionsQueue.Dequeue();
			this._entInvCompRecoveryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvCompRecoveryDetailEntity>)collectionsQueue.Dequeue();
			this._makerLinks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)collectionsQueue.Dequeue();
			this._pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			// After this last dequeue, this class has read exactly the 40 entries it wrote.
			// Anything still left in the queue was placed there by other code that uses the same
			// queue.
			this._vesselContractSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Reports whether any member collection has been created. A field counts as populated as
		/// soon as it is non-null, even if the collection holds no entities.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Starts as false, so a currency with no collection fields set falls through to the
			// base class's answer.
			bool toReturn = false;
			// The non-short-circuit |= evaluates every comparison. Only the combined result
			// matters, and each check is a plain null test with no side effects.
			toReturn |= (this._acccompanies != null);
			toReturn |= (this._accountMasters != null);
			toReturn |= (this._bankDetails != null);
			toReturn |= (this._chartDetails != null);
			toReturn |= (this._chartMasterDetails != null);
			toReturn |= (this._fNHOBMasterInvTemplates != null);
			toReturn |= (this._generalLedgerTransactions != null);
			toReturn |= (this._generalLedgerTransactionDetailRecoveries != null);
			toReturn |= (this._invoiceBasicServiceItems != null);
			toReturn |= (this._invoiceCurrencyOverrides != null);
			toReturn |= (this._invoiceCurrencyOverrides1 != null);
			toReturn |= (this._invoiceDetails != null);
			toReturn |= (this._invoiceDetailRecharges != null);
			toReturn |= (this._invoiceDetailTemporaries != null);
			toReturn |= (this._invoiceHeaderTemporaries != null);
			toReturn |= (this._invSRDetails != null);
			toReturn |= (this._vesselInvBasicServiceItems != null);
			toReturn |= (this._vessInvoiceDetailTemporaries != null);
			toReturn |= (this._vessInvoiceHeaderTemporaries != null);
			toReturn |= (this._budgetBidRequests != null);
			toReturn |= (this._budgetBudgetOptions != null);
			toReturn |= (this._budgetCrwAssumpWageScaleHdrs != null);
			toReturn |= (this._catalogSuppliers != null);
			toReturn |= (this._catalogueDurations != null);
			toReturn |= (this._entcatalogSuppliers != null);
			toReturn |= (this._cmpcurrs != null);
			toReturn |= (this._crewTravelMains != null);
			toReturn |= (this._crwTravelCosts != null);
			toReturn |= (this._currencyHistories != null);
			toReturn |= (this._defectWorkOrders != null);
			toReturn |= (this._drydockVarianceDetails != null);
			toReturn |= (this._pRLClientContributionRates != null);
			toReturn |= (this._pRLUnionFees != null);
			toReturn |= (this._ppmTaskMappedRanks != null);
			toReturn |= (this._workOrderHistories != null);
			toReturn |= (this._pMSLibraryScheduleTaskMappedRanks != null);
			toReturn |= (this._entInvCompRecoveryDetails != null);
			toReturn |= (this._makerLinks != null);
			toReturn |= (this._pOSPortPlanningActivities != null);
			toReturn |= (this._vesselContractSuppliers != null);
			// The base check runs only when every field here is null, because || stops at the
			// first true value. For example, if only _makerLinks is set, the method returns true
			// without calling the base.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

	}
}
