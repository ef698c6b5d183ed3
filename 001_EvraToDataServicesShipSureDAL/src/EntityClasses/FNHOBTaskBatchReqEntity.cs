using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNHOBTaskBatchReq'.<br/><br/></summary>
	[Serializable]
	public class FNHOBTaskBatchReqEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustDetailEntity> _fNHOBBatchCustDetails;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private FNHOBScheduleDetailEntity _fNHOBScheduleDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FNHOBTaskBatchReqEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public FNHOBTaskBatchReqEntity():base("FNHOBTaskBatchReqEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNHOBTaskBatchReqEntity(IEntityFields2 fields):base("FNHOBTaskBatchReqEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNHOBTaskBatchReqEntity</param>
		public FNHOBTaskBatchReqEntity(IValidator validator):base("FNHOBTaskBatchReqEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="tbrId">PK value for FNHOBTaskBatchReq which data should be fetched into this FNHOBTaskBatchReq object</param>
		public FNHOBTaskBatchReqEntity(System.String tbrId):base("FNHOBTaskBatchReqEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because Fields must exist before SetValue can
			// store it.
			this.TbrId = tbrId;
		}

		/// <summary> CTor</summary>
		/// <param name="tbrId">PK value for FNHOBTaskBatchReq which data should be fetched into this FNHOBTaskBatchReq object</param>
		/// <param name="validator">The custom validator object for this FNHOBTaskBatchReqEntity</param>
		public FNHOBTaskBatchReqEntity(System.String tbrId, IValidator validator):base("FNHOBTaskBatchReqEntity")
		{
			InitClassEmpty(validator, null);
			this.TbrId = tbrId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNHOBTaskBatchReqEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules always start empty on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// The keys read here must match the names written in GetObjectData. A missing key
			// makes GetValue throw.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fNHOBBatchCustDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustDetailEntity>)info.GetValue("_fNHOBBatchCustDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustDetailEntity>));
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// AfterSave handlers on related entities are wired up again after
					// deserialization so saves of the lookup still notify this entity.
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fNHOBScheduleDetail = (FNHOBScheduleDetailEntity)info.GetValue("_fNHOBScheduleDetail", typeof(FNHOBScheduleDetailEntity));
				if(_fNHOBScheduleDetail!=null)
				{
					_fNHOBScheduleDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all related members are restored, so the fixup sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Assigning a new FK value detaches the old related entity without resetting the FK,
			// since the new value must stay. The related side is signalled so it drops this entity
			// too.
			switch((FNHOBTaskBatchReqFieldIndex)fieldIndex)
			{
				case FNHOBTaskBatchReqFieldIndex.FnlBatchStatus:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case FNHOBTaskBatchReqFieldIndex.HbsId:
					DesetupSyncFNHOBScheduleDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a field name in a related entity, the fields of the related entity are updated instead. This method can be used when using m:n relations, and the relation entity already exists and can be updated instead of set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FNHOBScheduleDetail":
					this.FNHOBScheduleDetail = (FNHOBScheduleDetailEntity)entity;
					break;
				case "FNHOBBatchCustDetails":
					// For the 1:n side, the entity is appended to the collection rather than
					// replacing anything.
					this.FNHOBBatchCustDetails.Add((FNHOBBatchCustDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations to be used for retrieving related data for a field of this entity instance. If the field specified was not mapped to a field in this entity, but to a field in a related entity, it will still recognize the field and return the relations necessary to obtain a related value.</summary>
		/// <param name="fieldName">Name of the field for which the relation is requested</param>
		/// <returns>the relations to be used for retrieving related data for a field of this entity instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations to be used for retrieving related data for a field of this entity instance. If the field specified was not mapped to a field in this entity, but to a field in a related entity, it will still recognize the field and return the relations necessary to obtain a related value.</summary>
		/// <param name="fieldName">Name of the field for which the relation is requested</param>
		/// <returns>the relations to be used for retrieving related data for a field of this entity instance</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					relations.Add(FNHOBTaskBatchReqEntity.Relations.FNAttributeLookupEntityUsingFnlBatchStatus);
					break;
				case "FNHOBScheduleDetail":
					relations.Add(FNHOBTaskBatchReqEntity.Relations.FNHOBScheduleDetailEntityUsingHbsId);
					break;
				case "FNHOBBatchCustDetails":
					relations.Add(FNHOBTaskBatchReqEntity.Relations.FNHOBBatchCustDetailEntityUsingTbrId);
					break;
				default:
					break;
			}
			// An unknown field name yields an empty collection, not null.
			return relations;
		}


		/// <summary>Returns true if the property/navigator with the name specified is a navigator which represents a one-way, single sided relation, which was user defined, added to the generated code</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True or False</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			const int noOfOneWayRels = 0;
			switch(propertyName)
			{
				default:
					// The count is zero, so the answer always comes from the base class.
					return ((noOfOneWayRels > 0) || base.CheckOneWayRelations(propertyName));
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FNHOBScheduleDetail":
					SetupSyncFNHOBScheduleDetail(relatedEntity);
					break;
				case "FNHOBBatchCustDetails":
					this.FNHOBBatchCustDetails.Add((FNHOBBatchCustDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// When the related side removes this entity, the FK field is reset. The
					// related entity is not signalled back, because the request came from it.
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FNHOBScheduleDetail":
					DesetupSyncFNHOBScheduleDetail(false, true);
					break;
				case "FNHOBBatchCustDetails":
					// For the 1:n collection, removal is delegated to the base class. It notifies
					// the child only when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.FNHOBBatchCustDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities depending on this entity using relations, which have to be persisted before this entity.</summary>
		/// <returns>A List of entities this entity depends on and which have a non-persisted entity (so new entities only).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always returns an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities depending on this entity using relations, which have to be persisted after this entity</summary>
		/// <returns>A List of entities this entity depends on and which don't have a persisted entity and have FK values NULL in their persisted row.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually set are listed. Null navigators are skipped.
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_fNHOBScheduleDetail!=null)
			{
				toReturn.Add(_fNHOBScheduleDetail);
			}

			return toReturn;
		}
		
		/// <summary> Gets a collection with all member entity collections.</summary>
		/// <returns>collection with all member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)this.FNHOBBatchCustDetails);
			return toReturn;
		}



		/// <summary>Performs the serialization of actual used data only, necessary for binary serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization, related members are not written by name. The deserialization
			// constructor skips reading them under the same check, and the two must stay in step.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The child collection is written only when it holds at least one entity. Related
				// data is dropped entirely for an entity marked for deletion, so a deserialized
				// copy comes back without it.
				info.AddValue("_fNHOBBatchCustDetails", ((_fNHOBBatchCustDetails!=null) && (this._fNHOBBatchCustDetails.Count>0) && !this.MarkedForDeletion)?this._fNHOBBatchCustDetails:null);
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_fNHOBScheduleDetail", (!this.MarkedForDeletion?_fNHOBScheduleDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relation objects needed to create a full SelfServicing navigator set for this entity. Only relations which can be navigated in both two directions are returned.
		/// No recursive relations are returned.
		/// </summary>
		/// <returns>IEntityRelation objects for all 1:1, 1:n and m:1 relationships for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBTaskBatchReqRelations().GetAllRelations();
		}


		/// <summary> Gets the relation info which specified the relation with the related entity. For usage by the CollectionAware functionality only.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustDetails()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate uses the TbrId value at call time. A bucket built before the key is
			// assigned matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustDetailFields.TbrId, null, ComparisonOperator.Equal, this.TbrId));
			return bucket;
		}

		/// <summary> Gets the relation info which specified the relation with the related entity. For usage by the CollectionAware functionality only.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches the lookup on FnlId against this row's FnlBatchStatus. FnlBatchStatus is
			// nullable, so the bucket can compare to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlBatchStatus));
			return bucket;
		}

		/// <summary> Gets the relation info which specified the relation with the related entity. For usage by the CollectionAware functionality only.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBScheduleDetail()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBScheduleDetailFields.HbsId, null, ComparisonOperator.Equal, this.HbsId));
			return bucket;
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBTaskBatchReqEntityFactory));
		}


		/// <summary>Adds the member collections to queue for deep saves.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match the order of dequeueing in
			// GetFromMemberEntityCollectionsQueue. The base class takes its share first in both.
			collectionsQueue.Enqueue(this._fNHOBBatchCustDetails);
		}


		/// <summary> Gets the member entity collections queue from the specified queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues exactly one entry per member collection, in the same position it was
			// enqueued.
			_fNHOBBatchCustDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated member entity collections based on the passed graph hashes</summary>
		/// <returns>True if one or more member entity collections has a populated state, otherwise false </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created counts as populated even when it is empty.
			toReturn |= (this._fNHOBBatchCustDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates collection of queues and adds queues of member entity collections for identity insert post processing</summary>
		/// <param name="collectionsQueue">Collection of entity collection queues used for post processing</param>
		/// <param name="requiredQueue">Collection of booleans which inidacte whether a queue is required to be created or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per member collection. A false flag puts null in the queue,
			// keeping positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustDetailEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored in a Dictionary object with key as PropertyDescriptor object of related property and value as related data object</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("FNHOBScheduleDetail", _fNHOBScheduleDetail);
			toReturn.Add("FNHOBBatchCustDetails", _fNHOBBatchCustDetails);
			return toReturn;
		}


		/// <summary>Initializes class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so lookups by field name never return null
			// for these names.
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlBatchStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrCreatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrError", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrProcessEndUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrProcessStartUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fNAttributeLookup, new PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBTaskBatchReqRelations.FNAttributeLookupEntityUsingFnlBatchStatusStatic, true, signalRelatedEntity, "FNHOBTaskBatchReqs", resetFKFields, new int[] { (int)FNHOBTaskBatchReqFieldIndex.FnlBatchStatus } );
			// Clearing the field after unhooking means the getter returns null until a new entity
			// is set.
			_fNAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op, so events are not unhooked and rehooked
			// needlessly.
			if(_fNAttributeLookup!=relatedEntity)
			{		
				// The previous entity is detached first, with signal and FK reset, before the new
				// one is stored and hooked up.
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_fNAttributeLookup, new PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBTaskBatchReqRelations.FNAttributeLookupEntityUsingFnlBatchStatusStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to the related entity's PropertyChanged event</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFNAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _fNHOBScheduleDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNHOBScheduleDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fNHOBScheduleDetail, new PropertyChangedEventHandler(OnFNHOBScheduleDetailPropertyChanged), "FNHOBScheduleDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBTaskBatchReqRelations.FNHOBScheduleDetailEntityUsingHbsIdStatic, true, signalRelatedEntity, "FNHOBTaskBatchReqs", resetFKFields, new int[] { (int)FNHOBTaskBatchReqFieldIndex.HbsId } );
			_fNHOBScheduleDetail = null;
		}

		/// <summary>setups the sync logic for member _fNHOBScheduleDetail</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncFNHOBScheduleDetail(IEntityCore relatedEntity)
		{
			if(_fNHOBScheduleDetail!=relatedEntity)
			{		
				DesetupSyncFNHOBScheduleDetail(true, true);
				_fNHOBScheduleDetail = (FNHOBScheduleDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_fNHOBScheduleDetail, new PropertyChangedEventHandler(OnFNHOBScheduleDetailPropertyChanged), "FNHOBScheduleDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBTaskBatchReqRelations.FNHOBScheduleDetailEntityUsingHbsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to the related entity's PropertyChanged event</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFNHOBScheduleDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this FNHOBTaskBatchReqEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is. Otherwise a fresh set is created before
			// anything reads a field.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialized after Fields and Validator are set, so injected code can
			// rely on them.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBTaskBatchReqRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBTaskBatchReqRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBBatchCustDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustDetails
		{
			get 
			{
				// Indexing [0] relies on GetRelationsForField returning one relation for this
				// name. Renaming the case label there would make this throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBBatchCustDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("FNHOBBatchCustDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBTaskBatchReqEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, 0, null, null, null, null, "FNHOBBatchCustDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'FNAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get 
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBTaskBatchReqEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'FNHOBScheduleDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBScheduleDetail
		{
			get 
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBScheduleDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("FNHOBScheduleDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBTaskBatchReqEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBScheduleDetailEntity, 0, null, null, null, null, "FNHOBScheduleDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a hashtable with custom property key-values for the current type.</summary>
		/// <remarks>With custom properties you can add custom metadata to elements in the ORM model, currently only the entity type and field elements.
		/// Custom properties are free form and can be used to customize code generation or for other purposes.
		/// The hashtable which is returned contains the custom properties defined in the ORM model for this type element, which are targeted at .NET / C#.
		/// These properties are defined in the ORM model using a property which should start with 'CustomProperties.CSharp.' followed by the key and its value.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNHOBTaskBatchReqEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a hashtable with hashtables for fields with custom property key-values.</summary>
		/// <remarks>With custom properties you can add custom metadata to elements in the ORM model, currently only the entity type and field elements.
		/// Custom properties are free form and can be used to customize code generation or for other purposes.
		/// The contained hashtables contain per field name (key) a hashtable with the custom properties defined in the ORM model for that field element, which are targeted at .NET / C#.
		/// These properties are defined in the ORM model using a property which should start with 'CustomProperties.CSharp.' followed by the key and its value.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNHOBTaskBatchReqEntity.FieldsCustomProperties;}
		}

		/// <summary> The CoyId property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FNHOBTaskBatchReqFieldIndex.CoyId, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.CoyId, value); }
		}
		/// <summary> The FnlBatchStatus property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."FnlBatchStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FnlBatchStatus
		{
			get { return (System.String)GetValue((int)FNHOBTaskBatchReqFieldIndex.FnlBatchStatus, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.FnlBatchStatus, value); }
		}
		/// <summary> The HbsId property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."HbsId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HbsId
		{
			get { return (System.String)GetValue((int)FNHOBTaskBatchReqFieldIndex.HbsId, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.HbsId, value); }
		}
		/// <summary> The Rowguid property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNHOBTaskBatchReqFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.Rowguid, value); }
		}
		/// <summary> The TbrCreatedBy property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TbrCreatedBy
		{
			get { return (System.String)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrCreatedBy, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrCreatedBy, value); }
		}
		/// <summary> The TbrCreatedOn property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TbrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrCreatedOn, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrCreatedOn, value); }
		}
		/// <summary> The TbrCreatedOnUtc property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrCreatedOnUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TbrCreatedOnUtc
		{
			// Unlike the non-nullable properties, this reads without the default flag, so an unset
			// value comes back as null.
			get { return (Nullable<System.DateTime>)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrCreatedOnUtc, false); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrCreatedOnUtc, value); }
		}
		/// <summary> The TbrError property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrError".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TbrError
		{
			get { return (System.String)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrError, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrError, value); }
		}
		/// <summary> The TbrId property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TbrId
		{
			get { return (System.String)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrId, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrId, value); }
		}
		/// <summary> The TbrProcessEndUtc property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrProcessEndUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TbrProcessEndUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrProcessEndUtc, false); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrProcessEndUtc, value); }
		}
		/// <summary> The TbrProcessStartUtc property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrProcessStartUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TbrProcessStartUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrProcessStartUtc, false); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrProcessStartUtc, value); }
		}
		/// <summary> The TbrUpdatedBy property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TbrUpdatedBy
		{
			get { return (System.String)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrUpdatedBy, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrUpdatedBy, value); }
		}
		/// <summary> The TbrUpdatedOn property of the Entity FNHOBTaskBatchReq<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBTaskBatchReq"."TbrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TbrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBTaskBatchReqFieldIndex.TbrUpdatedOn, true); }
			set	{ SetValue((int)FNHOBTaskBatchReqFieldIndex.TbrUpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FNHOBBatchCustDetailEntity' which are related to this entity via a 1:n relation. If the collection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBBatchCustDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBBatchCustDetailEntity> FNHOBBatchCustDetails
		{
			// The collection is created on first access. Reading this property therefore makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<FNHOBBatchCustDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustDetailEntityFactory>("FNHOBTaskBatchReq", true, false, ref _fNHOBBatchCustDetails); }
		}

		/// <summary> Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			// During deserialization, the navigator logic is skipped and only the sync wiring is
			// set up. The graph is still being rebuilt at that point.
			set { if(this.IsDeserializing) { SetupSyncFNAttributeLookup(value);} else {
				SetSingleRelatedEntityNavigator(value, "FNHOBTaskBatchReqs", "FNAttributeLookup", _fNAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'FNHOBScheduleDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FNHOBScheduleDetailEntity FNHOBScheduleDetail
		{
			get { return _fNHOBScheduleDetail; }
			set { if(this.IsDeserializing) { SetupSyncFNHOBScheduleDetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "FNHOBTaskBatchReqs", "FNHOBScheduleDetail", _fNHOBScheduleDetail, true); } }
		}

		/// <summary>Returns what kind of inheritance this entity has</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }


		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; } 
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBTaskBatchReqEntity; } }
		#endregion

		#region Custom Methods

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Entity Validation

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// ValidationChanged fires only on an actual change of value. Repeated validations
				// with the same outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// A rule returning null or empty counts as passing. Errors are only added here, never
		/// cleared. IsValidEntity therefore also reflects field errors set earlier by other code.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var rule = kvp.Value();
				if (!string.IsNullOrEmpty(rule))
				{
					SetEntityFieldError(kvp.Key, rule, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// The entity is valid only when no per-field error is recorded at all. A null error
			// dictionary counts as zero errors.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		#endregion

		#region Some audit fields stuff.

		private void SetAuditFields()
		{
			// The user service is resolved once per save. GetCurrentUser is still called twice for
			// each matching By field.
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, not by field index. "TbrCreatedOn" matches
			// "CreatedOn", but "TbrCreatedOnUtc" does not, so the UTC column is never stamped
			// here.
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created* fields are stamped only for new rows. Updated* fields are stamped on
				// every save, new or existing.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// kept rather than cleared.
						if (service.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Order matters: the audit fields are stamped before validation, so rules see the
			// final user and time values. The key comes last, once the data is known to be valid.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller's own CreatedBy/UpdatedBy/…On values are
			// saved as set. Validation and key assignment still run.
			if (!this.ByPassAutoAuditing)
				this.SetAuditFields();

			// A failed validation aborts the save with an exception. Its message lists every
			// per-field error, each on its own line.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}

			// Keys are assigned only after validation has passed, so a row that fails validation
			// leaves this method with its key still null. Only a new row with exactly one primary
			// key field qualifies.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// A composite or non-string key is left to the caller or the database. A
					// string key that is already set is never overwritten.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format. If it does not, the key stays null and the save
							// proceeds with that value.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var key = keyGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// This lets code outside the entity attach an error to a field. It raises PropertyChanged
		/// so bound UI sees it, like ValidateThis does.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Nested classes

		/// <summary>Member names class for property naming and -type safety. Per property a default value of type string.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNAttributeLookup</summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			/// <summary>Member name FNHOBScheduleDetail</summary>
			public static readonly string FNHOBScheduleDetail = "FNHOBScheduleDetail";
			/// <summary>Member name FNHOBBatchCustDetails</summary>
			public static readonly string FNHOBBatchCustDetails = "FNHOBBatchCustDetails";
		}
		#endregion

	}
}
