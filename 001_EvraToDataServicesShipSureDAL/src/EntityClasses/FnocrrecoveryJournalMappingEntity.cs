namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using EvraTo.DataServices.ShipSure.DAL;
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END
    /// <summary>Entity class which represents the entity 'FnocrrecoveryJournalMapping'.</summary>
    [Serializable]
    public class FnocrrecoveryJournalMappingEntity : CommonEntityBase
	{
		private FNAttributeLookupEntity _fNAttributeLookup;
		private FnOcrRecoveryEntity _fnOcrRecovery;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> Initializes the <see cref="FnocrrecoveryJournalMappingEntity"/> class.</summary>
		static FnocrrecoveryJournalMappingEntity()
		{
			// The custom property tables are shared by all instances and are built once, when the
			// type is first used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>The validation rules</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="FnocrrecoveryJournalMappingEntity"/> class.</summary>
		public FnocrrecoveryJournalMappingEntity() : base("FnocrrecoveryJournalMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FnocrrecoveryJournalMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnocrrecoveryJournalMappingEntity(IEntityFields2 fields) : base("FnocrrecoveryJournalMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FnocrrecoveryJournalMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FnocrrecoveryJournalMappingEntity</param>
		public FnocrrecoveryJournalMappingEntity(IValidator validator) : base("FnocrrecoveryJournalMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="FnocrrecoveryJournalMappingEntity"/> class.</summary>
		/// <param name="orjId">PK value for FnocrrecoveryJournalMapping which data should be fetched into this FnocrrecoveryJournalMapping object</param>
		public FnocrrecoveryJournalMappingEntity(System.String orjId) : base("FnocrrecoveryJournalMappingEntity")
		{
			// Setting OrjId only fills in the key value here; nothing is fetched from the database
			// by this constructor.
			InitClassEmpty(null, null);
			OrjId = orjId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="FnocrrecoveryJournalMappingEntity"/> class.</summary>
		/// <param name="orjId">PK value for FnocrrecoveryJournalMapping which data should be fetched into this FnocrrecoveryJournalMapping object</param>
		/// <param name="validator">The custom validator object for this FnocrrecoveryJournalMappingEntity</param>
		public FnocrrecoveryJournalMappingEntity(System.String orjId, IValidator validator) : base("FnocrrecoveryJournalMappingEntity")
		{
			InitClassEmpty(validator, null);
			OrjId = orjId;
		}
					
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnocrrecoveryJournalMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is rebuilt here because a deserialized instance does not run
			// the field initializer, and validation would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written, so nothing is read
			// back and no sync events are attached.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// The AfterSave handler is attached again on deserialization, so a save of the
					// related entity still notifies this one.
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				_fnOcrRecovery = (FnOcrRecoveryEntity)info.GetValue("_fnOcrRecovery", typeof(FnOcrRecoveryEntity));
				if(_fnOcrRecovery!=null)
				{
					_fnOcrRecovery.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to events and/or will alter other field(s) when a FK field is changed and the related entity has to be desync'ed / is Dirty</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity, so the navigator
			// never points to a row the key no longer names.
			switch((FnocrrecoveryJournalMappingFieldIndex)fieldIndex)
			{
				case FnocrrecoveryJournalMappingFieldIndex.FcrId:
					// FcrId detaches FnOcrRecovery and OcrjournalAction detaches
					// FNAttributeLookup; the related side is signalled but the key just set is not
					// reset.
					DesetupSyncFnOcrRecovery(true, false);
					break;
				case FnocrrecoveryJournalMappingFieldIndex.OcrjournalAction:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the internal member variable of a referenced entity and will set up the connection between the two.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an internal member variable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FnOcrRecovery":
					this.FnOcrRecovery = (FnOcrRecoveryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Returns SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with all relations for the fieldname specified</summary>
		/// <param name="fieldName">Name of the field for which the relationcollection should be retrieved</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with all the relations for the fieldName specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relationcollection needed to navigate / filter via the fieldname specified</summary>
		/// <param name="fieldName">Fieldname to retrieve the relationcollection for</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations for the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingOcrjournalAction);
					break;
				case "FnOcrRecovery":
					toReturn.Add(Relations.FnOcrRecoveryEntityUsingFcrId);
					break;
			}
			return toReturn;
		}
				
		/// <summary> Check one way field of relations</summary>
		/// <param name="propertyName">Property Name to check over</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
			case null:
				// This entity declares no one-way relations of its own, so only the base answer
				// counts.
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field used to navigate to / from the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FnOcrRecovery":
					SetupSyncFnOcrRecovery(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced by the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field used to navigate to / from the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// Unsetting from the related side resets the foreign key field but does not
					// signal back, which would loop between the two entities.
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FnOcrRecovery":
					DesetupSyncFnOcrRecovery(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the dependent related entities, which have to be removed *before* the delete action of this entity can be executed, due to referential constraints in the database.</summary>
		/// <returns>a list of entities to be saved prior to deleting this entity.</returns>
		/// <remarks>Ignores circular relations if preventCircleDelete is set</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities, which have to be removed *after* the delete action of this entity has been executed, due to referential constraints in the database.</summary>
		/// <returns>a list of entities to be saved prior to deleting this entity.</returns>
		/// <remarks>Ignores circular relations if preventCircleDelete is set</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related rows are on the one side of many-to-one relations, so they are returned
			// here as entities to handle after this row is deleted.
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_fnOcrRecovery!=null)
			{
				toReturn.Add(_fnOcrRecovery);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the data of this entity instance which is required to perform proper serialization/deserialization</summary>
		/// <param name="info">Where to serialize to</param>
		/// <param name="context">Context for serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities, so they
				// are not sent along with a row that is being removed.
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_fnOcrRecovery", (!this.MarkedForDeletion?_fnOcrRecovery:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the DAL.RelationClasses.FnocrrecoveryJournalMappingRelations relations </summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity is in a hierarchy and no relations are present on this level.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FnocrrecoveryJournalMappingRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection so this entity can be used as a filter for an entity higher up in the inheritance tree</summary>
		/// <remarks>Only useful in entity inheritance scenarios. Under the hood it will create a predicatebucket containing all necessary filter information to get from an entity on which this bucket is used as a filter, to the entities part of the hierarchy of this entity.</remarks>
		/// <returns>The bucket object containing the relation between entityInType/field of this instance and itself and the predicateExpression set into this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares FnlId with OcrjournalAction; when OcrjournalAction is null the
			// predicate matches on a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.OcrjournalAction));
			return bucket;
		}

		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection so this entity can be used as a filter for an entity higher up in the inheritance tree</summary>
		/// <remarks>Only useful in entity inheritance scenarios. Under the hood it will create a predicatebucket containing all necessary filter information to get from an entity on which this bucket is used as a filter, to the entities part of the hierarchy of this entity.</remarks>
		/// <returns>The bucket object containing the relation between entityInType/field of this instance and itself and the predicateExpression set into this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnOcrRecovery()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches FnOcrRecovery rows whose FcrId equals this entity's FcrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnOcrRecoveryFields.FcrId, null, ComparisonOperator.Equal, this.FcrId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnocrrecoveryJournalMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("FnOcrRecovery", _fnOcrRecovery);
			return toReturn;
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table, so a lookup by field name finds an entry instead of
			// throwing KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrjournalAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrjCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrjCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrjId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", DAL.RelationClasses.StaticFnocrrecoveryJournalMappingRelations.FNAttributeLookupEntityUsingOcrjournalActionStatic, true, signalRelatedEntity, "FnocrrecoveryJournalMappings", resetFKFields, new int[] { (int)FnocrrecoveryJournalMappingFieldIndex.OcrjournalAction } );
			_fNAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which keeps event handlers from being
			// subscribed twice.
			if(_fNAttributeLookup!=relatedEntity)
			{
				// The old entity is detached and its key reset before the new one is attached, so
				// the key ends up matching the new entity.
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", DAL.RelationClasses.StaticFnocrrecoveryJournalMappingRelations.FNAttributeLookupEntityUsingOcrjournalActionStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications which flow up from the related entity, so this entity can adjust / act on that information</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">the argument object containing the information about the event</param>
		private void OnFNAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _fnOcrRecovery</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnOcrRecovery(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnOcrRecovery, new PropertyChangedEventHandler( OnFnOcrRecoveryPropertyChanged ), "FnOcrRecovery", DAL.RelationClasses.StaticFnocrrecoveryJournalMappingRelations.FnOcrRecoveryEntityUsingFcrIdStatic, true, signalRelatedEntity, "FnocrrecoveryJournalMappings", resetFKFields, new int[] { (int)FnocrrecoveryJournalMappingFieldIndex.FcrId } );
			_fnOcrRecovery = null;
		}

		/// <summary> setups the sync logic for member _fnOcrRecovery</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFnOcrRecovery(IEntityCore relatedEntity)
		{
			// The same guard as for FNAttributeLookup applies: an unchanged reference causes no
			// detach and no resubscribe.
			if(_fnOcrRecovery!=relatedEntity)
			{
				DesetupSyncFnOcrRecovery(true, true);
				_fnOcrRecovery = (FnOcrRecoveryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnOcrRecovery, new PropertyChangedEventHandler( OnFnOcrRecoveryPropertyChanged ), "FnOcrRecovery", DAL.RelationClasses.StaticFnocrrecoveryJournalMappingRelations.FnOcrRecoveryEntityUsingFcrIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications which flow up from the related entity, so this entity can adjust / act on that information</summary>
		/// <param name="sender">the object which fired the event</param>
		/// <param name="e">the argument object containing the information about the event</param>
		private void OnFnOcrRecoveryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnocrrecoveryJournalMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Null fields mean a brand-new entity, so a fresh field set is created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations collection to access all available relations of this entity.</summary>
		public static RelationClasses.FnocrrecoveryJournalMappingRelations Relations { get { return new RelationClasses.FnocrrecoveryJournalMappingRelations(); } }

		/// <summary>Gets a collection of all purpose specific custom properties keyed on type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Creates a PrefetchPathElement2 object which contains all the information to prefetch this type of entity when executing a preftech path.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)DAL.EntityType.FnocrrecoveryJournalMappingEntity, (int)DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a PrefetchPathElement2 object which contains all the information to prefetch this type of entity when executing a preftech path.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecovery { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("FnOcrRecovery")[0], (int)DAL.EntityType.FnocrrecoveryJournalMappingEntity, (int)DAL.EntityType.FnOcrRecoveryEntity, 0, null, null, null, null, "FnOcrRecovery", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets a collection of all purpose specific custom properties keyed on type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType{get { return FnocrrecoveryJournalMappingEntity.CustomProperties;}}

		/// <summary>Gets a collection of all custom properties (which is also typed into type and field).</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets a collection of all custom properties (which is also typed into type and field).</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType{get { return FnocrrecoveryJournalMappingEntity.FieldsCustomProperties;}}

		/// <summary>The CoyId property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.CoyId, value); }
		}

		/// <summary>The FcrId property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.String FcrId
		{
			get { return (System.String)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.FcrId, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.FcrId, value); }
		}

		/// <summary>The GltVoucher property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.GltVoucher, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.GltVoucher, value); }
		}

		/// <summary>The OcrjournalAction property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.String OcrjournalAction
		{
			get { return (System.String)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.OcrjournalAction, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.OcrjournalAction, value); }
		}

		/// <summary>The OrjCreatedBy property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.String OrjCreatedBy
		{
			get { return (System.String)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.OrjCreatedBy, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.OrjCreatedBy, value); }
		}

		/// <summary>The OrjCreatedOn property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.DateTime OrjCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.OrjCreatedOn, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.OrjCreatedOn, value); }
		}

		/// <summary>The OrjId property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.String OrjId
		{
			get { return (System.String)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.OrjId, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.OrjId, value); }
		}

		/// <summary>The Rowguid property of the Entity FnocrrecoveryJournalMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnocrrecoveryJournalMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnocrrecoveryJournalMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			// During deserialization the member is wired directly; otherwise the navigator setter
			// also keeps the reverse FnocrrecoveryJournalMappings collection in step.
			set { if(base.IsDeserializing) { SetupSyncFNAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "FnocrrecoveryJournalMappings", "FNAttributeLookup", _fNAttributeLookup, true); } }
		}

		/// <summary>Gets / sets related entity of type 'FnOcrRecoveryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FnOcrRecoveryEntity FnOcrRecovery
		{
			get { return _fnOcrRecovery; }
			set { if(base.IsDeserializing) { SetupSyncFnOcrRecovery(value); } else { SetSingleRelatedEntityNavigator(value, "FnocrrecoveryJournalMappings", "FnOcrRecovery", _fnOcrRecovery, true); } }
		}
		/// <summary>Returns the inheritance type of the current entity type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Returns if the current instance is a subtype or a supertype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the Entity Enum value for this entity (instance).</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)DAL.EntityType.FnocrrecoveryJournalMappingEntity; } }

		/// <summary>Called when Initialization has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	
		#region ValidationInfo And Handling
        /// <summary>
		/// Raised when a field validation changes.
		/// </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
		/// Tracks whether this entity is valid or not.
		/// </summary>
        public bool IsValidEntity
		{
            get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid == value) return;
                _isValid = value;

                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Run validation processing.
		/// </summary>
		public bool ValidateThis()
		{
			// The rules dictionary is keyed by field name and starts empty, so with no rules added
			// validation depends only on errors already present.
			foreach(var kvp in _validationRules)
			{
				var result = kvp.Value();

                // A rule signals success by returning null or an empty string; any other text
                // becomes that field's error.
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared, so a field stays in error after
                    // its rule passes until something else clears it.
                    SetEntityFieldError(kvp.Key, result, false);
                    // Raising PropertyChanged for the field lets bound UI pick up the new error
                    // text.
                    OnPropertyChanged(kvp.Key);
                }
			}
		
			// The entity is valid only when no field errors remain, including errors set outside
			// these rules, so one stale error keeps it invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
        #endregion

        #region Audit Field Handling

        private void SetAuditFields()
        {
            // The user service is resolved once per save from the global service locator, so a
            // container without an IContextUserService registration makes every save throw before
            // validation runs.
            var contextFromWhichUserCan = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Creation fields are stamped only while the entity is new, so an update never
                // overwrites who created the row or when; the update fields below are stamped on
                // every save.
                if (IsNew)
                {
                    // Fields are matched by name suffix, not by index, so any field whose name
                    // ends in CreatedBy, here OrjCreatedBy, receives the user id.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was instead of writing null, so a
                        // value set by the caller survives when no user is known.
                        if (contextFromWhichUserCan.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextFromWhichUserCan.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time is written, not UTC, so OrjCreatedOn holds the clock
                        // of the machine that saved the entity.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // This entity has no field ending in UpdatedBy or UpdatedOn, so these two branches
                // match nothing here.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextFromWhichUserCan.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextFromWhichUserCan.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion

        #region Override On Before Entity Save

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first so its work happens before the audit fields are set and
            // before validation sees the entity.
            base.OnBeforeEntitySave();

            // Auditing is skipped only when the caller opts out, which lets imported rows keep
            // their own audit values.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Any failed rule aborts the save with an exception, so no invalid row reaches the
            // database through this path.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                // Errors may be on the entity without any rule here failing, for example from
                // SetRelatedEntityFieldError, and they are all listed in the message.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(kvp.Value);
                    }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // Key generation happens only after validation passes, so a rejected entity never uses
            // up a generated key.
            if (IsNew)
            {
                // Only a single string primary key is handled, such as OrjId; composite or
                // non-string keys are left to the caller.
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
                {
                    // A key already set by the caller, for example through the OrjId constructor,
                    // is never replaced.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier;
                        // if it does not, the key stays null and the save proceeds without one.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = key;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// This lets other code place an error on a field of this entity, which the next
        /// ValidateThis counts, so the save fails.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #region Included Code

		#endregion
	
        /// <summary>
        /// Definitions for Entity MemberNames that map Entity Properties and Navigator Properties
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name FNAttributeLookup</summary>
            public static readonly string FNAttributeLookup = "FNAttributeLookup";
            /// <summary>Member name FnOcrRecovery</summary>
            public static readonly string FnOcrRecovery = "FnOcrRecovery";

        }
}
}
