/*
 * Moves the fifteen related-entity collection fields in and out of positional queues, and reports
 * on them through a flag and a name-keyed dictionary. Each override calls the base class first and
 * then handles the fields in one fixed order. AddToMemberEntityCollectionsQueue enqueues the
 * fields, GetFromMemberEntityCollectionsQueue dequeues into them, and
 * CreateMemberEntityCollectionsQueue builds fresh collections from a queue of flags. Because
 * nothing but position links a queue entry to a field, all three methods must keep the same order.
 * Reordering or inserting a field in only one of them assigns collections to the wrong fields or
 * throws InvalidCastException. HasPopulatedMemberEntityCollections and GetRelatedData read the
 * same fields without touching any queue.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives

	using System.Collections.Generic;
	using System.Linq;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	#endregion

	public partial class DefectAttributeLookupEntity
	{

		#region Private Members



		#endregion

		#region Custom Methods

		#endregion

		#region Protected IEntity2 interface methods

		/// <summary> 
		/// Adds the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries go in first, so GetFromMemberEntityCollectionsQueue must also let
			// the base dequeue first to stay aligned.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// A null field is enqueued as null, so it still occupies its slot and keeps every
			// later position correct.
			collectionsQueue.Enqueue(this._defectReportWorkOrders);
			collectionsQueue.Enqueue(this._defectReportWorkOrders_);
			collectionsQueue.Enqueue(this._defectWorkOrders);
			collectionsQueue.Enqueue(this._defectWorkOrders_);
			collectionsQueue.Enqueue(this._defectWorkOrders__);
			collectionsQueue.Enqueue(this._defectWorkOrders1);
			collectionsQueue.Enqueue(this._defectWorkOrders2);
			collectionsQueue.Enqueue(this._defectWorkOrders3);
			collectionsQueue.Enqueue(this._defectWorkOrders4);
			collectionsQueue.Enqueue(this._defectWorkOrderAccessoryWorks);
			collectionsQueue.Enqueue(this._defectWorkOrderCocDetails);
			collectionsQueue.Enqueue(this._defectWorkOrderCocDetails_);
			collectionsQueue.Enqueue(this._defectWorkOrderDocuments);
			collectionsQueue.Enqueue(this._defectWorkOrderRescheduleds);
			collectionsQueue.Enqueue(this._riskAssessmentAreas);
		}

		/// <summary> 
		/// Gets from member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base takes its own entries off the front of the queue before this class reads
			// its fifteen.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A null slot casts to null and leaves the field unset. A collection of another
			// element type in this slot throws InvalidCastException, which is why the order must
			// match the enqueue order exactly. A queue with too few entries makes Dequeue throw
			// InvalidOperationException.
			this._defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectReportWorkOrders_ = (EntityCollection<DefectReportWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrders_ = (EntityCollection<DefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrders__ = (EntityCollection<DefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrders1 = (EntityCollection<DefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrders2 = (EntityCollection<DefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrders3 = (EntityCollection<DefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrders4 = (EntityCollection<DefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrderAccessoryWorks = (EntityCollection<DefectWorkOrderAccessoryWorkEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrderCocDetails = (EntityCollection<DefectWorkOrderCocDetailEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrderCocDetails_ = (EntityCollection<DefectWorkOrderCocDetailEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrderDocuments = (EntityCollection<DefectWorkOrderDocumentEntity>) collectionsQueue.Dequeue();
			this._defectWorkOrderRescheduleds = (EntityCollection<DefectWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			this._riskAssessmentAreas = (EntityCollection<RiskAssessmentAreaEntity>) collectionsQueue.Dequeue();
		}

		/// <summary> 
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Each line ORs in one null check without short-circuiting. For example, if only
			// _riskAssessmentAreas is non-null, the result is still true.
			bool toReturn = false;
			toReturn |= this._defectReportWorkOrders != null;
			toReturn |= this._defectReportWorkOrders_ != null;
			toReturn |= this._defectWorkOrders != null;
			toReturn |= this._defectWorkOrders_ != null;
			toReturn |= this._defectWorkOrders__ != null;
			toReturn |= this._defectWorkOrders1 != null;
			toReturn |= this._defectWorkOrders2 != null;
			toReturn |= this._defectWorkOrders3 != null;
			toReturn |= this._defectWorkOrders4 != null;
			toReturn |= this._defectWorkOrderAccessoryWorks != null;
			toReturn |= this._defectWorkOrderCocDetails != null;
			toReturn |= this._defectWorkOrderCocDetails_ != null;
			toReturn |= this._defectWorkOrderDocuments != null;
			toReturn |= this._defectWorkOrderRescheduleds != null;
			toReturn |= this._riskAssessmentAreas != null;
			// Because || short-circuits, the base is asked only when all fifteen fields here are
			// null.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base consumes its flags from requiredQueue first. Each following line then takes
			// one flag per field in the same order as the other queue methods, so requiredQueue
			// must hold at least fifteen more flags or Dequeue throws.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A true flag enqueues a new, empty collection built with the factory from
			// EntityFactoryCache2, and a false flag enqueues null. For example, flags true then
			// false give a DefectReportWorkOrder collection in the first slot and null in the
			// second.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))) : null);
			// Slots that share an element type still each get their own new collection instance.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderAccessoryWorkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderAccessoryWorkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderCocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderCocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderCocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderCocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRescheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))) : null);
		}
		/// <summary>
		/// Gets the related data.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The fields are read directly rather than through the navigator properties, so no
			// collection is created lazily. A value is null when its collection was never created.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys match the strings in MemberNames. Dictionary.Add throws on a duplicate key,
			// so every key must stay unique.
			toReturn.Add("DefectReportWorkOrders", _defectReportWorkOrders);
			toReturn.Add("DefectReportWorkOrders_", _defectReportWorkOrders_);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("DefectWorkOrders_", _defectWorkOrders_);
			toReturn.Add("DefectWorkOrders__", _defectWorkOrders__);
			toReturn.Add("DefectWorkOrders1", _defectWorkOrders1);
			toReturn.Add("DefectWorkOrders2", _defectWorkOrders2);
			toReturn.Add("DefectWorkOrders3", _defectWorkOrders3);
			toReturn.Add("DefectWorkOrders4", _defectWorkOrders4);
			toReturn.Add("DefectWorkOrderAccessoryWorks", _defectWorkOrderAccessoryWorks);
			toReturn.Add("DefectWorkOrderCocDetails", _defectWorkOrderCocDetails);
			toReturn.Add("DefectWorkOrderCocDetails_", _defectWorkOrderCocDetails_);
			toReturn.Add("DefectWorkOrderDocuments", _defectWorkOrderDocuments);
			toReturn.Add("DefectWorkOrderRescheduleds", _defectWorkOrderRescheduleds);
			toReturn.Add("RiskAssessmentAreas", _riskAssessmentAreas);

			return toReturn;
		}
		#endregion
	}
}
