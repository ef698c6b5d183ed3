using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class MemoNoteTypeEntity
	{
	#region GetObjectData implementations
		/// <summary> Gets the object data to serialize for this object instance.</summary>
		/// <param name="info">Serialization info to populate.</param>
		/// <param name="context">Serialization context (ignored by this entity).</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must use the same test as the deserialization constructor, or the reader asks for
			// values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every collection of an entity marked for deletion, are
				// written as null, so they come back unset and not as empty collections.
				info.AddValue("_accountingCompanyMemo", ((_accountingCompanyMemo!=null) && (_accountingCompanyMemo.Count>0) && !this.MarkedForDeletion) ? _accountingCompanyMemo : null);
				info.AddValue("_generalLedgerMemos", ((_generalLedgerMemos!=null) && (_generalLedgerMemos.Count>0) && !this.MarkedForDeletion) ? _generalLedgerMemos : null);
				info.AddValue("_invoiceMemos", ((_invoiceMemos!=null) && (_invoiceMemos.Count>0) && !this.MarkedForDeletion) ? _invoiceMemos : null);
				info.AddValue("_invoiceTemporaryMemos", ((_invoiceTemporaryMemos!=null) && (_invoiceTemporaryMemos.Count>0) && !this.MarkedForDeletion) ? _invoiceTemporaryMemos : null);
				info.AddValue("_vesInvHeaderMemos", ((_vesInvHeaderMemos!=null) && (_vesInvHeaderMemos.Count>0) && !this.MarkedForDeletion) ? _vesInvHeaderMemos : null);
				
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Base data is written after this entity's collections; the order does not matter
			// because values are looked up by name.
			base.GetObjectData(info, context);
		}
		#endregion

		#region Member entity collections queue
		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Base collections go first and these five follow in a fixed order;
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order and count.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are queued as well, so each slot keeps its position.
			collectionsQueue.Enqueue(this._accountingCompanyMemo);
			collectionsQueue.Enqueue(this._generalLedgerMemos);
			collectionsQueue.Enqueue(this._invoiceMemos);
			collectionsQueue.Enqueue(this._invoiceTemporaryMemos);
			collectionsQueue.Enqueue(this._vesInvHeaderMemos);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the enqueue order above; reordering either list puts a
			// collection in the wrong field or fails the cast.
			this._accountingCompanyMemo = (EntityCollection<AccountingCompanyMemoEntity>) collectionsQueue.Dequeue();
			this._generalLedgerMemos = (EntityCollection<GeneralLedgerMemoEntity>) collectionsQueue.Dequeue();
			this._invoiceMemos = (EntityCollection<InvoiceMemoEntity>) collectionsQueue.Dequeue();
			this._invoiceTemporaryMemos = (EntityCollection<InvoiceTemporaryMemoEntity>) collectionsQueue.Dequeue();
			this._vesInvHeaderMemos = (EntityCollection<VesInvHeaderMemoEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but left empty still counts as populated.
			toReturn |=(this._accountingCompanyMemo != null);
			toReturn |=(this._generalLedgerMemos != null);
			toReturn |=(this._invoiceMemos != null);
			toReturn |=(this._invoiceTemporaryMemos != null);
			toReturn |=(this._vesInvHeaderMemos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in the required queue decides whether one slot gets a fresh collection or
			// null, one flag per collection in the same order as above.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AccountingCompanyMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountingCompanyMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralLedgerMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceTemporaryMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesInvHeaderMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInvHeaderMemoEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unset members are included with null values, so the key set is always the same five
			// names.
			toReturn.Add("AccountingCompanyMemo", _accountingCompanyMemo);
			toReturn.Add("GeneralLedgerMemos", _generalLedgerMemos);
			toReturn.Add("InvoiceMemos", _invoiceMemos);
			toReturn.Add("InvoiceTemporaryMemos", _invoiceTemporaryMemos);
			toReturn.Add("VesInvHeaderMemos", _vesInvHeaderMemos);
			return toReturn;
		}
		#endregion
		
		#region Class Property Declarations

		/// <summary>
		/// Returns all the relations for this object. This is used in the relation finders.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on each call.
			return new MemoNoteTypeRelations().GetAllRelations();
		}
		#endregion

	}
}
