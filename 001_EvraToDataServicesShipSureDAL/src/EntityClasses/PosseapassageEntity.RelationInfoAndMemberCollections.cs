using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using System.Dynamic;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posseapassage'.<br/><br/></summary>
	public partial class PosseapassageEntity : CommonEntityBase
	{
		#region PredicateBucket methods

		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related PosWaveEntity objects using the relation the property with name PosWave_ is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Sea State</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosWave_()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The bucket compares the related primary key with this entity's foreign key value, so
			// it reflects the current SpaSeaState even if that value has not been saved yet. No
			// relation or alias is added; the bucket filters the PosWave table directly.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosWaveFields.WavId, null, ComparisonOperator.Equal, this.SpaSeaState));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related SwellHeightEntity objects using the relation the property with name SwellHeight is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Swell Height</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSwellHeight()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// SwellHeight and SwellHeight_ both target the SwellHeight table. This one uses
			// SpaSwellHeig, and the underscore variant uses SpaSeaHeig. The suffix alone does not
			// show which field is used.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SwellHeightFields.SwhId, null, ComparisonOperator.Equal, this.SpaSwellHeig));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related SwellHeightEntity objects using the relation the property with name SwellHeight_ is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Sea Height</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSwellHeight_()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The key field here is SpaSeaHeig, not the swell height field used by
			// GetRelationInfoSwellHeight.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SwellHeightFields.SwhId, null, ComparisonOperator.Equal, this.SpaSeaHeig));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related SwellLengthEntity objects using the relation the property with name SwellLength is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Swell Length</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSwellLength()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The filter matches SwlId against SpaSwellLen.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SwellLengthFields.SwlId, null, ComparisonOperator.Equal, this.SpaSwellLen));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related VesselEntity objects using the relation the property with name Vessel is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Vessel</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The filter uses the plain VesId foreign key, so all passages of a vessel produce the
			// same filter.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related VesselDirectionEntity objects using the relation the property with name VesselDirection is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Swell Direction</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The five VesselDirection variants all filter on PdrId. They differ only in the
			// source field: SpaSwellDir here, then SpaCurrent, SpaTrueWindDir, SpaSeaDir and
			// SpaWindDir.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.SpaSwellDir));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related VesselDirectionEntity objects using the relation the property with name VesselDirection_ is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Current</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection_()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The key field here is SpaCurrent.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.SpaCurrent));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related VesselDirectionEntity objects using the relation the property with name VesselDirection__ is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the True Wind Direction</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection__()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The key field here is SpaTrueWindDir.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.SpaTrueWindDir));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related VesselDirectionEntity objects using the relation the property with name VesselDirection___ is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Sea Direction</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection___()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The key field here is SpaSeaDir.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.SpaSeaDir));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related VesselDirectionEntity objects using the relation the property with name VesselDirection1 is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Wind Direction</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection1()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// Although the name ends in 1, the key field here is SpaWindDir.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.SpaWindDir));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related PortEntity objects using the relation the property with name Port is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Previous Port</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// Port uses the previous port field, SpaPortOld.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.SpaPortOld));
			return bucketToReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains a predicate to filter related PortEntity objects using the relation the property with name Port1 is mapped onto. With this method one can construct a predicate to filter on a relation to a variant related entity directly, without having to alias the entity first.</summary>
		/// <returns>a IRelationPredicateBucket instance with the filter predicate for the Next Port</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort1()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// Port1 uses the next port field, SpaPortNew. Swapping the field with the one in
			// GetRelationInfoPort would swap previous and next.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.SpaPortNew));
			return bucketToReturn;
		}
		#endregion

        #region Class Member Methods

        /// <summary>CreateEntityFactory creates the appropriate EntityFactory and returns that.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache keyed by factory type, so repeated calls
			// reuse one instance rather than creating a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections are queued first, so the base class reads its own entries back
			// before these three. The order here must match GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue exactly, because the queue carries no names.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Entries may be null when a collection was never created. They are still queued so
			// that every later entry keeps its position.
			collectionsQueue.Enqueue(_noonComments);
			collectionsQueue.Enqueue(_posSeaBreaks);
			collectionsQueue.Enqueue(_posSeaPassageRunningHours);
		}

		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class takes its entries off the queue first, matching the enqueue order.
			// After that come, in order, the noon comments, the sea breaks and the running hours.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the entry at this position has the matching collection type. If
			// the three-step order changes on one side only, this throws InvalidCastException or
			// assigns the wrong collection.
			_noonComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity>)collectionsQueue.Dequeue();
			_posSeaBreaks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity>)collectionsQueue.Dequeue();
			_posSeaPassageRunningHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns>true if the entity has any populates member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This counts a collection as populated when it exists, even if it holds no entities.
			// A non-null but empty collection still makes the result true.
			bool toReturn = false;
			toReturn |= (_noonComments != null);
			toReturn |= (_posSeaBreaks != null);
			toReturn |= (_posSeaPassageRunningHours != null);
			// The local checks are combined with the base result, so collections declared in the
			// base class also count.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each collection takes one flag from requiredQueue, in the same order as the other
			// queue methods. A false flag queues null so the positions stay aligned. If
			// requiredQueue holds fewer flags than the collections dequeued here, Dequeue throws
			// InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Every collection gets the factory for its element type, so entities created inside
			// it have that concrete type.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(NoonCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosSeaBreakEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosSeaPassageRunningHourEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables. Used for saving related entities as well.</summary>
		/// <returns>Dictionary with as key the member variable name and as value the member object, being either a single EntityBase instance or an IEntityCollection2 implementing object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys are the navigator names. Related entities and collections are stored under
			// them, including the ones that are null. Dictionary.Add throws ArgumentException on a
			// duplicate key, so every key must stay unique.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("WindForce", _windForce);
			toReturn.Add("Measurementunit", _measurementunit);
			toReturn.Add("PitchAndRoll", _pitchAndRoll);
			toReturn.Add("Posactivitytype", _posactivitytype);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("PosAttributeLookupRouteChangeReason", _posAttributeLookupRouteChangeReason);
			toReturn.Add("Posbarmovement", _posbarmovement);
			toReturn.Add("Poslist", _poslist);
			toReturn.Add("PosWave", _posWave);
			toReturn.Add("PosWave_", _posWave_);
			toReturn.Add("SwellHeight", _swellHeight);
			toReturn.Add("SwellHeight_", _swellHeight_);
			toReturn.Add("SwellLength", _swellLength);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselDirection", _vesselDirection);
			toReturn.Add("VesselDirection_", _vesselDirection_);
			toReturn.Add("VesselDirection__", _vesselDirection__);
			toReturn.Add("VesselDirection___", _vesselDirection___);
			toReturn.Add("VesselDirection1", _vesselDirection1);
			// From here the values are entity collections rather than single entities, and Port
			// and Port1 are single entities again.
			toReturn.Add("NoonComments", _noonComments);
			toReturn.Add("PosSeaBreaks", _posSeaBreaks);
			toReturn.Add("PosSeaPassageRunningHours", _posSeaPassageRunningHours);
			toReturn.Add("Port", _port);
			toReturn.Add("Port1", _port1);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs first so that the completion hook can rely on injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
	}
}
