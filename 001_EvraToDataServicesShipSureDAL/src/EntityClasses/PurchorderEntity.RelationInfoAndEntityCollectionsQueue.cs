using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Purchorder'.<br/><br/></summary>
	public partial class PurchorderEntity : CommonEntityBase
	{
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so code in
			// OnInitClassMembersComplete can rely on injected members already being set.
			PerformDependencyInjection();
   
			OnInitClassMembersComplete();
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'PurchAttributeLookup'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The lookup row is matched on this order's PatIdPriorityReason, so the filter changes
			// when that field changes.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdPriorityReason));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'PurchOrderPrioritySort'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchOrderPrioritySort()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The sort row is keyed on the order's current status and not on the order itself, so
			// many orders share one PurchOrderPrioritySort row.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchOrderPrioritySortFields.OrdOrderStatus, null, ComparisonOperator.Equal, this.OrdOrderStatus));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'Port'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Port and Port1 both target the Port table through PrtId. This relation uses the
			// received port, OrdPortReceived.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.OrdPortReceived));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'Port1'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPort1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This relation uses the expected location, OrdExpectLocation, so Port and Port1 can
			// resolve to different rows or to the same one.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.OrdExpectLocation));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'Vesparticular'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'Vessel'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'VesselAttributeLookup'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The vessel lookup is matched on VlkIdCatalogSource, the order's catalog source
			// field.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdCatalogSource));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'InvoiceHeader'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeader()
		{
			// Invoice headers are matched on two fields, company and order number. The two
			// predicates added to one PredicateExpression are combined with AND, so matching only
			// the order number could pick up another company's invoice with the same number.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.InhOrder, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'PurchaseOrderSplitInfo'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchaseOrderSplitInfo()
		{
			// This uses the same company plus order-number pair as GetRelationInfoInvoiceHeader.
			// Both predicates must match.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchaseOrderSplitInfoFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchaseOrderSplitInfoFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the PredicateExpression which represents the filter to be used on a relationship of type 'PurchOrderTracking'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchOrderTracking()
		{
			// The tracking table names the order-number field OrdOrderno, with a lowercase n. Its
			// value is still this entity's OrdOrderNo, matched together with CoyId.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchOrderTrackingFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchOrderTrackingFields.OrdOrderno, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Creates the IEntityFactory2 instance which is used by this instance for specific entity factory retrieval</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared EntityFactoryCache2 rather than being created for
			// each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by the clone logic.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its own collections first, and
			// GetFromMemberEntityCollectionsQueue dequeues the base part first, so these eight
			// always follow the base entries in the queue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._invoiceAuditLog);
			collectionsQueue.Enqueue(this._orderReceiptFeedbackRatings);
			collectionsQueue.Enqueue(this._invoiceComparator);
			collectionsQueue.Enqueue(this._orderAuditLogs);
			collectionsQueue.Enqueue(this._orderAuthorisations);
			collectionsQueue.Enqueue(this._orderLines);
			collectionsQueue.Enqueue(this._orderNotes);
			collectionsQueue.Enqueue(this._supOrders);
		}

		/// <summary>Gets the member collections from the collection queue. Used by the clone logic.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The eight dequeues must follow the same order as the enqueues in
			// AddToMemberEntityCollectionsQueue, because each cast assumes its slot holds that
			// collection type. Reordering either method, or adding a collection to only one of
			// them, puts collections in the wrong fields or makes a cast throw
			// InvalidCastException.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._invoiceAuditLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>)collectionsQueue.Dequeue();
			this._orderReceiptFeedbackRatings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>)collectionsQueue.Dequeue();
			this._invoiceComparator = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>)collectionsQueue.Dequeue();
			this._orderAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity>)collectionsQueue.Dequeue();
			this._orderAuthorisations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity>)collectionsQueue.Dequeue();
			this._orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
			this._orderNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>)collectionsQueue.Dequeue();
			this._supOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if the entity currently has a non-default value for one of its member collections, false otherwise. Used by the clone logic.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The non-short-circuit |= checks every field, but the outcome is the same as a plain
			// OR: any collection that is not null makes the result true, even if it is empty. The
			// base result is consulted only when all eight are null.
			bool boolToReturn = false;
			boolToReturn |= this._invoiceAuditLog != null;
			boolToReturn |= this._orderReceiptFeedbackRatings != null;
			boolToReturn |= this._invoiceComparator != null;
			boolToReturn |= this._orderAuditLogs != null;
			boolToReturn |= this._orderAuthorisations != null;
			boolToReturn |= this._orderLines != null;
			boolToReturn |= this._orderNotes != null;
			boolToReturn |= this._supOrders != null;
			return boolToReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collection instances of the collections we have to fetch (if required). Used by the clone logic.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each Dequeue reads one flag from requiredQueue, in the same fixed order used by the
			// other queue methods. When a flag is false, null is enqueued rather than skipped, so
			// every slot keeps its position and GetFromMemberEntityCollectionsQueue still lines
			// up. A collection added here needs its own flag in requiredQueue, or Dequeue throws
			// on an empty queue.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAuditLogEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderReceiptFeedbackRatingEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceComparatorEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderAuditLogEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderAuthorisationEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))): null);
		}
		/// <summary>Gets all related data objects, stored in member variables. Used by the clone logic.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Dictionary.Add throws ArgumentException on a duplicate key, so each relation name
			// must appear only once. The keys are the relation names, not the field names. Null
			// members are still added, so the dictionary always holds all 28 keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("Cmpcurr", _cmpcurr);
			toReturn.Add("Company", _company);
			toReturn.Add("Department", _department);
			toReturn.Add("CompanyRejectionReason", _companyRejectionReason);
			toReturn.Add("OrderDelivery", _orderDelivery);
			toReturn.Add("OrderFreightHeader", _orderFreightHeader);
			toReturn.Add("Project", _project);
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			toReturn.Add("PurchOrderPrioritySort", _purchOrderPrioritySort);
			toReturn.Add("Port", _port);
			toReturn.Add("Port1", _port1);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("InvoiceAuditLog", _invoiceAuditLog);
			toReturn.Add("OrderReceiptFeedbackRatings", _orderReceiptFeedbackRatings);
			toReturn.Add("InvoiceComparator", _invoiceComparator);
			toReturn.Add("OrderAuditLogs", _orderAuditLogs);
			toReturn.Add("OrderAuthorisations", _orderAuthorisations);
			toReturn.Add("OrderLines", _orderLines);
			toReturn.Add("OrderNotes", _orderNotes);
			toReturn.Add("SupOrders", _supOrders);
			toReturn.Add("InvoiceHeader", _invoiceHeader);
			toReturn.Add("PurchaseOrderSplitInfo", _purchaseOrderSplitInfo);
			toReturn.Add("PurchOrderTracking", _purchOrderTracking);
			return toReturn;
		}

	}
}
