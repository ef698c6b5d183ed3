using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTPurchOrder'.<br/><br/></summary>
	public partial class ENTPurchOrderEntity : CommonEntityBase
	{
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			// EntityFactoryCache2 keeps one factory instance per factory type, so repeated calls
			// return that cached instance rather than creating a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))	;
		}

		#region GetRelationInfo*
		/// <summary>Retrieves the related entities of type 'EntInvoiceComparatorEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'EntInvoiceComparatorEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntInvoiceComparator()
		{
			// The bucket holds the field values as they are at call time. If CoyId or EpoOrderNo
			// changes afterwards, the filter must be built again.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child rows are keyed by the pair CoyId plus EpoOrderNo. Predicates added to one
			// PredicateExpression are combined with AND, so with CoyId 3 and EpoOrderNo 1200 only
			// rows matching both values are returned. Dropping the CoyId predicate would also pick
			// up rows from other companies that reuse order number 1200.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntInvoiceComparatorFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntInvoiceComparatorFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTOrderAuditLogEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTOrderAuditLogEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntorderAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same two-part key as the other child collections. Keep CoyId and EpoOrderNo together
			// so the audit rows of one company's order stay separate from another's.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderAuditLogFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderAuditLogFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'EntOrderDeliveryEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'EntOrderDeliveryEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntOrderDeliveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntOrderDeliveryFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntOrderDeliveryFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTOrderLineEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTOrderLineEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderLines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderLineFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderLineFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTOrderNoteEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTOrderNoteEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderNotes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderNoteFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderNoteFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'EntPurchManualDeliveryDetailEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'EntPurchManualDeliveryDetailEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchManualDeliveryDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchManualDeliveryDetailFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchManualDeliveryDetailFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTPurchOrderTrackingEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTPurchOrderTrackingEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrderTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderTrackingFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderTrackingFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTSupOrderEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTSupOrderEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTSupOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTSupOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTSupOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTTechDocumentEntity', which returns the related entities for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTTechDocumentEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTTechDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTTechDocumentFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTTechDocumentFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'AcccompanyEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'AcccompanyEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The company filter uses only CoyId, so it returns the company row shared by every
			// order of that company.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'AccountMasterEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'AccountMasterEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the account by AccId alone, with no company restriction.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CompanyEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'CompanyEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on CmpId, which is a separate field from CoyId used by the child filters.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'DepartmentEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'DepartmentEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the department by DepId alone.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CompanyRejectionReasonEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'CompanyRejectionReasonEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyRejectionReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The rejection reason row is matched on its SNo column using this order's
			// EpoBudgetReason value, not on a field named after the reason's key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyRejectionReasonFields.SNo, null, ComparisonOperator.Equal, this.EpoBudgetReason));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'EntOrderDeliveryEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'EntOrderDeliveryEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntOrderDelivery()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This single-delivery filter matches on EodId alone.
			// GetRelationInfoEntOrderDeliveries instead matches every delivery by CoyId and
			// EpoOrderNo, so the two can return different rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntOrderDeliveryFields.EodId, null, ComparisonOperator.Equal, this.EodId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTOrderStageEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTOrderStageEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderStage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the current stage of the order by EosId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderStageFields.EosId, null, ComparisonOperator.Equal, this.EosId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'EntPurchManualDeliveryDetailEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'EntPurchManualDeliveryDetailEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchManualDeliveryDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches one manual delivery detail by PmdId. The plural method matches all details
			// for the order by CoyId and EpoOrderNo.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchManualDeliveryDetailFields.PmdId, null, ComparisonOperator.Equal, this.PmdId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ENTPURCHPARTICULAREntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ENTPURCHPARTICULAREntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULAR()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the particular record by EppId alone.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.EppId, null, ComparisonOperator.Equal, this.EppId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ProjectEntity', which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'ProjectEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The project is matched on PrjId using EpoProjectNo, so EpoProjectNo has to hold the
			// project's PrjId for this filter to find the row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProjectFields.PrjId, null, ComparisonOperator.Equal, this.EpoProjectNo));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'PurchAttributeLookupEntity' by the order priority, which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'PurchAttributeLookupEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both attribute lookups target the same PurchAttributeLookup table by PatId. This one
			// uses PatIdOrderPriority.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdOrderPriority));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'PurchAttributeLookupEntity' by the order type, which returns the related entity for this entity.</summary>
		/// <returns>IRelationPredicateBucket containing all FilterLists to retrieve the related entities of type 'PurchAttributeLookupEntity' <br/><br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same table as GetRelationInfoPurchAttributeLookup, but keyed by PatIdOrderType.
			// Swapping the two source fields would return the wrong attribute for each role.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdOrderType));
			return bucket;
		}
		#endregion

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class enqueues its own collections first, and
			// GetFromMemberEntityCollectionsQueue dequeues the base's first as well, so the two
			// base calls must stay at the top of both methods. If the base call moved below the
			// enqueues here, the base would dequeue this entity's collections as its own.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null fields are enqueued as they are. Queue<T> accepts null, and the matching
			// Dequeue gives back null, which casts to any reference type, so a collection that was
			// never created comes back as null rather than empty.
			collectionsQueue.Enqueue(this._invoiceHeader);
			collectionsQueue.Enqueue(this._entPurchOrderReceiptFeedbackRatings);
			collectionsQueue.Enqueue(this._entInvoiceComparator);
			collectionsQueue.Enqueue(this._entorderAuditLogs);
			collectionsQueue.Enqueue(this._entOrderDeliveries);
			collectionsQueue.Enqueue(this._eNTOrderLines);
			collectionsQueue.Enqueue(this._eNTOrderNotes);
			collectionsQueue.Enqueue(this._entPurchManualDeliveryDetails);
			collectionsQueue.Enqueue(this._eNTPurchOrderTrackings);
			collectionsQueue.Enqueue(this._eNTSupOrders);
			collectionsQueue.Enqueue(this._eNTTechDocuments);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue order must mirror the Enqueue order in AddToMemberEntityCollectionsQueue
			// exactly. Each element type differs, so a mismatch makes a cast throw
			// InvalidCastException instead of silently swapping collections. A collection added to
			// one method must be added at the same position in the other.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._invoiceHeader = (EntityCollection<InvoiceHeaderEntity>) collectionsQueue.Dequeue();
			this._entPurchOrderReceiptFeedbackRatings = (EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>) collectionsQueue.Dequeue();
			this._entInvoiceComparator = (EntityCollection<EntInvoiceComparatorEntity>) collectionsQueue.Dequeue();
			this._entorderAuditLogs = (EntityCollection<ENTOrderAuditLogEntity>) collectionsQueue.Dequeue();
			this._entOrderDeliveries = (EntityCollection<EntOrderDeliveryEntity>) collectionsQueue.Dequeue();
			this._eNTOrderLines = (EntityCollection<ENTOrderLineEntity>) collectionsQueue.Dequeue();
			this._eNTOrderNotes = (EntityCollection<ENTOrderNoteEntity>) collectionsQueue.Dequeue();
			this._entPurchManualDeliveryDetails = (EntityCollection<EntPurchManualDeliveryDetailEntity>) collectionsQueue.Dequeue();
			this._eNTPurchOrderTrackings = (EntityCollection<ENTPurchOrderTrackingEntity>) collectionsQueue.Dequeue();
			this._eNTSupOrders = (EntityCollection<ENTSupOrderEntity>) collectionsQueue.Dequeue();
			this._eNTTechDocuments = (EntityCollection<ENTTechDocumentEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A field counts as populated when its collection object exists, even if it holds no
			// entities. An empty but created collection still returns true here.
			bool toReturn = false;
			toReturn |= (this._invoiceHeader != null);
			toReturn |= (this._entPurchOrderReceiptFeedbackRatings != null);
			toReturn |= (this._entInvoiceComparator != null);
			toReturn |= (this._entorderAuditLogs != null);
			toReturn |= (this._entOrderDeliveries != null);
			toReturn |= (this._eNTOrderLines != null);
			toReturn |= (this._eNTOrderNotes != null);
			toReturn |= (this._entPurchManualDeliveryDetails != null);
			toReturn |= (this._eNTPurchOrderTrackings != null);
			toReturn |= (this._eNTSupOrders != null);
			toReturn |= (this._eNTTechDocuments != null);
			// The base class is asked only when none of this entity's collections exists. Once one
			// is non-null the answer is already true, and the base result could not change it.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
	}
}
