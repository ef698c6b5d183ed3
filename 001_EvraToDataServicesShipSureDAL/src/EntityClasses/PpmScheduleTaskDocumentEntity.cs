using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMScheduleTaskDocument'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public partial class PpmScheduleTaskDocumentEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private ScheduleTaskEntity _scheduleTask;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
        /// <summary>
        /// UniqueIdentifier and FilePath are plain CLR properties and are not among the entity
        /// fields. They are not persisted, not serialized by the field mechanism, and not stamped.
        /// </summary>
        public System.Guid UniqueIdentifier { get; set; }

        public string FilePath { get; set; }

        static PpmScheduleTaskDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary> Validation rules storage
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules =
            new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

        /// <summary> CTor</summary>
        public PpmScheduleTaskDocumentEntity() : base("PpmScheduleTaskDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmScheduleTaskDocumentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PpmScheduleTaskDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmScheduleTaskDocumentEntity</param>
		public PpmScheduleTaskDocumentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmScheduleTaskDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="stdId">PK value for PpmScheduleTaskDocument which data should be fetched into this PpmScheduleTaskDocument object</param>
		public PpmScheduleTaskDocumentEntity(System.String stdId) : base("PpmScheduleTaskDocumentEntity")
		{
			InitClassEmpty(null, null);
			this.StdId = stdId;
		}

		/// <summary> CTor</summary>
		/// <param name="stdId">PK value for PpmScheduleTaskDocument which data should be fetched into this PpmScheduleTaskDocument object</param>
		/// <param name="validator">The custom validator object for this PpmScheduleTaskDocumentEntity</param>
		public PpmScheduleTaskDocumentEntity(System.String stdId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmScheduleTaskDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.StdId = stdId;
		}
		

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmScheduleTaskDocumentEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            // The field initializer does not run on this path, so the dictionary must be created
            // here. Without it, ValidateThis would throw on a deserialized entity.
            _validationRules = new System.Collections.Generic.Dictionary
                <string, global::System.Func<string>>();
            // Under Fast serialization optimization, related entities are not written as named
            // values, so they are not read back here either. Both reads must stay paired with the
            // writes in GetObjectData.
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(this._ppmAttributeLookup!=null)
				{
					// Re-attaches the AfterSave handler that binary serialization dropped, so a
					// save of the related entity is still observed by this one.
					this._ppmAttributeLookup.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				this._scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(this._scheduleTask!=null)
				{
					this._scheduleTask.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				
				// Must run after both related entities are restored, so that field info and sync
				// setup see the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK value (MlaId or PstId) detaches the matching related object but keeps
			// the new FK value. Without this, the navigator would point at an entity that no
			// longer matches the key.
			switch((PpmScheduleTaskDocumentFieldIndex)fieldIndex)
			{
				case PpmScheduleTaskDocumentFieldIndex.MlaId:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmScheduleTaskDocumentFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic prefetch expression building for ILLBLGenProAdapter and DataSource controls.</summary>
		/// <param name="fieldName">Name of fieldName of the relation the entity should have.</param>
		/// <returns>Relations of this entity with the field entity specified.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic prefetch expression building for ILLBLGenProAdapter and DataSource controls.</summary>
		/// <param name="fieldName">Name of fieldName of the relation the entity should have.</param>
		/// <returns>Relations of this entity with the field entity specified.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// Any field name other than the two navigators yields an empty collection. The
			// prefetch path getters index [0] on the result, so renaming a case label breaks them
			// with an out-of-range exception.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					relations.Add(PpmScheduleTaskDocumentEntity.Relations.PpmAttributeLookupEntityUsingMlaId);
					break;
				case "ScheduleTask":
					relations.Add(PpmScheduleTaskDocumentEntity.Relations.ScheduleTaskEntityUsingPstId);
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the relations collection instance is used to perform joined queries.</summary>
		/// <param name="propertyName">Property for which the one way relations are needed</param>
		/// <returns>True if the relations specified in this object are to be used in the query, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the referenced entity property of a many to one related entity to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity property on an entity based on the name. Can throw exceptions when the field is associated with a property that is part of a data relation which can't be empty/null or when the navigator is already synchronized</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the main entity's member which hosts the fields of the releated entity</param>
		/// <param name="signalRelatedEntityManyToOne">True to signal the related entity (when 1:m)</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// resetFKFields is true here, so unsetting the related entity also clears
					// MlaId on this row.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				default:
					break;
			}
		}
	
	
	
		/// <summary>Gets all related data objects, related to this entity using a relation of which it is the counterpart of (so the other side on which FK(s) associating it with the other are defined.)</summary>
		/// <returns>A List with all objects which have to be saved before this entity can be saved</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;

		}
		
		/// <summary>Gets all related data objects, related to this entity using a relation of which it is the owner of (so the other side on which FK(s) associating it with the other are defined.)</summary>
		/// <returns>A List with all objects which have to be saved after this entity has been saved</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._ppmAttributeLookup != null)
			{
				toReturn.Add(this._ppmAttributeLookup);
			}
			if(this._scheduleTask != null)
			{
				toReturn.Add(this._scheduleTask);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related data collections, related to this entity using a relation.</summary>
		/// <returns>List of IEntityCollection objects.</returns>
		/// <remarks>Used for recursive graph cloning.</remarks>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Required for binary serialization support. Only used when the serialization info indicates a full (deep) object graph is serialized.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// deleted row does not carry them across the wire.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));

			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a new IRelationCollection instance with the relations the entity PpmScheduleTaskDocumentEntity has to other entities.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new PpmScheduleTaskDocumentRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(); 
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(); 
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ScheduleTaskFields.PstId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmScheduleTaskDocumentEntityFactory));
		}
		
		/// <summary>Adds the member collections which are to be refreshed to the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to enqueue to refetch jobs for member collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
		}
		
		/// <summary>Gets the member collections of this entity from the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to dequeue the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var numberOfNonEmptyCollections = 0;
			return (numberOfNonEmptyCollections > 0) || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collection queue.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the instances into.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related entities of this entity, keyed by member name.</summary>
		/// <returns>Dictionary with the related entity instances.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("ScheduleTask", _scheduleTask);
			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

            PerformDependencyInjection();

            // __LLBLGENPRO_USER_CODE_REGION_END
            OnInitClassMembersComplete();
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property map. A field missing from this list would
			// make FieldsCustomProperties lookups throw KeyNotFoundException.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StdDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StdId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StdTitle", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StdUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StdUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPpmScheduleTaskDocumentRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, signalRelatedEntity, "PpmScheduleTaskDocuments", resetFKFields, new int[] { (int)PpmScheduleTaskDocumentFieldIndex.MlaId } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reference comparison. Assigning the instance already held is a no-op, which avoids
			// unhooking and re-hooking the change handlers.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// Signals and resets the old relation before storing the new one. Reversing the
				// order would clear the FK that the new entity's setup is about to sync.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPpmScheduleTaskDocumentRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'PpmAttributeLookup'. These events are propagated if this entity is contained in the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	
		/// <summary> Removes the sync logic for member _scheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _scheduleTask, new global::System.ComponentModel.PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", StaticPpmScheduleTaskDocumentRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmScheduleTaskDocuments", resetFKFields, new int[] { (int)PpmScheduleTaskDocumentFieldIndex.PstId } );		
			_scheduleTask = null;
		}
		
		/// <summary> setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same pattern as SetupSyncPpmAttributeLookup. Setting the same ScheduleTask instance
			// again does nothing.
			if(_scheduleTask!=relatedEntity)
			{		
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scheduleTask, new global::System.ComponentModel.PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", StaticPpmScheduleTaskDocumentRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'ScheduleTask'. These events are propagated if this entity is contained in the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnScheduleTaskPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmScheduleTaskDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
            // Fields must be assigned before InitClassMembers runs, because dependency injection
            // and the OnInitClassMembersComplete hooks may read them.
            OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
            OnInitialized();
		}


		/// <summary>Returns a new IRelationCollection containing Relation objects that describe the relations available in a PPM Schedule Task Document</summary>
		/// <returns></returns>
		public static PpmScheduleTaskDocumentRelations Relations
		{
			// A new relations object is created on every access, so callers may modify it without
			// affecting others.
			get	{ 	return new PpmScheduleTaskDocumentRelations(); }
		}



		/// <summary>The CustomProperties for this entity type</summary>
		/// <remarks>The data returned from these properties should not be used to store actual data related to this entity.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) to use.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory)))),
				(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) to use.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory)))),
				(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from these properties should not be used to store actual data related to this entity,
		/// they are static for a reason.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmScheduleTaskDocumentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from these properties should not be used to store actual data related to this entity,
		/// they are static for a reason.<br/><br/>
		/// Please note that the passed in propertyname should be one of the strings contained in the MemberNames class.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from these properties should not be used to store actual data related to this entity,
		/// they are static for a reason.<br/><br/>
		/// Please note that the passed in propertyname should be one of the strings contained in the MemberNames class.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmScheduleTaskDocumentEntity.FieldsCustomProperties;}
		}

		/// <summary>The MlaId property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."MLA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Ignore on Insert and Update.</remarks>
		public virtual System.String MlaId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskDocumentFieldIndex.MlaId, true); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.MlaId, value); }
		}

		/// <summary>The PstId property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."PST_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Ignore on Insert and Update.</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskDocumentFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.PstId, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Ignore on Insert and Update.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmScheduleTaskDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.Rowguid, value); }
		}

		/// <summary>The StdDeleted property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."STD_Deleted".<br/>Table field type characteristics (type, precision, scale, length): NullableBit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Value is set by a database trigger.</remarks>
		public virtual System.Nullable<System.Boolean> StdDeleted
		{
			// Read with the default-value flag false, so an unset StdDeleted returns null instead
			// of false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmScheduleTaskDocumentFieldIndex.StdDeleted, false); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.StdDeleted, value); }
		}

		/// <summary>The StdId property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."STD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Ignore on Insert and Update, PK.</remarks>
		public virtual System.String StdId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskDocumentFieldIndex.StdId, true); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.StdId, value); }
		}

		/// <summary>The StdTitle property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."STD_Title".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Ignore on Insert and Update.</remarks>
		public virtual System.String StdTitle
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskDocumentFieldIndex.StdTitle, true); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.StdTitle, value); }
		}

		/// <summary>The StdUpdatedBy property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."STD_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Value is set by a database trigger.</remarks>
		public virtual System.String StdUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskDocumentFieldIndex.StdUpdatedBy, true); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.StdUpdatedBy, value); }
		}

		/// <summary>The StdUpdatedOn property of the Entity PpmScheduleTaskDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskDocument"."STD_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Value is set by a database trigger.</remarks>
		public virtual System.DateTime StdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmScheduleTaskDocumentFieldIndex.StdUpdatedOn, true); }
			set	{ SetValue((int)PpmScheduleTaskDocumentFieldIndex.StdUpdatedOn, value); }
		}


		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// During deserialization the relation is rebuilt directly without signalling the
				// other side. Signalling then could add this entity twice to the task's
				// PpmScheduleTaskDocuments collection.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// The relation name "PpmScheduleTaskDocuments" must match the collection name
					// on PpmAttributeLookupEntity. The relation sync uses it to keep both sides
					// consistent.
					SetSingleRelatedEntityNavigator(value, "PpmScheduleTaskDocuments", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ScheduleTaskEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmScheduleTaskDocuments", "ScheduleTask", _scheduleTask, true);
				}
			}
		}

		/// <summary>Indicates in what kind of inheritance hierarchy this entity instance is. If the entity isn't in a hierarchy, this is InheritanceHierarchyType.None.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Indicates whether the entity is the root entity of an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Returns the EntityType value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
        {
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskDocumentEntity; }
		}
		

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Raised from IsValidEntity whenever the validity result changes, after the new value has
		/// been stored.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Starts as false, so a new entity reports itself invalid until ValidateThis has run at
		/// least once.
		/// </summary>
		private bool _isValid=false;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the validity state actually flips. Repeated
				// validations with the same outcome stay silent.
				if (_isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>Validates the entity by executing the rules found in the _validationRules collection. </summary>
		/// <returns>True if valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				//run the respective method and store the result
				var result = rule.Value();
				if (string.IsNullOrEmpty(result) == false)
				{
					//some rule has been violated, set the error
					this.SetEntityFieldError(rule.Key, result, false);
					// Raises property change for the field so that bound UI controls re-read the
					// error through IDataErrorInfo.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from the whole error store, not from this call's rules alone. An
			// error set earlier and never cleared keeps the entity invalid even when every rule
			// now passes.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by matching the suffix of each field name, so any field ending in
		/// "UpdatedBy", "UpdatedOn", "CreatedBy" or "CreatedOn" is included. For this entity that
		/// means StdUpdatedBy and StdUpdatedOn. There are no Created fields here, so the IsNew
		/// branch changes nothing.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. If no
			// IContextUserService is registered, the save throws here, before validation runs.
			var _contextUserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			//set the audit fields 
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// GetCurrentUser() is called twice per matching field, once for the check
						// and once for the assignment. When UserId is null the field keeps its
						// previous value instead of being cleared.
						if (_contextUserService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
				}
				// UpdatedBy and UpdatedOn are stamped on both inserts and updates. A save that
				// only refreshes the audit fields still marks them as changed.
				if (field.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;

			}
		}

		/// <summary>
		/// Per-instance switch checked in OnBeforeEntitySave. It defaults to false, so auditing is
		/// on unless a caller turns it off.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the adapter writes the row. The order is audit stamp, then validation,
		/// then key generation. Validation therefore sees the stamped audit values, and a key is
		/// only generated for an entity that has already passed, so a rejected save never consumes
		/// a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the UpdatedBy/UpdatedOn (and any
			// CreatedBy/CreatedOn) values already on the entity are written unchanged. This lets
			// callers such as imports or replication keep the values they carry.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//call our method to validate the instance (rather than the attributes)
			if (!ValidateThis())
			{
				//collect the error messages
				var builder = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						// Only the error text is appended, one per line, without the field name.
						// For two failing fields the message ends with two lines, each holding one
						// error text.
						object value = item.Value;
						builder.Append(Environment.NewLine);
						builder.Append(value);
					}
				}

				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + builder.ToString(), this);
			}

			//generate the primary key if it is not set and is a EvraTo standard string identifier
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//determine if the key is a evrato standard identifier
							var keyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key service decides per entity whether the standard identifier
							// format applies. If it declines, StdId stays null, and the save
							// proceeds with no key value.
							if (keyService.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = keyService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// Sets the appropriate error message for the field, useful when a related entity has changed.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers attach an error to this entity when a related entity changes. The error
			// counts in the next ValidateThis and blocks the save until cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>Models the names of the entity relationships for this Entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name ScheduleTask</summary>
			public static readonly string ScheduleTask = "ScheduleTask";
		}
	}
}
