using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanOilitm'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EnvmanOilitmEntity : CommonEntityBase
	{
		private EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
		private EntityCollection<EnvmanOilrecordEntity> _envmanOilrecords;
		private EntityCollection<EnvmanOilrecordEntity> _envmanOilrecords1;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static EnvmanOilitmEntity()
		{
			SetupCustomPropertyHashtables();
		}
        
        /// <summary>
        /// The rule set starts empty and nothing in this class adds to it. With no rules,
        /// ValidateThis depends only on field errors recorded elsewhere.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
		/// <summary> CTor</summary>
		public EnvmanOilitmEntity() : base("EnvmanOilitmEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanOilitmEntity(IEntityFields2 fields) : base("EnvmanOilitmEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvmanOilitmEntity</param>
		public EnvmanOilitmEntity(IValidator validator) : base("EnvmanOilitmEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="enoId">PK value for EnvmanOilitm which data should be fetched into this EnvmanOilitm object</param>
		public EnvmanOilitmEntity(System.String enoId) : base("EnvmanOilitmEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; nothing is fetched here.
			this.EnoId = enoId;
		}

		/// <summary> CTor</summary>
		/// <param name="enoId">PK value for EnvmanOilitm which data should be fetched into this EnvmanOilitm object</param>
		/// <param name="validator">The custom validator object for this EnvmanOilitmEntity</param>
		public EnvmanOilitmEntity(System.String enoId, IValidator validator) : base("EnvmanOilitmEntity")
		{
			InitClassEmpty(validator, null);
			this.EnoId = enoId;
		}


		/// <summary> Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected EnvmanOilitmEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // A deserialized entity gets a fresh, empty rule set, so rules are never carried
            // across serialization.
            _validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related collections are not read here, because
			// GetObjectData does not write them in that mode. The framework restores them through
			// the member collection queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanOilheaders = (EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EntityCollection<EnvmanOilheaderEntity>));
				_envmanOilrecords = (EntityCollection<EnvmanOilrecordEntity>)info.GetValue("_envmanOilrecords", typeof(EntityCollection<EnvmanOilrecordEntity>));
				_envmanOilrecords1 = (EntityCollection<EnvmanOilrecordEntity>)info.GetValue("_envmanOilrecords1", typeof(EntityCollection<EnvmanOilrecordEntity>));
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					// The after-save handler is attached again by hand because event subscriptions
					// do not survive deserialization.
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing EalIdOptionType breaks the link to the loaded lookup entity, so the
			// navigator cannot point at a row the key no longer names. The FK field itself is not
			// reset, because the new value was just set.
			switch((EnvmanOilitmFieldIndex)fieldIndex)
			{
				case EnvmanOilitmFieldIndex.EalIdOptionType:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilitmRelations.EnvmanAttributeLookupEntityUsingEalIdOptionTypeStatic, true, signalRelatedEntity, "EnvmanOilitms", resetFKFields, new int[] { (int)EnvmanOilitmFieldIndex.EalIdOptionType } );
			_envmanAttributeLookup = null;
		}
	
		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{			
				// Any previous lookup is detached and its FK fields reset before the new one is
				// attached. This keeps EalIdOptionType from being left pointing at the old lookup.
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilitmRelations.EnvmanAttributeLookupEntityUsingEalIdOptionTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a property of the referenced _envmanAttributeLookup instance changed</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Property changed event arguments</param>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)entity);
					break;
				case "EnvmanOilrecords":
					this.EnvmanOilrecords.Add((EnvmanOilrecordEntity)entity);
					break;
				case "EnvmanOilrecords1":
					this.EnvmanOilrecords1.Add((EnvmanOilrecordEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations for field for type, as this call is delegated FOR a referenced entity which has a possibility to have references towards it.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all the relations towards an other entity set for the field passed in</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations for field, these are all the relations to other entities set for the field passed in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all the relations towards an other entity set for the field passed in</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdOptionType);
					break;
				case "EnvmanOilheaders":
					toReturn.Add(Relations.EnvmanOilheaderEntityUsingEnoId);
					break;
				case "EnvmanOilrecords":
					// EnvmanOilrecords links through the record's EnoParentId, while
					// EnvmanOilrecords1 links through the record's EnoId. Both hold the same
					// record type but cover different relations.
					toReturn.Add(Relations.EnvmanOilrecordEntityUsingEnoParentId);
					break;
				case "EnvmanOilrecords1":
					toReturn.Add(Relations.EnvmanOilrecordEntityUsingEnoId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>whether a relationship is to handled as a single entity</summary>
		/// <remarks>Is required to remove the entity from the graph in cycle removal. A relation is handled singular if it's not 1:n or m:n</remarks>
		/// <param name="propertyName">propertyName indicating the referenced or referencing entity</param>
		/// <returns>true if the propertyname is a single handled relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				default:
					break;
			}
			return (numberOfOneWayRelations > 0)||base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. This method looks up in field mapping which property needs to be set based on the fieldname param passed in.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)relatedEntity);
					break;
				case "EnvmanOilrecords":
					this.EnvmanOilrecords.Add((EnvmanOilrecordEntity)relatedEntity);
					break;
				case "EnvmanOilrecords1":
					this.EnvmanOilrecords1.Add((EnvmanOilrecordEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relations for entities related to relatedEntity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanOilheaders":
					base.PerformRelatedEntityRemoval(this.EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanOilrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilrecords1":
					base.PerformRelatedEntityRemoval(this.EnvmanOilrecords1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on using m:1 relations which are not self referencing.</summary>
		/// <returns>a list of entities this entity depends on using m:1 relations which are not self referencing</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity using 1:m relations.</summary>
		/// <returns>a list of all entities which depend on this entity using 1:m relations</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is returned as a dependent entity. This matches
			// GetDependingRelatedEntities, which returns none.
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns> A list with all the entity collections stored in member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanOilheaders);
			toReturn.Add(this.EnvmanOilrecords);
			toReturn.Add(this.EnvmanOilrecords1);
			return toReturn;
		}



		/// <summary> Gets the custom properties for this object during serialization.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null. This keeps deleted graphs and empty sets out of the stream.
				info.AddValue("_envmanOilheaders", ((_envmanOilheaders!=null) && (_envmanOilheaders.Count>0) && !this.MarkedForDeletion) ? _envmanOilheaders : null);
				info.AddValue("_envmanOilrecords", ((_envmanOilrecords!=null) && (_envmanOilrecords.Count>0) && !this.MarkedForDeletion) ? _envmanOilrecords : null);
				info.AddValue("_envmanOilrecords1", ((_envmanOilrecords1!=null) && (_envmanOilrecords1.Count>0) && !this.MarkedForDeletion) ? _envmanOilrecords1 : null);
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns all relations of this entity, which are of relation type 'ER', to foreign entities (so not the hierarchy relations)</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanOilitmRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, related to this entity using relations, which have been specified to be included in the path specification.</summary>
		/// <returns>Dictionary with 'empty' RelatedData objects, ready to fetch the data related to this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
			toReturn.Add("EnvmanOilrecords", _envmanOilrecords);
			toReturn.Add("EnvmanOilrecords1", _envmanOilrecords1);
			return toReturn;
		}






		/// <summary> Gets the relation info for the related objects and or collections for the handed in relation type.</summary>
		/// <returns> IRelationPredicateBucket with the relation info inside.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// When EnoId is null this predicate compares against null, which matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.EnoId, null, ComparisonOperator.Equal, this.EnoId));

			return bucket;
		}


		/// <summary> Gets the relation info for the related objects and or collections for the handed in relation type.</summary>
		/// <returns> IRelationPredicateBucket with the relation info inside.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilrecordFields.EnoParentId, null, ComparisonOperator.Equal, this.EnoId));

			return bucket;
		}


		/// <summary> Gets the relation info for the related objects and or collections for the handed in relation type.</summary>
		/// <returns> IRelationPredicateBucket with the relation info inside.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilrecords1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilrecordFields.EnoId, null, ComparisonOperator.Equal, this.EnoId));

			return bucket;
		}


		/// <summary> Gets the relation info for the related objects and or collections for the handed in relation type.</summary>
		/// <returns> IRelationPredicateBucket with the relation info inside.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters the lookup by this entity's EalIdOptionType, not by EnoId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdOptionType));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is the correct factory to produce entity objects for this entity.</summary>
		/// <returns>IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilitmEntityFactory));
		}
		

		/// <summary>Adds the member entity collections with their references and their referencing objects to collectionsQueue, if they're not contained yet</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and the creation order in CreateMemberEntityCollectionsQueue. Reordering any one of
			// them puts collections into the wrong fields.
			collectionsQueue.Enqueue(_envmanOilheaders);
			collectionsQueue.Enqueue(_envmanOilrecords);
			collectionsQueue.Enqueue(_envmanOilrecords1);
		}
		

		/// <summary>Gets the member entity collections from collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_envmanOilheaders = (EntityCollection<EnvmanOilheaderEntity>)collectionsQueue.Dequeue();
			_envmanOilrecords = (EntityCollection<EnvmanOilrecordEntity>)collectionsQueue.Dequeue();
			_envmanOilrecords1 = (EntityCollection<EnvmanOilrecordEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member collections and/or referenced entities.</summary>
		/// <returns>true if there are any populated collections or referenced entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			// A collection counts as populated once it exists, even if it is empty.
			hasPopulatedCollections |= (_envmanOilheaders != null);
			hasPopulatedCollections |= (_envmanOilrecords != null);
			hasPopulatedCollections |= (_envmanOilrecords1 != null);
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member entity collections and adds them to the queue specified. The queue is used by the framework to consume the elements when required.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with boolean values which correspond to each member entity collection. If true, the collection at the same index in collectionsQueue will be created. Otherwise will be null.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue is consumed in the same order as the collections. A false
			// flag enqueues null for that collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EnvmanOilrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EnvmanOilrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilrecordEntityFactory))) : null);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();

		}
	
		/// <summary>Method which initializes all dictionaries with CustomProperty and CustomFieldproperty values.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static dictionaries are built once per type in the static constructor. They are
			// shared by all instances and must exist before any static member is used.
			_customProperties = new Dictionary<string, string>();	// must be available in any case, also for method calls on static context
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

            // Custom properties, on field level
            Dictionary<string, string> ApplicableAtPort_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApplicableAtPort", ApplicableAtPort_CustomProperties);
            Dictionary<string, string> ApplicableAtSea_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApplicableAtSea", ApplicableAtSea_CustomProperties);
            Dictionary<string, string> EalIdOptionType_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EalIdOptionType", EalIdOptionType_CustomProperties);
            Dictionary<string, string> EnoApplicableForOws_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoApplicableForOws", EnoApplicableForOws_CustomProperties);
            Dictionary<string, string> EnoApplicableForSludge_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoApplicableForSludge", EnoApplicableForSludge_CustomProperties);
            Dictionary<string, string> EnoCode_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoCode", EnoCode_CustomProperties);
            Dictionary<string, string> EnoDeleted_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoDeleted", EnoDeleted_CustomProperties);
            Dictionary<string, string> EnoDescription_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoDescription", EnoDescription_CustomProperties);
            Dictionary<string, string> EnoId_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoId", EnoId_CustomProperties);
            Dictionary<string, string> EnoIncludeInDropDown_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoIncludeInDropDown", EnoIncludeInDropDown_CustomProperties);
            Dictionary<string, string> EnoIsActive_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoIsActive", EnoIsActive_CustomProperties);
            Dictionary<string, string> EnoIsLatLongApplicable_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoIsLatLongApplicable", EnoIsLatLongApplicable_CustomProperties);
            Dictionary<string, string> EnoIsOption_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoIsOption", EnoIsOption_CustomProperties);
            Dictionary<string, string> EnoItemNo_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoItemNo", EnoItemNo_CustomProperties);
            Dictionary<string, string> EnoType_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoType", EnoType_CustomProperties);
            Dictionary<string, string> EnoUpdateBy_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoUpdateBy", EnoUpdateBy_CustomProperties);
            Dictionary<string, string> EnoUpdateOn_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoUpdateOn", EnoUpdateOn_CustomProperties);
            Dictionary<string, string> EnoValueType_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnoValueType", EnoValueType_CustomProperties);
            Dictionary<string, string> Rowguid_CustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", Rowguid_CustomProperties);
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this EnvmanOilitmEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // A null fields argument gets freshly created fields. Supplied fields are used as
            // given.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        #region Class Property Declarations
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static EnvmanOilitmRelations Relations
        {
            // A new relations object is created on every access.
            get { return new EnvmanOilitmRelations(); }
        }

        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary> The prefetch path to use for this entity when fetching this entity or related entities. </summary>
        public static IPrefetchPathElement2 PrefetchPathEnvmanOilheaders
        {
            // The [0] index relies on GetRelationsForField returning exactly one relation for this
            // name.
            get { return new PrefetchPathElement2( new EntityCollection<EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaders", RelationType.OneToMany); }
        }
        /// <summary> The prefetch path to use for this entity when fetching this entity or related entities. </summary>
        public static IPrefetchPathElement2 PrefetchPathEnvmanOilrecords
        {
            get { return new PrefetchPathElement2( new EntityCollection<EnvmanOilrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilrecordEntity, 0, null, null, null, null, "EnvmanOilrecords", RelationType.OneToMany); }
        }
        /// <summary> The prefetch path to use for this entity when fetching this entity or related entities. </summary>
        public static IPrefetchPathElement2 PrefetchPathEnvmanOilrecords1
        {
            get { return new PrefetchPathElement2( new EntityCollection<EnvmanOilrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilrecords1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilrecordEntity, 0, null, null, null, null, "EnvmanOilrecords1", RelationType.OneToMany); }
        }

        /// <summary> The prefetch path to use for this entity when fetching this entity or related entities. </summary>
        public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
        {
            // This prefetch path uses a non-generic collection and RelationType.ManyToOne, unlike
            // the typed one-to-many paths above.
            get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", RelationType.ManyToOne); }
        }

        [System.ComponentModel.Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
        [System.ComponentModel.Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
        /// <summary> The ApplicableAtPort property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> ApplicableAtPort
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.ApplicableAtPort, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.ApplicableAtPort, value); }
        }

        /// <summary> The ApplicableAtSea property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> ApplicableAtSea
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.ApplicableAtSea, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.ApplicableAtSea, value); }
        }

        /// <summary> The EalIdOptionType property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual System.String EalIdOptionType
        {
            get { return (System.String)GetValue((int)EnvmanOilitmFieldIndex.EalIdOptionType, true); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EalIdOptionType, value); }
        }

        /// <summary> The EnoApplicableForOws property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> EnoApplicableForOws
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.EnoApplicableForOws, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoApplicableForOws, value); }
        }

        /// <summary> The EnoApplicableForSludge property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> EnoApplicableForSludge
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.EnoApplicableForSludge, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoApplicableForSludge, value); }
        }

        /// <summary> The EnoCode property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual System.String EnoCode
        {
            get { return (System.String)GetValue((int)EnvmanOilitmFieldIndex.EnoCode, true); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoCode, value); }
        }

        /// <summary> The EnoDeleted property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> EnoDeleted
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.EnoDeleted, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoDeleted, value); }
        }

        /// <summary> The EnoDescription property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual System.String EnoDescription
        {
            get { return (System.String)GetValue((int)EnvmanOilitmFieldIndex.EnoDescription, true); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoDescription, value); }
        }

        /// <summary> The EnoId property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual System.String EnoId
        {
            get { return (System.String)GetValue((int)EnvmanOilitmFieldIndex.EnoId, true); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoId, value); }
        }

        /// <summary> The EnoIncludeInDropDown property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> EnoIncludeInDropDown
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.EnoIncludeInDropDown, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoIncludeInDropDown, value); }
        }

        /// <summary> The EnoIsActive property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> EnoIsActive
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.EnoIsActive, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoIsActive, value); }
        }

        /// <summary> The EnoIsLatLongApplicable property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> EnoIsLatLongApplicable
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.EnoIsLatLongApplicable, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoIsLatLongApplicable, value); }
        }

        /// <summary> The EnoIsOption property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Boolean> EnoIsOption
        {
            get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilitmFieldIndex.EnoIsOption, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoIsOption, value); }
        }

        /// <summary> The EnoItemNo property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<decimal> EnoItemNo
        {
            get { return (Nullable<decimal>)GetValue((int)EnvmanOilitmFieldIndex.EnoItemNo, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoItemNo, value); }
        }

        /// <summary> The EnoType property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Byte> EnoType
        {
            get { return (Nullable<System.Byte>)GetValue((int)EnvmanOilitmFieldIndex.EnoType, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoType, value); }
        }

        /// <summary> The EnoUpdateBy property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual System.String EnoUpdateBy
        {
            get { return (System.String)GetValue((int)EnvmanOilitmFieldIndex.EnoUpdateBy, true); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoUpdateBy, value); }
        }

        /// <summary> The EnoUpdateOn property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.DateTime> EnoUpdateOn
        {
            get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOilitmFieldIndex.EnoUpdateOn, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoUpdateOn, value); }
        }

        /// <summary> The EnoValueType property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual Nullable<System.Byte> EnoValueType
        {
            get { return (Nullable<System.Byte>)GetValue((int)EnvmanOilitmFieldIndex.EnoValueType, false); }
            set { SetValue((int)EnvmanOilitmFieldIndex.EnoValueType, value); }
        }

        /// <summary> The Rowguid property of the Entity EnvmanOilitm<br/><br/></summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)EnvmanOilitmFieldIndex.Rowguid, true); }
            set { SetValue((int)EnvmanOilitmFieldIndex.Rowguid, value); }
        }

        /// <summary> Gets / sets related entity of type 'EnvmanOilheaderEntity' which has to be added to the internal collection 'EnvmanOilheaders'. This property should only be used by code which needs to set a fetched related entity to this entity. To add new entities to this entity, use the method(s) in the related collection property.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(EnvmanOilheaderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> EnvmanOilheaders
        {
            get { return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EnvmanOilheaderEntityFactory>("EnvmanOilitm", true, false, ref _envmanOilheaders); }
        }
        /// <summary> Gets / sets related entity of type 'EnvmanOilrecordEntity' which has to be added to the internal collection 'EnvmanOilrecords'. This property should only be used by code which needs to set a fetched related entity to this entity. To add new entities to this entity, use the method(s) in the related collection property.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(EnvmanOilrecordEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity> EnvmanOilrecords
        {
            get { return GetOrCreateEntityCollection<EnvmanOilrecordEntity, EnvmanOilrecordEntityFactory>("EnvmanOilitm", true, false, ref _envmanOilrecords); }
        }
        /// <summary> Gets / sets related entity of type 'EnvmanOilrecordEntity' which has to be added to the internal collection 'EnvmanOilrecords1'. This property should only be used by code which needs to set a fetched related entity to this entity. To add new entities to this entity, use the method(s) in the related collection property.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(EnvmanOilrecordEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity> EnvmanOilrecords1
        {
            // The name passed here is EnvmanOilitm1, matching the second relation to records, not
            // the EnvmanOilitm used for EnvmanOilrecords.
            get { return GetOrCreateEntityCollection<EnvmanOilrecordEntity, EnvmanOilrecordEntityFactory>("EnvmanOilitm1", true, false, ref _envmanOilrecords1); }
        }

        /// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be added to the internal property 'EnvmanAttributeLookup'. </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
        {
            get	{ return _envmanAttributeLookup; }
            set
            {
                // During deserialization the link is wired directly. Otherwise the framework
                // navigator also updates the lookup's EnvmanOilitms side.
                if(base.IsDeserializing)
                {
                    SetupSyncEnvmanAttributeLookup(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "EnvmanOilitms", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
                }
            }
        }





        /// <summary>The InheritanceHierarchyType value which defines the hierarchy status of the entity in its inheritance hierarchy.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

        /// <summary> Gets the value of the IsSubType property. It returns true if the current entity is a subtype of another entity.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get {return false;}
        }

        /// <summary>Gets the type of the hierarchy this entity is in. </summary>
        [System.ComponentModel.Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue 
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity; }
        }
        #endregion


        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        /// <summary>
        /// Occurs when the entity's IsValid property has changed
        /// </summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Indicates whether an entity passes set validation or not
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            // ValidationChanged is raised only when the value actually flips. Setting the same
            // value twice raises no event.
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Each rule returns an error message, or null or empty when the field passes. A failing
        /// rule records its message against the field named by its key and raises a change notice
        /// for that field.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                string result = item.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity is judged from all recorded field errors, not only the ones found in this
            // pass. An error set earlier, for example through SetRelatedEntityFieldError, still
            // makes the entity invalid here.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are matched by name suffix across all fields. The "Created" pair is set
        /// only on new rows, while the "Updated" pair is set on every save.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // This entity's own audit columns are named EnoUpdateBy and EnoUpdateOn. They end in
            // "UpdateBy" and "UpdateOn", not "UpdatedBy" and "UpdatedOn", so none of the suffix
            // checks below match them.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId, the by-field is left as it was.
                        // The on-field is still stamped with local time.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This uses DateTime.Now, so the stored value is server local time, not
                        // UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it,
            // including creation values on new rows.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after audit stamping, so audit values are already in place when the
            // rules are checked. Any failure throws here, which means the primary key below is
            // never generated for a row that does not validate.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                // The error map can be null even when validation fails. The message is then built
                // without any field details.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValue in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(keyValue.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // Key generation applies only to new rows with a single string primary key that is
            // still null. A caller-supplied key is kept, and composite or non-string keys are left
            // alone.
            if (IsNew)
            {
                // Allow EvraTo unique identifiers for Primary keys.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator at save time, so
                            // saving a new row needs a configured locator. Only entities the
                            // generator recognises as standard identifiers get a generated key.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // Primary key is of type string; may contain a EvraTo unique identifier..

                                // In order for SQL Bulk insert selects in ETL processes to insert the correct value, we need to always generate primary keys..
                                var pkString = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkString;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// data error
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public static readonly string EnvmanAttributeLookup = nameof(EnvmanAttributeLookup);
            public static readonly string EnvmanOilheaders = nameof(EnvmanOilheaders);
            public static readonly string EnvmanOilrecords = nameof(EnvmanOilrecords);
            public static readonly string EnvmanOilrecords1 = nameof(EnvmanOilrecords1);
        }
    }
}
