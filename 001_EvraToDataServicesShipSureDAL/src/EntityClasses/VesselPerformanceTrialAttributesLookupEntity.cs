using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselPerformanceTrialAttributesLookup'.<br/><br/></summary>
	[Serializable]
	public class VesselPerformanceTrialAttributesLookupEntity : CommonEntityBase
	{
		private EntityCollection<VesPerformanceEntity> _vesPerformances;
		private EntityCollection<VesPerformanceEntity> _vesPerformances_;
		private EntityCollection<VesPerformanceEngineReadingEntity> _vesPerformanceEngineReadings;
		private EntityCollection<VesPerformanceEngineReadingEntity> _vesPerformanceEngineReadings_;
		private EntityCollection<VesselPerformanceTrialEntity> _vesselPerformanceTrials;
		private EntityCollection<VesselPerformanceTrialEntity> _vesselPerformanceTrials1;
		private EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity> _vesselPerformanceTrialEngineParameterDetails;
		private EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity> _vesselPerformanceTrialSeaConditionDetails1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static VesselPerformanceTrialAttributesLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselPerformanceTrialAttributesLookupEntity() : base("VesselPerformanceTrialAttributesLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselPerformanceTrialAttributesLookupEntity(IEntityFields2 fields) : base("VesselPerformanceTrialAttributesLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialAttributesLookupEntity</param>
		public VesselPerformanceTrialAttributesLookupEntity(IValidator validator) : base("VesselPerformanceTrialAttributesLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="talId">PK value for VesselPerformanceTrialAttributesLookup which data should be fetched into this VesselPerformanceTrialAttributesLookup object</param>
		public VesselPerformanceTrialAttributesLookupEntity(System.String talId) : base("VesselPerformanceTrialAttributesLookupEntity")
		{
			// Only sets the key value. Loading the row is left to the adapter, and until then the
			// other fields are empty.
			InitClassEmpty(null, null);
			this.TalId = talId;
		}

		/// <summary> CTor</summary>
		/// <param name="talId">PK value for VesselPerformanceTrialAttributesLookup which data should be fetched into this VesselPerformanceTrialAttributesLookup object</param>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialAttributesLookupEntity</param>
		public VesselPerformanceTrialAttributesLookupEntity(System.String talId, IValidator validator) : base("VesselPerformanceTrialAttributesLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.TalId = talId;
		}

		/// <summary>Private constructor, for (UN)Serialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected VesselPerformanceTrialAttributesLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the base class handles the collections and these named
			// values are never written. This branch must use the same condition as GetObjectData,
			// or reads will ask for missing names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each name read here must match a name written in GetObjectData. A renamed key
				// throws on deserialization.
				_vesPerformances = (EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(EntityCollection<VesPerformanceEntity>));
				_vesPerformances_ = (EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances_", typeof(EntityCollection<VesPerformanceEntity>));
				_vesPerformanceEngineReadings = (EntityCollection<VesPerformanceEngineReadingEntity>)info.GetValue("_vesPerformanceEngineReadings", typeof(EntityCollection<VesPerformanceEngineReadingEntity>));
				_vesPerformanceEngineReadings_ = (EntityCollection<VesPerformanceEngineReadingEntity>)info.GetValue("_vesPerformanceEngineReadings_", typeof(EntityCollection<VesPerformanceEngineReadingEntity>));
				_vesselPerformanceTrials = (EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials", typeof(EntityCollection<VesselPerformanceTrialEntity>));
				_vesselPerformanceTrials1 = (EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials1", typeof(EntityCollection<VesselPerformanceTrialEntity>));
				_vesselPerformanceTrialEngineParameterDetails = (EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)info.GetValue("_vesselPerformanceTrialEngineParameterDetails", typeof(EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>));
				_vesselPerformanceTrialSeaConditionDetails1 = (EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>)info.GetValue("_vesselPerformanceTrialSeaConditionDetails1", typeof(EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>));
				
				// Reconnects the deserialized fields to their field metadata. It must run after
				// the collections are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// These case labels must stay identical to the names in GetRelationsForField,
			// GetRelatedData and MemberNames. A mismatch silently skips the related entity.
			switch(propertyName)
			{
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				case "VesPerformances_":
					this.VesPerformances_.Add((VesPerformanceEntity)entity);
					break;
				case "VesPerformanceEngineReadings":
					this.VesPerformanceEngineReadings.Add((VesPerformanceEngineReadingEntity)entity);
					break;
				case "VesPerformanceEngineReadings_":
					this.VesPerformanceEngineReadings_.Add((VesPerformanceEngineReadingEntity)entity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)entity);
					break;
				case "VesselPerformanceTrials1":
					this.VesselPerformanceTrials1.Add((VesselPerformanceTrialEntity)entity);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)entity);
					break;
				case "VesselPerformanceTrialSeaConditionDetails1":
					this.VesselPerformanceTrialSeaConditionDetails1.Add((VesselPerformanceTrialSeaConditionDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for recursive prefetch paths. Only produces PrefetchPathElement2 elements with non-aliased entity factory objects, so they are re-usable.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>This method is only used for prefetch path elements which contain recursive includes.</remarks>
		/// <returns>List with relations, which make up a recursive path.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Each navigator name maps to exactly one relation. An unknown name yields an empty
		/// collection, so callers that index the result at [0] must pass a name that appears here.
		/// </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// The pairs VesPerformances and VesPerformances_, the two engine reading sets, and
				// the two trial sets each relate through different foreign-key columns on the same
				// related table. The suffix is the only thing that tells them apart.
				case "VesPerformances":
					toReturn.Add(Relations.VesPerformanceEntityUsingTalIdCargoDetail);
					break;
				case "VesPerformances_":
					toReturn.Add(Relations.VesPerformanceEntityUsingTalIdUnderwaterCurrent);
					break;
				case "VesPerformanceEngineReadings":
					toReturn.Add(Relations.VesPerformanceEngineReadingEntityUsingTalIdEngineParameter);
					break;
				case "VesPerformanceEngineReadings_":
					toReturn.Add(Relations.VesPerformanceEngineReadingEntityUsingTalIdEngineParameterValue);
					break;
				case "VesselPerformanceTrials":
					toReturn.Add(Relations.VesselPerformanceTrialEntityUsingTalIdCargoDetail);
					break;
				case "VesselPerformanceTrials1":
					toReturn.Add(Relations.VesselPerformanceTrialEntityUsingTalIdTrialType);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					toReturn.Add(Relations.VesselPerformanceTrialEngineParameterDetailEntityUsingTalIdEngineParameter);
					break;
				case "VesselPerformanceTrialSeaConditionDetails1":
					toReturn.Add(Relations.VesselPerformanceTrialSeaConditionDetailEntityUsingTalIdSeaConditionName);
					break;
				default:
					break;
			}
			return toReturn;
		}

	  	/// <summary>Determines whether this entity supports relations of type 'OneToOne'.</summary>
		/// <returns>true if it does, false if it doesn't</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-to-one relations, so the count stays zero and the answer
			// comes from the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field inside this object to set the relatedEntity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				case "VesPerformances_":
					this.VesPerformances_.Add((VesPerformanceEntity)relatedEntity);
					break;
				case "VesPerformanceEngineReadings":
					this.VesPerformanceEngineReadings.Add((VesPerformanceEngineReadingEntity)relatedEntity);
					break;
				case "VesPerformanceEngineReadings_":
					this.VesPerformanceEngineReadings_.Add((VesPerformanceEngineReadingEntity)relatedEntity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				case "VesselPerformanceTrials1":
					this.VesselPerformanceTrials1.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)relatedEntity);
					break;
				case "VesselPerformanceTrialSeaConditionDetails1":
					this.VesselPerformanceTrialSeaConditionDetails1.Add((VesselPerformanceTrialSeaConditionDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field inside this object to unset the relatedEntity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The removal is delegated to the base, which can also notify the many-to-one side
			// when signalRelatedEntityManyToOne is true.
			switch(fieldName)
			{
				case "VesPerformances":
					base.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances_":
					base.PerformRelatedEntityRemoval(this.VesPerformances_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceEngineReadings":
					base.PerformRelatedEntityRemoval(this.VesPerformanceEngineReadings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceEngineReadings_":
					base.PerformRelatedEntityRemoval(this.VesPerformanceEngineReadings_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrials, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials1":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrials1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrialEngineParameterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrialSeaConditionDetails1":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrialSeaConditionDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references (so these are entities which are mapped onto fields in this entity), not including self references or system type references.</summary>
		/// <returns>List with all referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this entity, not including self references or system type references.</summary>
		/// <returns>List with all referencing entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>This method will return all collection member variables of type EntityCollection, so the ORM elements can do recursive operations</summary>
		/// <returns>List with all EntityCollections found in this object</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesPerformances);
			toReturn.Add(this.VesPerformances_);
			toReturn.Add(this.VesPerformanceEngineReadings);
			toReturn.Add(this.VesPerformanceEngineReadings_);
			toReturn.Add(this.VesselPerformanceTrials);
			toReturn.Add(this.VesselPerformanceTrials1);
			toReturn.Add(this.VesselPerformanceTrialEngineParameterDetails);
			toReturn.Add(this.VesselPerformanceTrialSeaConditionDetails1);
			return toReturn;
		}

		/// <summary>Adds the non-empty member collections of this entity to the serialization data.</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Empty collections, and all collections of an entity marked for deletion, are written
			// as null. After a round trip they come back null and are recreated on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesPerformances", ((_vesPerformances!=null) && (_vesPerformances.Count>0) && !this.MarkedForDeletion)?_vesPerformances:null);
				info.AddValue("_vesPerformances_", ((_vesPerformances_!=null) && (_vesPerformances_.Count>0) && !this.MarkedForDeletion)?_vesPerformances_:null);
				info.AddValue("_vesPerformanceEngineReadings", ((_vesPerformanceEngineReadings!=null) && (_vesPerformanceEngineReadings.Count>0) && !this.MarkedForDeletion)?_vesPerformanceEngineReadings:null);
				info.AddValue("_vesPerformanceEngineReadings_", ((_vesPerformanceEngineReadings_!=null) && (_vesPerformanceEngineReadings_.Count>0) && !this.MarkedForDeletion)?_vesPerformanceEngineReadings_:null);
				info.AddValue("_vesselPerformanceTrials", ((_vesselPerformanceTrials!=null) && (_vesselPerformanceTrials.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials:null);
				info.AddValue("_vesselPerformanceTrials1", ((_vesselPerformanceTrials1!=null) && (_vesselPerformanceTrials1.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials1:null);
				info.AddValue("_vesselPerformanceTrialEngineParameterDetails", ((_vesselPerformanceTrialEngineParameterDetails!=null) && (_vesselPerformanceTrialEngineParameterDetails.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrialEngineParameterDetails:null);
				info.AddValue("_vesselPerformanceTrialSeaConditionDetails1", ((_vesselPerformanceTrialSeaConditionDetails1!=null) && (_vesselPerformanceTrialSeaConditionDetails1.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrialSeaConditionDetails1:null);
			}
			// The base data is added after the collections, under the same optimization rules.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including entity field (self) relations. </summary>
		/// <remarks>This method is only to be used by internal LLBLGen Pro code.</remarks>
		/// <returns>All relations of this entity to other entity classes</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPerformanceTrialAttributesLookupRelations().GetAllRelations();
		}

		/// <summary>Gets the relationinfo for the related entities of type 'VesPerformanceEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.TalIdCargoDetail, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}
		
		/// <summary>Gets the relationinfo for the related entities of type 'VesPerformanceEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformances_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.TalIdUnderwaterCurrent, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}
		
		/// <summary>Gets the relationinfo for the related entities of type 'VesPerformanceEngineReadingEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceEngineReadings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceEngineReadingFields.TalIdEngineParameter, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}
		
		/// <summary>Gets the relationinfo for the related entities of type 'VesPerformanceEngineReadingEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceEngineReadings_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceEngineReadingFields.TalIdEngineParameterValue, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}
		
		/// <summary>Gets the relationinfo for the related entities of type 'VesselPerformanceTrialEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialFields.TalIdCargoDetail, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}
		
		/// <summary>Gets the relationinfo for the related entities of type 'VesselPerformanceTrialEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialFields.TalIdTrialType, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}
		
		/// <summary>Gets the relationinfo for the related entities of type 'VesselPerformanceTrialEngineParameterDetailEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialEngineParameterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialEngineParameterDetailFields.TalIdEngineParameter, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}
		
		/// <summary>Gets the relationinfo for the related entities of type 'VesselPerformanceTrialSeaConditionDetailEntity'</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all relation info related to the FK's in the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialSeaConditionDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialSeaConditionDetailFields.TalIdSeaConditionName, null, ComparisonOperator.Equal, this.TalId));
			return bucket;
		}

		/// <summary>Creates the entity factory which creates new objects for this entity.</summary>
		/// <returns>IEntityFactory2 instance to create new entities with.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Uses the cached factory, so repeated calls share one factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory));
		}

		/// <summary> Adds the member collections and related member collections of this entity recursively to the collectionsQueue</summary>
		/// <param name="collectionsQueue">queue to add collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are enqueued as they are, so every slot in the order is kept.
			collectionsQueue.Enqueue(_vesPerformances);
			collectionsQueue.Enqueue(_vesPerformances_);
			collectionsQueue.Enqueue(_vesPerformanceEngineReadings);
			collectionsQueue.Enqueue(_vesPerformanceEngineReadings_);
			collectionsQueue.Enqueue(_vesselPerformanceTrials);
			collectionsQueue.Enqueue(_vesselPerformanceTrials1);
			collectionsQueue.Enqueue(_vesselPerformanceTrialEngineParameterDetails);
			collectionsQueue.Enqueue(_vesselPerformanceTrialSeaConditionDetails1);
		}
		
		/// <summary> Gets the member collections and related member collections of this entity recursively from the queue passed in.</summary>
		/// <param name="collectionsQueue">queue to get collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesPerformances = (EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
			_vesPerformances_ = (EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
			_vesPerformanceEngineReadings = (EntityCollection<VesPerformanceEngineReadingEntity>)collectionsQueue.Dequeue();
			_vesPerformanceEngineReadings_ = (EntityCollection<VesPerformanceEngineReadingEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrials = (EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrials1 = (EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrialEngineParameterDetails = (EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrialSeaConditionDetails1 = (EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has had any of its own collections created.</summary>
		/// <returns>true if any of the entity's own EntityCollection instances exists, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_vesPerformances != null);
			toReturn |= (_vesPerformances_ != null);
			toReturn |= (_vesPerformanceEngineReadings != null);
			toReturn |= (_vesPerformanceEngineReadings_ != null);
			toReturn |= (_vesselPerformanceTrials != null);
			toReturn |= (_vesselPerformanceTrials1 != null);
			toReturn |= (_vesselPerformanceTrialEngineParameterDetails != null);
			toReturn |= (_vesselPerformanceTrialSeaConditionDetails1 != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates all EntityCollections used in this entity and which are listed in requiredQueue.</summary>
		/// <param name="collectionsQueue">queue to add the collections to.</param>
		/// <param name="requiredQueue">the queue of flags which tell whether each collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each required flag is consumed in the same order as the collections, so the required
			// queue must carry exactly one flag per collection listed here.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEngineReadingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEngineReadingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEngineReadingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEngineReadingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEngineParameterDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialSeaConditionDetailEntityFactory))) : null);
		}

		/// <summary>Gets the specific member entity collections and related entities.</summary>
		/// <remarks>This method is only to be used by internal LLBLGen Pro code.</remarks>
		/// <returns>All member entity collections and their related entities of this entity to other entity classes</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesPerformances", _vesPerformances);
			toReturn.Add("VesPerformances_", _vesPerformances_);
			toReturn.Add("VesPerformanceEngineReadings", _vesPerformanceEngineReadings);
			toReturn.Add("VesPerformanceEngineReadings_", _vesPerformanceEngineReadings_);
			toReturn.Add("VesselPerformanceTrials", _vesselPerformanceTrials);
			toReturn.Add("VesselPerformanceTrials1", _vesselPerformanceTrials1);
			toReturn.Add("VesselPerformanceTrialEngineParameterDetails", _vesselPerformanceTrialEngineParameterDetails);
			toReturn.Add("VesselPerformanceTrialSeaConditionDetails1", _vesselPerformanceTrialSeaConditionDetails1);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPerformanceTrialAttributesLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh empty set is created, so the entity starts as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Returns an instance of the Relations class which has all implementations of IEntityRelation objects for the relations this Entity has.</summary>
		public static new VesselPerformanceTrialAttributesLookupRelations Relations
		{
			// A new relations object is built on every access, so cache it locally inside loops.
			get	{ return new VesselPerformanceTrialAttributesLookupRelations(); }
		}

		/// <summary>Returns custom properties defined for this type, which should be set onto an added field</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesPerformanceEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesPerformances
		{
			// Depends on GetRelationsForField returning one relation for this name. A mismatched
			// name throws when the path is built.
			get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformances", RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesPerformanceEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesPerformances_
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformances_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformances_", RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesPerformanceEngineReadingEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesPerformanceEngineReadings
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceEngineReadingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEngineReadingEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformanceEngineReadings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity, 0, null, null, null, null, "VesPerformanceEngineReadings", RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesPerformanceEngineReadingEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesPerformanceEngineReadings_
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceEngineReadingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEngineReadingEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformanceEngineReadings_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity, 0, null, null, null, null, "VesPerformanceEngineReadings_", RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesselPerformanceTrialEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrials
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrials")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrials", RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesselPerformanceTrialEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrials1
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrials1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrials1", RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesselPerformanceTrialEngineParameterDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialEngineParameterDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEngineParameterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialEngineParameterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEngineParameterDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialEngineParameterDetails", RelationType.OneToMany);	}
		}
		
		/// <summary>Returns a prefetch path element which fetches all related entities of type 'VesselPerformanceTrialSeaConditionDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialSeaConditionDetails1
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialSeaConditionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialSeaConditionDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialSeaConditionDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialSeaConditionDetails1", RelationType.OneToMany);	}
		}

		/// <summary>Returns custom properties defined for this type, which should be set onto an added field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; }
		}
		
		/// <summary> Returns custom property hashtable per fieldname, which should be set onto an added field</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Returns custom property hashtable per fieldname, which should be set onto an added field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The Rowguid property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable Guid. The second argument asks for a default value, so an unset or null
			// column reads as an empty Guid instead of throwing on the cast.
			get { return (System.Guid)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.Rowguid, value); }		}

		/// <summary>The TalActive property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> TalActive
		{
			// Nullable value types read without a default, so an unset column comes back as null.
			get { return (Nullable<System.Boolean>)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalActive, false); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalActive, value); }		}

		/// <summary>The TalDescription property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TalDescription
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalDescription, true); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalDescription, value); }		}

		/// <summary>The TalId property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TalId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalId, true); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalId, value); }		}

		/// <summary>The TalLookupCode property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalLookupCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TalLookupCode
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalLookupCode, true); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalLookupCode, value); }		}

		/// <summary>The TalName property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TalName
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalName, true); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalName, value); }		}

		/// <summary>The TalParam1 property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalParam1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TalParam1
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalParam1, true); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalParam1, value); }		}

		/// <summary>The TalSortIndex property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalSortIndex".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> TalSortIndex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalSortIndex, false); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalSortIndex, value); }		}

		/// <summary>The TalUpdatedBy property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TalUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedBy, true); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedBy, value); }		}

		/// <summary>The TalUpdatedOn property of the Entity VesselPerformanceTrialAttributesLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrialAttributesLookup"."TalUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TalUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedOn, false); }
			set	{ SetValue((int)VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedOn, value); }		}

		/// <summary>Gets / sets related entity of type 'VesPerformanceEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceEntity))]
		public virtual EntityCollection<VesPerformanceEntity> VesPerformances
		{
			// The first string names the navigator on the related side that points back here. It
			// must match that entity's property, which is why the suffixed collections pass the
			// suffixed names.
			get { return GetOrCreateEntityCollection<VesPerformanceEntity, VesPerformanceEntityFactory>("VesselPerformanceTrialAttributesLookup", true, false, ref _vesPerformances); }
		}
		/// <summary>Gets / sets related entity of type 'VesPerformanceEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceEntity))]
		public virtual EntityCollection<VesPerformanceEntity> VesPerformances_
		{
			get { return GetOrCreateEntityCollection<VesPerformanceEntity, VesPerformanceEntityFactory>("VesselPerformanceTrialAttributesLookup_", true, false, ref _vesPerformances_); }
		}
		/// <summary>Gets / sets related entity of type 'VesPerformanceEngineReadingEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceEngineReadingEntity))]
		public virtual EntityCollection<VesPerformanceEngineReadingEntity> VesPerformanceEngineReadings
		{
			get { return GetOrCreateEntityCollection<VesPerformanceEngineReadingEntity, VesPerformanceEngineReadingEntityFactory>("VesselPerformanceTrialAttributesLookup", true, false, ref _vesPerformanceEngineReadings); }
		}
		/// <summary>Gets / sets related entity of type 'VesPerformanceEngineReadingEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceEngineReadingEntity))]
		public virtual EntityCollection<VesPerformanceEngineReadingEntity> VesPerformanceEngineReadings_
		{
			get { return GetOrCreateEntityCollection<VesPerformanceEngineReadingEntity, VesPerformanceEngineReadingEntityFactory>("VesselPerformanceTrialAttributesLookup_", true, false, ref _vesPerformanceEngineReadings_); }
		}
		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselPerformanceTrialEntity))]
		public virtual EntityCollection<VesselPerformanceTrialEntity> VesselPerformanceTrials
		{
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialEntity, VesselPerformanceTrialEntityFactory>("VesselPerformanceTrialAttributesLookup", true, false, ref _vesselPerformanceTrials); }
		}
		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselPerformanceTrialEntity))]
		public virtual EntityCollection<VesselPerformanceTrialEntity> VesselPerformanceTrials1
		{
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialEntity, VesselPerformanceTrialEntityFactory>("VesselPerformanceTrialAttributesLookup1", true, false, ref _vesselPerformanceTrials1); }
		}
		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialEngineParameterDetailEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselPerformanceTrialEngineParameterDetailEntity))]
		public virtual EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity> VesselPerformanceTrialEngineParameterDetails
		{
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialEngineParameterDetailEntity, VesselPerformanceTrialEngineParameterDetailEntityFactory>("VesselPerformanceTrialAttributesLookup", true, false, ref _vesselPerformanceTrialEngineParameterDetails); }
		}
		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialSeaConditionDetailEntity' which has a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselPerformanceTrialSeaConditionDetailEntity))]
		public virtual EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity> VesselPerformanceTrialSeaConditionDetails1
		{
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialSeaConditionDetailEntity, VesselPerformanceTrialSeaConditionDetailEntityFactory>("VesselPerformanceTrialAttributesLookup1", true, false, ref _vesselPerformanceTrialSeaConditionDetails1); }
		}

		/// <summary>Returns the hierarchy type this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this type is a subtype in the hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the hierarchy type value which is related to this entity's type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity; }
		}


	#region Custom Entity code

	
	/// <summary>
	/// Only defers to the base. It exists as a hook that runs after construction.
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	/// <summary>
	/// Notifies whenever the valid state changes
	/// </summary>
	public event EventHandler ValidationChanged;


	private bool _isValid;

	/// <summary>
	/// Indicates whether this the entity is valid
	/// </summary>
	public bool IsValidEntity
	{
		get { return _isValid; }
		set
		{
			// The event fires only on an actual change of state. Setting the same value twice
			// raises it once at most.
			if (_isValid != value)
			{
				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Populates all the entity validation errors into the DataErrorInfo 
	/// </summary>
	public bool ValidateThis()
	{
		// Errors are only added here, never cleared. A field error set earlier, by a rule or by
		// SetRelatedEntityFieldError, still counts against validity until something else removes
		// it.
		foreach (var pair in _validationRules)
		{
			// Run the rule and get the error string result back
			var result = pair.Value();

			if (!string.IsNullOrEmpty(result))
			{
				// result has an error
				// therefore set the error gotten when the rules were validated

				SetEntityFieldError(pair.Key, result, false);
				OnPropertyChanged(pair.Key);
			}
		}

		// Validity is judged on all recorded field errors, not just those from this run. With no
		// rules and no recorded errors, the entity is valid.
		IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

		return IsValidEntity;
	}
	
	
	/// <summary>
	/// Fills audit columns by field-name suffix rather than by fixed names, so the same code serves
	/// any entity. For this table only TalUpdatedBy and TalUpdatedOn match, because it has no
	/// Created columns. The Created branches therefore do nothing here.
	/// </summary>
	private void SetAuditFields()
	{ 
		// Resolved from the service locator on every save, so a registration for
		// IContextUserService must exist whenever auditing is not bypassed. Without one,
		// resolution throws before the save.
		IContextUserService loginInfo =  ServiceLocator.Current.GetInstance<IContextUserService>();

		foreach (var fieldName in this.Fields.GetFieldNames())
		{
			// CreatedBy and CreatedOn are written only on the first save of a new row. UpdatedBy
			// and UpdatedOn are rewritten on every save that goes through auditing.
			if (IsNew == true)
			{
				if (fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the existing value stays in place instead
					// of being overwritten with null.
					if(loginInfo.GetCurrentUser().UserId!=null)
						this.Fields[fieldName].CurrentValue = loginInfo.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("CreatedOn"))
				{
					// Uses local server time, not UTC, so stamps depend on the clock and time zone
					// of the machine that performs the save.
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}

			if (fieldName.EndsWith("UpdatedBy"))
			{
				if(loginInfo.GetCurrentUser().UserId!=null)
					this.Fields[fieldName].CurrentValue = loginInfo.GetCurrentUser().UserId;
			}

			if (fieldName.EndsWith("UpdatedOn"))
			{
				this.Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

	}

		/// <summary>
		/// Defaults to false, so auditing is applied unless a caller opts out before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


	/// <summary>
	/// Runs just before this entity is written. The order matters. Audit fields are stamped first,
	/// so validation sees the final UpdatedBy and UpdatedOn values. Validation runs next, and a
	/// failure throws before any key is generated. Key generation comes last, so a row that fails
	/// validation never takes a key from the generator.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

		// Setting ByPassAutoAuditing to true leaves the audit fields exactly as the caller set
		// them, for example when copying rows whose original stamps must be kept.
		if (ByPassAutoAuditing == false)
		{
			SetAuditFields();
		}

		
		// On failure every recorded field error goes into the exception message, each on its own
		// line. The save is aborted by the exception and nothing is written.
		if (ValidateThis() == false)
		{
			StringBuilder errorString = new StringBuilder();

			// The per-field error collection can be null when no error was ever recorded, so it is
			// checked before enumeration.
			if (DataErrorInfoErrorsPerField != null)
				foreach (var pair in DataErrorInfoErrorsPerField)
				{
					errorString.Append(Environment.NewLine);
					errorString.Append(pair.Value);
				}

			
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString.ToString(), this);
		}

		// A key is generated only when all of these hold: the entity is new, its primary key has
		// exactly one field, that field is a string, the field is still null, and the generator
		// accepts the entity as a standard identifier. In every other case the key is left as it
		// is. A new entity whose key the generator declines is saved with whatever TalId it
		// already has.
		if (this.IsNew == true)
		{
			if (this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Only a null key counts as unset. A caller-supplied TalId, even an empty
					// string, is kept and no key is generated.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						// The generator is resolved only when a key is actually needed, so
						// entities with keys already set do not require an IPrimaryKeyGenerator
						// registration.
						var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						if (pkGen.IsEvraToStandardIdentifier(this))
						{
							// TalId maps to a VarChar(32) column, so any generated key has to fit
							// in 32 characters.
							string nextId = pkGen.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = nextId;
						}
					}
				}
				
			}
		}

	}


	/// <summary>
	/// To be used after the business object has been set with its error message - it needs forcing the error onto the field,
	/// so that the control can see how many errors there are
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}

		#endregion

		#region Constants used in For Source Control merging

		/// <summary>
		/// The constants must match the navigator names used in the switches above. Code that
		/// refers to members through these constants breaks silently if the two drift apart.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string VesPerformances = "VesPerformances";
			public static readonly string VesPerformances_ = "VesPerformances_";
			public static readonly string VesPerformanceEngineReadings = "VesPerformanceEngineReadings";
			public static readonly string VesPerformanceEngineReadings_ = "VesPerformanceEngineReadings_";
			public static readonly string VesselPerformanceTrials = "VesselPerformanceTrials";
			public static readonly string VesselPerformanceTrials1 = "VesselPerformanceTrials1";
			public static readonly string VesselPerformanceTrialEngineParameterDetails = "VesselPerformanceTrialEngineParameterDetails";
			public static readonly string VesselPerformanceTrialSeaConditionDetails1 = "VesselPerformanceTrialSeaConditionDetails1";
		}

		#endregion
	}
}
