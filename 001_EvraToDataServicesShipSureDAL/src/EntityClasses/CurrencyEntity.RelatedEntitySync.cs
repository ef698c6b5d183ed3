/*
 * Links a Currency entity to the records that point at it, or that it points at, for the LLBLGen
 * Pro runtime. During prefetch, a queue of flags is passed in, and the entity answers with one
 * empty typed collection or null per related set, in a fixed order. GetRelatedData reports the
 * same sets, plus the Country and SupplierOrder references, under string keys. Those two
 * references are replaced through paired setup and desetup methods that tear down the old link
 * before attaching the new one. InitClassEmpty sets fields and validator before running the
 * member-initialization hooks, and SetupCustomPropertyHashtables fills the static per-field
 * property tables.
 */
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>General purpose entity class for Entity: Currency, mapped on table 'dbo.Currency'.</summary>
	public partial class CurrencyEntity : CommonEntityBase
	{
		/// <summary>Creates the collections related to this entity and adds them to the collectionsQueue</summary>
		/// <param name="collectionsQueue">Queue for collections to which the collections related to this entity have to be queued.</param>
		/// <param name="requiredQueue">Queue with booleans passed in in the prefetch process, to define if this need has to be put on the queue or not<br/>If true, queue, if false, don't</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base call runs first so it takes its own flags from the front of requiredQueue.
			// The 40 dequeues below then read only the flags meant for this entity's collections.
			// If the base were called later, every flag would pair with the wrong collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line takes exactly one flag and adds exactly one entry, a new collection or
			// null, so both queues stay aligned by position alone. Position is the only link
			// between a flag and its collection, so inserting, removing or reordering a line
			// shifts every later pairing. If fewer than 40 flags remain, Queue.Dequeue throws
			// InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountMasterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionDetailRecoveryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory))) : null);
			// This line and the next both build an InvoiceCurrencyOverrideEntity collection. They
			// are two separate slots for two relations to the same type, matching the
			// InvoiceCurrencyOverrides and InvoiceCurrencyOverrides1 keys in GetRelatedData.
			// Merging them would drop a flag and misalign the rest of the queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCurrencyOverrideEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCurrencyOverrideEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvSRDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselInvBasicServiceItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceDetailTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceDetailTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleHdrEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleHdrEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueDurationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueDurationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpcurrEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTravelCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DrydockVarianceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientContributionRateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLUnionFeeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskMappedRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskMappedRankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskMappedRankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvCompRecoveryDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvCompRecoveryDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))) : null);
			// Last of the 40 slots. A null entry tells the consumer of collectionsQueue that this
			// set was not requested, while still keeping its place in the order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselContractSupplierEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, referenced by this entity as a ForeingKeyField in a many-1 relationship, or as a collection in a 1-many or m:n relationship.<br/>
		/// Should NOT be used for tuning, only for persistence handling.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Builds the map from scratch on each call, so callers get a fresh dictionary they can
			// change without touching the entity. Values are the live member references, not
			// copies, and any of them may be null when nothing is related or loaded.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The single many-to-one reference comes first, then the 40 one-to-many collections,
			// then SupplierOrder, for 42 entries in all. Dictionary.Add throws on a repeated key,
			// so every name here must be unique.
			toReturn.Add("Country", _country);
			toReturn.Add("Acccompanies", _acccompanies);
			toReturn.Add("AccountMasters", _accountMasters);
			toReturn.Add("BankDetails", _bankDetails);
			toReturn.Add("ChartDetails", _chartDetails);
			toReturn.Add("ChartMasterDetails", _chartMasterDetails);
			toReturn.Add("FNHOBMasterInvTemplates", _fNHOBMasterInvTemplates);
			toReturn.Add("GeneralLedgerTransactions", _generalLedgerTransactions);
			toReturn.Add("GeneralLedgerTransactionDetailRecoveries", _generalLedgerTransactionDetailRecoveries);
			toReturn.Add("InvoiceBasicServiceItems", _invoiceBasicServiceItems);
			toReturn.Add("InvoiceCurrencyOverrides", _invoiceCurrencyOverrides);
			// The "1" suffix keeps this key distinct from InvoiceCurrencyOverrides above. Both
			// relations target the same entity type, and without the suffix the second Add would
			// throw ArgumentException.
			toReturn.Add("InvoiceCurrencyOverrides1", _invoiceCurrencyOverrides1);
			toReturn.Add("InvoiceDetails", _invoiceDetails);
			toReturn.Add("InvoiceDetailRecharges", _invoiceDetailRecharges);
			toReturn.Add("InvoiceDetailTemporaries", _invoiceDetailTemporaries);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			toReturn.Add("InvSRDetails", _invSRDetails);
			toReturn.Add("VesselInvBasicServiceItems", _vesselInvBasicServiceItems);
			toReturn.Add("VessInvoiceDetailTemporaries", _vessInvoiceDetailTemporaries);
			toReturn.Add("VessInvoiceHeaderTemporaries", _vessInvoiceHeaderTemporaries);
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("BudgetCrwAssumpWageScaleHdrs", _budgetCrwAssumpWageScaleHdrs);
			toReturn.Add("CatalogSuppliers", _catalogSuppliers);
			toReturn.Add("CatalogueDurations", _catalogueDurations);
			toReturn.Add("EntcatalogSuppliers", _entcatalogSuppliers);
			toReturn.Add("Cmpcurrs", _cmpcurrs);
			toReturn.Add("CrewTravelMains", _crewTravelMains);
			toReturn.Add("CrwTravelCosts", _crwTravelCosts);
			toReturn.Add("CurrencyHistories", _currencyHistories);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("DrydockVarianceDetails", _drydockVarianceDetails);
			toReturn.Add("PRLClientContributionRates", _pRLClientContributionRates);
			toReturn.Add("PRLUnionFees", _pRLUnionFees);
			toReturn.Add("PpmTaskMappedRanks", _ppmTaskMappedRanks);
			toReturn.Add("WorkOrderHistories", _workOrderHistories);
			toReturn.Add("PMSLibraryScheduleTaskMappedRanks", _pMSLibraryScheduleTaskMappedRanks);
			toReturn.Add("EntInvCompRecoveryDetails", _entInvCompRecoveryDetails);
			toReturn.Add("MakerLinks", _makerLinks);
			toReturn.Add("POSPortPlanningActivities", _pOSPortPlanningActivities);
			toReturn.Add("VesselContractSuppliers", _vesselContractSuppliers);
			// SupplierOrder is stored as a single entity reference, like Country, not as a
			// collection. It is kept in its own field and managed by its own setup and desetup
			// pair below.
			toReturn.Add("SupplierOrder", _supplierOrder);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so any code in
			// OnInitClassMembersComplete can already rely on injected members being present.
			PerformDependencyInjection();

			// Partial-method style extension point, called last so custom initialization sees
			// every member already set up.
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static tables are replaced outright, so calling this again discards any custom
			// properties added earlier. The type-level table is left empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// A new dictionary is created for every field, so no two fields share a table even
			// though the same local variable is reused. The 11 keys are the entity's field names,
			// and the keys must stay unique or Add throws.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurDailyUpdate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurFtcode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIsAuthorised", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurUseEuro", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The last field entry. Like all the others it starts empty, so a lookup for any of
			// these 11 field names finds a table with no entries rather than failing.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and clears the link in the "Country" slot.
			// "Currencies" names the reverse side on Country, and the CntId index identifies the
			// foreign-key field the base may reset. A new delegate works for the unsubscribe
			// because .NET delegates compare equal by target and method.
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "Currencies", resetFKFields, new int[] { (int)CurrencyFieldIndex.CntId } );
			// Clearing the field after the base call leaves no dangling reference. It also lets
			// SetupSyncCountry's inequality check work against the real current state.
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reference comparison makes assigning the same Country again a no-op, so the handler
			// is not attached twice and the foreign key is not reset needlessly. Passing null when
			// a country is set still counts as a change.
			if(_country!=relatedEntity)
			{		
				// The old link is torn down first, with the reverse side signalled and the
				// foreign-key reset requested, so the entity is never hooked to two countries at
				// once.
				DesetupSyncCountry(true, true);
				// The cast throws InvalidCastException if relatedEntity is some other entity type.
				// A null passes through and leaves the reference empty.
				_country = (CountryEntity)relatedEntity;
				// Attaches the change handler and registers the link for the new country over the
				// CntId relation. If _country is null here, the base receives null.
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyRelations.CountryEntityUsingCntIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of related entity Country. These events are only handled if the current entity is not deleted.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCountryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only a default branch exists, so no change on the related Country currently triggers
			// any reaction here. New cases would go in this switch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _supplierOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplierOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same teardown pattern as for Country, but over the CurId relation, with "Currency"
			// as the name on the SupplierOrder side and CurId as the field index.
			base.PerformDesetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyRelations.SupplierOrderEntityUsingCurIdStatic, false, signalRelatedEntity, "Currency", false, new int[] { (int)CurrencyFieldIndex.CurId } );
			// Nulled after the base call, for the same reason as _country: the next setup compares
			// against the current value.
			_supplierOrder = null;
		}

		/// <summary>setups the sync logic for member _supplierOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplierOrder(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// The reference check makes setting the same SupplierOrder twice a no-op and avoids a
			// second handler subscription.
			if(_supplierOrder!=relatedEntity)
			{		
				// The previous SupplierOrder, if any, is detached before the new one is stored.
				DesetupSyncSupplierOrder(true, true);
				// The cast throws InvalidCastException for a non-SupplierOrderEntity argument. A
				// null argument simply leaves the reference empty.
				_supplierOrder = (SupplierOrderEntity)relatedEntity;
				// Registers the new link and handler for the "SupplierOrder" slot over the CurId
				// relation.
				base.PerformSetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCurrencyRelations.SupplierOrderEntityUsingCurIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of related entity SupplierOrder. These events are only handled if the current entity is not deleted.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnSupplierOrderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// As with Country, no property name has a case, so events from SupplierOrder are
			// received but ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CurrencyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The initializing hook fires before any state is set, so it sees an entity with no
			// fields or validator yet.
			this.OnInitializing();
			// A null fields argument falls back to CreateFields, so the entity always ends up with
			// a field set. Passed-in fields are used as given.
			this.Fields = fields ?? CreateFields();
			// The validator is stored as passed, null included, and no default is substituted.
			this.Validator = validator;

			// Member setup runs only after Fields and Validator are assigned, so injected or
			// custom members can read them.
			InitClassMembers();

			// OnInitialized runs last, once the entity is fully constructed as a new, empty
			// instance.
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CurrencyRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CurrencyRelations(); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AcccompanyEntity' using the relation specified through the relationToFollow object. These related entities are returned in a property of the object of the opposite side of the relation passed in.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used in a prefetch path. This element object can be further configured with extra information, like filters, sorters, limiters, prefetch sub elements etc.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAcccompanies { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Acccompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}
	}
}
