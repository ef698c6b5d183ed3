/*
 * Builds, for an AccountMasterEntity, the list of collections that hold its related entity sets,
 * in a fixed order, and appends them to a queue the caller owns. The caller also passes a queue of
 * bool flags that runs in step with the first one. The base class takes its flags and fills its
 * slots first. Then each line here reads exactly one flag and enqueues either a new, empty, typed
 * EntityCollection or null. The slot is taken either way, so each collection's place in the queue
 * stays fixed and is the only thing that ties a flag, a slot and a related set together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	[Serializable]
	public partial class AccountMasterEntity : CommonEntityBase
	{
				/// <summary> CreateMemberEntityCollectionsQueue override to initialize all entity collections which are defined in this entity, and create a Queue with them. As this is a non-lazy fetching entity
		/// all entity collections will be contained in the Queue
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base call has to come first. The base entries then sit at the front of
			// collectionsQueue, and the base reads its flags from the front of requiredQueue
			// before any line below reads one. If this call moved after the enqueues, every slot
			// and flag position in this method would shift, and any reader that matches
			// collections by position would pick the wrong ones.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line works the same way, shown with the first slot. Dequeue removes one flag.
			// True enqueues a newly built AccountingBankEntity collection, and false enqueues
			// null. For example, if the next two flags are true, false, this slot gets an empty
			// AccountingBankEntity collection and the next slot gets null. Nothing is fetched
			// here; the collections start empty.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory))):null);
			// Each collection is built with the entity factory looked up by the element type's
			// factory Type, so the factory always matches the collection's generic argument. If a
			// new line pairs a collection type with a different factory, it would hand the
			// collection a factory for the wrong entity type.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwGenericNodeCostEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartLinkDetailEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnOcrRecoveryEntityFactory))):null);
			// Nothing in the code checks the flag against the element type. Swapping two lines
			// keeps the count right but hands each collection the other one's flag, so a reader
			// relying on position would get null where it expects a collection, or the reverse.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionDetailRecoveryEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailTemporaryEntityFactory))):null);
			// These three lines create three slots for InvSRDetailEntity. Each builds its own
			// collection and reads its own flag, so they are three separate positions, not one
			// shared collection. Removing or merging one shifts every later slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvSRDetailEntityFactory))):null);
			// This is the second InvSRDetailEntity slot, and its flag is the one right after the
			// previous line's flag. With flags true, false, true across these three lines, the
			// middle slot is null and the other two hold separate empty collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvSRDetailEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvSRDetailEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselInvBasicServiceItemEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselProductAccountEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceDetailTemporaryEntityFactory))):null);
			// Inserting, removing or reordering a line anywhere in this list moves every later
			// slot and flag by one place. The code that fills requiredQueue and the code that
			// reads collectionsQueue therefore have to change together with this method.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartMasterChartMappingEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateDetEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpMappingEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCompletionStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCompletionStatusEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewCostEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewOtherCrewCostEntityFactory))):null);
			// These two BudgetCrewProjectedBudgetEntity lines make two separate slots of the same
			// element type, each with its own flag and its own collection instance.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectionPercentageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectionPercentageEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewTrainingCostsEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetDistributionDetailEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetMasterVsOperationalCostDiffEntityFactory))):null);
			// The two BudgetSummaryOperationalTotalEntity lines likewise take two consecutive
			// positions, and only their order tells them apart.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryTotalEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalCostEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalProjectedBudgetEntityFactory))):null);
			// The Budget entries end at this line. Every slot so far, whether a collection or
			// null, has taken exactly one entry in each queue, so after this line the count of
			// flags read equals the count of slots added.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetVictualingCostEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpGroupAssociateEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvCompRecoveryDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvCompRecoveryDetailEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderLineEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))):null);
			// ENTPURCHPARTICULAREntity also has two consecutive slots, each reading its own flag.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))):null);
			// InventoryHistoryReasonEntity takes two consecutive slots, each with its own flag and
			// its own collection when that flag is true.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGroupAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGroupAccountEntityFactory))):null);
			// VesparticularEntity has two consecutive slots, and its two flags are read in this
			// order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))):null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))):null);
			// This last slot brings the method's own total to 50 dequeued flags and 50 enqueued
			// entries, not counting the base class's. If requiredQueue has fewer than 50 flags
			// left after the base call, Queue.Dequeue throws InvalidOperationException at the
			// first missing flag. Entries already enqueued then stay in collectionsQueue. Any
			// extra flags are left unread for whoever dequeues next.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselContractSupplierEntityFactory))):null);
		}

	}
}
