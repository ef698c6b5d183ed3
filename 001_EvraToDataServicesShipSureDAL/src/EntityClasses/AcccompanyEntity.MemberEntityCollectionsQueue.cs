/*
 * Builds fetch filters that select CompanyLogo and SupplierOrder rows by this company's CoyId, and
 * supplies the entity's factory. It also moves the entity's 39 related-entity collection fields
 * through a queue. AddToMemberEntityCollectionsQueue lets the base class enqueue first, then
 * appends the fields in a fixed order. GetFromMemberEntityCollectionsQueue lets the base dequeue
 * first, then reads the fields back in that same order and casts each to its collection type, so
 * the two lists must match entry for entry. HasPopulatedMemberEntityCollections checks the same
 * fields for non-null.
 */
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    public partial class AcccompanyEntity : CommonEntityBase
    {
        /// <summary>Gets the IRelationPredicateBucket object which holds info about the filter to use for fetching the related entities of type 'CompanyLogoEntity'.</summary>
        public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyLogo() {
            // The bucket gets only a predicate and no relations, so fetching with it filters the
            // CompanyLogo rows directly on their own CoyId column.
            global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // CoyId is read when this method runs, so the bucket holds that value and does not
            // follow later changes to the entity. For example, with CoyId equal to X, the filter
            // matches CompanyLogo rows whose CoyId is X.
            toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyLogoFields.CoyId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, CoyId));
            return toReturn;
        }
        /// <summary>Gets the IRelationPredicateBucket object which holds info about the filter to use for fetching the related entities of type 'SupplierOrderEntity'.</summary>
        public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSupplierOrder() {
            // Built the same way as the CompanyLogo bucket, with a single equality predicate and
            // no relations.
            global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches SupplierOrder rows whose CoyId equals this entity's CoyId at the moment of
            // the call.
            toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.CoyId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, CoyId));
            return toReturn;
        }
        /// <summary>
        /// Overrides the factory hook so that entities of this type are created through
        /// AcccompanyEntityFactory.
        /// </summary>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() {
            // The factory is looked up in EntityFactoryCache2 by its type rather than constructed
            // here on each call.
            return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory));
        }
        /// <summary> Adds the member entity collections queue to the collectionsQueue specified</summary>
        /// <param name="collectionsQueue">Collections queue</param>
        protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
            // The base call must stay first, because GetFromMemberEntityCollectionsQueue also lets
            // the base dequeue first. With that order, the base's entries sit ahead of this
            // class's entries in the queue.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // Every field is enqueued even when it is null, because Queue<T> accepts null entries.
            // This keeps each position fixed, so an unloaded collection comes back as null in the
            // same slot.
            collectionsQueue.Enqueue(this._acccomplinkclients);
            collectionsQueue.Enqueue(this._aCCCompanyExtraInfos);
            collectionsQueue.Enqueue(this._accountingBanks);
            collectionsQueue.Enqueue(this._accountingFinancialYears);
            collectionsQueue.Enqueue(this._budgetHeader);
            collectionsQueue.Enqueue(this._exchangeRevalBatchDetails);
            collectionsQueue.Enqueue(this._fnDeferredIncGroupCoyMappings);
            collectionsQueue.Enqueue(this._fNEPaymentBatchProcessDetails);
            collectionsQueue.Enqueue(this._fNHOBMasterInvCustMappings);
            collectionsQueue.Enqueue(this._fNHOBMasterInvTemplates);
            collectionsQueue.Enqueue(this._generalLedgerTransactions);
            collectionsQueue.Enqueue(this._invbatchVesSalesIssueRequests);
            collectionsQueue.Enqueue(this._invCfgIndirects);
            // _invCfgIndirects, _invCfgIndirects1 and _invCfgIndirects2 share one element type. If
            // their order here and in GetFromMemberEntityCollectionsQueue drifts apart, every cast
            // still succeeds but the contents land in the wrong field. The same holds for the
            // three InvoiceHeaderTemporary fields and the two VessInvoiceHeaderTemporary fields.
            collectionsQueue.Enqueue(this._invCfgIndirects1);
            collectionsQueue.Enqueue(this._invCfgIndirects2);
            collectionsQueue.Enqueue(this._invoiceBasicServiceItems);
            collectionsQueue.Enqueue(this._invoiceHeaders);
            collectionsQueue.Enqueue(this._invoiceHeaderTemporaries);
            // This is one of three InvoiceHeaderTemporaryEntity collections in a row. Their
            // relative order must match the dequeue side exactly, since a cast cannot tell them
            // apart.
            collectionsQueue.Enqueue(this._invoiceHeaderTemporariesDestinationCoy);
            collectionsQueue.Enqueue(this._invoiceHeaderTemporariesSourceCoy);
            collectionsQueue.Enqueue(this._invRateSchedules);
            collectionsQueue.Enqueue(this._iNVTaskBatchRequests);
            collectionsQueue.Enqueue(this._userAccountingCompany);
            collectionsQueue.Enqueue(this._vessaccomps);
            collectionsQueue.Enqueue(this._vesselInvBasicServiceItems);
            collectionsQueue.Enqueue(this._vessInvoiceHeaderTemporaries);
            collectionsQueue.Enqueue(this._vessInvoiceHeaderTemporaries1);
            collectionsQueue.Enqueue(this._budgetBidRequests);
            collectionsQueue.Enqueue(this._entcatalogueAccCompanies);
            collectionsQueue.Enqueue(this._crewServiceDetails);
            collectionsQueue.Enqueue(this._pRLClients);
            collectionsQueue.Enqueue(this._vesInventoryValues);
            collectionsQueue.Enqueue(this._eNTPURCHINVENTORies);
            collectionsQueue.Enqueue(this._eNTPurchOrders);
            collectionsQueue.Enqueue(this._eNTPURCHPARTICULARs);
            collectionsQueue.Enqueue(this._inventoryHistoryReasons);
            collectionsQueue.Enqueue(this._purchorders);
            collectionsQueue.Enqueue(this._vesparticulars);
            // This is the last of the 39 enqueued fields, and it must stay paired with the last
            // dequeue in GetFromMemberEntityCollectionsQueue.
            collectionsQueue.Enqueue(this._vesselManagementDetail);
        }
        /// <summary> Gets the member entity collections from the queue specified</summary>
        /// <param name="collectionsQueue">Collections queue</param>
        protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
            // The base takes its own entries off the front first, so that the next Dequeue returns
            // the first field this class enqueued.
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // Each Dequeue takes the entry at the same position that
            // AddToMemberEntityCollectionsQueue filled. If the orders differ and the types differ,
            // the cast throws InvalidCastException. If the queue holds fewer entries, Dequeue
            // throws InvalidOperationException. A null entry casts to null without error.
            this._acccomplinkclients = (EntityCollection<AcccomplinkclientEntity>)collectionsQueue.Dequeue();
            this._aCCCompanyExtraInfos = (EntityCollection<ACCCompanyExtraInfoEntity>)collectionsQueue.Dequeue();
            this._accountingBanks = (EntityCollection<AccountingBankEntity>)collectionsQueue.Dequeue();
            this._accountingFinancialYears = (EntityCollection<AccountingFinancialYearEntity>)collectionsQueue.Dequeue();
            this._budgetHeader = (EntityCollection<BudgetHeaderEntity>)collectionsQueue.Dequeue();
            this._exchangeRevalBatchDetails = (EntityCollection<ExchangeRevalBatchDetailEntity>)collectionsQueue.Dequeue();
            this._fnDeferredIncGroupCoyMappings = (EntityCollection<FnDeferredIncGroupCoyMappingEntity>)collectionsQueue.Dequeue();
            this._fNEPaymentBatchProcessDetails = (EntityCollection<FNEPaymentBatchProcessDetailEntity>)collectionsQueue.Dequeue();
            this._fNHOBMasterInvCustMappings = (EntityCollection<FNHOBMasterInvCustMappingEntity>)collectionsQueue.Dequeue();
            this._fNHOBMasterInvTemplates = (EntityCollection<FNHOBMasterInvTemplateEntity>)collectionsQueue.Dequeue();
            this._generalLedgerTransactions = (EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
            this._invbatchVesSalesIssueRequests = (EntityCollection<InvbatchVesSalesIssueRequestEntity>)collectionsQueue.Dequeue();
            this._invCfgIndirects = (EntityCollection<InvCfgIndirectEntity>)collectionsQueue.Dequeue();
            // Same element type as the line above, so only the order keeps _invCfgIndirects1 apart
            // from _invCfgIndirects and _invCfgIndirects2.
            this._invCfgIndirects1 = (EntityCollection<InvCfgIndirectEntity>)collectionsQueue.Dequeue();
            this._invCfgIndirects2 = (EntityCollection<InvCfgIndirectEntity>)collectionsQueue.Dequeue();
            this._invoiceBasicServiceItems = (EntityCollection<InvoiceBasicServiceItemEntity>)collectionsQueue.Dequeue();
            this._invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
            this._invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
            // Destination and source temporaries come back in the order they were enqueued, after
            // the plain _invoiceHeaderTemporaries. Swapping any two of these three would pass the
            // cast silently.
            this._invoiceHeaderTemporariesDestinationCoy = (EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
            this._invoiceHeaderTemporariesSourceCoy = (EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
            this._invRateSchedules = (EntityCollection<InvRateScheduleEntity>)collectionsQueue.Dequeue();
            this._iNVTaskBatchRequests = (EntityCollection<INVTaskBatchRequestEntity>)collectionsQueue.Dequeue();
            this._userAccountingCompany = (EntityCollection<UserAccountingCompanyEntity>)collectionsQueue.Dequeue();
            this._vessaccomps = (EntityCollection<VessaccompEntity>)collectionsQueue.Dequeue();
            this._vesselInvBasicServiceItems = (EntityCollection<VesselInvBasicServiceItemEntity>)collectionsQueue.Dequeue();
            // The two VessInvoiceHeaderTemporary fields depend only on their order to avoid being
            // swapped.
            this._vessInvoiceHeaderTemporaries = (EntityCollection<VessInvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
            this._vessInvoiceHeaderTemporaries1 = (EntityCollection<VessInvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
            this._budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
            this._entcatalogueAccCompanies = (EntityCollection<EntCatalogueAccCompanyEntity>)collectionsQueue.Dequeue();
            this._crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
            this._pRLClients = (EntityCollection<PRLClientEntity>)collectionsQueue.Dequeue();
            this._vesInventoryValues = (EntityCollection<VesInventoryValueEntity>)collectionsQueue.Dequeue();
            this._eNTPURCHINVENTORies = (EntityCollection<ENTPURCHINVENTORYEntity>)collectionsQueue.Dequeue();
            this._eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
            this._eNTPURCHPARTICULARs = (EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
            this._inventoryHistoryReasons = (EntityCollection<InventoryHistoryReasonEntity>)collectionsQueue.Dequeue();
            this._purchorders = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
            this._vesparticulars = (EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
            // After this Dequeue, this class has taken exactly 39 entries, one for each field
            // enqueued.
            this._vesselManagementDetail = (EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
        }
        /// <summary> Determines whether this entity has the member entity collections</summary>
        /// <returns>true if a member entity collection is populated, false otherwise</returns>
        protected override bool HasPopulatedMemberEntityCollections() {
            // Starts false, and each following line ORs in one null check. A single non-null field
            // is enough to make the result true.
            bool toReturn = false;
            // A collection counts as populated once it exists, even if it has no entities. An
            // empty but instantiated _acccomplinkclients still makes the result true.
            toReturn |= this._acccomplinkclients != null;
            toReturn |= this._aCCCompanyExtraInfos != null;
            toReturn |= this._accountingBanks != null;
            toReturn |= this._accountingFinancialYears != null;
            toReturn |= this._budgetHeader != null;
            toReturn |= this._exchangeRevalBatchDetails != null;
            toReturn |= this._fnDeferredIncGroupCoyMappings != null;
            toReturn |= this._fNEPaymentBatchProcessDetails != null;
            toReturn |= this._fNHOBMasterInvCustMappings != null;
            toReturn |= this._fNHOBMasterInvTemplates != null;
            toReturn |= this._generalLedgerTransactions != null;
            toReturn |= this._invbatchVesSalesIssueRequests != null;
            toReturn |= this._invCfgIndirects != null;
            toReturn |= this._invCfgIndirects1 != null;
            toReturn |= this._invCfgIndirects2 != null;
            toReturn |= this._invoiceBasicServiceItems != null;
            toReturn |= this._invoiceHeaders != null;
            toReturn |= this._invoiceHeaderTemporaries != null;
            toReturn |= this._invoiceHeaderTemporariesDestinationCoy != null;
            toReturn |= this._invoiceHeaderTemporariesSourceCoy != null;
            toReturn |= this._invRateSchedules != null;
            toReturn |= this._iNVTaskBatchRequests != null;
            toReturn |= this._userAccountingCompany != null;
            toReturn |= this._vessaccomps != null;
            toReturn |= this._vesselInvBasicServiceItems != null;
            toReturn |= this._vessInvoiceHeaderTemporaries != null;
            toReturn |= this._vessInvoiceHeaderTemporaries1 != null;
            toReturn |= this._budgetBidRequests != null;
            toReturn |= this._entcatalogueAccCompanies != null;
            toReturn |= this._crewServiceDetails != null;
            toReturn |= this._pRLClients != null;
            toReturn |= this._vesInventoryValues != null;
            toReturn |= this._eNTPURCHINVENTORies != null;
            toReturn |= this._eNTPurchOrders != null;
            toReturn |= this._eNTPURCHPARTICULARs != null;
            toReturn |= this._inventoryHistoryReasons != null;
            toReturn |= this._purchorders != null;
            toReturn |= this._vesparticulars != null;
            // This is the last of the 39 checks, covering the same fields in the same order as the
            // queue methods.
            toReturn |= this._vesselManagementDetail != null;
            // || short-circuits, so the base override runs only when every field of this class is
            // null. For example, if only _budgetHeader is set, the method returns true without
            // calling the base.
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }
    }
}
