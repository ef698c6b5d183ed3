/*
 * Fills the collections queue for a Company entity with one entry per related-entity collection,
 * reading one boolean from the required queue for each entry it adds. The base implementation is
 * called first with the same two queues, so anything it enqueues comes before this class's
 * entries. After that, 142 fixed steps each take one flag and enqueue either a newly constructed
 * typed EntityCollection, built from the factory that EntityFactoryCache2 returns for that
 * element's factory type, or null. Position is the only thing tying a flag to the slot it decides,
 * so the order and count of steps must match the order in which the flags were queued.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// 
	/// </summary>
	public partial class CompanyEntity : CommonEntityBase
	{

		/// <summary>CreateMemberEntityCollectionsQueue
		/// </summary>
		/// <param name="requiredQueue">Boolean queue telling which member collections are required (true) or prefetch only (false)</param>
		/// <param name="collectionsQueue">Collections instances queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Calling the base first matters because both queues are first-in first-out: any flags
			// the base dequeues are taken from the head of the required queue, and any collections
			// it enqueues land ahead of the Company ones. Moving this call below the steps would
			// hand the base the flags meant for the first slots here and put its entries after
			// this class's entries. If either queue is null, this call or the first Dequeue or
			// Enqueue below throws NullReferenceException before anything is added here.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each step evaluates Dequeue before the conditional picks a branch, so exactly one
			// flag is consumed per step whether it is true or false. With flags [true, false]
			// waiting after the base call, this first step enqueues a new
			// FNHOBMasterInvCustMappingEntity collection and the next step enqueues null. If the
			// required queue is already empty, Queue.Dequeue throws InvalidOperationException and
			// no further entries are added.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBMasterInvCustMappingEntityFactory))) : null);
			// A false flag still produces an entry: null is enqueued so that the third step lines
			// up with the third flag. Skipping the enqueue on false would shift every later
			// collection one slot toward the head of the queue and pair it with the wrong flag.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBMasterInvTemplateEntityFactory))) : null);
			// The third and fourth entries both hold GeneralLedgerTransactionEntity collections.
			// They are separate steps with separate flags, so one can be built while the other is
			// null; folding them into one step would leave one flag unread and misalign every
			// remaining slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))) : null);
			// The factory passed to each constructor comes from
			// EntityFactoryCache2.GetEntityFactory given a factory Type, and in this step that
			// factory type pairs with the collection's generic argument; keep that pairing when
			// editing a step, or a collection of one entity type would be handed a factory for
			// another.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionDetailRecoveryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementValidationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InterCompanySettlementValidationEntityFactory))) : null);
			// Seventh and eighth entries, both InvCfgIndirectEntity collections; their flags are
			// the seventh and eighth booleans left after whatever the base consumed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvCfgIndirectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvCfgIndirectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCompanyLogoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCompanyLogoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailRechargeEntityFactory))) : null);
			// Counting steps is how to locate a slot: the Nth step here reads the Nth flag left
			// after the base call, and its result is the Nth entry this method appends. These two
			// InvoiceHeaderEntity steps are the eleventh and twelfth.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))) : null);
			// Three InvoiceHeaderTemporaryEntity steps, the thirteenth to fifteenth entries, each
			// constructing its own collection object when its flag is true, so no two slots ever
			// share one instance.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselProductAccountEntityFactory))) : null);
			// Nineteenth and twentieth entries, both VessInvoiceHeaderTemporaryEntity. A step
			// inserted anywhere above moves these and all later entries back by one, and the flag
			// queue must then carry one more boolean at the matching position, or the final step
			// will find the required queue empty.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))) : null);
			// The collection class is written with its full namespace, so each step builds the
			// HelperClasses EntityCollection regardless of which other EntityCollection names the
			// using directives bring into scope.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCompanyEntityFactory))) : null);
			// Three differently named element types, CatalogSupplierEntity,
			// CatalogueSupplierEntity and EntCatalogSupplierEntity, fill the twenty-third to
			// twenty-fifth entries. They are distinct types with distinct factory types, so each
			// step stands on its own and none can be dropped as a copy of another.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAttachedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CmpAttachedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CmpAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CmpcurrEntityFactory))) : null);
			// Twenty-ninth and thirtieth entries, both CmpGroupAssociateEntity. Each step calls
			// GetEntityFactory itself and constructs its own collection, so the two slots never
			// hold the same collection object even when both flags are true.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CmpGroupAssociateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CmpGroupAssociateEntityFactory))) : null);
			// The conditional's result has the concrete EntityCollection type and is converted to
			// IEntityCollection2 when enqueued; whoever reads the queue gets only the interface
			// and must cast to the matching EntityCollection type to use an entry as a typed
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyCertificateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyContactEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyPaymentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyVettingDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyVettingTitleAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompservEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompservEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompServStagingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompServStagingEntityFactory))) : null);
			// Thirty-ninth entry. Construction happens only when a flag is true, so a flag queue
			// that is mostly false yields a collections queue of mostly nulls and builds
			// collections only for the slots that asked for one.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyAttributeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyAttributeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyPortEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAgentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAgentDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewClientUserMapEntityFactory))) : null);
			// Forty-fourth and forty-fifth entries, two CrewContractingCompanyEntity steps with
			// their own flags.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractingCompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractingCompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSigningManagerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractSigningManagerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupEntityFactory))) : null);
			// Six consecutive CrewPersonalDetailEntity steps fill the fiftieth to fifty-fifth
			// entries. With flags [false, true, false, false, false, true] at this point, the
			// queue gains null, a collection, null, null, null, a collection: two new collections
			// and four nulls, and exactly six flags consumed either way.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalNoteEntityFactory))) : null);
			// Fifty-seventh and fifty-eighth entries, both CrewServiceDetailEntity; the
			// CrewServiceDetailExtensionEntity step that follows is the fifty-ninth.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailExtensionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthAccessEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserCrewTrackerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalFormMappedClientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInadportheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayCenterSigningCompanyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayCenterSigningCompanyMappingEntityFactory))) : null);
			// Sixty-eighth and sixty-ninth entries, both PPMLandingFormDetailEntity.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmscheduleTaskExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMSpareSerialNumberDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
			// Seventy-sixth entry. If Dequeue throws at this or any later step, the entries
			// already appended by the base and by earlier steps stay in the collections queue,
			// since nothing here removes them; a caller that catches the exception is left with a
			// partly filled queue and a partly drained flag queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryAddressEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))) : null);
			// Seventy-eighth and seventy-ninth entries, both ENTPURCHPARTICULAREntity.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTSupOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderNoteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchasingTrackerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchCompanyComplianceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHCompanyCreditDaysDiscountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHCompanyCreditDaysDiscountEntityFactory))) : null);
			// Five PURCHInsuranceHullMachineryEntity steps fill the eighty-fifth to eighty-ninth
			// entries, and the two PURCHInsurancePiclubEntity steps after them the ninetieth and
			// ninety-first. Runs like these are where a miscount is easiest: removing one of the
			// five makes the first PURCHInsurancePiclubEntity step read the flag queued for the
			// fifth PURCHInsuranceHullMachineryEntity slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsurancePiclubEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsurancePiclubEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHSmartSplitApplicableVesselEntityFactory))) : null);
			// Ninety-fourth and ninety-fifth entries, both PURCHVesselInsuranceEntity.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesselInsuranceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesselInsuranceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TechnicalDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WebUserIdEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WebUserIdEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportSetupEntityFactory))) : null);
			// Hundred-and-first and hundred-and-second entries, both UserDetailEntity.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientPortfolioEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ClientPortfolioEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))) : null);
			// Three MakerLinkEntity steps fill the hundred-and-sixth to hundred-and-eighth
			// entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MakerLinkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MakerLinkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MakerLinkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosBunkerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PoscargoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSPortPlanningActivityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertmasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertmasterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesCrewProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDryDockIwsdetailEntityFactory))) : null);
			// Hundred-and-sixteenth and hundred-and-seventeenth entries, both VesparticularEntity.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPaymentCardManagementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPaymentCardManagementEntityFactory))) : null);
			// Seven VesselEntity steps, the longest run of one type here, fill the
			// hundred-and-nineteenth to hundred-and-twenty-fifth entries. Seven flags are
			// consumed; with all seven true the queue gains seven separate VesselEntity
			// collections, and with all false it gains seven nulls.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCommunicationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselContractSupplierEntityFactory))) : null);
			// Three VesselExtraInfoEntity steps fill the hundred-and-twenty-eighth to
			// hundred-and-thirtieth entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselExtraInfoEntityFactory))) : null);
			// Six VesselManagementDetailEntity steps fill the hundred-and-thirty-first to
			// hundred-and-thirty-sixth entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOfficeServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeServiceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))) : null);
			// Three POSVesselPrimaryCharterDetailEntity steps fill the hundred-and-thirty-ninth to
			// hundred-and-forty-first entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory))) : null);
			// Last of the 142 steps. When it returns, the method has taken 142 flags beyond
			// whatever the base took and appended 142 entries, null or not, after the base's
			// entries; any flags still left in the required queue are not read here.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))) : null);
		}


	}
}
