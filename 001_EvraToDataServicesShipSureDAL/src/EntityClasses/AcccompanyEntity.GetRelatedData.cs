/*
 * Overrides two protected hooks of the base entity and adds a private initializer for the
 * accounting-company entity, using the SD.LLBLGen.Pro ORM support types. The queue hook reads one
 * boolean flag per related collection from a queue the caller supplies, and for each flag puts
 * either a new, empty, typed collection or a null into an output queue, always in the same fixed
 * order. The related-data hook returns a new dictionary that maps property-style names to the
 * entity's backing fields. Its middle block lists the same 39 collections in the same order as the
 * queue hook, with single-value entries before and after it. Within the queue hook the result
 * depends on position alone, so inserting, removing or reordering a line shifts every flag and
 * slot after it. The initializer runs dependency injection first and the completion hook after it.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ACCCOMPANY'.<br/><br/></summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>
		/// Fills collectionsQueue with one entry per flag taken from requiredQueue, so the two
		/// queues are read and written in step. requiredQueue must hold a flag for every slot: the
		/// base call's share plus the 39 dequeued here. Queue&lt;T&gt;.Dequeue throws
		/// InvalidOperationException on an empty queue, so a short flag queue fails partway
		/// through, with the earlier slots already enqueued.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base class gets both queues before this class does, so any flags it dequeues and
			// any collections it enqueues come ahead of the 39 slots below.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line follows one pattern. A true flag creates a new collection whose entity
			// factory comes from EntityFactoryCache2 for that entity type, and a false flag
			// enqueues null. Null is enqueued instead of skipping the slot, so later slots keep
			// their position. For example, if the next flags are true then false, this slot gets
			// an Acccomplinkclient collection and the next slot gets null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccomplinkclientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccomplinkclientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ACCCompanyExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ACCCompanyExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountingBankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountingFinancialYearEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingFinancialYearEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ExchangeRevalBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ExchangeRevalBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnDeferredIncGroupCoyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnDeferredIncGroupCoyMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNEPaymentBatchProcessDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNEPaymentBatchProcessDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvCustMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvCustMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvbatchVesSalesIssueRequestEntityFactory))) : null);
			// This line and the next two all build InvCfgIndirectEntity collections. Each slot
			// still gets its own new instance, and only the slot's position tells them apart. In
			// the related-data dictionary the same positions are listed as InvCfgIndirects,
			// InvCfgIndirects1 and InvCfgIndirects2.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))) : null);
			// This is the second InvCfgIndirectEntity slot. Deleting it as an apparent duplicate
			// would move every later flag one slot earlier.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))) : null);
			// This is the third InvCfgIndirectEntity slot, which matches the InvCfgIndirects2
			// position in the dictionary.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBasicServiceItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))) : null);
			// This line and the next two build InvoiceHeaderTemporaryEntity collections. In the
			// related-data dictionary they sit at the positions named InvoiceHeaderTemporaries,
			// InvoiceHeaderTemporariesDestinationCoy and InvoiceHeaderTemporariesSourceCoy.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvRateScheduleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvRateScheduleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.INVTaskBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.INVTaskBatchRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserAccountingCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserAccountingCompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VessaccompEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessaccompEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselInvBasicServiceItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselInvBasicServiceItemEntityFactory))) : null);
			// This line and the next both build VessInvoiceHeaderTemporaryEntity collections. They
			// line up with VessInvoiceHeaderTemporaries and VessInvoiceHeaderTemporaries1 in the
			// dictionary.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogueAccCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogueAccCompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHINVENTORYEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))) : null);
			// This is the last of the 39 slots. A new related collection must be added here and in
			// the matching place in the dictionary, and a matching flag must be added to
			// requiredQueue, or every later flag and slot will pair with the wrong entry.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))) : null);
		}
		
		/// <summary>
		/// Builds a new dictionary on each call, so changes a caller makes to the returned map do
		/// not touch the entity's fields. Every field is added without a null check, so a member
		/// that is not set appears as a key with a null value.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Dictionary.Add throws ArgumentException on a repeated key, so each name listed below
			// must stay unique. A copied line with an unchanged key would fail on every call.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// These six entries come before the collection block and have no slot in the queue
			// hook.
			toReturn.Add("AccountingCompanyBusinessStream", _accountingCompanyBusinessStream);
			toReturn.Add("AccountingCompanyStatusCode", _accountingCompanyStatusCode);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("ClientChartHeader", _clientChartHeader);
			toReturn.Add("Currency", _currency);
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			// From here to VesselManagementDetail, the keys follow the exact order of the 39
			// enqueued collections, starting with Acccomplinkclients at the first slot.
			toReturn.Add("Acccomplinkclients", _acccomplinkclients);
			toReturn.Add("ACCCompanyExtraInfos", _aCCCompanyExtraInfos);
			toReturn.Add("AccountingBanks", _accountingBanks);
			toReturn.Add("AccountingFinancialYears", _accountingFinancialYears);
			// This key has a singular name, but its position matches the BudgetHeaderEntity
			// collection slot in the queue hook.
			toReturn.Add("BudgetHeader", _budgetHeader);
			toReturn.Add("ExchangeRevalBatchDetails", _exchangeRevalBatchDetails);
			toReturn.Add("FnDeferredIncGroupCoyMappings", _fnDeferredIncGroupCoyMappings);
			toReturn.Add("FNEPaymentBatchProcessDetails", _fNEPaymentBatchProcessDetails);
			toReturn.Add("FNHOBMasterInvCustMappings", _fNHOBMasterInvCustMappings);
			toReturn.Add("FNHOBMasterInvTemplates", _fNHOBMasterInvTemplates);
			toReturn.Add("GeneralLedgerTransactions", _generalLedgerTransactions);
			toReturn.Add("InvbatchVesSalesIssueRequests", _invbatchVesSalesIssueRequests);
			toReturn.Add("InvCfgIndirects", _invCfgIndirects);
			// The numeric suffixes make the three InvCfgIndirectEntity entries unique keys, which
			// Dictionary.Add requires.
			toReturn.Add("InvCfgIndirects1", _invCfgIndirects1);
			toReturn.Add("InvCfgIndirects2", _invCfgIndirects2);
			toReturn.Add("InvoiceBasicServiceItems", _invoiceBasicServiceItems);
			toReturn.Add("InvoiceHeaders", _invoiceHeaders);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			// This entry and the next give the second and third InvoiceHeaderTemporaryEntity slots
			// their own names instead of numeric suffixes.
			toReturn.Add("InvoiceHeaderTemporariesDestinationCoy", _invoiceHeaderTemporariesDestinationCoy);
			toReturn.Add("InvoiceHeaderTemporariesSourceCoy", _invoiceHeaderTemporariesSourceCoy);
			toReturn.Add("InvRateSchedules", _invRateSchedules);
			toReturn.Add("INVTaskBatchRequests", _iNVTaskBatchRequests);
			toReturn.Add("UserAccountingCompany", _userAccountingCompany);
			toReturn.Add("Vessaccomps", _vessaccomps);
			toReturn.Add("VesselInvBasicServiceItems", _vesselInvBasicServiceItems);
			toReturn.Add("VessInvoiceHeaderTemporaries", _vessInvoiceHeaderTemporaries);
			// This is the second VessInvoiceHeaderTemporaryEntity slot. Its key uses a numeric
			// suffix to stay distinct from the entry above.
			toReturn.Add("VessInvoiceHeaderTemporaries1", _vessInvoiceHeaderTemporaries1);
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("EntcatalogueAccCompanies", _entcatalogueAccCompanies);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("PRLClients", _pRLClients);
			toReturn.Add("VesInventoryValues", _vesInventoryValues);
			toReturn.Add("ENTPURCHINVENTORies", _eNTPURCHINVENTORies);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			toReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			toReturn.Add("InventoryHistoryReasons", _inventoryHistoryReasons);
			toReturn.Add("Purchorders", _purchorders);
			toReturn.Add("Vesparticulars", _vesparticulars);
			// This is the last entry matching a queue slot. It pairs with the
			// VesselManagementDetailEntity collection enqueued last.
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			// These seven entries come after the collection block and have no slot in the queue
			// hook.
			toReturn.Add("InvoiceAccCompanyAPInhOrigin", _invoiceAccCompanyAPInhOrigin);
			toReturn.Add("Invnumbers", _invnumbers);
			toReturn.Add("InvoiceTemplateString", _invoiceTemplateString);
			toReturn.Add("VESINVNumber", _vESINVNumber);
			toReturn.Add("Company", _company);
			toReturn.Add("CompanyLogo", _companyLogo);
			toReturn.Add("SupplierOrder", _supplierOrder);
			// The map holds 6 leading entries, 39 collection entries and 7 trailing entries, 52
			// keys in all.
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook, so members supplied by injection are
			// already set when the hook below runs.
			this.PerformDependencyInjection();

			// This is the last step of initialization. Anything that handles this hook sees the
			// state left by the injection step above.
			OnInitClassMembersComplete();
		}
	}
}
